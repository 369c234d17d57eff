// Compile stand-in for Actipro's SyntaxEditor for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Margins.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Margins
{
    public class EditorViewMarginCollection
    {

    }

    public enum EditorViewMarginPlacement { Left }

    public interface IPrinterViewMarginCollection
    {
        object Add(params object[] args);
    }

    public interface IPrinterViewMarginFactory
    {

    }

    public class PrinterViewMarginCollection
    {

    }

    public enum PrinterViewMarginPlacement { Bottom }

}
