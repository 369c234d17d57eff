// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Docking: a layout manager holding a root group, auto-hide groups, float groups and closed panels; its controller moves panels between them.
namespace DevExpress.Xpf.Docking
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public enum AutoHideExpandState { Hidden, Visible, Expanded }

    public class AutoHideGroup : DevExpress.Xpf.Docking.LayoutGroup
    {

    }

    public class BaseLayoutItem : System.Windows.Controls.ContentControl
    {
        /// <summary>The group that holds the item.</summary>
        public new LayoutGroup Parent { get; internal set; }

        /// <summary>The layout manager whose root, auto-hide/float group or closed-panel list holds the item directly.</summary>
        internal DockLayoutManager Manager { get; set; }

        public bool AllowClose { get; set; } = true;
        public bool IsAutoHidden { get; set; }
        public bool IsFloating { get; set; }
        public bool Closed { get; set; }
        public bool IsClosed { get { return Closed; } }
        public bool IsActive { get; set; }
        public object Caption { get; set; }
        public System.Windows.Media.ImageSource CaptionImage { get; set; }
        public System.Windows.DataTemplate CaptionTemplate { get; set; }
        public bool ShowCaptionImage { get; set; } = true;
        public System.Windows.Size FloatSize { get; set; }
        public System.Windows.Point FloatLocationBeforeClose { get; set; }
        public System.Windows.Point FloatOffsetBeforeClose { get; set; }
        public System.Windows.Size FloatSizeBeforeClose { get; set; }
    }

    /// <summary>What owns the active item of a layout: activates an item and names its layout manager.</summary>
    public interface IActiveItemOwner
    {
        DockLayoutManager Container { get; }
        bool Activate(BaseLayoutItem item, bool focus);
    }

    /// <summary>The layout controller of one layout manager.</summary>
    public class LayoutController : IActiveItemOwner
    {
        public LayoutController(DockLayoutManager container) { Container = container; }
        public DockLayoutManager Container { get; }
        public bool Activate(BaseLayoutItem item, bool focus) { return Container.DockController.Activate(item, focus); }
    }

    /// <summary>Docks, floats, hides, restores, closes and activates the panels of one layout manager.</summary>
    public class DockControllerBase : IActiveItemOwner
    {
        public DockControllerBase(DockLayoutManager container) { Container = container; }
        public DockLayoutManager Container { get; }
        public BaseLayoutItem ActiveItem { get; set; }

        public bool Activate(BaseLayoutItem item) { return Activate(item, false); }

        public bool Activate(BaseLayoutItem item, bool focus)
        {
            if (item == null) return false;
            Restore(item);
            if (ActiveItem != null) ActiveItem.IsActive = false;
            ActiveItem = item;
            item.IsActive = true;
            if (Container != null) Container.ActiveDockItem = item;
            if (focus) item.Focus();
            return true;
        }

        /// <summary>
        /// Close only collapses the item, marks it closed and lists a panel in ClosedPanels,
        /// leaving it in its parent group's Items. DevExpress takes the panel out of its group and
        /// raises the cancelable DockItemClosing first; this stub never raises DockItemClosing.
        /// </summary>
        public bool Close(BaseLayoutItem item)
        {
            if (item == null) return false;
            item.Visibility = System.Windows.Visibility.Collapsed;
            item.Closed = true;
            if (Container != null && item is LayoutPanel panel && !Container.ClosedPanels.Contains(panel)) Container.ClosedPanels.Add(panel);
            if (ReferenceEquals(ActiveItem, item)) ActiveItem = null;
            Container?.OnDockItemClosed(item);
            return true;
        }

        /// <summary>
        /// Hide, Float and Dock only set flags here, and no item moves between groups. DevExpress
        /// moves an auto-hidden item into an AutoHideGroup and a floated one into a FloatGroup, and
        /// docks it back into the layout tree.
        /// </summary>
        public bool Hide(BaseLayoutItem item)
        {
            if (item == null) return false;
            item.IsAutoHidden = true;
            if (item is LayoutPanel panel) panel.AutoHidden = true;
            return true;
        }

        /// <summary>
        /// Restore only makes the item visible again and drops it from ClosedPanels; it does not
        /// put a closed panel back where it was, as DevExpress does.
        /// </summary>
        public bool Restore(BaseLayoutItem item)
        {
            if (item == null) return false;
            item.Visibility = System.Windows.Visibility.Visible;
            item.Closed = false;
            if (Container != null && item is LayoutPanel panel) Container.ClosedPanels.Remove(panel);
            return true;
        }

        public bool Dock(BaseLayoutItem item)
        {
            if (item == null) return false;
            item.IsFloating = false;
            item.IsAutoHidden = false;
            if (item is LayoutPanel panel) panel.AutoHidden = false;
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
            item.Parent?.Items.Remove(item);
            return Close(item);
        }
    }

    public class DockLayoutManager : System.Windows.Controls.Control
    {
        public DockLayoutManager()
        {
            DockController = new DockControllerBase(this);
            LayoutController = new LayoutController(this);
            System.Collections.Specialized.NotifyCollectionChangedEventHandler own = (sender, e) =>
            {
                if (e.NewItems != null) foreach (BaseLayoutItem item in e.NewItems) item.Manager = this;
            };
            AutoHideGroups.CollectionChanged += own;
            FloatGroups.CollectionChanged += own;
            ClosedPanels.CollectionChanged += own;
        }

        private LayoutGroup layoutRoot;

        public BaseLayoutItem ActiveDockItem { get; set; }
        public ObservableCollection<AutoHideGroup> AutoHideGroups { get; } = new ObservableCollection<AutoHideGroup>();
        public ObservableCollection<FloatGroup> FloatGroups { get; } = new ObservableCollection<FloatGroup>();
        public ObservableCollection<LayoutPanel> ClosedPanels { get; } = new ObservableCollection<LayoutPanel>();
        public DockControllerBase DockController { get; }
        public LayoutController LayoutController { get; }
        public LayoutGroup LayoutRoot
        {
            get { return layoutRoot; }
            set { layoutRoot = value; if (value != null) value.Manager = this; }
        }
        public DevExpress.Xpf.Bars.BarManagerActionCollection ItemContextMenuCustomizations { get; } = new DevExpress.Xpf.Bars.BarManagerActionCollection();

        public event DevExpress.Xpf.Docking.Base.DockItemClosedEventHandler DockItemClosed;
        /// <summary>
        /// DockItemExpanded and ShowingMenu are never raised in this stub, which shows no menus or
        /// auto-hide panes. DevExpress raises them when an auto-hidden panel expands and before a
        /// context menu opens.
        /// </summary>
        public event DevExpress.Xpf.Docking.Base.DockItemExpandedEventHandler DockItemExpanded;
        public event DevExpress.Xpf.Docking.Base.ShowingMenuEventHandler ShowingMenu;

        internal void OnDockItemClosed(BaseLayoutItem item)
        {
            DockItemClosed?.Invoke(this, new DevExpress.Xpf.Docking.Base.DockItemClosedEventArgs(item));
        }

        /// <summary>Every item of the layout: the root group's tree, the auto-hide and float groups, the closed panels.</summary>
        public BaseLayoutItem[] GetItems()
        {
            var items = new List<BaseLayoutItem>();
            void Walk(BaseLayoutItem item)
            {
                if (item == null || items.Contains(item)) return;
                items.Add(item);
                if (item is LayoutGroup group) foreach (var child in group.Items) Walk(child);
            }
            Walk(LayoutRoot);
            foreach (var group in AutoHideGroups) Walk(group);
            foreach (var group in FloatGroups) Walk(group);
            foreach (var panel in ClosedPanels) Walk(panel);
            return items.ToArray();
        }

        public bool Activate(BaseLayoutItem item) { return DockController.Activate(item, true); }

        public BaseLayoutItem GetItem(string name)
        {
            return GetItems().FirstOrDefault(i => i.Name == name);
        }

        /// <summary>Saves the names, captions and states of the panels as XML.</summary>
        public void SaveLayoutToXml(string path)
        {
            // Only the name and three flags of each named item are written. DevExpress saves the
            // whole layout, including groups, sizes and positions. RestoreLayoutFromXml below only
            // sets those flags on items that already exist and rebuilds no groups.
            var root = new System.Xml.Linq.XElement("Layout",
                GetItems().Where(i => !string.IsNullOrEmpty(i.Name)).Select(i => new System.Xml.Linq.XElement("Item",
                    new System.Xml.Linq.XAttribute("Name", i.Name),
                    new System.Xml.Linq.XAttribute("Closed", i.Closed),
                    new System.Xml.Linq.XAttribute("IsAutoHidden", i.IsAutoHidden),
                    new System.Xml.Linq.XAttribute("IsFloating", i.IsFloating))));
            root.Save(path);
        }

        /// <summary>Gives the panels named in a saved layout their saved states.</summary>
        public void RestoreLayoutFromXml(string path)
        {
            var root = System.Xml.Linq.XElement.Load(path);
            foreach (var element in root.Elements("Item"))
            {
                var item = GetItem((string)element.Attribute("Name"));
                if (item == null) continue;
                item.IsAutoHidden = (bool)element.Attribute("IsAutoHidden");
                item.IsFloating = (bool)element.Attribute("IsFloating");
                if ((bool)element.Attribute("Closed")) DockController.Close(item); else DockController.Restore(item);
            }
        }
    }

    public static class DockLayoutManagerExtension
    {
        public static BaseLayoutItem GetItem(DockLayoutManager manager, string name) { return manager?.GetItem(name); }
        public static BaseLayoutItem[] GetItems(DockLayoutManager manager) { return manager?.GetItems() ?? new BaseLayoutItem[0]; }
    }

    public class DocumentGroup : DevExpress.Xpf.Docking.LayoutGroup
    {
        public event DevExpress.Xpf.Docking.Base.SelectedItemChangedEventHandler SelectedItemChanged;

        public void Add(BaseLayoutItem item)
        {
            Items.Add(item);
            SelectedItemChanged?.Invoke(this, new DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs(item));
        }

        public void Clear() { Items.Clear(); }
    }

    public class DocumentPanel : DevExpress.Xpf.Docking.LayoutPanel
    {
        public bool AllowActivate { get; set; } = true;
        public bool AllowHide { get; set; } = true;
        public bool AllowRename { get; set; }
    }

    public class FloatGroup : DevExpress.Xpf.Docking.LayoutGroup
    {
        public void Add(BaseLayoutItem item) { Items.Add(item); item.IsFloating = true; }
        public System.Windows.Point FloatLocation { get; set; }
        public FloatState FloatState { get; set; }
        public bool IsMaximized { get { return FloatState == FloatState.Maximized; } }
        public bool IsOpen { get; set; }
    }

    public enum FloatState { Normal, Minimized, Maximized }

    /// <summary>A group of layout items (panels, document groups) laid out along Orientation.</summary>
    [System.Windows.Markup.ContentProperty("Items")]
    public class LayoutGroup : DevExpress.Xpf.Docking.BaseLayoutItem
    {
        public LayoutGroup()
        {
            Items.CollectionChanged += (s, e) =>
            {
                if (e.OldItems != null) foreach (BaseLayoutItem item in e.OldItems) if (ReferenceEquals(item.Parent, this)) item.Parent = null;
                if (e.NewItems != null) foreach (BaseLayoutItem item in e.NewItems) item.Parent = this;
            };
        }

        public System.Windows.Controls.Orientation Orientation { get; set; }

        public ObservableCollection<BaseLayoutItem> Items { get; } = new ObservableCollection<BaseLayoutItem>();
    }

    public static class LayoutItemsHelper
    {
        /// <summary>The layout manager that holds an item: through its groups, else the first one among its visual/logical parents.</summary>
        public static DockLayoutManager GetDockLayoutManager(System.Windows.DependencyObject item)
        {
            for (var layoutItem = item as BaseLayoutItem; layoutItem != null; layoutItem = layoutItem.Parent)
                if (layoutItem.Manager != null) return layoutItem.Manager;
            var current = item;
            while (current != null && !(current is DockLayoutManager))
            {
                current = System.Windows.LogicalTreeHelper.GetParent(current)
                          ?? (current is System.Windows.Media.Visual ? System.Windows.Media.VisualTreeHelper.GetParent(current) : null);
            }
            return current as DockLayoutManager;
        }

        /// <summary>The items of the given groups and of all their nested groups.</summary>
        public static BaseLayoutItem[] GetItems(System.Collections.IEnumerable groups)
        {
            var result = new List<BaseLayoutItem>();
            foreach (var entry in groups)
            {
                if (!(entry is BaseLayoutItem item)) continue;
                if (item is LayoutGroup group)
                {
                    foreach (var child in group.Items)
                    {
                        result.Add(child);
                        if (child is LayoutGroup) result.AddRange(GetItems(new[] { child }));
                    }
                }
                else result.Add(item);
            }
            return result.ToArray();
        }
    }

    public class LayoutPanel : DevExpress.Xpf.Docking.BaseLayoutItem
    {
        public bool AutoHidden { get { return IsAutoHidden; } set { IsAutoHidden = value; } }
        public AutoHideExpandState AutoHideExpandState { get; set; }
    }

}
