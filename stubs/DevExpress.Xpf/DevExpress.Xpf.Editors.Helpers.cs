// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Editors.Helpers.
namespace DevExpress.Xpf.Editors.Helpers
{
    public class BaseEditHelper
    {
        public object SetValidationError(params object[] args) { return null; }
    }

}
