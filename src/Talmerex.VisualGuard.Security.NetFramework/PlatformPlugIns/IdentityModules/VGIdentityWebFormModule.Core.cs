using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.IdentityModule;

namespace Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns.IdentityModules
{
    /// <summary>
    /// The forms identity is taken from the ASP.NET authentication ticket (see GetIdentitiesByIdentityCore):
    /// a credential handed to this module is refused.
    /// </summary>
    internal partial class VGIdentityWebFormModule
    {
        public override VGAuthentificationModuleResponse AuthenticateCore(VGICredential credential, VGAuthenticationContext context)
        {
            return new VGAuthentificationModuleResponse(credential.IdentityName, VGAuthenticationStatus.Failure);
        }

        protected override void LoadUserInformationCore(VGClaimSet userInfo)
        {
        }
    }
}
