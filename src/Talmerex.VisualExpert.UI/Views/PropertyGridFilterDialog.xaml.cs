/*
 * Lets the user pick filter items and keeps the picks as one comma-separated string in FilterData.
 * The caller fills FilterDataCollection and sets FilterData, then calls BindData to tick the
 * matching items. OK joins the ticked values back into FilterData and closes with DialogResult
 * true.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for PropertyGridFilterDialog.xaml
    /// </summary>
    public partial class PropertyGridFilterDialog : Window
    {
        /// <summary>
        /// Defaults to an empty string, so BindData ticks nothing until a caller sets it.
        /// </summary>
        public static readonly DependencyProperty FilterDataProperty = DependencyProperty.Register(
        "FilterData", typeof(string), typeof(PropertyGridFilterDialog), new FrameworkPropertyMetadata(string.Empty));

        public ObservableCollection<FilterItem> FilterDataCollection { get; set; }
        public string FilterData
        {
            get => (string)GetValue(FilterDataProperty);
            set => SetValue(FilterDataProperty, value);
        }
        private WPFConsole.MainWindow mainController = (WPFConsole.MainWindow)Application.Current.MainWindow;

        public PropertyGridFilterDialog()
        {
            FilterDataCollection = new ObservableCollection<FilterItem>();
            DataContext = this;
            InitializeComponent();
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            string filterData = string.Empty;
            var selectedFilters = FilterDataCollection.Where(x => x.IsSelected);
            if (selectedFilters != null)
            {
                // Selected values "A" and "C" give "A,C"; no selection gives an empty string.
                filterData = string.Join(",", selectedFilters.Select(x => x.Value));
            }
            FilterData = filterData;
            DialogResult = true;
            Close();
        }

        internal void BindData()
        {
            if (!string.IsNullOrWhiteSpace(FilterData) && FilterDataCollection.Count > 0)
            {
                // Parts are not trimmed, so "A, B" yields "A" and " B", and matching against Value
                // is exact and case-sensitive.
                var filters = FilterData.Split(',');

                var matchingFilters = FilterDataCollection.Where(x => filters.Contains(x.Value));

                if (matchingFilters != null)
                {
                    // Only sets true; items absent from FilterData keep their previous IsSelected.
                    matchingFilters.ToList().ForEach(x => x.IsSelected = true);
                }
            }
            myList.Focus();
        }
    }
}
