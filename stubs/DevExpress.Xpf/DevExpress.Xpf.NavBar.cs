// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.NavBar: a navigation bar of expandable groups of items, shown by an explorer-bar view.
namespace DevExpress.Xpf.NavBar
{
    /// <summary>
    /// Imitates the navigation bar. Setting ItemsSource on NavBarControl unhooks the old source's
    /// change notification and hooks the new one. It then rebuilds Groups from the source's
    /// NavBarGroup objects, skipping other items and clearing NavBar on the groups it drops. Every
    /// change in a notifying source repeats that rebuild. When a group's IsExpanded really changes,
    /// the group calls its bar's view, which raises GroupExpandedChanged with that group. A group
    /// therefore reports nothing until it sits in a bar that has a View. The other types here carry
    /// settings only.
    /// </summary>
    public class NavBarViewBase : System.Windows.FrameworkElement
    {
        public event System.Windows.RoutedEventHandler Click;
        public event NavBarGroupExpandedChangedEventHandler GroupExpandedChanged;

        internal void OnGroupExpandedChanged(NavBarGroup group)
        {
            GroupExpandedChanged?.Invoke(this, new NavBarGroupExpandedChangedEventArgs(group));
        }

        protected void OnClick(System.Windows.RoutedEventArgs e) { Click?.Invoke(this, e); }
    }

    public class ExplorerBarView : NavBarViewBase
    {

    }

    public class NavBarControl : System.Windows.Controls.Control
    {
        public NavBarViewBase View { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<NavBarGroup> Groups { get; } = new System.Collections.ObjectModel.ObservableCollection<NavBarGroup>();
        public static readonly System.Windows.DependencyProperty ItemsSourceProperty = System.Windows.DependencyProperty.Register(
            "ItemsSource", typeof(System.Collections.IEnumerable), typeof(NavBarControl), new System.Windows.PropertyMetadata(null, OnItemsSourceChanged));

        /// <summary>Source of the groups: the groups it holds (NavBarGroup objects) are the bar's Groups, kept in step with a collection that notifies its changes.</summary>
        public System.Collections.IEnumerable ItemsSource
        {
            get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        private static void OnItemsSourceChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var navBar = (NavBarControl)d;
            if (e.OldValue is System.Collections.Specialized.INotifyCollectionChanged oldSource) oldSource.CollectionChanged -= navBar.OnSourceCollectionChanged;
            if (e.NewValue is System.Collections.Specialized.INotifyCollectionChanged newSource) newSource.CollectionChanged += navBar.OnSourceCollectionChanged;
            navBar.FillGroups();
        }

        private void OnSourceCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            FillGroups();
        }

        private void FillGroups()
        {
            foreach (var group in Groups) group.NavBar = null;
            Groups.Clear();
            if (ItemsSource == null) return;
            foreach (var group in System.Linq.Enumerable.OfType<NavBarGroup>(ItemsSource))
            {
                group.NavBar = this;
                Groups.Add(group);
            }
        }
    }

    public class NavBarGroup : System.Windows.FrameworkElement
    {
        private bool isExpanded;
        public System.Collections.ObjectModel.ObservableCollection<NavBarItem> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<NavBarItem>();
        public object Header { get; set; }
        public new bool IsVisible { get; set; } = true;
        public NavBarControl NavBar { get; set; }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                if (isExpanded == value) return;
                isExpanded = value;
                NavBar?.View?.OnGroupExpandedChanged(this);
            }
        }
    }

    public class NavBarGroupExpandedChangedEventArgs : System.Windows.RoutedEventArgs
    {
        public NavBarGroupExpandedChangedEventArgs() { }
        public NavBarGroupExpandedChangedEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
        public bool IsExpanded { get { return Group != null && Group.IsExpanded; } }
    }

    public delegate void NavBarGroupExpandedChangedEventHandler(object sender, NavBarGroupExpandedChangedEventArgs e);

    public class NavBarItem : System.Windows.FrameworkElement
    {
        public object Content { get; set; }
        public object CommandParameter { get; set; }
        public System.Windows.Input.ICommand Command { get; set; }
    }

    public class NavBarItemControl : System.Windows.Controls.ContentControl
    {

    }

    public class NavBarRepeatButton : System.Windows.Controls.Button
    {

    }

    /// <summary>Scrolls the content of a navigation bar: ChildOffset is the vertical offset of the content.</summary>
    public class NavBarSmoothScroller : System.Windows.Controls.ContentControl
    {
        public double ChildOffset { get; set; }
    }

    /// <summary>Attached scrolling settings of a navigation bar view.</summary>
    public static class ScrollingSettings
    {
        public static readonly System.Windows.DependencyProperty ClickModeProperty = System.Windows.DependencyProperty.RegisterAttached(
            "ClickMode", typeof(System.Windows.Controls.ClickMode), typeof(ScrollingSettings), new System.Windows.PropertyMetadata(System.Windows.Controls.ClickMode.Hover));

        public static void SetClickMode(System.Windows.DependencyObject element, System.Windows.Controls.ClickMode value) { element.SetValue(ClickModeProperty, value); }
        public static System.Windows.Controls.ClickMode GetClickMode(System.Windows.DependencyObject element) { return (System.Windows.Controls.ClickMode)element.GetValue(ClickModeProperty); }
    }
}
