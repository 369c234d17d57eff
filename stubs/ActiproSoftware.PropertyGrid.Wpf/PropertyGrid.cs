// Stand-in for Actipro's WPF PropertyGrid control (the product is not served): only the members the
// VisualExpert code and XAML use. A plain Control showing nothing; DataObject is the edited object,
// Columns the name and value columns the real grid starts with.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/grids", "ActiproSoftware.Windows.Controls.Grids")]

namespace ActiproSoftware.Windows.Controls.Grids
{
    public class PropertyGrid : Control
    {
        public static readonly DependencyProperty DataObjectProperty =
            DependencyProperty.Register(nameof(DataObject), typeof(object), typeof(PropertyGrid));

        public object DataObject
        {
            get => GetValue(DataObjectProperty);
            set => SetValue(DataObjectProperty, value);
        }

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(PropertyGrid));

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        /// <summary>Raised after the grid changed a property of DataObject.</summary>
        public event EventHandler<PropertyModelValueChangeEventArgs> PropertyValueChanged;

        protected virtual void OnPropertyValueChanged(PropertyModelValueChangeEventArgs e)
        {
            PropertyValueChanged?.Invoke(this, e);
        }

        public ObservableCollection<TreeListViewColumn> Columns { get; } =
            new ObservableCollection<TreeListViewColumn> { new TreeListViewColumn(), new TreeListViewColumn() };
    }

    public class TreeListViewColumn
    {
        public GridLength Width { get; set; }
    }
}
