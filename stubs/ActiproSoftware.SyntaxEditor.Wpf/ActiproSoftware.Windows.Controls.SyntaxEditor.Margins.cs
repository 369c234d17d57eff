// Compile stand-in for Actipro's syntax editor (ActiproSoftware.SyntaxEditor.Wpf, not served): only the types and members the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Margins: the margin collections of views and printed pages.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Margins
{
    public class EditorViewMarginCollection : System.Collections.ObjectModel.Collection<IEditorViewMargin>, IEditorViewMarginCollection
    {

    }

    public enum EditorViewMarginPlacement { Left, Right, Top, Bottom, ScrollBar }

    public interface IPrinterViewMarginCollection : System.Collections.Generic.IList<IPrinterViewMargin>
    {
    }

    public interface IPrinterViewMarginFactory
    {
        IPrinterViewMarginCollection CreateMargins(IPrinterView view);
    }

    public class PrinterViewMarginCollection : System.Collections.ObjectModel.Collection<IPrinterViewMargin>, IPrinterViewMarginCollection
    {

    }

    public enum PrinterViewMarginPlacement { Left, Right, Top, Bottom }
}
