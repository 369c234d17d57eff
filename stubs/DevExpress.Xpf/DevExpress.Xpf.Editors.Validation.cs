// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Editors.Validation.
namespace DevExpress.Xpf.Editors.Validation
{
    public class BaseValidationError
    {

    }

}
