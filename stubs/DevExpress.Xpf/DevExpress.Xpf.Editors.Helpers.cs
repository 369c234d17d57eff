// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Editors.Helpers: setting an editor's validation error (an attached value; the editor's tool tip shows its text).
namespace DevExpress.Xpf.Editors.Helpers
{
    public static class BaseEditHelper
    {
        public static readonly System.Windows.DependencyProperty ValidationErrorProperty = System.Windows.DependencyProperty.RegisterAttached(
            "ValidationError", typeof(DevExpress.Xpf.Editors.Validation.BaseValidationError), typeof(BaseEditHelper));

        public static void SetValidationError(DevExpress.Xpf.Editors.BaseEdit edit, DevExpress.Xpf.Editors.Validation.BaseValidationError error)
        {
            edit.SetValue(ValidationErrorProperty, error);
            edit.ToolTip = error?.ErrorContent;
        }

        public static DevExpress.Xpf.Editors.Validation.BaseValidationError GetValidationError(DevExpress.Xpf.Editors.BaseEdit edit)
        {
            return (DevExpress.Xpf.Editors.Validation.BaseValidationError)edit.GetValue(ValidationErrorProperty);
        }
    }
}
