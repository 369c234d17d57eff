/*
 * Dialog that saves the current tree view panel as a shared view. The caller must set Container
 * before the window loads. Window_Loaded then fills in a default name and description from the
 * container caption, the project name and the current analysis id. Saving checks the name,
 * serializes the container to bytes and passes a SharedView record to the engine. The record holds
 * the name, trimmed description, data and owner, and the dialog closes only if that call succeeds.
 */
using Talmerex.VisualExpert.Engine.ADO;
using ADO = Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views.SharedViews
{
    /// <summary>
    /// Interaction logic for AddSharedView.xaml
    /// </summary>
    public partial class AddSharedView : Window
    {
        public string ViewName
        {
            get => this.txtName.Text;
            set => txtName.Text = value;
        }
        /// <summary>
        /// The getter returns the rich text box's plain text. The setter replaces the whole
        /// document with one paragraph holding the value as a single run, so any earlier formatting
        /// is lost.
        /// </summary>
        public string Description
        {
            get
            {
                TextRange textRange = new(rtxtDesc.Document.ContentStart, rtxtDesc.Document.ContentEnd);
                return textRange.Text;
            }
            set
            {
                var FDocument = new FlowDocument();
                Paragraph para = new();
                para.Inlines.Add(value);
                FDocument.Blocks.Add(para);
                rtxtDesc.Document = FDocument;
            }
        }
        public VETreeviewPanelContainer Container { get; set; }
        private readonly MainWindow _mainController = MainWindow.Controller;

        /// <summary>
        /// Read once when the window is constructed. It is used both in the default description and
        /// as the saved view's owner.
        /// </summary>
        string UserName = KayakoHelper.GetCurrentUserName();

        public AddSharedView()
        {
            InitializeComponent();
            this.DataContext = this;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Thrown rather than defaulted because every later step reads Container.
            if (Container == null)
                throw new InvalidOperationException(TranslationManager.Instance.Translate("VEU_NullConatiner").ToString());

            // For caption Calls, project Sales and analysis 5 this gives "Calls-Sales-Analysis #
            // 5".
            ViewName = $"{Container.Caption}-{_mainController.Engine.CurrentProject.ProjectName}-Analysis # {_mainController.Engine.AnalyseId}";
            Description = $"Shared by {UserName}  on {DateTime.Now.ToShortDateString()} from the VE Project \"{_mainController.Engine.CurrentProject.ProjectName}\"- Analysis # {_mainController.Engine.AnalyseId}";

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {

            if (IsValidData() == true)
            {
                try
                {
                    // Read straight from the document. Its Text ends with the paragraph break,
                    // which is why the description is trimmed below.
                    TextRange textRange = new(rtxtDesc.Document.ContentStart, rtxtDesc.Document.ContentEnd);

                    // A main panel is stored as a normal panel with "_Share" appended to its name.
                    // This changes the live Container before it is serialized.
                    if (Container.PanelType == UCTreeViewPanelType.Main)
                    {
                        Container.PanelType = UCTreeViewPanelType.Normal;
                        Container.Name = Container.Name + "_Share";

                    }
                    byte[] arr = Container.Serialize();

                    SharedView view = new ADO.SharedView();
                    view.Name = txtName.Text;
                    view.Description = textRange.Text.Trim();
                    view.Data = arr;
                    view.Owner = UserName;
                    _mainController.Engine.SharedView.SetSharedView(view);


                    this.Close();
                }
                catch (Exception ex)
                {
                    // Any failure while serializing or storing is logged and the dialog stays
                    // open, so the user can try again.
                    _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSaveSharedView").ToString(), ex);
                }
            }
        }
        /// <summary>
        /// Rejects empty or whitespace-only names with an error box, leaving the dialog open.
        /// </summary>
        private bool IsValidData()
        {
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterSharedviewName").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else
            {
                return true;
            }

        }
    }
}
