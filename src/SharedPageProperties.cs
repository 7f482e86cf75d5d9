namespace EtWpfPage
{
    /// <summary>
    /// Specifies options used to describe a <see cref="ToolBarTray"/>.
    /// </summary>
    public enum ToolbarOrientation
    {
        /// <summary>Specifies that the <see cref="ToolBarTray"/> is oriented horizontally.</summary>
        Horizontal,
        /// <summary>Specifies that the <see cref="ToolBarTray"/> is oriented vertically.</summary>
        Vertical
    }

    /// <summary>
    /// Specifies the available Docking Dock options which define the docking position of a <see cref="ToolbarWindow"/>.
    /// </summary>
    public enum DockPosition
    {
        /// <summary>Specifies that the <see cref="ToolbarWindow"/> is docked to the left margin of the screen.</summary>
        Left,
        /// <summary>Specifies that the <see cref="ToolbarWindow"/> is docked to the top of the screen.</summary>
        Top,
        /// <summary>Specifies that the <see cref="ToolbarWindow"/> is docked to the right margin of the screen.</summary>
        Right,
        /// <summary>Specifies that the <see cref="ToolbarWindow"/> is docked to the bottom of the screen.</summary>
        Bottom
    }

    /// <summary>
    /// Specifies the available options which define the style of a <see cref="ToolbarWindow"/>.
    /// </summary>
    public enum VisualStyle
    {
        /// <summary>Enables the use of the Aero Glass theme.</summary>
        AeroGlass,
        /// <summary>Enables the use of the Aero Opaque theme.</summary>
        AeroOpaque,
        /// <summary>Enables the use of the Basic theme.</summary>
        Basic,
        /// <summary>Enables the use of the Classic theme.</summary>
        Classic
    }

    /// <summary>
    /// Specifies the available options to customize bar properties.
    /// </summary>
    public enum SharedPageProperties
    {
        /// <summary>
        /// Defines the <see cref="DockPosition" />.
        /// </summary>
        DockingPosition,

        /// <summary>
        /// Defines whether only icons are shown.
        /// </summary>
        IconsOnly,

        /// <summary>
        /// Defines whether all windows are shown.
        /// </summary>
        ShowAllWindows,
    }
}
