// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Docking.Platform.
namespace DevExpress.Xpf.Docking.Platform
{
    public class FloatingPaneWindow : System.Windows.Window
    {

    }

}
