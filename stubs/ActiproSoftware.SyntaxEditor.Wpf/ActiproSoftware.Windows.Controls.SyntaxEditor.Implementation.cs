// Compile stand-in for Actipro's SyntaxEditor for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation
{
    public class TextViewDrawContext
    {
        public object FillRectangle(params object[] args) { return null; }
        public object TextAreaBounds { get; set; }
    }

}
