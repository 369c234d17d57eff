// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Docking.Base: the event arguments of the layout manager.
namespace DevExpress.Xpf.Docking.Base
{
    public class ItemEventArgs : System.Windows.RoutedEventArgs
    {
        public ItemEventArgs() { }
        public ItemEventArgs(DevExpress.Xpf.Docking.BaseLayoutItem item) { Item = item; }
        public DevExpress.Xpf.Docking.BaseLayoutItem Item { get; set; }
    }

    public class DockItemActivatedEventArgs : ItemEventArgs
    {
        public DockItemActivatedEventArgs() { }
        public DockItemActivatedEventArgs(DevExpress.Xpf.Docking.BaseLayoutItem item) : base(item) { }
    }

    public class DockItemClosedEventArgs : ItemEventArgs
    {
        public DockItemClosedEventArgs() { }
        public DockItemClosedEventArgs(DevExpress.Xpf.Docking.BaseLayoutItem item) : base(item) { }
    }

    public class DockItemExpandedEventArgs : ItemEventArgs
    {
        public DockItemExpandedEventArgs() { }
        public DockItemExpandedEventArgs(DevExpress.Xpf.Docking.BaseLayoutItem item) : base(item) { }
    }

    public class SelectedItemChangedEventArgs : ItemEventArgs
    {
        public SelectedItemChangedEventArgs() { }
        public SelectedItemChangedEventArgs(DevExpress.Xpf.Docking.BaseLayoutItem item) : base(item) { }
    }

    public class ShowingMenuEventArgs : System.Windows.RoutedEventArgs
    {
        public DevExpress.Xpf.Bars.BarManagerActionCollection ActionList { get; } = new DevExpress.Xpf.Bars.BarManagerActionCollection();
        public System.Collections.Generic.List<DevExpress.Xpf.Bars.BarItem> Items { get; } = new System.Collections.Generic.List<DevExpress.Xpf.Bars.BarItem>();
    }

    public delegate void DockItemActivatedEventHandler(object sender, DockItemActivatedEventArgs e);
    public delegate void DockItemClosedEventHandler(object sender, DockItemClosedEventArgs e);
    public delegate void DockItemExpandedEventHandler(object sender, DockItemExpandedEventArgs e);
    public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);
    public delegate void ShowingMenuEventHandler(object sender, ShowingMenuEventArgs e);
}
