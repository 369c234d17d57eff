namespace Talmerex.VisualGuard.Security.UserInterface
{
    /// <summary>
    /// Specifies the theme of the user interface.
    /// </summary>
    public enum VGUserIntefaceTheme
    {
        /// <summary>
        /// Zero makes SmartDefault the theme an unset value falls back to.
        /// </summary>
        SmartDefault = 0,
        DarkElegance = 1,
        UltraLight = 2
    }

    /// <summary>
    /// Specifies the type of the user interface.
    /// </summary>
    public enum VGUserInterfaceType
    {
        /// <summary>
        /// Zero is the unset value; the spelling is kept because it is the enum's text form.
        /// </summary>
        Undefine = 0,
        WebConsole = 1,
        WebPortal = 2,
        WebConsoleV2 = 3,
        IdentityServer = 4,
        /// <summary>
        /// The numbers follow the order of addition rather than the version order of the names.
        /// </summary>
        WebConsoleV3Core = 5,
        IdentityServerV2 = 6
    }
}
