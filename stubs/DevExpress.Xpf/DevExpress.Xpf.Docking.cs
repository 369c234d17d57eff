// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Docking.
namespace DevExpress.Xpf.Docking
{
    public enum AutoHideExpandState { Hidden }

    public class AutoHideGroup : DevExpress.Xpf.Docking.LayoutGroup
    {

    }

    public class BaseLayoutItem : System.Windows.Controls.ContentControl
    {
        public bool AllowClose { get; set; }
        public bool IsAutoHidden { get; set; }
        public bool IsFloating { get; set; }
    }

    /// <summary>Docks, floats, hides, restores, closes and activates the panels of one layout manager.</summary>
    public class DockControllerBase : IActiveItemOwner
    {
        public object ActiveItem { get; set; }

        public bool Activate(BaseLayoutItem item, bool focus = false)
        {
            if (item == null) return false;
            Restore(item);
            ActiveItem = item;
            if (focus) item.Focus();
            return true;
        }

        public bool Close(BaseLayoutItem item)
        {
            if (item == null) return false;
            item.Visibility = System.Windows.Visibility.Collapsed;
            if (ReferenceEquals(ActiveItem, item)) ActiveItem = null;
            return true;
        }

        public bool Hide(BaseLayoutItem item)
        {
            if (item == null) return false;
            item.IsAutoHidden = true;
            return true;
        }

        public bool Restore(BaseLayoutItem item)
        {
            if (item == null) return false;
            item.Visibility = System.Windows.Visibility.Visible;
            item.IsAutoHidden = false;
            return true;
        }

        public bool Dock(BaseLayoutItem item)
        {
            if (item == null) return false;
            item.IsFloating = false;
            return Restore(item);
        }

        public bool Float(BaseLayoutItem item)
        {
            if (item == null) return false;
            item.IsFloating = true;
            return true;
        }

        public bool RemovePanel(BaseLayoutItem item)
        {
            if (item == null) return false;
            (item.Parent as LayoutGroup)?.Items.Remove(item);
            return Close(item);
        }
    }

    public class DockLayoutManager : System.Windows.Controls.Control
    {
        public object ActiveDockItem { get; set; }
        public bool AutoHideGroups { get; set; }
        public DockControllerBase DockController { get; } = new DockControllerBase();
        public event System.EventHandler<DevExpress.Xpf.Docking.Base.DockItemClosedEventArgs> DockItemClosed;
        public event System.EventHandler<DevExpress.Xpf.Docking.Base.DockItemExpandedEventArgs> DockItemExpanded;
        public object FloatGroups(params object[] args) { return null; }
        public object GetItem(params object[] args) { return null; }
        public object GetItems(params object[] args) { return null; }
        public System.Collections.IList ItemContextMenuCustomizations { get; set; }
        public object LayoutController { get; set; }
        public object LayoutRoot { get; set; }
        public object RestoreLayoutFromXml(params object[] args) { return null; }
        public object SaveLayoutToXml(params object[] args) { return null; }
        public object ShowingMenu { get; set; }
    }

    public class DockLayoutManagerExtension
    {
        public object GetItem(params object[] args) { return null; }
    }

    public class DocumentGroup : DevExpress.Xpf.Docking.LayoutGroup
    {
        public object Add(params object[] args) { return null; }
        public object Clear(params object[] args) { return null; }
        public event System.EventHandler<DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs> SelectedItemChanged;
    }

    public class DocumentPanel : DevExpress.Xpf.Docking.LayoutPanel
    {
        public bool AllowActivate { get; set; }
        public bool AllowHide { get; set; }
        public bool AllowRename { get; set; }
        public string Caption { get; set; }
        public object CaptionImage { get; set; }
        public System.Windows.DataTemplate CaptionTemplate { get; set; }
        public object FloatLocationBeforeClose(params object[] args) { return null; }
        public object FloatOffsetBeforeClose(params object[] args) { return null; }
        public object FloatSize(params object[] args) { return null; }
        public object FloatSizeBeforeClose(params object[] args) { return null; }
        public bool IsActive { get; set; }
        public object ShowCaptionImage(params object[] args) { return null; }
    }

    public class FloatGroup : DevExpress.Xpf.Docking.LayoutGroup
    {
        public object Add(params object[] args) { return null; }
        public object FloatLocation(params object[] args) { return null; }
        public object FloatSize(params object[] args) { return null; }
        public object FloatState(params object[] args) { return null; }
        public bool IsOpen { get; set; }
    }

    public enum FloatState { Maximized, Normal }

    public interface IActiveItemOwner
    {
        bool Activate(BaseLayoutItem item, bool focus);
    }

    /// <summary>A group of layout items (panels, document groups) laid out along Orientation.</summary>
    [System.Windows.Markup.ContentProperty("Items")]
    public class LayoutGroup : DevExpress.Xpf.Docking.BaseLayoutItem
    {
        public System.Windows.Controls.Orientation Orientation { get; set; }

        public System.Collections.ObjectModel.ObservableCollection<BaseLayoutItem> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<BaseLayoutItem>();
    }

    public class LayoutItemsHelper
    {
        public object GetDockLayoutManager(params object[] args) { return null; }
        public object GetItems(params object[] args) { return null; }
    }

    public class LayoutPanel : DevExpress.Xpf.Docking.BaseLayoutItem
    {
        public bool AutoHidden { get; set; }
        public bool AutoHideExpandState { get; set; }
        public bool IsClosed { get; set; }
    }

}
