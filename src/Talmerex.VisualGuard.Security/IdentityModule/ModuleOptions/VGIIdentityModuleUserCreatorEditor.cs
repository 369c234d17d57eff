namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Kind of user creator/editor
    /// </summary>
    public enum UserEditorKind
    {
        /// <summary>
        /// User creator is for winform
        /// </summary>
        Winform,
        /// <summary>
        /// User creator is for webform
        /// </summary>
        Webform
    }

    /// <summary>
    /// Returned by a module's user editor. It supplies the edited identity and reports whether
    /// creation is currently allowed.
    /// </summary>
    public interface GetUserInformation
    {
        VGIIdentityInformation GetUserInformation();

        bool CanCreate();
    }

    /// <summary>
    /// Lets a module provide a user editor for either WinForms or WebForms hosts.
    /// </summary>
    public interface VGIIdentityModuleUserCreatorEditor
    {
        GetUserInformation GetUserCreatorEditor(UserEditorKind kind);
    }
}
