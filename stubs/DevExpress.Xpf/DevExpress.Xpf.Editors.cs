// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Editors: editors holding an EditValue (text, combo box, check, date, spin, track bar, toggle, progress) and their events.
namespace DevExpress.Xpf.Editors
{
    using System.Windows;

    /// <summary>An editor: EditValue is its value; setting it raises EditValueChanging (which may cancel) and EditValueChanged.</summary>
    public class BaseEdit : System.Windows.Controls.Control
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(
            "EditValue", typeof(object), typeof(BaseEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnEditValueChanged, CoerceEditValue));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(BaseEdit));
        public static readonly DependencyProperty OwnerEditProperty = DependencyProperty.RegisterAttached("OwnerEdit", typeof(BaseEdit), typeof(BaseEdit));

        public object EditValue { get { return GetValue(EditValueProperty); } set { SetValue(EditValueProperty, value); } }
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        public object EditSettings { get; set; }
        public event EditValueChangedEventHandler EditValueChanged;
        public event EditValueChangingEventHandler EditValueChanging;

        /// <summary>The editor that owns an element of its pop-up (set on the pop-up's content).</summary>
        public static BaseEdit GetOwnerEdit(DependencyObject element) { return (BaseEdit)element.GetValue(OwnerEditProperty); }
        public static void SetOwnerEdit(DependencyObject element, BaseEdit value) { element.SetValue(OwnerEditProperty, value); }

        private static object CoerceEditValue(DependencyObject d, object value)
        {
            var edit = (BaseEdit)d;
            var args = new EditValueChangingEventArgs(edit.EditValue, value);
            edit.EditValueChanging?.Invoke(edit, args);
            return args.IsCancel ? edit.EditValue : value;
        }

        private static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (BaseEdit)d;
            edit.OnEditValueChanged(e.OldValue, e.NewValue);
            edit.EditValueChanged?.Invoke(edit, new EditValueChangedEventArgs(e.OldValue, e.NewValue));
        }

        protected virtual void OnEditValueChanged(object oldValue, object newValue) { }
    }

    public class CheckEdit : BaseEdit
    {
        public object Content { get; set; }
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(
            "IsChecked", typeof(bool?), typeof(CheckEdit), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((CheckEdit)d).EditValue = e.NewValue));
        public bool? IsChecked { get { return (bool?)GetValue(IsCheckedProperty); } set { SetValue(IsCheckedProperty, value); } }
        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;

        /// <summary>
        /// A null or non-bool value raises Unchecked here, while DevExpress raises Indeterminate
        /// for a null check state.
        /// </summary>
        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            IsChecked = newValue as bool?;
            if (newValue is bool b && b) Checked?.Invoke(this, new RoutedEventArgs());
            else Unchecked?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class BaseEditSettings : DependencyObject
    {
        public string DisplayFormat { get; set; }
        public HorizontalAlignment HorizontalContentAlignment { get; set; }
    }

    public class CheckEditSettings : BaseEditSettings
    {

    }

    public class CheckedComboBoxStyleSettings : DependencyObject
    {

    }

    public class ClosePopupEventArgs : RoutedEventArgs
    {
        public ClosePopupEventArgs() { }
        public ClosePopupEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
    }

    public delegate void ClosePopupEventHandler(object sender, ClosePopupEventArgs e);

    public class OpenPopupEventArgs : RoutedEventArgs
    {

    }

    /// <summary>A text editor with a drop-down list of items; the selection sets EditValue (ValueMember of the item, or the item).</summary>
    public class ComboBoxEdit : TextEdit
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(System.Collections.IEnumerable), typeof(ComboBoxEdit));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            "SelectedItem", typeof(object), typeof(ComboBoxEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemChanged));
        private bool isPopupOpen;

        public System.Collections.IEnumerable ItemsSource { get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public System.Collections.ObjectModel.ObservableCollection<object> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<object>();
        /// <summary>
        /// Never filled by this stub. DevExpress lists the checked items here when the combo box
        /// uses checked-list style settings.
        /// </summary>
        public System.Collections.Generic.List<object> SelectedItems { get; } = new System.Collections.Generic.List<object>();
        /// <summary>
        /// DisplayMember is stored only. The text comes from EditValue, that is the ValueMember
        /// value or the item itself, not from the item's DisplayMember as in DevExpress.
        /// </summary>
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public System.Windows.Controls.DataTemplateSelector ItemTemplateSelector { get; set; }
        public bool IsTextEditable { get; set; } = true;
        public bool StaysPopupOpen { get; set; }
        public object StyleSettings { get; set; }
        public event ClosePopupEventHandler PopupClosed;
        public event RoutedEventHandler SelectedIndexChanged;

        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register(
            "SelectedIndex", typeof(int), typeof(ComboBoxEdit), new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ComboBoxEdit)d).SelectIndex((int)e.NewValue)));

        public int SelectedIndex { get { return (int)GetValue(SelectedIndexProperty); } set { SetValue(SelectedIndexProperty, value); } }

        private int IndexOfSelected
        {
            get { int i = 0; foreach (var item in (System.Collections.IEnumerable)ItemsSource ?? Items) { if (Equals(item, SelectedItem)) return i; i++; } return -1; }
        }

        private void SelectIndex(int index)
        {
            int i = 0;
            foreach (var item in (System.Collections.IEnumerable)ItemsSource ?? Items) { if (i++ == index) { SelectedItem = item; return; } }
            SelectedItem = null;
        }

        public bool IsPopupOpen
        {
            get { return isPopupOpen; }
            set
            {
                if (isPopupOpen == value) return;
                isPopupOpen = value;
                if (!value) PopupClosed?.Invoke(this, new ClosePopupEventArgs(EditValue));
            }
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (ComboBoxEdit)d;
            var item = e.NewValue;
            edit.EditValue = item != null && !string.IsNullOrEmpty(edit.ValueMember) ? item.GetType().GetProperty(edit.ValueMember)?.GetValue(item) : item;
            edit.SelectedIndex = edit.IndexOfSelected;
            edit.SelectedIndexChanged?.Invoke(edit, new RoutedEventArgs());
        }
    }

    public class DateEdit : TextEdit
    {
        public bool AllowNullInput { get; set; }
        public bool IsEditorActive { get { return IsKeyboardFocusWithin; } }
        public FrameworkElement PopupElement { get; set; }
        public System.DateTime DateTime { get { return EditValue is System.DateTime d ? d : System.DateTime.MinValue; } set { EditValue = value; } }
        public event RoutedEventHandler PopupOpened;
        public bool IsPopupOpen { get; private set; }
        /// <summary>
        /// ShowPopup and ClosePopup only flip IsPopupOpen, and ShowPopup also raises PopupOpened.
        /// No drop-down is shown, unlike DevExpress, which opens the calendar pop-up.
        /// </summary>
        public void ClosePopup() { IsPopupOpen = false; }
        public void ShowPopup() { IsPopupOpen = true; PopupOpened?.Invoke(this, new RoutedEventArgs()); }
    }

    public class DateEditSettings : BaseEditSettings
    {
        public string DisplayFormatString { get; set; }
    }

    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        public EditValueChangedEventArgs() { }
        public EditValueChangedEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object NewValue { get; set; }
        public object OldValue { get; set; }
    }

    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public class EditValueChangingEventArgs : RoutedEventArgs
    {
        public EditValueChangingEventArgs() { }
        public EditValueChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object NewValue { get; set; }
        public object OldValue { get; set; }
        public bool IsCancel { get; set; }
    }

    public delegate void EditValueChangingEventHandler(object sender, EditValueChangingEventArgs e);

    /// <summary>The texts the controls show, by id; Active is the localizer in use (an application's subclass
    /// fills the table in PopulateStringTable).</summary>
    public class EditorLocalizer
    {
        private readonly System.Collections.Generic.Dictionary<EditorStringId, string> strings = new System.Collections.Generic.Dictionary<EditorStringId, string>();

        public EditorLocalizer()
        {
            PopulateStringTable();
        }

        /// <summary>
        /// Active stays null until an application sets it. DevExpress supplies a default localizer
        /// with English texts.
        /// </summary>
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

    public class HyperlinkEditRequestNavigationEventArgs : RoutedEventArgs
    {
    }

    public class ProgressBarEdit : BaseEdit
    {
        public object StyleSettings { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; } = 100;
    }

    public class ProgressBarMarqueeStyleSettings : DependencyObject
    {

    }

    /// <summary>A numeric editor: EditValue is a decimal kept between MinValue and MaxValue.</summary>
    public class SpinEdit : TextEdit
    {
        public decimal Increment { get; set; } = 1;
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public decimal MinValue { get; set; } = decimal.MinValue;
        public decimal Value { get { return System.Convert.ToDecimal(EditValue ?? 0m); } set { EditValue = System.Math.Min(MaxValue, System.Math.Max(MinValue, value)); } }
    }

    /// <summary>A text editor: Text is the edit value as text.</summary>
    public class TextEdit : BaseEdit
    {
        public bool AcceptsReturn { get; set; }
        /// <summary>
        /// DisplayText ignores DisplayFormat and any edit settings, and gives EditValue's
        /// current-culture text, which is empty for null. DevExpress formats the value with the
        /// editor's display format.
        /// </summary>
        public string DisplayText { get { return System.Convert.ToString(EditValue, System.Globalization.CultureInfo.CurrentCulture) ?? ""; } }
        public static readonly DependencyProperty NullTextProperty = DependencyProperty.Register("NullText", typeof(string), typeof(TextEdit));
        public string NullText { get { return (string)GetValue(NullTextProperty); } set { SetValue(NullTextProperty, value); } }
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(TextEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => { var t = (TextEdit)d; if (!Equals(t.EditValue as string, e.NewValue)) t.EditValue = e.NewValue; }));
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        protected override void OnEditValueChanged(object oldValue, object newValue) { Text = newValue as string ?? System.Convert.ToString(newValue); }
        public TextWrapping TextWrapping { get; set; }
        /// <summary>
        /// Mask and MaxLength are stored only, and nothing here checks input against them, unlike
        /// DevExpress, where the editor enforces both.
        /// </summary>
        public string Mask { get; set; }
        public int MaxLength { get; set; }
        /// <summary>
        /// Empty here, so no text is selected. In DevExpress it selects the whole text of the
        /// editor.
        /// </summary>
        public void SelectAll() { }
    }

    public class TextEditSettings : BaseEditSettings
    {

    }

    public class ToggleSwitch : BaseEdit
    {
        public object Content { get; set; }
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(
            "IsChecked", typeof(bool?), typeof(ToggleSwitch), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ToggleSwitch)d).EditValue = e.NewValue));
        public bool? IsChecked { get { return (bool?)GetValue(IsCheckedProperty); } set { SetValue(IsCheckedProperty, value); } }
        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;

        protected override void OnEditValueChanged(object oldValue, object newValue)
        {
            IsChecked = newValue as bool?;
            if (newValue is bool b && b) Checked?.Invoke(this, new RoutedEventArgs());
            else Unchecked?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class TrackBarEdit : BaseEdit
    {
        public static readonly System.Windows.DependencyProperty LargeStepProperty = System.Windows.DependencyProperty.Register("LargeStep", typeof(double), typeof(TrackBarEdit), new System.Windows.PropertyMetadata(1d));
        public double LargeStep { get { return (double)GetValue(LargeStepProperty); } set { SetValue(LargeStepProperty, value); } }
        public static readonly System.Windows.DependencyProperty MaximumProperty = System.Windows.DependencyProperty.Register("Maximum", typeof(double), typeof(TrackBarEdit), new System.Windows.PropertyMetadata(10d));
        public double Maximum { get { return (double)GetValue(MaximumProperty); } set { SetValue(MaximumProperty, value); } }
        public static readonly System.Windows.DependencyProperty MinimumProperty = System.Windows.DependencyProperty.Register("Minimum", typeof(double), typeof(TrackBarEdit), new System.Windows.PropertyMetadata(0d));
        public double Minimum { get { return (double)GetValue(MinimumProperty); } set { SetValue(MinimumProperty, value); } }
        public static readonly System.Windows.DependencyProperty SmallStepProperty = System.Windows.DependencyProperty.Register("SmallStep", typeof(double), typeof(TrackBarEdit), new System.Windows.PropertyMetadata(1d));
        public double SmallStep { get { return (double)GetValue(SmallStepProperty); } set { SetValue(SmallStepProperty, value); } }
        public static readonly System.Windows.DependencyProperty TickFrequencyProperty = System.Windows.DependencyProperty.Register("TickFrequency", typeof(double), typeof(TrackBarEdit), new System.Windows.PropertyMetadata(1d));
        public double TickFrequency { get { return (double)GetValue(TickFrequencyProperty); } set { SetValue(TickFrequencyProperty, value); } }
        public double Value { get { return System.Convert.ToDouble(EditValue ?? 0d); } set { EditValue = value; } }
    }
}
