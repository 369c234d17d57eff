// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Mvvm.UI.
namespace DevExpress.Mvvm.UI
{
    public class Interaction
    {
        public System.Collections.IList Behaviors { get; set; }
    }

    public class LayoutTreeHelper
    {
        public object GetVisualChildren(params object[] args) { return null; }
        public object GetVisualParents(params object[] args) { return null; }
    }

    public class NotificationService : System.Windows.FrameworkElement
    {
        public object CustomNotificationDuration { get; set; }
        public int CustomNotificationVisibleMaxCount { get; set; }
    }

}
