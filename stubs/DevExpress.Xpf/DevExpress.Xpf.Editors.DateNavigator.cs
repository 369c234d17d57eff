// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Editors.DateNavigator.
namespace DevExpress.Xpf.Editors.DateNavigator
{
    public class DateNavigator : System.Windows.Controls.Control
    {
        public bool IsMultiSelect { get; set; }
        public System.Collections.IList SelectedDates { get; set; }
        public event System.Windows.RoutedEventHandler SelectedDatesChanged;
        public object SelectionMode { get; set; }
    }

    public enum DateNavigatorSelectionMode { Day }

}
