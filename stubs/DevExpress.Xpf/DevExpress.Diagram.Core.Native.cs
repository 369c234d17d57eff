// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core.Native.
namespace DevExpress.Diagram.Core.Native
{
    public class DiagramController
    {
        public string DefaultFileName { get; set; }
    }

    public class ScrollingActions
    {
        public object BringItemsIntoView(params object[] args) { return null; }
        public object ScrollToPoint(params object[] args) { return null; }
    }

}
