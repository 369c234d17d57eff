namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a password storage system for VisualGuard software.
    /// </summary>
    /// <remarks>
    /// It can provide the password if user forgot the password.
    /// </remarks>
    public interface VGIIdentityModulePasswordStorageSystem : VGIIdentityModulePasswordSystem
    {
        /// <summary>
        /// Active or disable getPassword.
        /// </summary>
        bool AllowGetPassword { get; }
    }
}
