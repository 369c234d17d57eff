namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents the kind of a custom user control.
    /// </summary>
    public enum VGCustomUserControlKind
    {
        /// <summary>
        /// Stable numbers: 0 is WinForms and 1 is WebForms.
        /// </summary>
        Winform = 0,
        Webform = 1
    }
}
