// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Bars.
namespace DevExpress.Xpf.Bars
{
    [System.Windows.Markup.ContentProperty("Items")]
    public class Bar : System.Windows.DependencyObject
    {
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
        public bool AllowQuickCustomization { get; set; }
        public string Caption { get; set; }
        public object DockInfo { get; set; }
        public object GetBarButtonItemLink(params object[] args) { return null; }
        public System.Collections.IList ItemLinks { get; set; }
    }

    public class BarButtonItem : DevExpress.Xpf.Bars.BarItem
    {
        public event System.Windows.RoutedEventHandler BeforeCommandExecute;
        public string CategoryName { get; set; }
        public object Command { get; set; }
        public object CommandParameter { get; set; }
        public object Glyph { get; set; }
        public event System.EventHandler<DevExpress.Xpf.Bars.ItemClickEventArgs> ItemClick;
        public object KeyGesture { get; set; }
        public System.Collections.IList Links { get; set; }
        public event System.Windows.RoutedEventHandler PerformClick;
    }

    public class BarButtonItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    public class BarCheckItem : DevExpress.Xpf.Bars.BarItem
    {
        public event System.Windows.RoutedEventHandler BeforeCommandExecute;
        public event System.Windows.RoutedEventHandler CheckedChanged;
        public bool IsChecked { get; set; }
    }

    public class BarCheckItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    public class BarContainerControl : System.Windows.Controls.ContentControl
    {
        public object ContainerType { get; set; }
    }

    public class BarDockInfo : System.Windows.DependencyObject
    {
        public object ContainerType { get; set; }
    }

    public class BarEditItem : DevExpress.Xpf.Bars.BarItem
    {
        public object EditSettings { get; set; }
        public object EditValue { get; set; }
        public event System.EventHandler<DevExpress.Xpf.Editors.EditValueChangedEventArgs> EditValueChanged;
    }

    public class BarEditItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    public class BarItem : System.Windows.FrameworkElement, IBarManagerControllerAction
    {
        public object Content { get; set; }
    }

    public class BarItemLink : DevExpress.Xpf.Bars.BarItemLinkBase
    {
        public string BarItemName { get; set; }
        public object LinkControl { get; set; }
    }

    public class BarItemLinkBase : System.Windows.FrameworkElement
    {

    }

    public class BarItemLinkCollection
    {

    }

    public class BarItemLinkSeparator : DevExpress.Xpf.Bars.BarItemLinkBase
    {

    }

    public class BarLinkContainerItem : DevExpress.Xpf.Bars.BarItem
    {
        public System.Collections.IList ItemLinks { get; set; }
    }

    public class BarLinkContainerItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    public class BarManager : System.Windows.Controls.ContentControl
    {
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
        public System.Collections.IList Bars { get; set; }
        public object CheckBarItemNames(params object[] args) { return null; }
        public event System.Windows.RoutedEventHandler CreateStandardLayout;
    }

    public class BarManagerActionCollection
    {

    }

    public class BarStaticItem : DevExpress.Xpf.Bars.BarItem
    {
        public System.Collections.ObjectModel.ObservableCollection<object> ContentTemplate { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();

    }

    public class BarSubItem : DevExpress.Xpf.Bars.BarItem
    {
        public System.Collections.IList ItemLinks { get; set; }
        public object ItemLinksSource { get; set; }
    }

    public class BarSubItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    public class Gallery : System.Windows.DependencyObject
    {
        public System.Collections.IList Groups { get; set; }
    }

    public class GalleryItem : System.Windows.DependencyObject
    {
        public bool IsChecked { get; set; }
    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class GalleryItemGroup : System.Windows.DependencyObject
    {
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();

    }

    public interface IBarManagerControllerAction
    {

    }

    public class ItemClickEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public delegate void ItemClickEventHandler(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e);

    public class RemoveBarItemAndLinkAction : IBarManagerControllerAction
    {
        public string ItemName { get; set; }
    }

}
