using System.Collections.Generic;
using System.Windows;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.UI.ViewModels;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for SqlParserView.xaml
    /// </summary>
    public partial class SqlParserView : Window
    {
        public SqlParserViewModel SqlParserViewModel { get; private set; }

        public SqlParserView()
        {
            this.SqlParserViewModel = new SqlParserViewModel();
            InitializeComponent();
            // Unlike the other views, DataContext is set after InitializeComponent, so bindings
            // update once it is assigned.
            this.DataContext = this.SqlParserViewModel;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a modal dialog; ShowDialog returns true only via this
            // path, Cancel leaves it false.
            this.DialogResult = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// View model listing the available SQL parsers and the selected one.
    /// </summary>
    public class SqlParserViewModel : ViewModelBase
    {
        /// <summary>
        /// List to be binded to ParserList of the ComboBox
        /// </summary>
        public List<SqlParserModel> ParserList { get; set; }

        private SqlParserModel selectedParser;
        /// <summary>
        /// Parser to be binded to SelectedItem of the ComboBox
        /// </summary>
        public SqlParserModel SelectedParser
        {
            get
            {
                return this.selectedParser;
            }
            set
            {
                this.selectedParser = value;
                this.OnPropertyChanged("SelectedParser");
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlParserViewModel()
        {
            this.ParserList = new List<SqlParserModel>();
            // The display names are shown as they are; each maps to the language the chosen parser
            // handles.
            this.ParserList.Add(new SqlParserModel("Generic SQL Parser", VELanguage.SqlServer));
            this.ParserList.Add(new SqlParserModel("PL SQL Parser", VELanguage.Pl_Sql));
        }
    }

    /// <summary>
    /// Model used to define the list to be binded to the ComboBox
    /// </summary>
    public class SqlParserModel
    {
        public string Name { get; private set; }
        public VELanguage ParserLanguage { get; private set; }

        public SqlParserModel(string name, VELanguage language)
        {
            this.Name = name;
            this.ParserLanguage = language;
        }
    }
}
