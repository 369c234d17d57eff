// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Docking.Base.
namespace DevExpress.Xpf.Docking.Base
{
    public class DockItemActivatedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class DockItemClosedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class DockItemExpandedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class SelectedItemChangedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class ShowingMenuEventArgs : System.Windows.RoutedEventArgs
    {
        public System.Collections.IList ActionList { get; set; }
    }

}
