using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'email information' UserFirstName information for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Email", "VGIIdentityModuleUserEmail", "User supports Email information", "User Information")]
    public interface VGIIdentityModuleUserEmail
    {
        /// <summary>
        /// Gets the email maxlength.
        /// </summary>
        int EmailMaxlength { get; }

        /// <summary>
        /// Gets a value indicating whether [email is required].
        /// </summary>
        bool EmailIsRequired { get; }

        /// <summary>
        /// When true, the email cannot be edited.
        /// </summary>
        bool EmailIsReadOnly { get; }

        /// <summary>
        /// Tells whether unique-email checks apply to this user.
        /// </summary>
        bool IsSupportedUniqueEmail(VGIIdentityModuleUserIdentity user);
    }
}
