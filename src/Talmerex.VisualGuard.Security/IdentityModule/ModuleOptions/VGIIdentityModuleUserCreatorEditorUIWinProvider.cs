namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    using Talmerex.VisualGuard.Security.Module.ModuleOptions;

    /// <summary>
    /// Represents a authenticator control provider.
    /// </summary>
    [VGModuleFeature("User Creation UserControl Provider For WinForm", "VGIIdentityModuleUserCreatorEditorUIWinProvider", "You can create the user by VGWinConsole", "Custom UserCreation UI UserControl Provider")]
    public interface VGIIdentityModuleUserCreatorEditorUIWinProvider : VGIIdentityModuleUserCreatorEditorUIProvider
    {
        /// <summary>
        /// Returns the customized UI for user creation editor.
        /// </summary>
        VGIIdentityModuleUserCreatorEditorUIWinForm GetUserCreatorEditorForWinForm();
    }
}
