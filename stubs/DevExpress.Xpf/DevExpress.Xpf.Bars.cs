// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Bars: bar items (buttons, check items, sub-menus) that run their command when clicked, the links that place them on bars, and the bar manager.
namespace DevExpress.Xpf.Bars
{
    using System.Collections.ObjectModel;

    [System.Windows.Markup.ContentProperty("Items")]
    public class Bar : System.Windows.DependencyObject
    {
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        public bool AllowQuickCustomization { get; set; }
        public string Caption { get; set; }
        public bool IsStatusBar { get; set; }
        public BarDockInfo DockInfo { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        /// <summary>The link of the bar that places the item of that name.</summary>
        public BarItemLink GetBarButtonItemLink(string itemName)
        {
            foreach (var entry in Items)
                if (entry is BarItemLink link && string.Equals(link.BarItemName, itemName, System.StringComparison.OrdinalIgnoreCase)) return link;
            foreach (var entry in ItemLinks)
                if (entry is BarItemLink link && string.Equals(link.BarItemName, itemName, System.StringComparison.OrdinalIgnoreCase)) return link;
            return null;
        }
    }

    /// <summary>An item of a bar or menu: clicking it raises BeforeCommandExecute and ItemClick and runs its Command.</summary>
    public class BarItem : System.Windows.FrameworkElement, IBarManagerControllerAction
    {
        public static readonly System.Windows.DependencyProperty ContentProperty = System.Windows.DependencyProperty.Register("Content", typeof(object), typeof(BarItem));
        public object Content { get { return GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }
        public static readonly System.Windows.DependencyProperty CommandProperty = System.Windows.DependencyProperty.Register("Command", typeof(System.Windows.Input.ICommand), typeof(BarItem));
        public System.Windows.Input.ICommand Command { get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        public static readonly System.Windows.DependencyProperty CommandParameterProperty = System.Windows.DependencyProperty.Register("CommandParameter", typeof(object), typeof(BarItem));
        public object CommandParameter { get { return (object)GetValue(CommandParameterProperty); } set { SetValue(CommandParameterProperty, value); } }
        public string CategoryName { get; set; }
        public System.Windows.Media.ImageSource Glyph { get; set; }
        /// <summary>
        /// The gesture is only stored here and no key binding is made, whereas in DevExpress
        /// pressing the gesture runs the item.
        /// </summary>
        public System.Windows.Input.KeyGesture KeyGesture { get; set; }
        /// <summary>
        /// This is a plain flag that hides nothing here, whereas in DevExpress it is a dependency
        /// property that decides whether the item's links are shown.
        /// </summary>
        public new bool IsVisible { get; set; } = true;
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection();
        public event ItemClickEventHandler BeforeCommandExecute;
        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            var args = new ItemClickEventArgs(this, null);
            BeforeCommandExecute?.Invoke(this, args);
            ItemClick?.Invoke(this, args);
            if (Command != null && Command.CanExecute(CommandParameter)) Command.Execute(CommandParameter);
        }
    }

    public class BarButtonItem : DevExpress.Xpf.Bars.BarItem
    {

    }

    public class BarButtonItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    /// <summary>
    /// PerformClick is inherited unchanged, so clicking does not toggle IsChecked here, whereas
    /// clicking a DevExpress check item toggles it.
    /// </summary>
    public class BarCheckItem : DevExpress.Xpf.Bars.BarItem
    {
        public static readonly System.Windows.DependencyProperty IsCheckedProperty = System.Windows.DependencyProperty.Register(
            "IsChecked", typeof(bool?), typeof(BarCheckItem), new System.Windows.FrameworkPropertyMetadata(false, System.Windows.FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => { var item = (BarCheckItem)d; item.CheckedChanged?.Invoke(item, new ItemClickEventArgs(item, null)); }));

        public event ItemClickEventHandler CheckedChanged;

        public bool? IsChecked { get { return (bool?)GetValue(IsCheckedProperty); } set { SetValue(IsCheckedProperty, value); } }
    }

    public class BarCheckItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    public enum BarContainerType { None, Top, Bottom, Left, Right, Floating }

    public class BarContainerControl : System.Windows.Controls.ContentControl
    {
        public BarContainerType ContainerType { get; set; }
    }

    public class BarDockInfo : System.Windows.DependencyObject
    {
        public BarContainerType ContainerType { get; set; }
    }

    public class BarEditItem : DevExpress.Xpf.Bars.BarItem
    {
        private object editValue;
        public object EditSettings { get; set; }
        public event DevExpress.Xpf.Editors.EditValueChangedEventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                var old = editValue;
                editValue = value;
                if (!Equals(old, value)) EditValueChanged?.Invoke(this, new DevExpress.Xpf.Editors.EditValueChangedEventArgs(old, value));
            }
        }
    }

    public class BarEditItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    public class BarItemLink : DevExpress.Xpf.Bars.BarItemLinkBase
    {
        /// <summary>The element that shows the link (the link itself here).</summary>
        public System.Windows.UIElement LinkControl { get { return this; } }
    }

    /// <summary>Places a bar item (named by BarItemName) on a bar, page group or menu.</summary>
    public class BarItemLinkBase : System.Windows.FrameworkElement, IBarManagerControllerAction
    {
        public string BarItemName { get; set; }
        public BarItem Item { get; set; }
        public new bool IsVisible { get; set; } = true;
    }

    public class BarItemLinkCollection : ObservableCollection<BarItemLinkBase>
    {

    }

    public class BarItemLinkSeparator : DevExpress.Xpf.Bars.BarItemLinkBase
    {

    }

    public class BarLinkContainerItem : DevExpress.Xpf.Bars.BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class BarLinkContainerItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    [System.Windows.Markup.ContentProperty("Child")]
    public class BarManager : System.Windows.Controls.ContentControl
    {
        /// <summary>Whether item names are checked for uniqueness (off in this stand-in).</summary>
        public static bool CheckBarItemNames { get; set; }
        /// <summary>
        /// Items and Bars are only held here, and no bar controls are built or docked from them,
        /// whereas the DevExpress bar manager creates and places the bars.
        /// </summary>
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        public ObservableCollection<Bar> Bars { get; } = new ObservableCollection<Bar>();
        public bool CreateStandardLayout { get; set; }
        public object Child { get { return Content; } set { Content = value; } }
    }

    /// <summary>Actions applied to a menu when it opens: items to add, links to remove.</summary>
    public class BarManagerActionCollection : ObservableCollection<IBarManagerControllerAction>
    {

    }

    public class BarStaticItem : DevExpress.Xpf.Bars.BarItem
    {
        public System.Windows.DataTemplate ContentTemplate { get; set; }
    }

    public class BarSubItem : DevExpress.Xpf.Bars.BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// No links are ever generated from this source here, whereas DevExpress fills the sub-menu
        /// from it.
        /// </summary>
        public System.Collections.IEnumerable ItemLinksSource { get; set; }
    }

    public class BarSubItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    public class BarStaticItemLink : DevExpress.Xpf.Bars.BarItemLink
    {

    }

    [System.Windows.Markup.ContentProperty("Groups")]
    public class Gallery : System.Windows.DependencyObject
    {
        public ObservableCollection<GalleryItemGroup> Groups { get; } = new ObservableCollection<GalleryItemGroup>();
    }

    public class GalleryItem : System.Windows.FrameworkElement
    {
        public bool IsChecked { get; set; }
        public static readonly System.Windows.DependencyProperty CaptionProperty = System.Windows.DependencyProperty.Register("Caption", typeof(object), typeof(GalleryItem));
        public object Caption { get { return GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
    }

    [System.Windows.Markup.ContentProperty("Items")]
    public class GalleryItemGroup : System.Windows.DependencyObject
    {
        public ObservableCollection<GalleryItem> Items { get; } = new ObservableCollection<GalleryItem>();
    }

    /// <summary>An action applied to a menu or bar (an item to add, a link to remove).</summary>
    public interface IBarManagerControllerAction
    {

    }

    public class ItemClickEventArgs : System.Windows.RoutedEventArgs
    {
        public ItemClickEventArgs() { }
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e);

    /// <summary>Removes the item of that name, and its links, from a menu.</summary>
    public class RemoveBarItemAndLinkAction : IBarManagerControllerAction
    {
        /// <summary>
        /// Only the name is stored, and nothing removes the item or its links here, whereas
        /// DevExpress removes them when the action is applied to the menu.
        /// </summary>
        public string ItemName { get; set; }
    }

    /// <summary>A pop-up menu: the actions (items, separators) it shows.</summary>
    public class PopupMenu : System.Windows.Controls.ContextMenu
    {
        /// <summary>
        /// These actions never reach the ContextMenu's own Items, so the menu shows none of them
        /// here, whereas a DevExpress pop-up menu shows the items it holds.
        /// </summary>
        public new BarManagerActionCollection Items { get; } = new BarManagerActionCollection();
    }
}
