/*
 * Lets the user choose between the reference documentation report and the code review report,
 * keeping the shared documentation view model's selected report in step with two checkboxes. On
 * construction it takes the view model from the application's main window, binds to itself and
 * fills the embedded scheduler control from the engine's scheduling details and scheduler right.
 * On load it checks the box that matches the report already selected; checking a box sets the
 * selected report, raises OnReportTemplateChanged and refreshes the language list. A static helper
 * records the path, time and format of the last document generated for a report type.
 */
#region Using

using System;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.DocumentationV3.Doc;
using Talmerex.VisualExpert.Engine.Schedular;
using Talmerex.VisualExpert.UI.ViewModels;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.Engine.API;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Documentation.Style;
using System.Linq;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine;
using System.Windows.Controls.Primitives;
using Talmerex.VisualExpert.UI.Views;

#endregion

namespace Talmerex.VisualExpert.UI.UserControls.GenerateDocument
{
    /// <summary>
    /// Interaction logic for UCDocumentCenter.xaml
    /// </summary>
    public partial class UCDocumentCenter : UserControl, INotifyPropertyChanged
    {
        public Talmerex.VisualExpert.UI.Views.GenerateDocument ParentUC { get; set; }


        public delegate void ReportTemplateChanged();
        public event ReportTemplateChanged OnReportTemplateChanged;

        /// <summary>
        /// Backing field for IsSchedulingAllowed, whose setter raises PropertyChanged so bindings
        /// update.
        /// </summary>
        private bool isSchedulingAllowed = false;

        /// <summary>
        /// These statics are shared by every instance and are written only by
        /// CheckExistingDocmentation, so a call that returns false leaves the values from an
        /// earlier successful call in place.
        /// </summary>
        public static string LastDocGenerated { get; set; }
        public static DateTime LastDocCreationTime { get; set; }
        public static VEDocumentationFormat LastDocFormat { get; set; }
        public bool IsSchedulingAllowed
        {
            get => isSchedulingAllowed;
            set
            {
                isSchedulingAllowed = value;
                OnPropertyChanged(nameof(IsSchedulingAllowed));
            }
        }

        public DocumentationViewModel DocumentationVM { get; set; }

        /// <summary>
        /// This method check for existing path end dates of Documentation and Code Review documents
        /// </summary>
        /// <param name="report"></param>
        /// <returns></returns>
        public static bool CheckExistingDocmentation(IVEDocReport report)
        {
            // Only GlobalHtmlDoc and CodeReviewHtmlDoc are looked up; any other report, including
            // null, leaves the record null and returns false. Exceptions are traced and also give
            // false.
            try
            {
                VELastDocumentGenerated vELastDocumentGenerated = null;

                if (report is GlobalHtmlDoc)
                    vELastDocumentGenerated =
                        WPFConsole.MainWindow.Controller._engine.Documentation.GetLastDocGeneratedDateTimePath();
                else if (report is CodeReviewHtmlDoc)
                    vELastDocumentGenerated =
                        WPFConsole.MainWindow.Controller._engine.Documentation.GetLastReviewDocGeneratedDateTimePath();

                if (vELastDocumentGenerated != null)
                {
                    // The time is converted first, so if the conversion throws, none of the three
                    // statics is changed.
                    LastDocCreationTime =
                        vELastDocumentGenerated.DocDateTime.ConvertToDateTime();
                    LastDocGenerated = vELastDocumentGenerated.FilePath;
                    LastDocFormat = vELastDocumentGenerated.Format;
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UCDocumentCenter()
        {
            DocumentationVM = (Application.Current.MainWindow as WPFConsole.MainWindow).DocumentationVM;
            InitializeComponent();

            // Bindings in the XAML resolve against this control's own properties, such as
            // DocumentationVM and IsSchedulingAllowed.
            this.DataContext = this;
            // Must run after InitializeComponent, because it uses GenDocScheduler, which is
            // created there.
            SetScheduler();
        }

        private void SetScheduler()
        {
            IsSchedulingAllowed = WPFConsole.MainWindow.Controller.Engine.Rights.AllowScheduler;
            // The scheduling details are loaded into the scheduler control before it checks for an
            // existing schedule and sets its text.
            SchedulingInfo schedulingInfo = WPFConsole.MainWindow.Controller.Engine.Schedular.GetDocumentationSchedulingDetails();
            GenDocScheduler.LoadSchedulingInfo(schedulingInfo);
            GenDocScheduler.CheckSchedulingIsDoneForDocumentataion();
            GenDocScheduler.setGenDocText(true);
        }

        ///<Summary>
        ///This is used to refresh the Report Template list whenever we changes the reoirt type
        ///</Summary>
        private void ReportName_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (DocumentationVM != null)
                {
                    // IsChecked is a nullable bool, so an indeterminate state counts as unchecked;
                    // the reference box is tested first. FirstOrDefault sets SelectedReport to
                    // null when Reports holds no report of that type.
                    if (chkRefDoc.IsChecked.HasValue && chkRefDoc.IsChecked.Value)
                    {
                        DocumentationVM.SelectedReport = DocumentationVM.Reports.OfType<GlobalHtmlDoc>().FirstOrDefault();
                    }
                    else if (chkCodeReview.IsChecked.HasValue && chkCodeReview.IsChecked.Value)
                    {
                        DocumentationVM.SelectedReport = DocumentationVM.Reports.OfType<CodeReviewHtmlDoc>().FirstOrDefault();
                    }

                    // Raised even when neither box is checked and SelectedReport was not changed.
                    if (OnReportTemplateChanged != null)
                        OnReportTemplateChanged.Invoke();

                    // Re-reads the language items so the list reflects the newly selected report.
                    this.cmbLanguage.Items.Refresh();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (DocumentationVM != null)
                {
                    // A null selection or a report of another type leaves both boxes as they are.
                    if (DocumentationVM.SelectedReport != null && DocumentationVM.SelectedReport is GlobalHtmlDoc)
                    {
                        chkRefDoc.IsChecked = true;
                    }
                    else if (DocumentationVM.SelectedReport != null && DocumentationVM.SelectedReport is CodeReviewHtmlDoc)
                    {
                        chkCodeReview.IsChecked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
   
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call does nothing when there are no subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
