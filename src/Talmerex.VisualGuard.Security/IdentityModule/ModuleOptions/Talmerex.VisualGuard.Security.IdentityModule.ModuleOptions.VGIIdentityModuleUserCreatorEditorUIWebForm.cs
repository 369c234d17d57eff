namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Declares operations complementaries for UserCreatorEditor Windows UI controls.
    /// </summary>
    /// <overloads>
    /// UserCreatorEditorUI.
    /// </overloads>
    public interface VGIIdentityModuleUserCreatorEditorUIWebForm : VGIIdentityModuleUserCreatorEditorUI
    {
        /// <summary>
        /// Resets the inputs, for example so a form can be reused after a user has been created.
        /// </summary>
        void ClearControls();
    }
}
