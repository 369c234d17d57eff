using System.Drawing;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.IdentityModule
{
    /// <summary>
    /// Represents an identity module able to authenticate users.
    /// </summary>
    internal interface VGIIdentityModule : VGIModule
    {
        /// <summary>
        /// Gets the display name of the module.
        /// </summary>
        string DisplayName
        {
            get;
        }

        /// <summary>
        /// Gets the priority of the module.
        /// </summary>
        int Priority
        {
            get;
        }

        /// <summary>
        /// Distinguishes built-in modules from pluggable ones.
        /// </summary>
        bool IsInternalModule
        {
            get;
        }

        /// <summary>
        /// Flags a module that needs special handling.
        /// </summary>
        bool IsSpecialModule
        {
            get;
        }

        /// <summary>
        /// Gets the authentication mode required by the module.
        /// </summary>
        VGAuthenticationMode RequiredAuthenticationMode
        {
            get;
        }

        /// <summary>
        /// Authenticates the specified credential.
        /// </summary>
        VGAuthentificationModuleResponse Authenticate(VGICredential credential, VGAuthenticationContext context);

        /// <summary>
        /// Maps an existing identity to VG identities; use IsSupportedIdentity first to check that
        /// the module can handle the identity.
        /// </summary>
        VGIdentitiesLoading GetIdentitiesByIdentity(IIdentity identity);

        bool IsSupportedIdentity(IIdentity identity);

        /// <summary>
        /// Fills the module's user fields from the claim set.
        /// </summary>
        void LoadUserInformation(VGClaimSet userInfo);

        /// <summary>
        /// Claim set used as the starting point for new users.
        /// </summary>
        VGClaimSet GetDefaultClaimSet();

        /// <summary>
        /// Icon for the module; the second overload can vary it by principal.
        /// </summary>
        Icon GetImage(bool isAdministrator);

        Icon GetImage(VGIPrincipalInformation principal, bool isAdministrator);
    }
}
