// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Docking.VisualElements.
namespace DevExpress.Xpf.Docking.VisualElements
{
    public class psvDockPanel : System.Windows.Controls.Control
    {

    }

}
