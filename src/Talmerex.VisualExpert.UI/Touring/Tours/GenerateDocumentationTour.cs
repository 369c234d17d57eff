/*
 * Runs a guided feature tour through the documentation-generation windows of the main window: it
 * opens the generate-document window, the document-styles window, the add/edit-style window, the
 * adjust-content settings window and the progress window, and points the tour's highlight at their
 * controls. Each window is created at most once per tour, cached in a property, and chained by
 * Owner (main window → styles → add/edit style, main window → settings). Step methods check that
 * the windows they need exist and return early otherwise; the generate-document check also closes
 * the tour when that window or a loaded analysis is missing. New windows are returned at once
 * while their set-up is queued onto the UI dispatcher from a background task. ContentRendered
 * handlers then unhook themselves, focus the window, set the next highlight and hook Ctrl+Right to
 * advance. EnableAccess tears everything down.
 */
namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using ActiproSoftware.Windows.Controls.Grids;
    using DevExpress.Xpf.Bars;
    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.Ribbon;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.DocumentationV3.Settings;
    using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
    using Talmerex.VisualExpert.UI.Views;
    using ThinkSharp.FeatureTouring;
    using ThinkSharp.FeatureTouring.Models;
    using ThinkSharp.FeatureTouring.Navigation;
    using WPFConsole;

    public class GenerateDocumentationTour: VETourBase
    {
        #region Properties as per naming conventions

        /// <summary>
        /// Main generate-document window. It is null until the first step creates it and is reset
        /// when that window closes or the tour is torn down. Nearly every later step requires it.
        /// </summary>
        public GenerateDocument? GenerateDocument { get; set; }

        /// <summary>
        /// Styles window, owned by GenerateDocument. It must exist before the add/edit-style window
        /// can be opened.
        /// </summary>
        public DocumentStyles? DocumentStyles { get; set; }

        /// <summary>
        /// Add/edit-style window, owned by DocumentStyles. Step methods that target its logo and
        /// save buttons need it.
        /// </summary>
        public AddEditDocStyle? AddEditDocStyle { get; set; }

        public DocumentationSettings? DocumentationSettings { get; set; }

        /// <summary>
        /// Progress window created by GenerateDocumentation. A later call replaces it with a new
        /// instance.
        /// </summary>
        public GenerateDocProgressWindow? GenerateDocProgressWindow { get; set; }

        /// <summary>
        /// Name stamped when the styles window is opened. The same value is then handed to the
        /// add/edit-style window, so both refer to one new style. It is cleared on teardown.
        /// </summary>
        public string? NewStyleName { get; set; }

        #endregion

        /// <summary>
        /// Hides the tour's Previous button, so the user can only move forward. All window
        /// references start out null, so each window is created by its step.
        /// </summary>
        public GenerateDocumentationTour(string tourName, MainWindow controller) : base(tourName, controller)
        {
            ShowPreviousButton = false;
            Controller = controller;
            GenerateDocument = null;
            DocumentStyles = null;
            AddEditDocStyle = null;
            NewStyleName = null;
            DocumentationSettings = null;
            GenerateDocProgressWindow = null;
        }

        /// <summary>
        /// Supplies only a tour name to the base. Controller is not assigned in this constructor.
        /// </summary>
        public GenerateDocumentationTour():base("Default") { }

        /// <summary>
        /// Return all languages  used in the tour.
        /// Here it may not be useful
        /// </summary>
        /// <returns></returns>
        public override List<VELanguage> GetLanguages()
        {
            return null;
        }

        /// <summary>
        /// Ignores stepId and passes true for all three flags of EnableDisableAccessTo on the main
        /// window.
        /// </summary>
        public override void DisableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, true, true, true);
        }

        /// <summary>
        /// Closes every tour window first and only then passes false for all three flags. This
        /// brings the main window back with no tour dialogs left open over it.
        /// </summary>
        public override void EnableAccess(string stepId = null)
        {
            CloseDocumentationTour();
            EnableDisableAccessTo(Controller, false, false, false);
        }

        /// <summary>
        /// Adds nothing to the base check.
        /// </summary>
        public override bool IsValidNextStepElement(object sender)
        {
            return base.IsValidNextStepElement(sender);
        }

        /// <summary>
        /// Method is used to force to move to the next step manually. 
        /// </summary>
        public override bool OnManualTourStepExecution(object sender)
        {
            // Only a TourNavigationData sender can move the tour. Any other sender returns false
            // and the step stays where it is.
            if (sender is TourNavigationData)
                return MoveToNextStep(sender as TourNavigationData);

            return false;
        }

        protected override void OnTourClosed(string tourName)
        {
            base.OnTourClosed(tourName);
        }

        #region Private Methods

        /// <summary>
        /// A null current step id means no tour step is active, so the method returns false. A
        /// StepID that is null or empty matches any current step. A non-empty StepID must equal the
        /// current one: for example, current "A" with StepID "B" returns false. The step is
        /// advanced with GoNext(true) only after ValidStep also agrees.
        /// </summary>
        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            string step = FeatureTour.GetNavigator().GetCurrentTourCurrentStepId();
            if (step == null)
                return false;

            if (!string.IsNullOrEmpty(tourNavigationData.StepID) && !string.Equals(step, tourNavigationData.StepID))
                return false;

            if (!ValidStep(tourNavigationData, step))
                return false;

            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }

        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            return false;
        }

        #endregion

        #region Static Methods

        public static bool IsTourRunning()
        {
            // This is true only while the active tour is an instance of this class. Handlers use
            // it to ignore events that arrive after the tour has closed or after another tour has
            // started.
            Tour tour = FeatureTour.GetNavigator().GetCurrentTour();
            return tour != null && tour is GenerateDocumentationTour;
        }

        #endregion

        #region Procedures 

        public void ExecuteGenerateDocumentation(string targetedElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Generate Documentation", "Entering into Generate Documentation", EventLogEntryType.Information);
            // The window is built only once. If the command cannot execute, the property stays
            // null, and the next HasGenerateDocumentWindow call closes the tour.
            if (GenerateDocument == null)
            {
                GenerateDocument = GenerateDocumentForTour();
                if (GenerateDocument == null)
                {
                    return;
                }
            }
        }

        public void SetTourElementOnDocumentation(MainWindow controller, RibbonControl ribbonControl, string targetedElementId)
        {
            // Pending background-priority dispatcher work is drained before and after focusing the
            // ribbon item. This lets the item be laid out before the highlight is attached to it.
            controller.Dispatcher.WaitForBackgroundProcess();
            controller.SetFocusToRibbonBarItemLink(ribbonControl, "rpcDocumentation", "brDocumentationOptions");
            ribbonControl.Dispatcher.WaitForBackgroundProcess();
            Dictionary<string, string> barItemsNames = new Dictionary<string, string>();
            // The map goes from bar item name to the tour element id that will be shown below that
            // item on the "rpcDocumentation" page.
            barItemsNames.Add("brDocumentationOptions", targetedElementId);
            UIElementFinder.SetTourTargetElement(barItemsNames, ribbonControl, "rpcDocumentation", Placement.Below);
            controller.MessageLogManager.AddMessageLog("Set Tour On Generate Documentation", "Set Tour On Generate Documentation", EventLogEntryType.Information);
        }

        public bool HasGenerateDocumentWindow()
        {
            // This guard has a side effect: on failure it closes the whole tour, so callers simply
            // return.
            if (GenerateDocument == null || !Controller.HasAnalysisLoaded())
            {
                FeatureTour.GetNavigator().Close();
                return false;
            }
            return true;
        }

        public void SetTourElementOnDocPath(string targetedElementId)
        {
            // Creation must happen before the check, and the check before subscribing. The
            // rendered handler places the step-2 highlight on the Browse button, and the closed
            // handler ends the tour if the user closes the window.
            ExecuteGenerateDocumentation(targetedElementId);
            if (!HasGenerateDocumentWindow()) return;
            GenerateDocument.ContentRendered += OnGenerateDocumentRendered;
            GenerateDocument.Closed += OnGenerateDocumentClosed;
        }

        public void SetTourElementEditStyleOption(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // Anchors the given tour element to the Edit Style button in the window's
            // document-center control.
            UIElementFinder.SetTourTargetElement(GenerateDocument.ucDocCenter.btnEditStyle, targetedElementId, Placement.CenterRight);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Create new style or Edit existing styles", "Set Tour Element On Create new style or Edit existing styles", EventLogEntryType.Information);
        }

        public void OpenEditStyleWindow(string targetedElementId)
        {
            // The styles window is built once. After that, repeated calls only log.
            Controller.MessageLogManager.AddMessageLog("Entering into Edit Style Window", "Entering into Edit Style Window", EventLogEntryType.Information);
            if (!HasGenerateDocumentWindow()) return;
            // If the command cannot execute, this returns null and nothing more is done.
            if (DocumentStyles == null)
            {
                DocumentStyles = OpenDocumentationEditStyleWindow();
                if (DocumentStyles == null) return;
                // Owner keeps the styles window above the generate-document window. The
                // ContentRendered hook places the step-4 highlight once the window has drawn.
                DocumentStyles.Owner = GenerateDocument;
                DocumentStyles.ContentRendered += OnDocumentStyles_ContentRendered;
            }
        }

        public void OpenAddEditDocStyleWindow(string targetedElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Add Edit Document Style Window", "Entering into Add Edit Document Style Window", EventLogEntryType.Information);
            if (!HasGenerateDocumentWindow()) return;
            // The add/edit-style window is built from the styles window's control, so it cannot be
            // opened without that window.
            if (DocumentStyles == null) return;
            if (AddEditDocStyle == null)
            {
                AddEditDocStyle = OpenAddEditDocStyle();
                // Owned by the styles window, which keeps the nesting main → styles → add/edit.
                AddEditDocStyle.Owner = DocumentStyles;
                AddEditDocStyle.ContentRendered += OnAddEditDocStyle_ContentRendered;
            }
        }

        public void SetTourElementOnLogoNewStyleSettings(string targetedElementId)
        {
            // The full chain of main, styles and add/edit windows must exist before the logo
            // button can be targeted.
            if (!HasGenerateDocumentWindow()) return;
            if (DocumentStyles == null) return;
            if (AddEditDocStyle == null) return;
            UIElementFinder.SetTourTargetElement(AddEditDocStyle.btnBrowseLogo, targetedElementId, Placement.Right);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Browse Logo Style", "Set Tour Element On Browse Logo Style", EventLogEntryType.Information);
        }

        public void SetTourElementOnSaveNewStyleSettings(string targetedElementId)
        {
            // Needs the same chain of three windows as the logo step.
            if (!HasGenerateDocumentWindow()) return;
            if (DocumentStyles == null) return;
            if (AddEditDocStyle == null) return;
            UIElementFinder.SetTourTargetElement(AddEditDocStyle.btnSave, targetedElementId, Placement.Right);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Save Style", "Set Tour Element On Save Style", EventLogEntryType.Information);
        }

        public void SetTourElementOnNewStyleAdded(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            if (DocumentStyles == null) return;
            if (AddEditDocStyle == null) return;
            // Raising Button.ClickEvent runs the Click handlers of the Save button. This saves the
            // new style without the user clicking.
            AddEditDocStyle.btnSave.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            // Targets the last node of the styles tree list. If the tree is empty, LastOrDefault
            // yields null and that null is passed on as is.
            TreeListNode? last = DocumentStyles.UCGenDocumentStyle.TreeListStyles.View.Nodes.LastOrDefault();
            UIElementFinder.SetTourElementOnDevExpressTreeviewItem(DocumentStyles.UCGenDocumentStyle.TreeListStyles, last, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On New Style Added", "Set Tour Element On New Style Added", EventLogEntryType.Information);
        }

        public void Unsubscribe_OnDocumentStyles_Events()
        {
            // Returns unless all three windows exist. It detaches the Ctrl+Right handlers from
            // both style windows and closes the styles window, but leaves both properties set.
            // While they stay set, OpenEditStyleWindow will not open a new styles window.
            if (GenerateDocument == null) return;
            if (DocumentStyles == null) return;
            if (AddEditDocStyle == null) return;
            AddEditDocStyle.PreviewKeyDown -= OnAddEditDocStyle_PreviewKeyDown;
            DocumentStyles.PreviewKeyDown -= OnDocumentStyles_PreviewKeyDown;
            DocumentStyles.Close();
        }

        public void SetTourElementOnStyle(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // Anchors the tour element to the style combo box in the document-center control.
            UIElementFinder.SetTourTargetElement(GenerateDocument.ucDocCenter.cmbstyle, targetedElementId, Placement.CenterRight);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Select Style", "Set Tour Element On Select Style", EventLogEntryType.Information);
        }

        public void SetTourElementOnTemplate(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // Anchors the tour element to the report-name panel in the document-center control.
            UIElementFinder.SetTourTargetElement(GenerateDocument.ucDocCenter.stpReportName, targetedElementId, Placement.CenterRight);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Select Template", "Set Tour Element On Select Template", EventLogEntryType.Information);
        }

        public void SetTourElementOnContent(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // Anchors the tour element to the content combo box in the document-center control.
            UIElementFinder.SetTourTargetElement(GenerateDocument.ucDocCenter.cmbContent, targetedElementId, Placement.CenterRight);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Select Content", "Set Tour Element On Select Content", EventLogEntryType.Information);
        }

        public void SetTourElementOnAdjustContent(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // Anchors the tour element to the Config button, which leads to the adjust-content
            // settings window.
            UIElementFinder.SetTourTargetElement(GenerateDocument.ucDocCenter.btnConfig, targetedElementId, Placement.CenterRight);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Adjust Content", "Set Tour Element On Adjust Content", EventLogEntryType.Information);
        }

        public void OpenDocumentationSettingsWindow(string targetedElementId)
        {
            Controller.MessageLogManager.AddMessageLog("Entering into Documentation Settings Window", "Entering into Entering into Documentation Settings Window", EventLogEntryType.Information);
            if (!HasGenerateDocumentWindow()) return;
            // Created once and owned by the generate-document window. Its ContentRendered hook
            // places the step-12 highlight on the section tree.
            if (DocumentationSettings == null)
            {
                DocumentationSettings = OpenDocumentationSettingsWindow();
                DocumentationSettings.Owner = GenerateDocument;
                DocumentationSettings.ContentRendered += OnDocumentationSettingsWindow_ContentRendered;
            }
        }

        public void SetTourElementOnDocumentationSettingsTables(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            if (DocumentationSettings == null) return;
            TreeView? lstSectionSelection = DocumentationSettings.GetlstSectionSelection();
            if (lstSectionSelection == null) return;
            // With an empty tree, the highlight goes on the tree itself to the right. Otherwise it
            // goes on a child item to the left, and only that branch logs.
            if (lstSectionSelection.Items.Count == 0)
            {
                UIElementFinder.SetTourTargetElement(lstSectionSelection, targetedElementId, Placement.Right);
            }
            else
            {
                UIElementFinder.SetTourElementOnTreeViewChildItem(lstSectionSelection, targetedElementId, Placement.Left);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Select Item", "Set Tour Element On Select Item", EventLogEntryType.Information);
            }
        }

        public void SetTourElementOnTablesSettingsProperties(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            if (DocumentationSettings == null) return;
            // The property grid is passed on even if the getter returns null.
            PropertyGrid? propGridDocSettings = DocumentationSettings.GetpropGridDocSettings();
            UIElementFinder.SetTourTargetElement(propGridDocSettings, targetedElementId, Placement.Right);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Item Settings", "Set Tour Element On Item Settings", EventLogEntryType.Information);
        }

        public void SetTourElementOnSaveAdjustContentSettings(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            if (DocumentationSettings == null) return;
            // Targets the settings window's OK button, as returned by its getter.
            Button? btnOk = DocumentationSettings.GetbtnOk();
            UIElementFinder.SetTourTargetElement(btnOk, targetedElementId, Placement.Right);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Save Settings", "Set Tour Element On Save Settings", EventLogEntryType.Information);
        }

        public void Unsubscribe_OnDocumentationSettings_Events()
        {
            if (GenerateDocument == null) return;
            if (DocumentationSettings == null) return;
            // Confirms the settings window by raising Click on its OK button, then removes the
            // rendered handler. If that handler has already unhooked itself, removing it again
            // does nothing.
            Button? btnOk = DocumentationSettings?.GetbtnOk();
            btnOk.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            DocumentationSettings.ContentRendered -= OnDocumentationSettingsWindow_ContentRendered;
        }

        public void SetTourElementOnLanguageSelection(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // Anchors the tour element to the language combo box in the document-center control.
            UIElementFinder.SetTourTargetElement(GenerateDocument.ucDocCenter.cmbLanguage, targetedElementId, Placement.CenterRight);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Select Language", "Set Tour Element On Select Language", EventLogEntryType.Information);
        }

        public void SetTourElementOnSchedulerSelection(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // The same handler goes on all three scheduler radio buttons, so the highlight follows
            // whichever one is clicked. The Manual button is the starting target.
            GenerateDocument.ucDocCenter.GenDocScheduler.ManualAnalysisRB.Click += OnGrpScheduler_Click;
            GenerateDocument.ucDocCenter.GenDocScheduler.SilentModeRB.Click += OnGrpScheduler_Click;
            GenerateDocument.ucDocCenter.GenDocScheduler.ScheduleModeRB.Click += OnGrpScheduler_Click;
            UIElementFinder.SetTourTargetElement(GenerateDocument.ucDocCenter.GenDocScheduler.ManualAnalysisRB, targetedElementId, Placement.Right);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Scheduler Settings", "Set Tour Element On Scheduler Settings", EventLogEntryType.Information);
        }

        /// <summary>
        /// Undoes the three subscriptions made by SetTourElementOnSchedulerSelection. The click
        /// handler also calls it once the tour has stopped.
        /// </summary>
        public void Unsubscribe_OnGrpScheduler_Click()
        {
            if (GenerateDocument == null) return;
            GenerateDocument.ucDocCenter.GenDocScheduler.ManualAnalysisRB.Click -= OnGrpScheduler_Click;
            GenerateDocument.ucDocCenter.GenDocScheduler.SilentModeRB.Click -= OnGrpScheduler_Click;
            GenerateDocument.ucDocCenter.GenDocScheduler.ScheduleModeRB.Click -= OnGrpScheduler_Click;
        }

        public void SetTourElementOnSaveSettings(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // Anchors the tour element to the generate-document window's Save button.
            UIElementFinder.SetTourTargetElement(GenerateDocument.btnSave, targetedElementId, Placement.Right);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Save Documentations Settings", "Set Tour Element On Save Documentations Settings", EventLogEntryType.Information);
        }

        public void SaveDocumentSettings()
        {
            // Makes the same check as HasGenerateDocumentWindow but does not close the tour when
            // it fails.
            if (GenerateDocument == null || !Controller.HasAnalysisLoaded()) return;
            // Raising ClickEvent runs the Save button's Click handlers directly.
            GenerateDocument.btnSave.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            Controller.MessageLogManager.AddMessageLog("Documentations Settings Saved", "Documentations Settings Saved", EventLogEntryType.Information);
        }

        public void SetTourElementOnGenerateDocumentation(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            UIElementFinder.SetTourTargetElement(GenerateDocument.btnRun, targetedElementId, Placement.Right);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Generate Documentation Now", "Set Tour Element On Generate Documentation Now", EventLogEntryType.Information);
        }

        public void GenerateDocumentation()
        {
            if (GenerateDocument == null || !Controller.HasAnalysisLoaded()) return;
            // Each call makes a new progress window and replaces the property. That window is
            // passed, together with the generate-document window, to the view model's generation
            // routine.
            GenerateDocProgressWindow = new GenerateDocProgressWindow(Controller.DocumentationVM, GenerateDocument);
            Controller.DocumentationVM.GenerateDocumentationNowForUserControlInternal(GenerateDocument, GenerateDocProgressWindow);
            Controller.MessageLogManager.AddMessageLog("Entering into Generate Documentation", "Entering into Generate Documentation", EventLogEntryType.Information);
        }

        public void SetTourElementOnOpenDocumentation(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // Needs the progress window made by GenerateDocumentation. Both the completion event
            // and the Cancel button lead to the same Open View highlight, so the tour can go on
            // either way.
            if (GenerateDocProgressWindow == null) return;
            GenerateDocProgressWindow.OnDocumentationCompleted += OnDocumentationCompleted;
            GenerateDocProgressWindow.CancelBt.Click += On_CancelBt_Click;
        }

        public void OpenDocumentation(string targetedElementId)
        {
            if (!HasGenerateDocumentWindow()) return;
            // Runs the open-view command and then closes the tour, so this is the final step.
            Controller.DocumentationVM.CmdGenerateDocumentationOpenView.Execute();
            Controller.MessageLogManager.AddMessageLog("Generate Documentation Opened", "Generate Documentation Opened", EventLogEntryType.Information);
            FeatureTour.GetNavigator().Close();
        }

        #endregion

        #region Private Methods

        private void CloseDocumentationTour()
        {
            // Windows close innermost first: progress, settings, add/edit style, styles, then
            // main. Each property is set to null after its window closes, so a second call finds
            // nothing to close and only logs.
            NewStyleName = null;
            if (GenerateDocProgressWindow != null)
            {
                GenerateDocProgressWindow.Close();
                GenerateDocProgressWindow = null;
            }
            if (DocumentationSettings != null)
            {
                DocumentationSettings.Close();
                DocumentationSettings = null;
            }
            if (AddEditDocStyle != null)
            {
                AddEditDocStyle.Close();
                AddEditDocStyle = null;
            }
            if (DocumentStyles != null)
            {
                DocumentStyles.Close();
                DocumentStyles = null;
            }
            if (GenerateDocument != null)
            {
                GenerateDocument.Close();
                GenerateDocument = null;
            }
            Controller.MessageLogManager.AddMessageLog("Generate Documentation Tour Closed", "Generate Documentation Tour Closed", EventLogEntryType.Information);
        }

        private GenerateDocument? GenerateDocumentForTour()
        {
            GenerateDocument objGenDoc;
            // If the view-model command cannot execute, the method returns null and no window is
            // created.
            if (!Controller.DocumentationVM.CmdGenerateDoc.CanExecute())
            {
                return null;
            }
            else
            {
                // The window is owned by the main window, and its size is fixed for the tour.
                objGenDoc = new GenerateDocument(Controller.Engine) { ResizeMode = ResizeMode.NoResize, Owner = Controller };
                // The window is returned before its set-up runs. The background task hands the
                // set-up back to the UI thread with Dispatcher.Invoke. When this is called on the
                // UI thread, that queued call waits until the current work returns, so the
                // handlers the caller attaches right after are already in place.
                Task.Factory.StartNew(() =>
                {
                    Controller.Dispatcher.Invoke(() => Controller.DocumentationVM.GenerateDoctInternal(objGenDoc));
                });
                return objGenDoc;
            }
        }

        private DocumentStyles? OpenDocumentationEditStyleWindow()
        {
            DocumentStyles objStyleWindow;
            if (!Controller.DocumentationVM.CmdDocumentationEditStyle.CanExecute()) { return null; }
            else
            {
                // The stamp goes down to the second, so two styles windows opened within the same
                // second would get the same name.
                NewStyleName = "VE_Style_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                objStyleWindow = new DocumentStyles() { ResizeMode = ResizeMode.NoResize };
                // NewStyleName is computed before the task starts and is read by the queued call,
                // so the view model receives the same name that is stored here.
                Task.Factory.StartNew(() =>
                {
                    Controller.Dispatcher.Invoke(() => Controller.DocumentationVM.OnDocumentationEditStyleInternal(objStyleWindow, NewStyleName));
                });
                return objStyleWindow;
            }
        }

        private AddEditDocStyle OpenAddEditDocStyle()
        {
            // Built on the styles window's control with the stored NewStyleName. There is no
            // CanExecute check here, so a window is always returned.
            AddEditDocStyle objAddStyle = new AddEditDocStyle(DocumentStyles.UCGenDocumentStyle, null, false, NewStyleName) { ResizeMode = ResizeMode.NoResize };
            // Set-up is queued the same way as the other windows, through a background task that
            // invokes back onto the UI thread.
            Task.Factory.StartNew(() =>
            {
                Controller.Dispatcher.Invoke(() => DocumentStyles.UCGenDocumentStyle.AddStyleInternal(objAddStyle));
            });
            return objAddStyle;
        }

        private DocumentationSettings OpenDocumentationSettingsWindow()
        {
            // Returned right away; the adjust-content set-up runs afterwards through the
            // dispatcher.
            DocumentationSettings DocSettings = new DocumentationSettings() { ResizeMode = ResizeMode.NoResize };
            Task.Factory.StartNew(() =>
            {
                Controller.Dispatcher.Invoke(() => Controller.DocumentationVM.GenerateDocumentationAdjustContentInternal(DocSettings));
            });
            return DocSettings;
        }

        private void OnGenerateDocumentClosed(object? sender, EventArgs e)
        {
            // The handler unhooks itself, clears the generate-document and styles references and
            // closes the tour. The other window references keep their values until teardown.
            GenerateDocument? objRenderedWindow = sender as GenerateDocument;
            if (objRenderedWindow == null) return;
            objRenderedWindow.Closed -= OnGenerateDocumentClosed;
            GenerateDocument = null;
            DocumentStyles = null;
            FeatureTour.GetNavigator().Close();
        }

        private void OnGenerateDocumentRendered(object? sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Generate Documentation Window Rendered", "Generate Documentation Window Rendered", EventLogEntryType.Information);
            GenerateDocument? objRenderedWindow = sender as GenerateDocument;
            if (objRenderedWindow == null) return;
            // The handler detaches first so it runs at most once per window. If the tour has
            // already ended, it does nothing more.
            objRenderedWindow.ContentRendered -= OnGenerateDocumentRendered;
            if (!IsTourRunning())
            {
                return;
            }
            objRenderedWindow.Focus();
            UIElementFinder.SetAndUpdateTargetElement(objRenderedWindow.ucDocCenter.btnBrowse, "Generate Documentation Tour Step2", Placement.CenterRight);
            Controller.MessageLogManager.AddMessageLog("Set Path for Documentation to be generated", "Set Path for Documentation to be generated", EventLogEntryType.Information);
            // Ctrl+Right is hooked only after the step-2 highlight is placed.
            objRenderedWindow.PreviewKeyDown += OnGenerateDocument_PreviewKeyDown;
        }

        private void OnDocumentStyles_ContentRendered(object? sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Document Styles Window Rendered", "Document Styles Window Rendered", EventLogEntryType.Information);
            DocumentStyles? objRenderedWindow = sender as DocumentStyles;
            if (objRenderedWindow == null) return;
            objRenderedWindow.ContentRendered -= OnDocumentStyles_ContentRendered;
            if (!IsTourRunning())
            {
                return;
            }
            objRenderedWindow.Focus();
            // If the "AddStyleBTItem" link is missing, the handler stops before hooking
            // Ctrl+Right, so that key combination will not advance the tour from this window.
            BarItemLink? buttonItem = objRenderedWindow.UCGenDocumentStyle.RemoveBar.GetBarButtonItemLink("AddStyleBTItem");
            if (buttonItem == null) return;
            UIElementFinder.SetAndUpdateTargetElement(buttonItem, "Generate Documentation Tour Step4", Placement.Right);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Create New Style", "Set Tour Element On Create New Style", EventLogEntryType.Information);
            objRenderedWindow.PreviewKeyDown += OnDocumentStyles_PreviewKeyDown;
        }

        private void OnAddEditDocStyle_ContentRendered(object? sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Add Edit Document Style Window Rendered", "Add Edit Document Style Window Rendered", EventLogEntryType.Information);
            AddEditDocStyle? objRenderedWindow = sender as AddEditDocStyle;
            if (objRenderedWindow == null) return;
            objRenderedWindow.ContentRendered -= OnAddEditDocStyle_ContentRendered;
            if (!IsTourRunning())
            {
                return;
            }
            objRenderedWindow.Focus();
            // The step-5 highlight goes on the style property editor, placed to the left.
            UIElementFinder.SetAndUpdateTargetElement(objRenderedWindow.propertyStyle, "Generate Documentation Tour Step5", Placement.Left);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Style Name", "Set Tour Element On Style Name", EventLogEntryType.Information);
            objRenderedWindow.PreviewKeyDown += OnAddEditDocStyle_PreviewKeyDown;
        }

        private void OnDocumentationSettingsWindow_ContentRendered(object? sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Documentation Settings Window Rendered", "Documentation Settings Window Rendered", EventLogEntryType.Information);
            DocumentationSettings? objRenderedWindow = sender as DocumentationSettings;
            if (objRenderedWindow == null) return;
            objRenderedWindow.ContentRendered -= OnDocumentationSettingsWindow_ContentRendered;
            if (!IsTourRunning())
            {
                return;
            }
            objRenderedWindow.Focus();
            TreeView? lstSectionSelection = objRenderedWindow.GetlstSectionSelection();
            if (lstSectionSelection == null) return;
            // The Ctrl+Right handler is hooked only in the non-empty branch. With an empty tree,
            // Ctrl+Right will not advance from this window.
            if (lstSectionSelection.Items.Count == 0)
            {
                UIElementFinder.SetTourTargetElement(lstSectionSelection, "Generate Documentation Tour Step12", Placement.Right);
            }
            else
            {
                object firstItem = lstSectionSelection.Items[0];
                UIElementFinder.SetTourElementOnTreeViewItem(lstSectionSelection, firstItem, "Generate Documentation Tour Step12", Placement.Right);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Select Content", "Set Tour Element On Select Content", EventLogEntryType.Information);
                objRenderedWindow.PreviewKeyDown += OnDocumentationSettingsWindow_PreviewKeyDown;
            }
        }

        private void OnGrpScheduler_Click(object? sender, RoutedEventArgs e)
        {
            if (!IsTourRunning())
            {
                Unsubscribe_OnGrpScheduler_Click();
                return;
            }
            // The placement depends on the clicked button's name: Manual → Right, Silent → Top,
            // Schedule → BelowRight. Any other name keeps the Top default.
            Placement placement = Placement.Top;
            RadioButton? radioBtn = sender as RadioButton;
            if (radioBtn.Name.Equals("ManualAnalysisRB")) placement = Placement.Right;
            else if (radioBtn.Name.Equals("SilentModeRB")) placement = Placement.Top;
            else if (radioBtn.Name.Equals("ScheduleModeRB")) placement = Placement.BelowRight;
            UIElementFinder.SetAndUpdateTargetElement(radioBtn, "Generate Documentation Tour Step17", placement);
        }

        private void OnDocumentationCompleted(object? sender, EventArgs e)
        {
            Controller.MessageLogManager.AddMessageLog("Generate Documentation Completed", "Generate Documentation Completed", EventLogEntryType.Information);
            // Unhooks itself from the progress window that raised the event. The step-20 highlight
            // is then placed only if the main window and this tour are still active.
            GenerateDocProgressWindow? objWindow = sender as GenerateDocProgressWindow;
            if(objWindow!=null) objWindow.OnDocumentationCompleted -= OnDocumentationCompleted;
            if (GenerateDocument == null) return;
            if (!IsTourRunning())
            {
                return;
            }
            UIElementFinder.SetAndUpdateTargetElement(GenerateDocument.btnOpenView, "Generate Documentation Tour Step20", Placement.Right);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Open Documentation", "Set Tour Element On Open Documentation", EventLogEntryType.Information);
        }

        private void On_CancelBt_Click(object? sender, RoutedEventArgs e)
        {
            // The sender of a Button Click is the button, not the progress window, so the handler
            // is detached from the button itself.
            Button? cancelButton = sender as Button;
            // Like completion, Cancel moves the highlight to the Open View button, so the tour can
            // continue after the run is stopped.
            if(cancelButton!=null) cancelButton.Click -= On_CancelBt_Click;
            if (GenerateDocument == null) return;
            if (!IsTourRunning())
            {
                return;
            }
            UIElementFinder.SetAndUpdateTargetElement(GenerateDocument.btnOpenView, "Generate Documentation Tour Step20", Placement.Right);
        }

        private void OnGenerateDocument_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Accepts Right with either Ctrl key and with neither Shift nor Alt held. For example,
            // Ctrl+Right advances, while Ctrl+Shift+Right is left to the focused control.
            if (e.Key == Key.Right
                && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                && (!Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift))
                && (!Keyboard.IsKeyDown(Key.LeftAlt) && !Keyboard.IsKeyDown(Key.RightAlt)))
            {
                if (!IsTourRunning())
                {
                    return;
                }
                // The key is marked handled only when the tour advances, so it does not also reach
                // the control under focus.
                e.Handled = true;
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
            }
        }

        private void OnDocumentStyles_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Applies the same Ctrl+Right rule as the generate-document window. It is removed by
            // Unsubscribe_OnDocumentStyles_Events.
            if (e.Key == Key.Right
                && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                && (!Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift))
                && (!Keyboard.IsKeyDown(Key.LeftAlt) && !Keyboard.IsKeyDown(Key.RightAlt)))
            {
                if (!IsTourRunning())
                {
                    return;
                }
                e.Handled = true;
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
            }
        }

        private void OnAddEditDocStyle_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Applies the same Ctrl+Right rule. It is hooked when the add/edit-style window
            // renders during a running tour.
            if (e.Key == Key.Right
                && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                && (!Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift))
                && (!Keyboard.IsKeyDown(Key.LeftAlt) && !Keyboard.IsKeyDown(Key.RightAlt)))
            {
                if (!IsTourRunning())
                {
                    return;
                }
                e.Handled = true;
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
            }
        }

        private void OnDocumentationSettingsWindow_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Applies the same Ctrl+Right rule. It is hooked only when the settings section tree
            // had items at render time.
            if (e.Key == Key.Right
                && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                && (!Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift))
                && (!Keyboard.IsKeyDown(Key.LeftAlt) && !Keyboard.IsKeyDown(Key.RightAlt)))
            {
                if (!IsTourRunning())
                {
                    return;
                }
                e.Handled = true;
                FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext();
            }
        }

        #endregion
    }
}
