using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a authenticator control provider.
    /// </summary>
    [VGModuleFeature("User Creation UserControl Provider For WebForm", "VGIIdentityModuleUserCreatorEditorUIWebProvider", "You can create the user by VGWebConsole", "Custom UserCreation UI UserControl Provider")]
    public interface VGIIdentityModuleUserCreatorEditorUIWebProvider : VGIIdentityModuleUserCreatorEditorUIProvider
    {
        /// <summary>
        /// Returns the customized UI for user creation editor.
        /// </summary>
        VGIIdentityModuleUserCreatorEditorUIWebForm GetUserCreatorEditorForWebForm();
    }
}
