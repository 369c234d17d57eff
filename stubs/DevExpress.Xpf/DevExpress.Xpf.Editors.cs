// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Editors.
namespace DevExpress.Xpf.Editors
{
    public class BaseEdit : System.Windows.Controls.Control
    {
        public object GetOwnerEdit(params object[] args) { return null; }
    }

    public class CheckEdit : DevExpress.Xpf.Editors.BaseEdit
    {
        public object Content { get; set; }
        public bool IsChecked { get; set; }
    }

    public class CheckEditSettings : System.Windows.DependencyObject
    {

    }

    public class CheckedComboBoxStyleSettings : System.Windows.DependencyObject
    {

    }

    public class ClosePopupEventArgs : System.Windows.RoutedEventArgs
    {
        public object EditValue { get; set; }
    }

    public class ComboBoxEdit : DevExpress.Xpf.Editors.TextEdit
    {
        public object ItemsSource { get; set; }
        public string DisplayMember { get; set; }
        public bool IsPopupOpen { get; set; }
        public bool IsTextEditable { get; set; }
        public event System.Windows.RoutedEventHandler PopupClosed;
        public int SelectedIndex { get; set; }
        public event System.Windows.RoutedEventHandler SelectedIndexChanged;
        public object SelectedItem { get; set; }
        public System.Collections.IList SelectedItems { get; set; }
        public bool StaysPopupOpen { get; set; }
        public object StyleSettings { get; set; }
        public string ValueMember { get; set; }
    }

    public class DateEdit : DevExpress.Xpf.Editors.TextEdit
    {
        public bool AllowNullInput { get; set; }
        public object ClosePopup(params object[] args) { return null; }
        public bool IsEditorActive { get; set; }
        public object PopupElement { get; set; }
        public event System.Windows.RoutedEventHandler PopupOpened;
    }

    public class DateEditSettings : System.Windows.DependencyObject
    {
        public string DisplayFormatString { get; set; }
    }

    public class EditValueChangedEventArgs : System.Windows.RoutedEventArgs
    {
        public object NewValue { get; set; }
        public object OldValue { get; set; }
    }

    public class EditValueChangingEventArgs : System.Windows.RoutedEventArgs
    {
        public object NewValue { get; set; }
    }

    /// <summary>The texts the controls show, by id; Active is the localizer in use (an application's subclass
    /// fills the table in PopulateStringTable).</summary>
    public class EditorLocalizer
    {
        private readonly System.Collections.Generic.Dictionary<EditorStringId, string> strings = new System.Collections.Generic.Dictionary<EditorStringId, string>();

        public EditorLocalizer()
        {
            PopulateStringTable();
        }

        public static EditorLocalizer Active { get; set; }

        protected virtual void PopulateStringTable()
        {
        }

        protected void AddString(EditorStringId id, string value)
        {
            strings[id] = value;
        }

        public string GetLocalizedString(EditorStringId id)
        {
            return strings.TryGetValue(id, out var value) ? value : id.ToString();
        }
    }

    public enum EditorStringId { CheckedComboBoxSelectAll }

    public class HyperlinkEditRequestNavigationEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class OpenPopupEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class ProgressBarEdit : DevExpress.Xpf.Editors.BaseEdit
    {
        public object StyleSettings { get; set; }
    }

    public class ProgressBarMarqueeStyleSettings : System.Windows.DependencyObject
    {

    }

    public class SpinEdit : DevExpress.Xpf.Editors.TextEdit
    {
        public double Increment { get; set; }
        public double MaxValue { get; set; }
        public double MinValue { get; set; }
    }

    public class TextEdit : DevExpress.Xpf.Editors.BaseEdit
    {
        public bool AcceptsReturn { get; set; }
        public string DisplayText { get; set; }
        public object EditValue { get; set; }
        public event System.EventHandler<DevExpress.Xpf.Editors.EditValueChangedEventArgs> EditValueChanged;
        public bool IsReadOnly { get; set; }
        public string NullText { get; set; }
        public string Text { get; set; }
        public object TextWrapping { get; set; }
    }

    public class TextEditSettings : System.Windows.DependencyObject
    {
        public object HorizontalContentAlignment { get; set; }

    }

    public class ToggleSwitch : DevExpress.Xpf.Editors.BaseEdit
    {
        public object Content { get; set; }
        public event System.Windows.RoutedEventHandler Checked;
        public bool IsChecked { get; set; }
        public event System.Windows.RoutedEventHandler Unchecked;
    }

    public class TrackBarEdit : DevExpress.Xpf.Editors.BaseEdit
    {
        public object EditValue { get; set; }
        public event System.EventHandler<DevExpress.Xpf.Editors.EditValueChangedEventArgs> EditValueChanged;
        public double LargeStep { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public double SmallStep { get; set; }
        public double TickFrequency { get; set; }
    }

}
