/*
 * Runs a guided tour of the main window on top of the ThinkSharp FeatureTouring navigator, with
 * steps numbered 1 to 19. Each ShowStepN method finds a target element, then dims, highlights or
 * spotlights it through VEEffectsManager and passes an OnStepNCompleted callback to the effect.
 * Steps with two stages first fade out the overlays left by the previous step, then continue in
 * StepNInternal. Each completion callback stores its step number in StepCompletedCount and checks
 * with ValidateCurrentStep that the navigator is still on that step. It then either advances with
 * MoveNextStep or waits for the user to click the highlighted element, which arrives through
 * IsValidNextStepElement and OnManualTourStepExecution. StepCompletedCount and
 * currentlyRunningElement are the state those click checks share, and CloseTour removes every
 * overlay and clears that state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Effects;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UserControls;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    public class QuickTour : VETourBase
    {
        /// <summary>
        /// Macro id used by Step5Internal to find the macro container to highlight, and by the
        /// step-5 rules to check that the clicked macro panel or toggle button is that macro.
        /// </summary>
        private const string MOSTUSEDTABLESMACRO = "DB_GetMostUsedElements";
        /// <summary>
        /// Passed only to GetImpactAnalysisMacroContainer in step 10. The step-10 click rules call
        /// IsValidImpactAnalysisMacroItem without this id.
        /// </summary>
        private const string GETIMPACTANALYSISMACRO = "GetImpactAnalysis";
        /// <summary>
        /// Number of the last step whose completion callback ran; each OnStepNCompleted assigns N
        /// outright rather than incrementing. Click checks compare against it, so a step's target
        /// counts only after that step's effect has finished. For example, with the count at 4 a
        /// step-5 click fails because 5 &lt;= 4 is false, and it passes once OnStep5Completed has
        /// set the count to 5.
        /// </summary>
        public int StepCompletedCount = 0;
        /// <summary>
        /// Last toggle button, macro panel or navigation object accepted by IsValidNextStepElement.
        /// A second check on the same object is rejected until a newer element replaces it,
        /// MoveToNextStep clears it for a macro panel, or ReleaseResources clears it.
        /// </summary>
        private object currentlyRunningElement = null;
        public QuickTour(string tourName, MainWindow controller, List<LayoutItemSetting> layoutSettings) : base(tourName, controller, layoutSettings)
        {
            // Hides the previous button, so the user can only move the tour forward or exit.
            // Controller is set again here and gives every step method access to the main window.
            ShowPreviousButton = false;
            Controller = controller;
        }
        /// <summary>
        /// Builds a tour named Default, passing no controller or layout settings to the base.
        /// </summary>
        public QuickTour() : base("Default") { }

        /// <summary>
        /// Clears the element guard so the next run of the tour starts with nothing blocked.
        /// CloseTour calls this last, after its try block, so the guard is cleared even when
        /// closing throws.
        /// </summary>
        private void ReleaseResources()
        {
            currentlyRunningElement = null;
        }

        /// <summary>
        /// Clears the guard only while it still points at the given element, so a newer accepted
        /// element stays blocked.
        /// </summary>
        private void ResetCurrentlyRunningElementIfSame(object element)
        {
            if (currentlyRunningElement == element)
                currentlyRunningElement = null;
        }

        /// <summary>
        /// Returns null, so this tour supplies no language list.
        /// </summary>
        public override List<VELanguage> GetLanguages()
        {
            return null;
        }

        /// <summary>
        /// Passes false, so CloseTour only removes the overlays and clears the guard. The tracking
        /// event, the Home page selection and CloseById are skipped on this path.
        /// </summary>
        protected override void OnTourClosed(string tourName)
        {
            CloseTour(false);
            base.OnTourClosed(tourName);
        }


        /// <summary>
        /// Calls EnableDisableAccessTo on the main window with all three flags true. EnableAccess
        /// makes the same call with all three false. The step id is ignored, so every step gets the
        /// same access.
        /// </summary>
        public override void DisableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, true, true, true);
        }

        public override void EnableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, false, false, false);
        }

        /// <summary>
        /// Opaque dark grey that FadeInLayoutGroup uses to dim the docking panel in steps 15 to 18.
        /// It is a public static field, so a change to it affects every instance.
        /// </summary>
        public static Brush DisableAreaColor = new SolidColorBrush(Color.FromArgb(0xFF, 0x30, 0x30, 0x30));

        public override bool IsValidNextStepElement(object sender)
        {
            // Sends the sender to the overload for its runtime type. Any other type, and null, is
            // rejected.
            if (sender is VEItemUI) return IsValidNextStepElementInternal(sender as VEItemUI);
            else if (sender is ToggleButton) return IsValidNextStepElementInternal(sender as ToggleButton);
            else if (sender is VEMacroUI) return IsValidNextStepElementInternal(sender as VEMacroUI);
            else if (sender is TourNavigationData) return IsValidNextStepElementInternal(sender as TourNavigationData);
            else return false;
        }

        /// <summary>
        /// Tree items have no element guard, so the same item can pass this check more than once.
        /// Only the current step and StepCompletedCount decide.
        /// </summary>
        private bool IsValidNextStepElementInternal(VEItemUI treeViewItem)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            bool isvalidstep = IsValidStepElement(treeViewItem, currentStep);
            return isvalidstep;
        }

        private bool IsValidNextStepElementInternal(ToggleButton toggleButton)
        {
            // Rejects the button accepted last. On success the button is recorded, so a repeated
            // check for the same button fails until the guard is replaced or cleared.
            if (currentlyRunningElement == toggleButton) return false;

            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            bool isvalidstep = IsValidStepElement(toggleButton, currentStep);
            if (isvalidstep)
            {
                currentlyRunningElement = toggleButton;
            }

            return isvalidstep;
        }

        private bool IsValidNextStepElementInternal(VEMacroUI veMacroUI)
        {
            // Uses the same guard as toggle buttons. Here MoveToNextStep clears the guard again
            // when the macro panel advances the tour.
            if (currentlyRunningElement == veMacroUI) return false;

            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            bool isvalidstep = IsValidStepElement(veMacroUI, currentStep);
            if (isvalidstep)
            {
                currentlyRunningElement = veMacroUI;
            }

            return isvalidstep ;

        }

        private bool IsValidNextStepElementInternal(TourNavigationData tourNavigationData)
        {
            // Navigation data use the same guard. In this class it is released only by
            // ReleaseResources or when a newer element is accepted.
            if (currentlyRunningElement == tourNavigationData) return false;

            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            bool isvalidstep = IsValidStepElement(tourNavigationData, currentStep);
            if (isvalidstep)
            {
                currentlyRunningElement = tourNavigationData;
            }

            return isvalidstep;
        }

        private bool IsValidStepElement(TourNavigationData tourNavigationData, string currentStep)
        {
            // Navigation data pass this check only on step 14, and only after OnStep14Completed
            // has set the count. The object itself is not inspected.
            switch (currentStep)
            {
                case "Quick Tour Step14": return IsCurrentStepCompleted(14);
            }
            return false;
        }

        private bool IsValidStepElement(VEMacroUI veMacroUI, string currentStep)
        {
            // Macro panels pass on step 5, if they are the most-used-tables macro, and on step 10,
            // if they are an impact-analysis macro. Each case also requires that the step's
            // callback has already run.
            switch (currentStep)
            {
                case "Quick Tour Step5": return IsCurrentStepCompleted(5) && VEItemsHelper.IsValidMacroItemById(veMacroUI, MOSTUSEDTABLESMACRO);
                case "Quick Tour Step10": return IsCurrentStepCompleted(10) && VEItemsHelper.IsValidImpactAnalysisMacroItem(veMacroUI);
            }
            return false;
        }

        private bool IsValidStepElement(ToggleButton toggleButton, string currentStep)
        {
            // Applies the same step-5 and step-10 rules to toggle buttons, so either control type
            // can pass those steps.
            switch (currentStep)
            {
                case "Quick Tour Step5": return IsCurrentStepCompleted(5) && VEItemsHelper.IsValidMacroItemById(toggleButton, MOSTUSEDTABLESMACRO);
                case "Quick Tour Step10": return IsCurrentStepCompleted(10) && VEItemsHelper.IsValidImpactAnalysisMacroItem(toggleButton);
            }
            return false;
        }

        private bool IsValidStepElement(VEItemUI treeViewItem, string currentStep)
        {
            // Tree items pass on step 4 (the Tables root), step 8 (a table) and step 12 (a
            // source-code item). Step ids are compared as exact switch labels, including case.
            switch (currentStep)
            {
                case "Quick Tour Step4": return IsCurrentStepCompleted(4) && VEItemsHelper.IsTablesRootItem(treeViewItem);
                case "Quick Tour Step8": return IsCurrentStepCompleted(8) && VEItemsHelper.IsTableItem(treeViewItem);
                case "Quick Tour Step12": return IsCurrentStepCompleted(12) && VEItemsHelper.IsValidSourceCodeItem(treeViewItem);
            }

            return false;
        }

        public bool IsCurrentStepCompleted(int currentStep)
        {
            // True once the callback of the given step, or of any later step, has set the count.
            // For example, a count of 12 makes steps 1 to 12 pass and step 13 fail.
            return currentStep <= StepCompletedCount;
        }

        public override bool OnManualTourStepExecution(object sender)
        {
            // Advances the tour for a macro panel, tree item or navigation data that passes the
            // step rules. Toggle buttons and every other sender return false here, even though
            // IsValidNextStepElement can accept a toggle button.
            if (sender is VEMacroUI) return MoveToNextStep(sender as VEMacroUI);
            else if (sender is VEItemUI) return MoveToNextStep(sender as VEItemUI);
            else if (sender is TourNavigationData) return MoveToNextStep(sender as TourNavigationData);
            else return false;
        }
        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            // Returns false when no step is current.
            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            // The rules are checked again at execution time, so a click that passed the earlier
            // check still fails if the step or the count has changed in between.
            if (!ValidStep(tourNavigationData, currentStep)) return false;
            // Returns the navigator's answer, so a refused move shows up as false to the caller.
            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }

        private bool MoveToNextStep(VEItemUI treeViewItem)
        {
            // Same sequence as for navigation data, with the item checked directly.
            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            if (!ValidStep(treeViewItem, currentStep)) return false;
            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }

        private bool MoveToNextStep(VEMacroUI macroItem)
        {
            // Clears the guard for this macro panel first, so a later check of the same panel is
            // not blocked by the run that is finishing now.
            ResetCurrentlyRunningElementIfSame(macroItem);
            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            bool extrastepneeded = false;
            if (!ValidStep(macroItem, currentStep, out extrastepneeded)) return false;

            var navigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            // An extra GoNext runs only when ValidStep sets the out flag, which would skip one
            // step.
            if (extrastepneeded) navigator.GoNext(true);

            return navigator.GoNext(true);
        }

        private bool ValidStep(VEItemUI treeViewItem, string currentStep)
        {
            // Repeats the step 4, 8 and 12 rules of IsValidStepElement for tree items, here as the
            // condition for moving on.
            switch (currentStep)
            {
                case "Quick Tour Step4": return IsCurrentStepCompleted(4) && VEItemsHelper.IsTablesRootItem(treeViewItem);
                case "Quick Tour Step8": return IsCurrentStepCompleted(8) && VEItemsHelper.IsTableItem(treeViewItem);
                case "Quick Tour Step12": return IsCurrentStepCompleted(12) && VEItemsHelper.IsValidSourceCodeItem(treeViewItem);
            }
            return false;
        }

        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            // Unwraps the wrapped Item. Anything that is not a VEItemUI, including null, fails.
            VEItemUI treeViewItem = tourNavigationData.Item as VEItemUI;
            if (treeViewItem == null) return false;

            // Uses the tree-item rules for steps 4, 8 and 12. The check path, by contrast, accepts
            // navigation data only on step 14.
            switch (currentStep)
            {
                case "Quick Tour Step4": return IsCurrentStepCompleted(4) && VEItemsHelper.IsTablesRootItem(treeViewItem);
                case "Quick Tour Step8": return IsCurrentStepCompleted(8) && VEItemsHelper.IsTableItem(treeViewItem);
                case "Quick Tour Step12": return IsCurrentStepCompleted(12) && VEItemsHelper.IsValidSourceCodeItem(treeViewItem);
            }

            return false;
        }

        private bool ValidStep(VEMacroUI macroItem, string currentStep, out bool extrastepneeded)
        {
            // The flag is set to false before the switch and neither case changes it, so
            // MoveToNextStep calls GoNext once.
            extrastepneeded = false;

            switch (currentStep)
            {
                // Same step-5 and step-10 rules as the check path for macro panels.
                case "Quick Tour Step5": return IsCurrentStepCompleted(5) && VEItemsHelper.IsValidMacroItemById(macroItem, MOSTUSEDTABLESMACRO);
                case "Quick Tour Step10": return IsCurrentStepCompleted(10) && VEItemsHelper.IsValidImpactAnalysisMacroItem(macroItem);
            }

            return false;
        }

        public static bool IsValidStep(string validStepId)
        {
            // Reads the step id from the global navigator and compares it with the given id,
            // ignoring case. A null current id returns false.
            var currentStepId = FeatureTour.GetNavigator().GetCurrentTourCurrentStepId();
            if (currentStepId == null) return false;

            return currentStepId.Equals(validStepId, StringComparison.OrdinalIgnoreCase);
        }

        #region Evenements des etape et comportements

        private void MoveNextStep()
        {
            // Advances the running tour by its id. The boolean result is not used, so a refused
            // move leaves the tour on its step and writes no log entry.
            ITourNavigator navigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            bool result = navigator.GoNext(true, CurrentlyRunningTourId);
        }

        private bool ValidateCurrentStep(string currentStepId)
        {
            // Every completion callback passes through this check. The effects finish
            // asynchronously, so by the time a callback fires the navigator may be on another step
            // or the tour may be closed.
            var currentTourStep = GetCurrentTourStep();

            var InfoMessage = string.Format("ValidateCurrentStep: CurrentTourStep:{0} | ValidateStep:{1}", currentTourStep, currentStepId);
            // Logs both ids on every call, whether they match or not.
            Controller.MessageLogManager.AddMessageLog(InfoMessage, InfoMessage, EventLogEntryType.Information);

            // string.Equals compares ordinally and case-sensitively. A null current step never
            // equals a step name.
            if (!string.Equals(currentTourStep, currentStepId))
            {
                Controller.MessageLogManager.AddMessageLog("ValidateCurrentStep: RemoveAllDummyControlsFromContainer", "ValidateCurrentStep: RemoveAllDummyControlsFromContainer", EventLogEntryType.Information);
                // On a mismatch all overlays are removed and false is returned, so the caller does
                // not advance.
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, true);
                return false;
            }

            return true;
        }

        private void CloseTour(bool closeTour = true)
        {
            // Overlays are removed first on every path. Any exception is logged and swallowed, and
            // ReleaseResources sits after the try block so the guard is cleared either way.
            try
            {
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, true);
                Controller.MessageLogManager.AddMessageLog("QuickTour => CloseTour => RemoveAllDummyControls", "QuickTour => CloseTour => RemoveAllDummyControls", EventLogEntryType.Information);

                // Full close: record a tracking event for the step reached, return the ribbon to
                // the Home page, and close the tour by its id.
                if (closeTour)
                {
                    IFeatureTourNavigator navigator = FeatureTour.GetNavigator();
                    Step currentStep = navigator.GetCurrentTourCurrentStep();
                    // The tracking text holds the step id and name. On the step whose element id
                    // is Quick Tour Step19, the text also gets the tour name and an
                    // all-steps-completed note.
                    string trackMessage = $"{currentStep.ID} - {currentStep.Name}";
                    if ("Quick Tour Step19" == currentStep.ElementID)
                    {
                        trackMessage = $"{Name} : {currentStep.ID} - {currentStep.Name} # All steps completed.";
                    }
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_QuickTourCompleted, trackMessage, false);
                    Controller.rpcHome.IsSelected = true;
                    FeatureTour.GetNavigator().CloseById(CurrentlyRunningTourId);
                    Controller.MessageLogManager.AddMessageLog("QuickTour => ClosedTour", "QuickTour => ClosedTour", EventLogEntryType.Information);
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ClosedTour", ex);
            }

            ReleaseResources();
        }

        private TreeViewItem GetTablesItem(UCTreeView treeView)
        {
            // Looks up the Tables data item and converts it to its realized container.
            VETreeviewItem tablesItem = UIElementFinder.GetTablesItem(treeView);
            return GetTreeViewContainerItem(tablesItem, treeView);
        }

        private TreeViewItem GetDatabaseItem(UCTreeView treeView, out VETreeviewItem databaseItem)
        {
            // Also returns the data item through the out parameter, so a caller can use both the
            // item and its container.
            databaseItem = UIElementFinder.GetDatabaseItem(treeView);
            return GetTreeViewContainerItem(databaseItem, treeView);
        }

        private TreeViewItem GetDatabaseItem(UCTreeView treeView)
        {
            VETreeviewItem databaseItem = UIElementFinder.GetDatabaseItem(treeView);
            return GetTreeViewContainerItem(databaseItem, treeView);
        }

        private TreeViewItem GetSelectedTableItem(UCTreeView treeView, out VETreeviewItem tableItem)
        {
            // Unlike the one-argument overload, this one finds the table through
            // GetSelectedTableItem rather than by execution time.
            tableItem = UIElementFinder.GetSelectedTableItem(treeView, null);
            return GetTreeViewContainerItem(tableItem, treeView);
        }

        private TreeViewItem GetSelectedTableItem(UCTreeView treeView)
        {
            // Picks the table with FindTableItemByExecutionTime. Steps 7, 8 and 11 use this
            // overload.
            VETreeviewItem tableItem = UIElementFinder.FindTableItemByExecutionTime(treeView, null);
            return GetTreeViewContainerItem(tableItem, treeView);
        }

        private TreeViewItem GetRetrieveSelectItem(UCTreeView treeView)
        {
            // Used by step 12 as its first choice of target.
            VETreeviewItem retrieveSelectItem = UIElementFinder.GetRetrieveSelectItem(treeView);
            return GetTreeViewContainerItem(retrieveSelectItem, treeView);
        }

        private TreeViewItem GetSourceCodeItem(UCTreeView treeView)
        {
            // Fallback target for step 12 when no retrieve-select item exists.
            VETreeviewItem sourceCodeItem = UIElementFinder.GetSourceCodeItem(treeView);
            return GetTreeViewContainerItem(sourceCodeItem, treeView);
        }

        private TreeViewItem GetTreeViewContainerItem(VETreeviewItem item, UCTreeView treeView)
        {
            // A null item is logged with the same text whatever was being looked up, and null is
            // returned. The step methods check for null and close the tour.
            if (item == null)
            {
                Controller.MessageLogManager.AddMessageLog($"GetTablesContainer", $"tables not found", EventLogEntryType.Information);
                return null;
            }

            // Asks UCTreeView for the TreeViewItem that holds the data item in treeView1, passing
            // true as the last argument.
            TreeViewItem containerItem = treeView.GetTreeViewItem(treeView.treeView1, item, true);
            return containerItem;
        }

        private void SetTablesAsSelected(UCTreeView treeView)
        {
            // Selects the Tables item in the tree. Does nothing when the item cannot be found.
            VETreeviewItem tablesItem = UIElementFinder.GetTablesItem(treeView);
            if (tablesItem == null) return;

            treeView.SetTreeItemAsSelected(tablesItem as VEItemUI);
        }

        private void SetTableAsSelected(UCTreeView treeView)
        {
            // Selects the table found by GetSelectedTableItem. Does nothing when no table is
            // found.
            VETreeviewItem tablesItem = UIElementFinder.GetSelectedTableItem(treeView, null);
            if (tablesItem == null) return;

            treeView.SetTreeItemAsSelected(tablesItem as VEItemUI);
        }

        private void FadeInLayoutGroup(MainWindow controller, Action<object> effectCompletedHandler = null)
        {
            // Searches the visual parents of LayoutGroup_Main for the first docking panel of this
            // type. If none exists, the method returns at once and never calls the handler, so the
            // step that asked for the dimming shows nothing more.
            var psvDocumentsLayoutGroupPanel = LayoutTreeHelper.GetVisualParents(Controller.LayoutGroup_Main, null).OfType<DevExpress.Xpf.Docking.VisualElements.psvDockPanel>().FirstOrDefault();
            if (psvDocumentsLayoutGroupPanel == null) return;

            Tuple<FrameworkElement, string> container = new Tuple<FrameworkElement, string>(psvDocumentsLayoutGroupPanel, string.Empty);
            // Dims that panel with DisableAreaColor and passes the handler, so the step's message
            // is drawn only after the fade-in completes.
            VEEffectsManager.FadeInHighlightRegions(Controller.topLevelGrid, container, DisableAreaColor, new Thickness(0d), new CornerRadius(0d), -1, -1, 1500, effectCompletedHandler, Controller.topLevelGrid);
        }

        private void FadeOutLayoutGroup(FrameworkElement hlighterContainer, string message)
        {
            // Fades out the dimming grid, passing 1500 as FadeInLayoutGroup does. In its
            // completion handler it removes all overlays, logs the message and advances, so the
            // dim layer is gone before the next step draws.
            VEEffectsManager.FadeOut(hlighterContainer, 1500, new Action<object>((object o) =>
            {
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, true);
                Controller.MessageLogManager.AddMessageLog(message, message, EventLogEntryType.Information);
                MoveNextStep();
            }), null);
        }

        public void ShowStep1(string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step1 Entering", "Step1 Entering", EventLogEntryType.Information);
                // Opening dialog with cancel and OK texts and a don't-show-me option.
                // onExitFromTour and OnStep1Completed are its two callbacks. Errors are logged and
                // not rethrown.
                VEEffectsManager.ShowMessageWindow(TranslationManager.Instance.Translate("VE_QuickTourStep1").ToString(), TimeSpan.FromSeconds(1), true,
                        TranslationManager.Instance.Translate("VE_QuickTour_CancelButtonText").ToString(),
                        TranslationManager.Instance.Translate("VE_QuickTour_OKButtonText").ToString(), onExitFromTour, OnStep1Completed, 600, 600, TranslationManager.Instance.Translate("VEU_CustomMessageBox_DontShowMe").ToString());
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep1", ex);
            }
        }

        public void ShowStep2(string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step2 Entering", "Step2 Entering", EventLogEntryType.Information);
                // Second message window, with OnStep2Completed as its callback and no exit
                // handler.
                VEEffectsManager.ShowMessageWindow(TranslationManager.Instance.Translate("VE_QuickTourStep2").ToString(), TimeSpan.FromSeconds(1), false,
                        600, 600, OnStep2Completed, null);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep2", ex);
            }
        }

        public void ShowStep3(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step3 Entering", "Step3 Entering", EventLogEntryType.Information);
                // Each tuple pairs a panel with its translated caption. The macros panel and
                // source view are added only when visible, and the tree tab group is always added.
                List<Tuple<FrameworkElement, string>> containers = new List<Tuple<FrameworkElement, string>>();

                if (Controller.panelMacros.IsVisible) containers.Add(new Tuple<FrameworkElement, string>(Controller.panelMacros, TranslationManager.Instance.Translate("VE_QuickTour_Macro").ToString()));
                containers.Add(new Tuple<FrameworkElement, string>(Controller.TabGroup, TranslationManager.Instance.Translate("VE_QuickTour_Treeview").ToString()));
                if (Controller.PanelSourceView.IsVisible) containers.Add(new Tuple<FrameworkElement, string>(Controller.PanelSourceView, TranslationManager.Instance.Translate("VE_QuickTour_SourceCode").ToString()));

                // Waits through UIElementFinder for pending work before queuing the highlight.
                UIElementFinder.WaitForBackgroundProcess(Controller.Dispatcher, DispatcherPriority.Loaded);
                // Queued at Loaded priority, so it runs after pending layout and rendering work on
                // the main window's dispatcher.
                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    // Forces the collected panels visible just before the highlight, inside the
                    // queued call.
                    containers.ForEach(x => x.Item1.Visibility = Visibility.Visible);
                    // The containers list is also passed as the callback state, and
                    // OnStep3Completed advances when the highlight ends.
                    VEEffectsManager.HighlightRegions(Controller.topLevelGrid, containers, TimeSpan.FromSeconds(4), 0, 2, 600, 600, OnStep3Completed, containers);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep3", ex);
            }
        }

        public void ShowStep4(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                // Points the user at the Tables root in the tree. OnStep4Completed only records
                // the count, so this step ends only when the user clicks that item.
                Controller.MessageLogManager.AddMessageLog("Step4 Entering", "Step4 Entering", EventLogEntryType.Information);

                TreeViewItem tablesContainer = GetTablesItem(treeView);

                // Without the Tables container nothing can be highlighted, so the tour is closed
                // with a full close.
                if (tablesContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep4: Tables not found!!", "Tables not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                // Scrolls the container to the top first. The highlighter is queued at Loaded
                // priority so it is placed after that layout change.
                UIElementFinder.ScrollItemToTopUsingDispatcher(Controller, treeView, tablesContainer);

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, tablesContainer, TranslationManager.Instance.Translate("VE_QuickTourStep4").ToString(),
                            UCEffectsMessageBoxLocation.Bottom, new System.Windows.Size(150, 15), TimeSpan.FromSeconds(2), 50, true,
                            TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                            onExitFromTour, 600, 600, OnStep4Completed, Controller.topLevelGrid);
                }));
            }
            catch (System.Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep4", ex);
            }
        }

        public void ShowStep5(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step5 Entering", "Step6 Entering", EventLogEntryType.Information);

                // Waits on the tree's dispatcher at SystemIdle, then fades out the overlays left
                // by step 4 and continues in Step5Internal, with the tree view as the state.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, DispatcherPriority.SystemIdle);

                // get the container of the messagebox
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                // If there are no overlays to fade, the tour is closed instead of continuing.
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep5: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    // FadeOut hands the tree view back to Step5Internal as an object.
                    VEEffectsManager.FadeOut(dummyControls, 100, Step5Internal, treeView);
                }));

            }
            catch (System.Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep5", ex);
            }
        }

        public void Step5Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step5Internal Entering", "Step5Internal Entering", EventLogEntryType.Information);

                // Removes the faded overlays before anything new is drawn.
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, true);

                // The state comes back as an object, so its type is checked first. A wrong type
                // closes the tour.
                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("Step5Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;

                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, DispatcherPriority.Loaded);

                Controller.MessageLogManager.AddMessageLog("Step5Internal Entering", "Step5Internal Entering", EventLogEntryType.Information);

                // Finds the panel of the most-used-tables macro. As with step 4, OnStep5Completed
                // only records the count, and a click on that macro or its toggle button moves the
                // tour on.
                FrameworkElement macroContainer = UIElementFinder.GetMacroContainerBymacroId(Controller, MOSTUSEDTABLESMACRO);

                if (macroContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step5Internal: Most Used Tablese not found", "Most Used Tablese not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    // Message on the right of the macro panel, then a highlighter.
                    // OnStep5Completed is called with the top-level grid as state.
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, macroContainer, TranslationManager.Instance.Translate("VE_QuickTourStep5").ToString(),
                            UCEffectsMessageBoxLocation.Right, new System.Windows.Size(150, 15), TimeSpan.FromSeconds(2), 50, true,
       TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                            onExitFromTour, 600, 600, OnStep5Completed, Controller.topLevelGrid);
                }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => Step5Internal", ex);
            }
        }

        public void ShowStep6(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step6 Entering", "Step6 Entering", EventLogEntryType.Information);

                // Same second-stage pattern as step 5: wait, fade out the step-5 overlays, then
                // continue in Step6Internal.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, DispatcherPriority.SystemIdle);

                // get the container of the messagebox
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep6: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, Step6Internal, treeView);
                }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep6", ex);
            }
        }

        public void Step6Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step6Internal Entering", "Step6Internal Entering", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, true);

                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("Step6Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;

                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, DispatcherPriority.Loaded);

                // Target of the spotlight is the database node's container.
                TreeViewItem splotLightAreaContainer = GetDatabaseItem(treeView);

                if (splotLightAreaContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep6: Database not found!!", "Database not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                // The scroll and spotlight run only inside the WaitForMacroExecution callback on
                // the Tables container, so nothing is drawn until that wait calls back. The
                // trailing true, 300 and 10000 are passed through unchanged.
                UIElementFinder.WaitForMacroExecution(Controller, GetTablesItem(treeView), () =>
                    {
                        Point targetedElementLocation = new Point();
                        UIElementFinder.ScrollItemToTop(Controller, treeView, splotLightAreaContainer);
                        // GetSpotLightAreaSize returns the spotlight size and sets the location
                        // through its out parameter, so it must run before the location is used.
                        // The continue button leads to OnStep6Completed, which advances on its
                        // own.
                        VEEffectsManager.FadeInSpotLight(Controller.topLevelGrid, splotLightAreaContainer, UIElementFinder.GetSpotLightAreaSize(treeView, splotLightAreaContainer, out targetedElementLocation), targetedElementLocation, TranslationManager.Instance.Translate("VE_QuickTourStep6").ToString(), UCEffectsMessageBoxLocation.Right, 10, 35, true, true,
                                TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                                onExitFromTour, true, TranslationManager.Instance.Translate("VE_QuickTour_ContinueButtonText").ToString(), OnStep6Completed, 600, 600, new Tuple<object, object>(Controller.topLevelGrid, null));
                    }, true, 300, 10000);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => Step6Internal", ex);
            }
        }

        public void ShowStep7(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep7 Entering", "ShowStep7 Entering", System.Diagnostics.EventLogEntryType.Information);

                // Uses the table chosen by execution time. If none is found, the tour closes.
                TreeViewItem selectedTable = GetSelectedTableItem(treeView);
                if (selectedTable == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep7: Table not found!!", "Table not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectedTable);
                    // The message fades in, the table is highlighted and the message fades out
                    // again. OnStep7Completed advances by itself, so no click is needed.
                    VEEffectsManager.FadeInMessageThenUIElementHighlighterFadeOutMessage(Controller.topLevelGrid, selectedTable, TranslationManager.Instance.Translate("VE_QuickTourStep7").ToString(), UCEffectsMessageBoxLocation.Bottom,
                            new System.Windows.Size(150, 15), TimeSpan.FromSeconds(2), 50, true,
                             TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                            onExitFromTour, 600, 600, OnStep7Completed, Controller.topLevelGrid);
                }));
            }
            catch (System.Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep7", ex);
            }
        }

        public void ShowStep8(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep8 Entering", "ShowStep78Entering", EventLogEntryType.Information);

                // Same table lookup as step 7, so step 8 points at the same row.
                TreeViewItem selectedTable = GetSelectedTableItem(treeView);
                if (selectedTable == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep8: Table not found!!", "Table not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectedTable);
                    // Shows only a message under the table. The user must click a table item,
                    // which passes the step-8 rule once OnStep8Completed has set the count.
                    VEEffectsManager.FadeInMessage(TranslationManager.Instance.Translate("VE_QuickTourStep8").ToString(), Controller.topLevelGrid, selectedTable, UCEffectsMessageBoxLocation.Bottom, 50, true,
                            TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                                    onExitFromTour, 600, OnStep8Completed, null);
                }));
            }
            catch (System.Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep8", ex);
            }
        }

        public void ShowStep9(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep9 Entering", "ShowStep9 Entering", EventLogEntryType.Information);

                // Same second-stage pattern, continuing in Step9Internal.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, DispatcherPriority.SystemIdle);

                // get the container of the messagebox
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep9: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, Step9Internal, treeView);
                }));

            }
            catch (System.Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep9", ex);
            }
        }

        public void Step9Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step9Internal Entering", "Step9Internal Entering", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, true);

                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep9Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    // Spotlights the whole macros panel. Size.Empty and a default Point are passed
                    // instead of a computed area, unlike steps 6 and 11. OnStep9Completed advances
                    // when the fade-in-out ends.
                    VEEffectsManager.FadeInOutSpotLight(Controller.topLevelGrid, Controller.panelMacros, Size.Empty, new Point(), TranslationManager.Instance.Translate("VE_QuickTourStep9").ToString(), TimeSpan.FromSeconds(5), UCEffectsMessageBoxLocation.Right, 10, 35, true, 600, true,
                            TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                                    onExitFromTour, 600, OnStep9Completed, new Tuple<object, object>(Controller.topLevelGrid, null));
                }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => Step9Internal", ex);
            }
        }

        public void ShowStep10(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep10 Entering", "ShowStep10 Entering", EventLogEntryType.Information);

                // Looks up the impact-analysis macro by its id constant.
                var macroContainer = UIElementFinder.GetImpactAnalysisMacroContainer(Controller, GETIMPACTANALYSISMACRO);

                if (macroContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep10: Impact analysis macro not found", "Impact analysis macro not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    // OnStep10Completed only records the count. Advancing depends on a click on an
                    // impact-analysis macro panel or toggle button.
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, macroContainer, TranslationManager.Instance.Translate("VE_QuickTourStep10").ToString(), UCEffectsMessageBoxLocation.Right,
                            new System.Windows.Size(150, 15), TimeSpan.FromSeconds(2), 50, true,
                            TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                            onExitFromTour, 600, 600, OnStep10Completed, Controller.topLevelGrid);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep10", ex);
            }
        }

        public void ShowStep11(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep11 Entering", "ShowStep11 Entering", EventLogEntryType.Information);

                // Same second-stage pattern, continuing in Step11Internal.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, DispatcherPriority.SystemIdle);

                // get the container of the messagebox
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep11: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, Step11Internal, treeView);
                }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep11", ex);
            }
        }

        public void Step11Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step11Internal Entering", "Step11Internal Entering", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, true);

                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("Step11Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;

                // Uses the table chosen by execution time again, the same row as steps 7 and 8.
                TreeViewItem selectedTableContainer = GetSelectedTableItem(treeView);
                if (selectedTableContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step11Internal: Table not found", "Table not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                // Waits through WaitForMacroExecution on that same table container, then scrolls
                // and spotlights it with a continue button that leads to OnStep11Completed.
                UIElementFinder.WaitForMacroExecution(Controller, selectedTableContainer, () =>
                    {
                        Point targetedElementLocation = new Point();
                        UIElementFinder.ScrollItemToTop(Controller, treeView, selectedTableContainer);
                        VEEffectsManager.FadeInSpotLight(Controller.topLevelGrid, selectedTableContainer, UIElementFinder.GetSpotLightAreaSize(treeView, selectedTableContainer, out targetedElementLocation), targetedElementLocation, TranslationManager.Instance.Translate("VE_QuickTourStep11").ToString(), UCEffectsMessageBoxLocation.Right, 10, 35, true, true,
                                TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                                onExitFromTour, true, TranslationManager.Instance.Translate("VE_QuickTour_ContinueButtonText").ToString(), OnStep11Completed, 600, 600, new Tuple<object, object>(Controller.topLevelGrid, null));
                    }, true, 300, 10000);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => Step11Internal", ex);
            }
        }

        public void ShowStep12(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep12 Entering", "ShowStep12 Entering", EventLogEntryType.Information);

                // Waits at Loaded priority before the lookups, so the tree items can be realized.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, DispatcherPriority.Loaded);

                TreeViewItem selectItemContainer = GetRetrieveSelectItem(treeView);
                // Falls back from the retrieve-select item to any source-code item, and closes the
                // tour only when both are missing. The step-12 click rule accepts items that pass
                // IsValidSourceCodeItem.
                if (selectItemContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep12: Select Item not found", "Select Item not found", EventLogEntryType.Information);

                    selectItemContainer = GetSourceCodeItem(treeView);
                    if (selectItemContainer == null)
                    {
                        Controller.MessageLogManager.AddMessageLog("ShowStep12: Source Code Item not found", "Source Code Item not found", EventLogEntryType.Error);
                        CloseTour(true);
                        return;
                    }
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectItemContainer);
                    // OnStep12Completed only records the count, so the tour waits for the user to
                    // click the highlighted item.
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, selectItemContainer, TranslationManager.Instance.Translate("VE_QuickTourStep12").ToString(),
                            UCEffectsMessageBoxLocation.Bottom, new System.Windows.Size(150, 15), TimeSpan.FromSeconds(2), 50, true,
                            TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                            onExitFromTour, 600, 600, OnStep12Completed, Controller.topLevelGrid);
                }));
            }
            catch (System.Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep12", ex);
            }
        }

        public void ShowStep13(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep13 Entering", "ShowStep13 Entering", EventLogEntryType.Information);

                // Same second-stage pattern, continuing in Step13Internal.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, DispatcherPriority.SystemIdle);

                // get the container of the messagebox
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep13: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, Step13Internal, treeView);
                }));

            }
            catch (System.Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep13", ex);
            }
        }

        public void Step13Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step13Internal Entering", "Step13Internal Entering", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, true);

                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("Step13Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;

                // Source code container of the main window's source view, not an item in the tree.
                var sourceCodeSpotArea = Controller.UCSourceCode.sourceCodeContainer;
                if (sourceCodeSpotArea == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step13Internal: Source Code Container not found", "Source Code Container not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    // Spotlight with the message on the left, again using Size.Empty and a default
                    // Point. The continue button leads to OnStep13Completed.
                    VEEffectsManager.FadeInSpotLight(Controller.topLevelGrid, sourceCodeSpotArea, Size.Empty, new Point(), TranslationManager.Instance.Translate("VE_QuickTourStep13").ToString(), UCEffectsMessageBoxLocation.Left, 10, 35,
                            true, true,
                            TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                            onExitFromTour, true, TranslationManager.Instance.Translate("VE_QuickTour_ContinueButtonText").ToString(), OnStep13Completed, 600, 600,
                            new Tuple<object, object>(Controller.topLevelGrid, null));
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => Step13Internal", ex);
            }
        }

        public void ShowStep14(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep14 Entering", "ShowStep14 Entering", EventLogEntryType.Information);

                // The reset-home button of the tree view is the step-14 target.
                var resetHomeButton = treeView.resethomeButton;

                if (resetHomeButton == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep14: Reset Home Button not found", "Reset Home Button not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    // The highlighter is sized from the button's ActualWidth and ActualHeight,
                    // read inside the queued call after layout. OnStep14Completed only records the
                    // count.
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, resetHomeButton, TranslationManager.Instance.Translate("VE_QuickTourStep14").ToString()
                        , UCEffectsMessageBoxLocation.Right, new System.Windows.Size(resetHomeButton.ActualWidth, resetHomeButton.ActualHeight), TimeSpan.FromSeconds(2), 150, true,
                            TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(), onExitFromTour, 600, 600, OnStep14Completed, Controller.topLevelGrid);
                }));
            }
            catch (System.Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep14", ex);
            }
        }

        public void ShowStep15(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep15 Entering", "ShowStep15 Entering", EventLogEntryType.Information);

                // Same second-stage pattern, continuing in Step15Internal.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, DispatcherPriority.SystemIdle);

                // get the container of the messagebox
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep15: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, Step15Internal, treeView);
                }));

            }
            catch (System.Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep15", ex);
            }
        }

        public void Step15Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step15Internal Entering", "Step15Internal Entering", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, true);

                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("Step15Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;

                // Anchor for the step-15 message. When the reset-home button is missing, the
                // macros panel is used instead, and the tour closes only when both are missing.
                FrameworkElement resetHomeButton = treeView.resethomeButton as FrameworkElement;

                if (resetHomeButton == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step15Internal: Reset Home Button not found", "Reset Home Button not found", EventLogEntryType.Error);

                    resetHomeButton = Controller.panelMacros as FrameworkElement;

                    if (resetHomeButton == null)
                    {
                        Controller.MessageLogManager.AddMessageLog("Step15Internal: Ribbon page not found", "Ribbon page not found", EventLogEntryType.Error);
                        CloseTour(true);
                        return;
                    }
                }

                // Dims the documents area first. The message is queued only from the fade-in's
                // completion, so it appears over the dimmed area.
                FadeInLayoutGroup(Controller, new Action<object>((object o) =>
                {
                    Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                     {
                         // Message fades in and out below the anchor. OnStep15Completed receives
                         // the tuple of the top-level grid and null as its state.
                         VEEffectsManager.FadeInOutMessage(TranslationManager.Instance.Translate("VE_QuickTourStep15").ToString(),
                                        Controller.topLevelGrid, resetHomeButton, TimeSpan.FromSeconds(2), UCEffectsMessageBoxLocation.Bottom, 10, true,
                                        TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(),
                                            onExitFromTour, 600, 600, false, false, OnStep15Completed, new Tuple<object, object>(Controller.topLevelGrid, null));

                     }));
                }));


            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => Step15Internal", ex);
            }
        }

        public void ShowStep16(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep16 Entering", "ShowStep16 Entering", EventLogEntryType.Information);
                // Selects the Diagrams ribbon page before the header lookup. The header control is
                // then found among the ribbon's visual children by matching its Page.
                Controller.rpcDiagrams.IsSelected = true;
                var diagramsPageHeaderControl = LayoutTreeHelper.GetVisualChildren(Controller.rpcDiagrams.Ribbon).OfType<RibbonPageHeaderControl>().Where(p => p.Page == Controller.rpcDiagrams).FirstOrDefault();

                if (diagramsPageHeaderControl == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep16: Diagrams Ribbon Page not found", "Diagrams Ribbon Page not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                // The first TextBlock in the header is the highlight target, and its rendered size
                // gives the size of the highlighter.
                var diagramsTextBlock = LayoutTreeHelper.GetVisualChildren(diagramsPageHeaderControl).OfType<TextBlock>().FirstOrDefault();

                if (diagramsTextBlock == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep16: Diagrams TextBlock not found", "Diagrams TextBlock not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                // Dims the documents area, then queues the message and the header highlight from
                // the fade-in's completion. OnStep16Completed receives the top-level grid.
                FadeInLayoutGroup(Controller, new Action<object>(
                 (object o) =>
                 {
                     Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                                 {
                                     VEEffectsManager.FadeInOutMessageThenUIElementHighlighter(Controller.topLevelGrid, diagramsTextBlock,
                                                                                    TranslationManager.Instance.Translate("VE_QuickTourStep16").ToString(), UCEffectsMessageBoxLocation.Bottom,
                                                                                    new System.Windows.Size(diagramsTextBlock.ActualWidth, diagramsTextBlock.ActualHeight), TimeSpan.FromSeconds(3), 150, true,
                                                                                    TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(), onExitFromTour, 600, 600, OnStep16Completed,
                                                                                    Controller.topLevelGrid);
                                 }));
                 }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep16", ex);
            }
        }

        public void ShowStep17(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep17 Entering", "ShowStep17 Entering", EventLogEntryType.Information);
                // Same sequence as step 16 for the Documentation page. The header search still
                // goes through rpcDiagrams.Ribbon.
                Controller.rpcDocumentation.IsSelected = true;
                var documentationPageHeaderControl = LayoutTreeHelper.GetVisualChildren(Controller.rpcDiagrams.Ribbon).OfType<RibbonPageHeaderControl>().Where(p => p.Page == Controller.rpcDocumentation).FirstOrDefault();

                if (documentationPageHeaderControl == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep17: Documentation Ribbon Page not found", "Documentation Ribbon Page not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                var documentationTextBlock = LayoutTreeHelper.GetVisualChildren(documentationPageHeaderControl).OfType<TextBlock>().FirstOrDefault();

                if (documentationTextBlock == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep17: Documentation TextBlock not found", "Documentation TextBlock not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                FadeInLayoutGroup(Controller, new Action<object>(
                 (object o) =>
                 {
                     Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                     {
                         VEEffectsManager.FadeInOutMessageThenUIElementHighlighter(Controller.topLevelGrid, documentationTextBlock,
                                                                        TranslationManager.Instance.Translate("VE_QuickTourStep17").ToString(), UCEffectsMessageBoxLocation.Bottom,
                                                                        new System.Windows.Size(documentationTextBlock.ActualWidth, documentationTextBlock.ActualHeight), TimeSpan.FromSeconds(3), 150, true,
                                                                        TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(), onExitFromTour, 600, 600, OnStep17Completed,
                                                                        Controller.topLevelGrid);
                     }));
                 }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep17", ex);
            }
        }

        public void ShowStep18(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep18 Entering", "ShowStep18 Entering", EventLogEntryType.Information);
                // Same sequence as step 16 for the Performance page, with the header again
                // searched in rpcDiagrams.Ribbon.
                Controller.rpcPerformance.IsSelected = true;
                var performancePageHeaderControl = LayoutTreeHelper.GetVisualChildren(Controller.rpcDiagrams.Ribbon).OfType<RibbonPageHeaderControl>().Where(p => p.Page == Controller.rpcPerformance).FirstOrDefault();

                if (performancePageHeaderControl == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep18: Performance Ribbon Page not found", "Performance Ribbon Page not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }

                var performanceTextBlock = LayoutTreeHelper.GetVisualChildren(performancePageHeaderControl).OfType<TextBlock>().FirstOrDefault();

                if (performanceTextBlock == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep18: Performance TextBlock not found", "Performance TextBlock not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                FadeInLayoutGroup(Controller, new Action<object>(
                 (object o) =>
                 {
                     Controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, (Delegate)(() =>
                     {
                         VEEffectsManager.FadeInOutMessageThenUIElementHighlighter(Controller.topLevelGrid, performanceTextBlock,
                                                                        TranslationManager.Instance.Translate("VE_QuickTourStep18").ToString(), UCEffectsMessageBoxLocation.Bottom,
                                                                        new System.Windows.Size(performanceTextBlock.ActualWidth, performanceTextBlock.ActualHeight), TimeSpan.FromSeconds(3), 150, true,
                                                                        TranslationManager.Instance.Translate("VE_QuickTour_ExitButtonText").ToString(), onExitFromTour, 600, 600, OnStep18Completed,
                                                                        Controller.topLevelGrid);
                     }));
                 }));


            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep18", ex);
            }
        }

        public void ShowStep19(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                // Shows the completion dialog, then closes the tour in full. While the navigator
                // is still on the step whose element id is Quick Tour Step19, CloseTour records
                // the run as completed.
                VEEffectsManager.ShowMessageWindow(TranslationManager.Instance.Translate("VE_QuickTourCompletedStep").ToString(), TimeSpan.FromSeconds(1.5), false,
                                                                        null, "Okay", null, null, 600, 600, null);
                Controller.MessageLogManager.AddMessageLog("Step19 Completed", "Step19 Completed", EventLogEntryType.Information);
                CloseTour(true);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("QuickTour => ShowStep19", ex);
            }
        }

        #region Events
        /// <summary>
        /// Exit handler passed to the step effects that show an exit button. It performs a full
        /// CloseTour.
        /// </summary>
        public void onExitFromTour(object obj)
        {
            CloseTour(true);
        }

        #endregion

        #region Steps Completed Events

        public void OnStep1Completed(object obj)
        {
            // Marks the guided tour as started in the saved settings, tracks step 1, then
            // advances.
            VEConfigRecorder.GuidedTourSettings.GuidedTourStarted = true;
            VEConfigRecorder.SaveGuidedTourSetting();
            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();
            // Reads the current step from the navigator for the tracking text.
            Step currentStep = navigator.GetCurrentTourCurrentStep();
            string trackMessage = $"{currentStep.ID} - {currentStep.Name}";
            VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_MacroExecutedInTour, trackMessage, false);
            // The count is set before ValidateCurrentStep, so it changes even when the navigator
            // has already moved on. The same order is used in every callback below.
            StepCompletedCount = 1;

            if (ValidateCurrentStep("Quick Tour Step1"))
            {
                Controller.MessageLogManager.AddMessageLog("Step1 Completed", "Step1 Completed", EventLogEntryType.Information);
                MoveNextStep();
            }
        }

        public void OnStep2Completed(object obj)
        {
            // Also marks the tour as started, so whichever of the first two dialogs completes
            // records it.
            VEConfigRecorder.GuidedTourSettings.GuidedTourStarted = true;
            VEConfigRecorder.SaveGuidedTourSetting();
            StepCompletedCount = 2;

            if (ValidateCurrentStep("Quick Tour Step2"))
            {
                Controller.MessageLogManager.AddMessageLog("Step2 Completed", "Step2 Completed", EventLogEntryType.Information);
                MoveNextStep();

            }
        }

        private void OnStep3Completed(object obj)
        {
            // Advances on its own once the panel highlights end.
            StepCompletedCount = 3;
            if (ValidateCurrentStep("Quick Tour Step3"))
            {
                Controller.MessageLogManager.AddMessageLog("Step3 Completed", "Step3 Completed", EventLogEntryType.Information);
                MoveNextStep();
            }
        }

        private void OnStep4Completed(object obj)
        {
            // Records the count only. The tour waits for a click on the Tables root, which now
            // passes IsCurrentStepCompleted(4).
            StepCompletedCount = 4;
            if (ValidateCurrentStep("Quick Tour Step4"))
                Controller.MessageLogManager.AddMessageLog("Step4 Completed", "Step4 Completed", EventLogEntryType.Information);
        }

        private void OnStep5Completed(object obj)
        {
            // Records the count only. A click on the most-used-tables macro or its toggle button
            // then passes the step-5 rule.
            StepCompletedCount = 5;
            if (ValidateCurrentStep("Quick Tour Step5"))
                Controller.MessageLogManager.AddMessageLog("Step5 Completed", "Step5 Completed", EventLogEntryType.Information);
        }

        private void OnStep6Completed(object obj)
        {
            // Spotlight completion: a null state closes the tour. Otherwise the spotlight's own
            // completion handling runs on obj before the tour advances.
            StepCompletedCount = 6;
            if (ValidateCurrentStep("Quick Tour Step6"))
            {
                if (obj != null)
                {
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);
                    Controller.MessageLogManager.AddMessageLog("Step6 Completed", "Step6 Completed", EventLogEntryType.Information);
                    MoveNextStep();
                }
                else
                {
                    CloseTour(true);
                }
            }
        }

        private void OnStep7Completed(object obj)
        {
            // Advances on its own after the message has faded out.
            StepCompletedCount = 7;
            if (ValidateCurrentStep("Quick Tour Step7"))
            {
                Controller.MessageLogManager.AddMessageLog("Step7 Completed", "Step7 Completed", EventLogEntryType.Information);
                MoveNextStep();
            }
        }

        private void OnStep8Completed(object obj)
        {
            // Records the count only. A click on a table item then passes the step-8 rule.
            StepCompletedCount = 8;
            if (ValidateCurrentStep("Quick Tour Step8"))
                Controller.MessageLogManager.AddMessageLog("Step8 Completed", "Step8 Completed", EventLogEntryType.Information);
        }

        private void OnStep9Completed(object obj)
        {
            // Same spotlight completion as step 6, for the macros panel.
            StepCompletedCount = 9;
            if (ValidateCurrentStep("Quick Tour Step9"))
            {
                if (obj != null)
                {
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);
                    Controller.MessageLogManager.AddMessageLog("Step9 Completed", "Step9 Completed", EventLogEntryType.Information);
                    MoveNextStep();
                }
                else
                {
                    CloseTour(true);
                }
            }
        }

        private void OnStep10Completed(object obj)
        {
            // Records the count only. A click on an impact-analysis macro then passes the step-10
            // rule.
            StepCompletedCount = 10;
            if (ValidateCurrentStep("Quick Tour Step10"))
                Controller.MessageLogManager.AddMessageLog("Step10 Completed", "Step10 Completed", EventLogEntryType.Information);
        }

        private void OnStep11Completed(object obj)
        {
            // Same spotlight completion as step 6, for the selected table.
            StepCompletedCount = 11;
            if (ValidateCurrentStep("Quick Tour Step11"))
            {
                if (obj != null)
                {
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);
                    Controller.MessageLogManager.AddMessageLog("Step11 Completed", "Step11 Completed", EventLogEntryType.Information);
                    MoveNextStep();
                }
                else
                {
                    CloseTour(true);
                }
            }
        }

        private void OnStep12Completed(object obj)
        {
            // Records the count only. A click on a source-code item then passes the step-12 rule.
            StepCompletedCount = 12;
            if (ValidateCurrentStep("Quick Tour Step12"))
                Controller.MessageLogManager.AddMessageLog("Step12 Completed", "Step12 Completed", EventLogEntryType.Information);
        }

        private void OnStep13Completed(object obj)
        {
            // Same spotlight completion as step 6, for the source code container.
            StepCompletedCount = 13;
            if (ValidateCurrentStep("Quick Tour Step13"))
            {
                if (obj != null)
                {
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);
                    Controller.MessageLogManager.AddMessageLog("Step13 Completed", "Step13 Completed", EventLogEntryType.Information);

                    MoveNextStep();
                }
                else
                {
                    CloseTour(true);
                }
            }
        }

        private void OnStep14Completed(object obj)
        {
            // Records the count only. Navigation data pass the step-14 check from now on.
            StepCompletedCount = 14;
            if (ValidateCurrentStep("Quick Tour Step14"))
                Controller.MessageLogManager.AddMessageLog("Step14 Completed", "Step14 Completed", EventLogEntryType.Information);
        }

        private void OnStep15Completed(object obj)
        {
            // If a dim grid is found in the top-level grid, it is faded out and FadeOutLayoutGroup
            // advances. Otherwise the fade-in-out is completed on obj and the tour advances
            // directly. A null state closes the tour.
            StepCompletedCount = 15;
            if (ValidateCurrentStep("Quick Tour Step15"))
            {
                if (obj != null)
                {
                    var hlighterContainer = VEEffectsManager.GetVEDummyGridFromContainer(Controller.topLevelGrid);

                    if (hlighterContainer != null)
                    {
                        FadeOutLayoutGroup(hlighterContainer, "Step15 Completed");
                    }
                    else
                    {
                        VEEffectsManager.OnFadeInOutCompleted(obj);
                        Controller.MessageLogManager.AddMessageLog("Step15 Completed", "Step15 Completed", EventLogEntryType.Information);
                        MoveNextStep();
                    }

                }
                else
                {
                    CloseTour(true);
                }
            }
        }

        private void OnStep16Completed(object obj)
        {
            // Same as step 15, but obj must be a Grid, and it is that grid that is searched for
            // the dim grid. A non-null obj of another type leaves the tour on this step with
            // nothing more done.
            StepCompletedCount = 16;

            if (ValidateCurrentStep("Quick Tour Step16"))
            {
                if (obj != null)
                {
                    if (obj is Grid)
                    {
                        FrameworkElement hlighterContainer = VEEffectsManager.GetVEDummyGridFromContainer(obj as Grid);
                        if (hlighterContainer != null)
                        {
                            FadeOutLayoutGroup(hlighterContainer, "Step16 Completed");
                        }
                        else
                        {
                            VEEffectsManager.RemoveAllDummyControlsFromContainer(obj as Grid, true);
                            Controller.MessageLogManager.AddMessageLog("Step16 Completed", "Step16 Completed", EventLogEntryType.Information);

                            MoveNextStep();
                        }
                    }
                }
                else
                {
                    CloseTour(true);
                }
            }
        }

        private void OnStep17Completed(object obj)
        {
            // Same handling as step 16 for the Documentation page.
            StepCompletedCount = 17;

            if (ValidateCurrentStep("Quick Tour Step17"))
            {
                if (obj != null)
                {
                    if (obj is Grid)
                    {
                        FrameworkElement hlighterContainer = VEEffectsManager.GetVEDummyGridFromContainer(obj as Grid);
                        if (hlighterContainer != null)
                        {
                            FadeOutLayoutGroup(hlighterContainer, "Step17 Completed");
                        }
                        else
                        {
                            VEEffectsManager.RemoveAllDummyControlsFromContainer(obj as Grid, true);
                            Controller.MessageLogManager.AddMessageLog("Step17 Completed", "Step17 Completed", EventLogEntryType.Information);
                            MoveNextStep();
                        }
                    }
                }
                else
                {
                    CloseTour(true);
                }
            }
        }

        private void OnStep18Completed(object obj)
        {
            // Same handling as step 16 for the Performance page.
            StepCompletedCount = 18;
            if (ValidateCurrentStep("Quick Tour Step18"))
            {
                if (obj != null)
                {
                    if (obj is Grid)
                    {
                        FrameworkElement hlighterContainer = VEEffectsManager.GetVEDummyGridFromContainer(obj as Grid);

                        if (hlighterContainer != null)
                        {
                            FadeOutLayoutGroup(hlighterContainer, "Step18 Completed");
                        }
                        else
                        {
                            VEEffectsManager.RemoveAllDummyControlsFromContainer(obj as Grid, true);
                            Controller.MessageLogManager.AddMessageLog("Step18 Completed", "Step18 Completed", EventLogEntryType.Information);
                            MoveNextStep();
                        }
                    }
                }
                else
                {
                    CloseTour(true);
                }
            }
        }

        private void OnStep19Completed(object obj)
        {
            // Records the final step, closes the tour, then shows the completion message box over
            // the main window. CloseTour runs first, so the box appears after the overlays are
            // gone and the Home page is selected.
            StepCompletedCount = 19;
            if (ValidateCurrentStep("Quick Tour Step19"))
            {
                Controller.MessageLogManager.AddMessageLog("Step19 Completed", "Step19 Completed", EventLogEntryType.Information);
                CloseTour(true);
                MessageBox.Show(Controller, TranslationManager.Instance.Translate("VE_QuickTour_CompletedButtonClickMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);

            }
        }
        #endregion

        #endregion
    }
}
