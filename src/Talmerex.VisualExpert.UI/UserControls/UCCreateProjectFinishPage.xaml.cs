/*
 * Backs the last page of a project-creation wizard. It holds the user's closing choices as
 * bindable flags and decides which optional analysis features to offer. The constructor reads
 * license rights through the main window's engine, plus the saved warning preference.
 * UserControl_Loaded then reads them again once the page sits inside its parent wizard window,
 * because only then can the target database's language be checked. Flags whose values change after
 * bindings attach raise PropertyChanged. The warning flag instead writes itself to the general
 * application settings whenever it is assigned.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using WPFConsole;
using Cursors = System.Windows.Input.Cursors;
using UserControl = System.Windows.Controls.UserControl;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCCreateProjectFinishPage.xaml
    /// </summary>
    public partial class UCCreateProjectFinishPage : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Filled lazily by Controller from the application's main window; stays null while that
        /// window is not a MainWindow.
        /// </summary>
        private MainWindow controller;
        private bool isCodeInspectionEnable;
        private bool isCodePerformanceActivated;
        /// <summary>
        /// Mirrors a general application setting; its property setter saves the setting back on
        /// each assignment.
        /// </summary>
        private bool enableDisplayAnalysisWarning;

        private bool isSchedulingAllowed;

        /// <summary>
        /// StartAnalysis, AddMoreSourceCode and OpenProjectSettings raise no PropertyChanged, so an
        /// assignment from code after the bindings attach would not reach the view.
        /// </summary>
        private bool startAnalysis;
        private bool addMoreSourceCode;
        private bool openProjectSettings;

        private bool isCodePerformanceApplicable;
        private bool isCodeInspectionApplicable;

        public UCCreateProjectFinishPage()
        {
            // IsCodeInspectionAllowed below overwrites this flag when the rights can be read; it
            // stays false only if that call throws.
            IsCodeInspectionApplicable = false;
            IsCodePerformanceApplicable = false;
            IsCodeInspectionEnable = IsCodeInspectionAllowed();
            StartAnalysis = true;
            // Going through the property runs SetDisplayWarning, so building the page saves the
            // settings once with the value just read.
            EnableDisplayAnalysisWarning = VEConfigRecorder.GeneralApplicationSettings.DisplayWarningAndErrorAnalyse;
            SetSchedulingFlag();
            // Called last, so the bindings created here read values that are already set.
            InitializeComponent();
        }

        private void SetSchedulingFlag()
        {
            try
            {
                // Leaves IsSchedulingAllowed false when there is no controller or license manager.
                // A failure while reading Engine.Rights is logged and has the same result.
                if (Controller == null || Controller.LicenseManager == null)
                {
                    return;
                }
                IsSchedulingAllowed = Controller.Engine.Rights.AllowScheduler;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        public MainWindow Controller
        {
            get
            {
                if (controller == null)
                {
                    // The cast yields null when the main window is another type, so the lookup is
                    // tried again on every later get.
                    controller = Application.Current.MainWindow as MainWindow;
                }
                return controller;
            }
        }

        /// <summary>
        /// Raises PropertyChanged, so values assigned from code after the bindings are attached,
        /// such as the one in UserControl_Loaded, reach the check box.
        /// </summary>
        public bool IsCodeInspectionEnable
        {
            get
            {
                return isCodeInspectionEnable;
            }

            set
            {
                isCodeInspectionEnable = value;
                OnPropertyChanged("IsCodeInspectionEnable");
            }
        }

        public bool IsCodePerformanceActivated
        {
            get
            {
                return isCodePerformanceActivated;
            }

            set
            {
                isCodePerformanceActivated = value;
            }
        }

        public bool EnableDisplayAnalysisWarning
        {
            get
            {
                return enableDisplayAnalysisWarning;
            }
            set
            {
                enableDisplayAnalysisWarning = value;
                SetDisplayWarning();
            }
        }

        public bool IsSchedulingAllowed
        {
            get
            {
                return isSchedulingAllowed;
            }

            set
            {
                isSchedulingAllowed = value;
                OnPropertyChanged("IsSchedulingAllowed");
            }
        }

        public bool StartAnalysis
        {
            get
            {
                return startAnalysis;
            }

            set
            {
                startAnalysis = value;
            }
        }

        public bool AddMoreSourceCode
        {
            get
            {
                return addMoreSourceCode;
            }

            set
            {
                addMoreSourceCode = value;
            }
        }

        public bool OpenProjectSettings
        {
            get
            {
                return openProjectSettings;
            }

            set
            {
                openProjectSettings = value;
            }
        }

        public bool IsCodePerformanceApplicable
        {
            get
            {
                return isCodePerformanceApplicable;
            }

            set
            {
                isCodePerformanceApplicable = value;
                OnPropertyChanged("IsCodePerformanceApplicable");
            }
        }

        public bool IsCodeInspectionApplicable
        {
            get
            {
                return isCodeInspectionApplicable;
            }

            set
            {
                isCodeInspectionApplicable = value;
                OnPropertyChanged("IsCodeInspectionApplicable");
            }

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // When the page is not hosted in a CreateProjectWizardV2, code-performance
                // applicability keeps its constructor value of false.
                CreateProjectWizardV2 parentWindow = Window.GetWindow(Parent) as CreateProjectWizardV2;

                if (parentWindow != null)
                {
                    IsCodePerformanceApplicable = false;
                    // For example, a current database in Cobol or CSharp turns the option on. Any
                    // other language, a missing DbFilters or a missing CurrentDatabase leaves it
                    // false.
                    if (parentWindow.DbFilters != null &&
                        parentWindow.DbFilters.CurrentDatabase != null &&
                        (parentWindow.DbFilters.CurrentDatabase.VELanguage == VELanguage.Cobol || parentWindow.DbFilters.CurrentDatabase.VELanguage == VELanguage.CSharp))
                    {
                        IsCodePerformanceApplicable = true;
                    }
                }

                // Read again after loading and raised through PropertyChanged, so the check box
                // reflects the rights even if they could not be read during construction.
                IsCodeInspectionEnable = IsCodeInspectionAllowed();              
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void SetDisplayWarning()
        {
            try
            {
                // Runs on every assignment, even when the value has not changed; a failed save is
                // logged and the in-memory setting keeps the new value.
                VEConfigRecorder.GeneralApplicationSettings.DisplayWarningAndErrorAnalyse = EnableDisplayAnalysisWarning;
                VEConfigRecorder.SaveGeneralApplicationSettings();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        private bool IsCodeInspectionAllowed()
        {
            try
            {
                // As a side effect, it keeps IsCodeInspectionApplicable in step with the returned
                // right. If the rights cannot be read, the flag is left as it was and false is
                // returned.
                if (Controller.Engine.Rights.AllowCodeInspection)
                {
                    IsCodeInspectionApplicable = true;
                }
                else
                {
                    IsCodeInspectionApplicable = false;
                }
                return Controller.Engine.Rights.AllowCodeInspection;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return false;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips raising when nothing is subscribed, such as during construction before the
        /// bindings exist.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void hypCodePerformance_Clicked(object sender, RoutedEventArgs e)
        {
            try
            {
                string url = @"https://www.vendor.example/howto_code-performance";
                // The address is handed to explorer.exe as an argument rather than started
                // directly; any launch failure is logged and ignored.
                System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo("explorer.exe", url);
                System.Diagnostics.Process.Start(processStartInfo);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void hypCodeInspection_Clicked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same launch pattern as the code-performance link, with a different address.
                string url = @"https://www.vendor.example/EN/blog/posts-2020/code-inspection-tutorial.html";
                System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo("explorer.exe", url);
                System.Diagnostics.Process.Start(processStartInfo);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
