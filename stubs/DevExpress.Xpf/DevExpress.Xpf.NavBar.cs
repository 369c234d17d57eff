// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.NavBar.
namespace DevExpress.Xpf.NavBar
{
    public class ExplorerBarView : System.Windows.FrameworkElement
    {
        public event System.Windows.RoutedEventHandler Click;
        public event System.Windows.RoutedEventHandler GroupExpandedChanged;
    }

    public class NavBarControl : System.Windows.Controls.Control
    {
        public object View { get; set; }
    }

    public class NavBarGroup : System.Windows.FrameworkElement
    {
        public System.Collections.ObjectModel.ObservableCollection<NavBarItem> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<NavBarItem>();
        public object Header { get; set; }
        public bool IsExpanded { get; set; }
    }

    public class NavBarGroupExpandedChangedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class NavBarItem : System.Windows.FrameworkElement
    {
        public object CommandParameter { get; set; }
    }

    public class NavBarItemControl : System.Windows.Controls.ContentControl
    {

    }

    public class NavBarRepeatButton : System.Windows.Controls.Button
    {

    }

    public class NavBarSmoothScroller
    {
        public int ChildOffset { get; set; }
    }

    public class ScrollingSettings
    {
        public object SetClickMode(params object[] args) { return null; }
    }

}
