/*
 * Lets the user edit an existing project's name, description and connection string in a window,
 * then saves the project through the main controller's engine. The constructor copies the
 * project's values into the window: the name into a notifying property, the description into the
 * rich text box, and the connection string into the static objSqlStrings. The change-connection
 * button opens EditProjectProperty. When its connection test succeeds, it writes the tested string
 * back into that same static property, which is how the save handler picks it up. Saving asks for
 * confirmation and needs a non-blank name. On success it closes this window, reopens the project
 * when IsEditConnectionString is set, and refreshes the owning OpenProjectView's list.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for EditProject.xaml
    /// </summary>
    public partial class EditProject : Window, INotifyPropertyChanged
    {
        #region Events
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Raises PropertyChanged so bindings refresh; nothing is raised while no handler is
            // attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
       
        #region Property
        /// <summary>
        /// 
        /// </summary>
        /// <value>
        /// The object SQL strings.
        /// </value>
        public static string objSqlStrings
        {
            // This property is static, so every EditProject instance shares one value.
            // EditProjectProperty's connection test assigns to it directly, and BtnSave copies it
            // onto the project.
            get;
            set;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <value>
        /// The object project.
        /// </value>
        public Project objProject
        {
            get;
            set;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description
        {
            get
            {
                // Reads the whole FlowDocument of the rich text box as plain text, so formatting
                // is dropped and paragraph breaks come back as line breaks.
                return new TextRange(rtxtDesc.Document.ContentStart, rtxtDesc.Document.ContentEnd).Text;
            }
            set
            {
                // Replaces the document with a single paragraph that holds the value as plain
                // text. rtxtDesc must already exist, so this only works after InitializeComponent.
                var paragraph = new Paragraph();
                paragraph.Inlines.Add(value);
                var objFlowDocument = new FlowDocument(paragraph);
                rtxtDesc.Document = objFlowDocument;
            }
        }
        private string project_Name;
        /// <summary>
        /// 
        /// </summary>
        /// <value>
        /// The project_ name.
        /// </value>
        public string Project_Name
        {
            get
            {
                return project_Name;
            }
            set
            {
                project_Name = value;
                // Raises the change under the property's own name so a binding to Project_Name
                // refreshes.
                OnPropertyChanged("Project_Name");
            }
        }
        /// <summary>
        /// Captures the main controller once, when the window is created; saving and closing
        /// projects go through it.
        /// </summary>
        private MainWindow _mainController = WPFConsole.MainWindow.Controller;
        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="EditProject"/> class.
        /// </summary>
        public EditProject()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="EditProject"/> class.
        /// </summary>
        /// <param name="selectedProj">The selected proj.</param>
        /// <param name="isEditConnectionString">if set to <c>true</c> [is edit connection string].</param>
        public EditProject(Project selectedProj, bool isEditConnectionString = false)
        {
            // InitializeComponent runs first because setting Description writes into rtxtDesc,
            // which the XAML creates.
            InitializeComponent();
            IsEditConnectionString = isEditConnectionString;
            objProject = selectedProj;
            objSqlStrings = string.Empty;
            // Seeds the shared static with this project's connection string, replacing whatever an
            // earlier EditProject left there.
            objSqlStrings = selectedProj.ConnectionString;
            Description = selectedProj.Description;
            Project_Name = selectedProj.Name;
        }
        public bool IsEditConnectionString { get; set; }
        /// <summary>
        /// Handles the Click event of the btnChangeConn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnChangeConn_Click(object sender, RoutedEventArgs e)
        {
            // The dialog receives the current shared connection string. If its test succeeds, it
            // overwrites objSqlStrings, and that is how a new string reaches BtnSave.
            EditProjectProperty objEditProjectProperty = new EditProjectProperty(objSqlStrings);
            objEditProjectProperty.Owner = this;

            objEditProjectProperty.IsEncryptionDisable = objProject.GetEncryptionDisableStatus();

            // HasValue is tested rather than true, so the encryption flag is copied back even when
            // the dialog ends with a false result.
            if (objEditProjectProperty.ShowDialog().HasValue)
            {
                objProject.IsEncryptionDisable = objEditProjectProperty.IsEncryptionDisable;
            }
        }
        /// <summary>
        /// Handles the Click event of the BtnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing on the project changes unless the user answers Yes.
                if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_SaveChanges").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // The connection string and description are written onto objProject before the
                    // name check. They therefore stay on the object even when an empty name stops
                    // the save.
                    objProject.ConnectionString = objSqlStrings;
                    objProject.Description = Description;
                    // Trim makes a name made only of spaces count as empty. A null name throws on
                    // Trim, and the catch turns that into the save-error message.
                    if (string.IsNullOrEmpty(Project_Name.Trim()))
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_ProjNameDesc").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                    else
                        objProject.Name = Project_Name;
                    // SaveProject reports success as a bool. A false result and any exception both
                    // show the same save-error message.
                    bool isSave = _mainController.Engine.Projects.SaveProject(objProject);
                    if (isSave)
                    {
                        // The window closes first. The project is then reopened only when this
                        // window was opened to edit the connection string.
                        Close();
                        if (IsEditConnectionString)
                            OpenProject(objProject);
                        // The owner's project list is reloaded only when the owner is an
                        // OpenProjectView; any other owner, or none, is skipped.
                        OpenProjectView openProjectView = Owner as OpenProjectView;
                        if (openProjectView != null)
                        {
                            openProjectView.LoadProjects();
                        }
                    }
                    else
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_ErrorSaveuserdata").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_ErrorSaveuserdata").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        private void OpenProject(Project project)
        {
            try
            {

                // Disables the window while the current project closes and the new one opens. The
                // finally block re-enables it on every path, including the early return for a null
                // project.
                IsEnabled = false;
                using (new VECursorSelected(Cursors.Wait))
                {
                    if (project == null)
                        return;
                    // The current project is closed under the wait cursor. The cursor is restored
                    // when the using block ends, before the open starts.
                    _mainController.CmdCloseProject.Execute();
                }

                MainWindow.Controller.ProjectManager.OpenProject(project, false);
                // The first open OpenProjectView window is closed only when a project actually
                // ended up loaded.
                if (_mainController.Engine.HasProjectLoaded)
                {
                    if (Application.Current.Windows.OfType<OpenProjectView>().Any())
                    {
                        var fromWindow = Application.Current.Windows.OfType<OpenProjectView>().First();
                        if (fromWindow != null)
                        {
                            fromWindow.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures go to the controller's message log instead of a message box.
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorOkClick").ToString(), ex);
            }
            finally
            {
                IsEnabled = true;
            }
        }


        #endregion
    }
}
