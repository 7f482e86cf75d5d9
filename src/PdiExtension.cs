namespace EtWpfPage
{
    using System.Windows.Media;

    /// <summary>
    /// Conversions of the raw values that the Desktop Window Manager returns.
    /// </summary>
    public static class PdiExtension
    {
        /// <summary>
        /// Converts a color in 0xAARRGGBB order to a <see cref="Color"/>.
        /// </summary>
        /// <param name="color">The color, alpha in the high byte, then red, green and blue.</param>
        /// <returns>The <see cref="Color"/> with those four channels.</returns>
        public static Color ToColor(this uint color)
        {
            return Color.FromArgb((byte)(color >> 24), (byte)(color >> 16), (byte)(color >> 8), (byte)color);
        }
    }
}
