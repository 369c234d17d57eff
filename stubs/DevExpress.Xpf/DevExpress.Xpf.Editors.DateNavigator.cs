// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Editors.DateNavigator: a calendar holding the dates picked.
namespace DevExpress.Xpf.Editors.DateNavigator
{
    public class DateNavigator : System.Windows.Controls.Control
    {
        public bool IsMultiSelect { get; set; }
        public System.Collections.ObjectModel.ObservableCollection<System.DateTime> SelectedDates { get; } = new System.Collections.ObjectModel.ObservableCollection<System.DateTime>();
        public event System.EventHandler SelectedDatesChanged;
        public DateNavigatorSelectionMode SelectionMode { get; set; }

        /// <summary>Picks a date (in Day mode without multi-select it replaces the picked one).</summary>
        public void SelectDate(System.DateTime date)
        {
            if (SelectionMode == DateNavigatorSelectionMode.Day && !IsMultiSelect) SelectedDates.Clear();
            SelectedDates.Add(date.Date);
            SelectedDatesChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }

    public enum DateNavigatorSelectionMode { Day, Week, Month }
}
