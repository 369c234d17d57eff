/*
 * A window for choosing documentation output settings and a generation schedule, and saving both
 * to the engine. The constructor that takes an engine runs the parameterless constructor first.
 * That one links the window to the main window's shared documentation view model, builds the XAML,
 * shows when documentation was last created and reads analysis type and frequency from the
 * scheduler control. CanSave and CanDocumentSave share one change callback, which re-evaluates the
 * Save and Run buttons against the engine's rights. Save checks path and style, writes the
 * document settings, validates and stores the schedule, then clears both flags and re-reads the
 * schedule.
 */
#region Using Statements

using System;
using System.Windows;
using Talmerex.VisualExpert.DocumentationV3.Doc;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Schedular;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using WPFConsole;
#endregion // Using Statements

namespace Talmerex.VisualExpert.UI.Views
{

	/// <summary>
	/// Interaction logic for GenerateDocument.xaml
	/// </summary>
	public partial class GenerateDocument : Window
	{
        #region CanDocumentSave dependency property

        /// <summary>
        /// CanDocumentSave dependency property
        /// </summary>
        public static DependencyProperty CanDocumentSaveProperty =
            DependencyProperty.RegisterAttached("CanDocumentSave",
            typeof(bool), typeof(GenerateDocument),
            new FrameworkPropertyMetadata(CanSavePropertyChangedCallBack));

        #endregion CanDocumentSave dependency property

        
        #region CanSave dependency property

        /// <summary>
        /// CanSave dependency property
        /// </summary>
        public static DependencyProperty CanSaveProperty =
            DependencyProperty.RegisterAttached("CanSave",
            typeof(bool), typeof(GenerateDocument),
            new FrameworkPropertyMetadata(CanSavePropertyChangedCallBack));

        #endregion CanSave dependency property
        
        public Talmerex.VisualExpert.UI.ViewModels.DocumentationViewModel DocumentationVM { get; set; }
        public static string DocSchedulingType { get; set; }
		public Talmerex.VisualExpert.Engine.VEEngine Engine { get; set; }
        public AnalysisType AnalysisType { get; set; }
        public Frequency Frequency { get; set; }
        
        /// <summary>
        /// Read while fields initialize, before any constructor body runs; the explicit cast throws
        /// if the application's main window is of another type.
        /// </summary>
        private WPFConsole.MainWindow _mainController = ((WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow);

        GlobalHtmlDoc RefDoc = new GlobalHtmlDoc();

        /// <summary>
        /// Stays false while Engine is null, which covers the whole parameterless constructor.
        /// </summary>
        private bool CanGenerateDocument
        {
            get
            {
                return this.Engine != null ? this.Engine.Rights.CanGenerateDocumentation : false;
            }
        }
        public bool CanDocumentSave
        {
            get { return (bool)GetValue(CanDocumentSaveProperty); }
            set
            {
                // Writes only when the value differs from the current one.
                if (value != (bool)GetValue(GenerateDocument.CanDocumentSaveProperty))
                    SetValue(CanDocumentSaveProperty, value);
            }
        }
        public bool CanSave
        {
            get { return (bool)GetValue(CanSaveProperty); }
            set
            {
                if (value != (bool)GetValue(GenerateDocument.CanSaveProperty))
                    SetValue(CanSaveProperty, value);
            }
        }
        /// <summary>
        /// Shared by both flag properties and relies on sender being a GenerateDocument instance.
        /// </summary>
        private static void CanSavePropertyChangedCallBack(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            (sender as GenerateDocument).EnableDisableButton();
        }
        /// <summary>
        /// Without rights, Save and Run are both disabled. With rights, Save is enabled when either
        /// flag is true, and Run keeps whatever state it already had.
        /// </summary>
        private void EnableDisableButton()
        {
            if (!CanGenerateDocument)
            {
                btnSave.IsEnabled = false;
                btnRun.IsEnabled = false;
            }
            else
            {
                if (CanSave || CanDocumentSave)
                {
                    btnSave.IsEnabled = true;
                }
                else
                {
                    btnSave.IsEnabled = false;
                }
            }
            
        }

        public GenerateDocument()
        {
            // Once the first render completes, CanDocumentSave is reset to false.
            ContentRendered += new System.EventHandler(GenerateDocument_ContentRendered);
            DocumentationVM = _mainController.DocumentationVM;
            // Assigns GenerateDocumentWindow to the ViewGenerateDocumentation View
            DocumentationVM.GenerateDocumentWindow = this;
            // XAML bindings resolve against this window's own properties, such as the two flags.
            this.DataContext = this;
            InitializeComponent();
            // Engine is not yet assigned here, so Save starts off disabled.
            btnSave.IsEnabled = false;
            SetinitialButtons();
            SetSchedulingData();
            if (ucDocCenter != null)
                ucDocCenter.OnReportTemplateChanged += new UCDocumentCenter.ReportTemplateChanged(ucDocCenter_OnReportTemplateChanged);
            
        }

        // event handler for Report Template Change
        void ucDocCenter_OnReportTemplateChanged()
        {
            try
            {
                // A template change can alter whether earlier documentation exists, so the
                // last-creation text is rebuilt.
                SetinitialButtons();
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void GenerateDocument_ContentRendered(object sender, EventArgs e)
        {
            CanDocumentSave = false;
        }

        #region initialize the user controls with scheduling, documentation info

        /// <summary>
        /// Setting the Scheduling Data to Control Data
        /// </summary>
        private void SetSchedulingData()
        {
            try
            {
                // Hands the scheduler a back-reference, then copies its current analysis type and
                // frequency; this runs again after each successful save to re-sync.
                ucDocCenter.GenDocScheduler.GenDoc = this;
                this.AnalysisType = ucDocCenter.GenDocScheduler.AnalysisType;
                this.Frequency = ucDocCenter.GenDocScheduler.Frequency;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       public void SetinitialButtons()
        {
            try
            {
                // When earlier documentation exists, tbInfo shows a translated label followed by
                // the creation time as full weekday, two-digit day, full month name, four-digit
                // year and 24-hour hours:minutes; otherwise it is collapsed.
                bool ExistingDoc = UCDocumentCenter.CheckExistingDocmentation(DocumentationVM.SelectedReport);
                if (ExistingDoc)
                {
                    tbInfo.Visibility = Visibility.Visible;
                    tbInfo.Text = TranslationManager.Instance.Translate("VEU_LastDocText").ToString() + " " +
                        string.Format("{0:dddd dd MMMM yyyy HH:mm}", UCDocumentCenter.LastDocCreationTime);
                }
                else
                    tbInfo.Visibility = Visibility.Collapsed;
                DocumentationVM.LoadDocumentationLanguages();
            }
            catch(Exception ex)
            {
                // Errors are logged instead of thrown, so the window still opens.
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorGenDocInitilize").ToString(), ex);
            }
        }

		/// <summary>
		/// Chaining to this() ensures the controls and view model exist before Engine is set. The
		/// rights check here disables Run as well, which the parameterless constructor never does.
		/// </summary>
		public GenerateDocument(Talmerex.VisualExpert.Engine.VEEngine engine)
			: this()
        {
            try
			{
				this.Engine = engine;
				ucDocCenter.ParentUC = this;
				// Adjust Contents is enabled only when the reference HTML document reports a
				// configuration panel.
				this.DocumentationVM.IsAdjustContentsEnabled = this.RefDoc.HasConfigurationPanel();
				if (!CanGenerateDocument)
				{
					btnSave.IsEnabled = false;
					btnRun.IsEnabled = false;
				}
			}
            catch (Exception ex)
            {
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorGenDoc").ToString(), ex);
            }

		}
        #endregion
        
        #region Event handler

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Both flags are cleared only when saving succeeds, and through the callback this
            // turns Save off again.
            if (SaveSchedulingInfo())
            {
                CanSave = false;
                CanDocumentSave = false;
                SetSchedulingData();
            }
        }

        /// <summary>
        /// Save Scheduling information
        /// </summary>
        private bool SaveSchedulingInfo()
        {
            try
            {
                // Order matters: the document settings are written to the engine before scheduler
                // validation runs, so they stay applied even if validation then returns false.
                if (SaveDocumentationInfo())
                {
                    if (ucDocCenter.GenDocScheduler.ValidateControls())
                    {
                        SchedulingInfo docSchInfo = ucDocCenter.GenDocScheduler.GetSchedulingInfo();

                        // A null scheduling info is skipped but still counted as success.
                        if (docSchInfo != null)
                            this.Engine.Schedular.SetDocumentationSchedulingDetails(docSchInfo);

                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reaches the final return false.
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorGetSetScheduling").ToString(), ex);
            }
            return false;
        }

        private bool SaveDocumentationInfo()
        {
            // Each missing field shows an error box and returns false before engine settings are
            // touched.
            if (string.IsNullOrWhiteSpace(ucDocCenter.DocumentationVM.DocumentationPath))
            {
                System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectPath").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            if (ucDocCenter.DocumentationVM.SelectedStyle == null)
            {
                System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_Style").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // Takes the engine's current scheduling settings, overwrites location, format, content
            // key, language and style, records the Prev* values on the view model, then writes the
            // object back with SetSettings.
            VEDocumentSettings setting = Engine.Documentation.GetSchedulingSettings();
            setting.Location = ucDocCenter.DocumentationVM.DocumentationPath;
            setting.Format = ucDocCenter.DocumentationVM.SelectedFormat;
            setting.Content = ucDocCenter.DocumentationVM.SelectedDocumentationContent.Key;
            setting.Language = ucDocCenter.DocumentationVM.SelectedDocumentationLanguage;
            setting.StyleName = ucDocCenter.DocumentationVM.SelectedStyle.StyleName;
            ucDocCenter.DocumentationVM.PrevContent = ucDocCenter.DocumentationVM.SelectedDocumentationContent.Key;
            ucDocCenter.DocumentationVM.PrevDocPath = ucDocCenter.DocumentationVM.DocumentationPath;
            ucDocCenter.DocumentationVM.PrevDocType = ucDocCenter.DocumentationVM.SelectedFormat.ToString();
            ucDocCenter.DocumentationVM.PrevSelectedStyle = ucDocCenter.DocumentationVM.SelectedStyle;
            Engine.Documentation.SetSettings(setting);
            return true;
        }
        #endregion
    }
}
