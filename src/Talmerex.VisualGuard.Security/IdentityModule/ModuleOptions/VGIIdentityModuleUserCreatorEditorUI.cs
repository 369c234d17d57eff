using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Declares operations complementaries for UserCreatorEditor UI controls.
    /// </summary>
    public interface VGIIdentityModuleUserCreatorEditorUI
    {
        /// <summary>
        /// Check the inputs before calling GetNewUserInformation.
        /// </summary>
        bool ValidateInputControls();
        VGClaimSet GetNewUserInformation(VGIdentityModule module);
        System.Drawing.Icon GetFormIcon();
    }
}
