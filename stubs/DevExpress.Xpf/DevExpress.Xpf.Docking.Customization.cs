// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Docking.Customization.
namespace DevExpress.Xpf.Docking.Customization
{
    public class MenuItemHelper
    {
        public object MenuItemsUniqueNames { get; set; }
    }

    public class MenuItems
    {
        public bool AutoHide { get; set; }
        public object Close(params object[] args) { return null; }
        public object CloseAll(params object[] args) { return null; }
        public object DockAsTabbedDocument(params object[] args) { return null; }
        public object Float(params object[] args) { return null; }
        public object Pin(params object[] args) { return null; }
    }

}
