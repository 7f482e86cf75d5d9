namespace EtWpfPage
{
    using System.Runtime.InteropServices;
    using System.Windows.Media;

    /// <summary>
    ///     Theme management for Aero (glass).
    /// </summary>
    public class ThemeManager
    {
        /// <summary>
        /// Get compositing color and blending
        /// </summary>
        /// <param name="transfluent"><c>True</c> if transfluent color. dwm.exe uses this color and <see cref="DwmColorParams.ColorizationOpaqueBlend"/> to adjust opacity. </param>
        /// <returns>Color used for compositing a window</returns>
        public static Color GetCompositionColor(ref bool transfluent)
        {
            // PreserveSig = false turns a failing HRESULT into an exception, so this throws rather
            // than returning a default colour.
            ThemeManager.Win32.DwmGetColorizationColor(out uint color, out bool opaque);
            // The out flag reports opacity; it is inverted so callers receive "transparent"
            // instead.
            transfluent = !opaque;

            // The raw value is in 0xAARRGGBB order, so the alpha byte comes from the high byte.
            return PdiExtension.ToColor(color);
        }

        /// <summary>
        /// Get Aero-compatible backgroud color from user defined settings
        /// </summary>
        /// <returns>Color defined by color composition dialogue box</returns>
        public static Color GetColorizationParamColor()
        {
            // The return code is ignored; on failure the out struct may hold zeros, giving a fully
            // transparent black colour.
            ThemeManager.Win32.DwmpGetColorizationParameters(out Win32.DwmColorParams dcp);
            // Only ColorizationColor is used; the blend and balance fields are read but discarded.
            return PdiExtension.ToColor(dcp.ColorizationColor);
        }

        /// <summary>
        /// Wrapping Win32 DLL and data structure only used in this project
        /// </summary>
        public class Win32
        {
            /// <summary>
            /// Win32 structure https://msdn.microsoft.com/en-us/library/windows/desktop/dd371058(v=vs.85).aspx
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public struct DwmColorParams
            {
#pragma warning disable SA1307 // Accessible fields must begin with upper-case letter
                /// <summary>
                /// Field order and width must match the native structure exactly, since sequential
                /// layout maps them by position; seven 32-bit values make 28 bytes.
                /// </summary>
                public uint ColorizationColor;
                public uint ColorizationAfterglow;
                public uint ColorizationColorBalance;
                public uint ColorizationAfterglowBalance;
                public uint ColorizationBlurBalance;
                public uint ColorizationGlassReflectionIntensity;
                public uint ColorizationOpaqueBlend;
#pragma warning restore SA1307 // Accessible fields must begin with upper-case letter
            }

            /// <summary>
            /// Retrieves the current colorization parameters. Undocumented Win32.
            /// </summary>
            /// <param name="dcpParams">Pointer to a valid DWMCOLORIZATIONPARAMS structure.</param>
            /// <returns>ERROR_SUCCESS on success, or a failure Win32 code.</returns>
            [DllImport("dwmapi.dll", EntryPoint = "#127")]
            public static extern int DwmpGetColorizationParameters(out DwmColorParams dcpParams);

            /// <summary>
            /// Retrieves the current colorization color.
            /// </summary>
            /// <param name="ColorizationColor">Receives the current color used for compositing in 0xAARRGGBB format.</param>
            /// <param name="ColorizationOpaqueBlend">Receives TRUE if the color has no transparency, FALSE otherwise.</param>
            [DllImport("dwmapi.dll", PreserveSig = false)]
            public static extern void DwmGetColorizationColor(
                out uint ColorizationColor,
            [MarshalAs(UnmanagedType.Bool)]out bool ColorizationOpaqueBlend);
        }
    }
}
