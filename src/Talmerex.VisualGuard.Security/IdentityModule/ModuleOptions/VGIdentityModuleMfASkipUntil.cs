namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Lets a module supply how long the second authentication factor may be skipped.
    /// </summary>
    public interface VGIdentityModuleMfASkipUntil
    {
        /// <summary>
        /// Get the value the MfASkipUntil to be shown to the user.
        /// </summary>
        int MfASkipUntil { get; }
    }
}
