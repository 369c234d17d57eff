// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Editors.Validation: a validation error shown on an editor.
namespace DevExpress.Xpf.Editors.Validation
{
    public class BaseValidationError
    {
        public BaseValidationError(object errorContent, System.Exception exception = null, DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default)
        {
            ErrorContent = errorContent; Exception = exception; ErrorType = errorType;
        }

        public object ErrorContent { get; }
        public System.Exception Exception { get; }
        public DevExpress.XtraEditors.DXErrorProvider.ErrorType ErrorType { get; }
    }
}
