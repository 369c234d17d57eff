using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Effects;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UserControls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    /// <summary>
    /// Represents a tour for viewing impact analysis of a table.
    /// </summary>
    public class FindReferencesTour : VETourBase
    {
        #region Constant

        private const string MOSTUSEDTABLESMACRO = "DB_GetMostUsedElements";
        private const string GETIMPACTANALYSISMACRO = "GetImpactAnalysis";

        #endregion

        #region Shared Fields

        /// <summary>
        /// Gets or sets the disable area color.
        /// </summary>
        public static Brush DisableAreaColor = new SolidColorBrush(Color.FromArgb(0xff, 0x30, 0x30, 0x30));

        #endregion

        #region Fields

        /// <summary>
        /// Variable to hold count of tour step completed
        /// </summary>
        public int StepCompletedCount = 0;

        /// <summary>
        /// Guard field: holds the element that is currently running its command/execution
        /// so that concurrent entries (e.g., button click + toolbar macro) are ignored.
        /// </summary>
        private object currentlyRunningElement = null;

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the FindReferencesTour class.
        /// </summary>
        /// <param name="tourName">The tour name.</param>
        /// <param name="controller">The main window.</param>
        /// <param name="layoutSettings">The layout settings.</param>
        public FindReferencesTour(string tourName, MainWindow controller, List<LayoutItemSetting> layoutSettings) : base(tourName, controller, layoutSettings)
        {
            // Kept false in both constructors, so the base does not act on the tree view when the
            // tour exits.
            this.OnExitRestTreeView = false;
            this.ShowPreviousButton = false;
            // Controller is assigned again after the base constructor, so this tour's own calls
            // use the window that was passed in.
            this.Controller = controller;
        }
        
        /// <summary>
        /// Default parameterless constructor for TourFactory use
        /// </summary>
        public FindReferencesTour() : base("Default")
        {
            // The factory constructor sets no Controller. CloseTour returns early until one is
            // assigned.
            this.OnExitRestTreeView = false;
        }

        #endregion

        #region Internal lifecycle helpers

        /// <summary>
        /// Releases the guard state so this tour does not retain references after the tour ends.
        /// </summary>
        private void ReleaseResources()
        {
            this.currentlyRunningElement = null;
        }

        /// <summary>
        /// Releases the currently running guard if it belongs to the given element.
        /// </summary>
        private void ResetCurrentlyRunningElementIfSame(object element)
        {
            if (this.currentlyRunningElement == element)
                this.currentlyRunningElement = null;
        }

        #endregion

        #region Tour Base Overrides

        #region Abstract Methods

        /// <summary>
        /// Implementation into child tour to handle all languages logic.
        /// </summary>
        /// <returns>List of languages.</returns>
        public override List<VELanguage> GetLanguages()
        {
            // Returns null, so this tour supplies no language list of its own.
            return null;
        }

        /// <summary>
        /// Callback raised by tour base when tour has closed. Implement this method to handle clean-up logic
        /// related to the tour.
        /// </summary>
        /// <param name="tourName">The name of the tour that was closed.</param>
        protected override void OnTourClosed(string tourName)
        {
            // CloseTour(false) only clears overlays and releases the guard. The navigator is
            // already closing at this point, so it is not closed a second time.
            this.CloseTour(false);
            base.OnTourClosed(tourName);
        }

        #endregion

        #region Virtual methods

        /// <summary>
        /// Disable access to any features for this tour.
        /// </summary>
        /// <param name="stepId">The step identifier this tour.</param>
        public override void DisableAccess(string stepId = null)
        {
            //disable "File" drop-down menu 
            //disable "Setting" drop-down menu 
            //disable MacroBroker
            //disable "Project" btnServerExplorerAddNewConnection
            //disable "Project" btnServerExplorerRemoveConnection
            //Do not disable Check In Support and Options
            EnableDisableAccessTo(Controller, true, true, true);
        }

        /// <summary>
        /// Enables access to the tasks for this tour.
        /// </summary>
        /// <param name="stepId">The step identifier for this tour.</param>
        public override void EnableAccess(string stepId = null)
        {
            //enable "File" drop-down menu 
            //enable "Setting" drop-down menu 
            //enable MacroBroker
            //enable "Project" btnServerExplorerAddNewConnection
            //enable "Project" btnServerExplorerRemoveConnection
            //enable Check In Support and Options
            EnableDisableAccessTo(Controller, false, false, false);
        }

        #endregion

        #region Virtual Tour Step Navigation Operation

        /// <summary>
        /// Determines if the source of the click control is the next valid step.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <returns>
        ///   <c>true</c> if valid next step element; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsValidNextStepElement(object sender)
        {
            //perfrom validation for TreeView item
            if (sender is VEItemUI)
                return IsValidNextStepElementInternal(sender as VEItemUI);

            //perform validation for top ribbon buttons - e.g. Database, Open Analayse etc
            else if (sender is ToggleButton)
                return IsValidNextStepElementInternal(sender as ToggleButton);

            //perform valiation for macro button item
            else if (sender is VEMacroUI)
                return IsValidNextStepElementInternal(sender as VEMacroUI);

            //perform validation for Navbar buttons (Output window / Log window)
            else if (sender is TourNavigationData)
                return IsValidNextStepElementInternal(sender as TourNavigationData);

            // Any other sender type never counts as a valid step click.
            return false;
        }

        /// <summary>
        /// Determines if the source of the click control is the next valid step.
        /// </summary>
        /// <param name="treeViewItem">The source tree view item.</param>
        /// <returns><c>true</c> if source is valid; otherwise, <c>false</c>.</returns>
        private bool IsValidNextStepElementInternal(VEItemUI treeViewItem)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            bool result = IsValidStepElement(treeViewItem, currentStep);
            return result;
        }


        /// <summary>
        /// Determines if the source of the click control is the next valid step.
        /// </summary>
        /// <param name="toggleButton">The source toggle button.</param>
        /// <returns><c>true</c> if source is valid; otherwise, <c>false</c>.</returns>
        private bool IsValidNextStepElementInternal(ToggleButton toggleButton)
        {
            // The same button that was already accepted is rejected until the guard is cleared, so
            // one physical click reported twice cannot advance the tour twice.
            if (currentlyRunningElement == toggleButton)
                return false;
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            bool result = IsValidStepElement(toggleButton, currentStep);
            if (result)
            {
                // This guard is cleared only by ResetCurrentlyRunningElementIfSame or by
                // ReleaseResources when the tour closes. Until then, further clicks on this toggle
                // button are refused.
                currentlyRunningElement = toggleButton;
            }
            return result;
        }

        /// <summary>
        /// Determines if the source of the click control is the next valid step.
        /// </summary>
        /// <param name="veMacroUI">The source macro item.</param>
        /// <returns><c>true</c> if source is valid; otherwise, <c>false</c>.</returns>
        private bool IsValidNextStepElementInternal(VEMacroUI veMacroUI)
        {
            // If this same macro is already the running element, ignore
            // duplicate entries (e.g., user double-clicked the inner button
            // and also the toolbar macro item fired).
            if (currentlyRunningElement == veMacroUI)
                return false;
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            bool result = IsValidStepElement(veMacroUI, currentStep);
            if (result)
            {
                // This marks the macro as running. MoveToNextStep(VEMacroUI) clears the mark again
                // before it validates, so the next macro step can accept the same control.
                currentlyRunningElement = veMacroUI;
            }
            return result;
        }

        /// <summary>
        /// Determines if the source of the click control is the next valid step.
        /// </summary>
        /// <param name="tourNavigationData">The source navigation data.</param>
        /// <returns>Always <c>false</c>; navbar clicks are not a valid step for this tour.</returns>
        private bool IsValidNextStepElementInternal(TourNavigationData tourNavigationData)
        {
            if (currentlyRunningElement == tourNavigationData)
                return false;
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            // Navbar clicks are never a valid step in this tour. The checks above only decide
            // whether the call returns early.
            bool result = false;
            return result;
        }

        /// <summary>
        /// Validates Step
        /// </summary>
        /// <param name="veMacroUI">The macro item.</param>
        /// <param name="currentStep">The current step.</param>
        /// <returns></returns>
        private bool IsValidStepElement(VEMacroUI veMacroUI, string currentStep)
        {
            switch (currentStep)
            {
                // Step 2 accepts only the macro whose ID is MOSTUSEDTABLESMACRO, and only after
                // OnStep2Completed has stored 2.
                case "Find References Tour Step2":
                    if (IsCurrentStepCompleted(2))
                        return VEItemsHelper.IsValidMacroItemById(veMacroUI, MOSTUSEDTABLESMACRO);
                    break;
                // Step 6 accepts only an impact-analysis macro item, and only after
                // OnStep6Completed has stored 6.
                case "Find References Tour Step6":
                    if (IsCurrentStepCompleted(6))
                        return VEItemsHelper.IsValidImpactAnalysisMacroItem(veMacroUI);
                    break;
                default: return false;
            }

            return false;
        }

        /// <summary>
        /// Validates Step
        /// </summary>
        /// <param name="toggleButton">The toggle button.</param>
        /// <param name="currentStep">The current step.</param>
        /// <returns></returns>
        private bool IsValidStepElement(ToggleButton toggleButton, string currentStep)
        {
            switch (currentStep)
            {
                case "Find References Tour Step2":
                    if (IsCurrentStepCompleted(2))
                        return VEItemsHelper.IsValidMacroItemById(toggleButton, MOSTUSEDTABLESMACRO);
                    break;
                case "Find References Tour Step6":
                    if (IsCurrentStepCompleted(6))
                        return VEItemsHelper.IsValidImpactAnalysisMacroItem(toggleButton);
                    break;
                default: return false;
            }
            return false;
        }

        /// <summary>
        /// Validates Step
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <param name="currentStep">The current step.</param>
        /// <returns></returns>
        private bool IsValidStepElement(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                // Step 5 accepts only a table node, and step 8 accepts only a source-code node.
                // Every other step refuses tree clicks.
                case "Find References Tour Step5":
                    if (IsCurrentStepCompleted(5))
                        return VEItemsHelper.IsTableItem(treeViewItem);
                    break;
                case "Find References Tour Step8":
                    if (IsCurrentStepCompleted(8))
                        return VEItemsHelper.IsValidSourceCodeItem(treeViewItem);
                    break;
                default: return false;
            }

            return false;
        }

        public bool IsCurrentStepCompleted(int currentStep)
        {
            // A step counts as reached once its On...Completed callback has stored its number. For
            // example, with StepCompletedCount = 5, IsCurrentStepCompleted(5) is true and
            // IsCurrentStepCompleted(6) is false. The click handlers use this so a click is
            // accepted only after the step's message or highlight has finished showing.
            return currentStep <= this.StepCompletedCount;
        }
        /// <summary>
        /// Checks if the manual tour step execution returns true to move next step or false to be at current step
        /// to allow more execution for selected element
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        public override bool OnManualTourStepExecution(object sender)
        {
            if (sender is VEMacroUI)
                return MoveToNextStep(sender as VEMacroUI);
           
            else if (sender is VEItemUI)
                return MoveToNextStep(sender as VEItemUI);
           
            else if (sender is TourNavigationData)
                return MoveToNextStep(sender as TourNavigationData);

            // Any other sender type leaves the tour on its current step.
            return false;
        }

        /// <summary>
        /// Move to next step for navigation data holding a tree item.
        /// </summary>
        /// <param name="tourNavigationData">The tour navigation data.</param>
        /// <returns>True to move next step; otherwise false.</returns>
        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            if (!ValidStep(tourNavigationData, currentStep))
                return false;
            // GoNext(true) advances the tour directly after a validated tree or navbar click.
            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }

        /// <summary>
        /// Move to next step for tree item based selection.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <returns>True to move next step; otherwise false.</returns>
        private bool MoveToNextStep(VEItemUI treeViewItem)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            if (!ValidStep(treeViewItem, currentStep))
                return false;
            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }

        /// <summary>
        /// Move to next step for macro button based selection.
        /// </summary>
        /// <param name="macroItem">The macro item.</param>
        /// <returns>True to move next step; otherwise false.</returns>
        private bool MoveToNextStep(VEMacroUI macroItem)
        {
            // The guard is cleared first so this macro is not left blocked for the following
            // steps. Clearing happens even when validation below fails.
            ResetCurrentlyRunningElementIfSame(macroItem);
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            bool extrastepneeded = false;
            if (!ValidStep(macroItem, currentStep, out extrastepneeded))
                return false;
            ITourNavigator tourNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            // When the flag is set, the tour advances twice: the first GoNext skips one step and
            // the second GoNext returns the result.
            if (extrastepneeded)
                tourNavigator.GoNext(true);
            return tourNavigator.GoNext(true);
        }

        /// <summary>
        /// Validates the tour step.
        /// </summary>
        /// <param name="treeViewItem">The tree view item.</param>
        /// <param name="currentStep">The current step.</param>
        /// <returns></returns>
        private bool ValidStep(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Find References Tour Step5":
                    if (IsCurrentStepCompleted(5))
                        return VEItemsHelper.IsTableItem(treeViewItem);
                    break;
                case "Find References Tour Step8":
                    if (IsCurrentStepCompleted(8))
                        return VEItemsHelper.IsValidSourceCodeItem(treeViewItem);
                    break;
                default: return false;
            }
            return false;
        }

        /// <summary>
        /// Validates the tour step.
        /// </summary>
        /// <param name="tourNavigationData">The tour navigation data.</param>
        /// <param name="currentStep">The current step.</param>
        /// <returns></returns>
        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            // Navigation data is accepted only when it carries a tree item. Any other payload is
            // refused before the step is checked.
            VEItemUI treeViewItem = tourNavigationData.Item as VEItemUI;
            if (treeViewItem == null)
                return false;
            switch (currentStep)
            {
                case "Find References Tour Step5":
                    if (IsCurrentStepCompleted(5))
                        return VEItemsHelper.IsTableItem(treeViewItem);
                    break;
                case "Find References Tour Step8":
                    if (IsCurrentStepCompleted(8))
                        return VEItemsHelper.IsValidSourceCodeItem(treeViewItem);
                    break;
                default: return false;
            }
            return false;
        }

        /// <summary>
        /// Validates the Step
        /// </summary>
        /// <param name="macroItem">The macro item.</param>
        /// <param name="currentStep">The current step.</param>
        /// <returns></returns>
        private bool ValidStep(VEMacroUI macroItem, string currentStep, out bool extrastepneeded)
        {
            extrastepneeded = false;
            switch (currentStep)
            {
                case "Find References Tour Step2":
                    if (IsCurrentStepCompleted(2))
                        return VEItemsHelper.IsValidMacroItemById(macroItem, MOSTUSEDTABLESMACRO);
                    break;
                case "Find References Tour Step6":
                    if (IsCurrentStepCompleted(6))
                        return VEItemsHelper.IsValidImpactAnalysisMacroItem(macroItem);
                    break;
                default: return false;
            }
            return false;
        }

        /// <summary>
        /// Determines whether [is valid step] [the specified valid step identifier].
        /// </summary>
        /// <param name="validStepId">The valid step identifier.</param>
        /// <returns></returns>
        public static bool IsValidStep(string validStepId)
        {
            // The comparison ignores case. A tour that is not running has no current step ID, so
            // null returns false.
            string currentStepId = FeatureTour.GetNavigator().GetCurrentTourCurrentStepId();
            if (currentStepId == null)
                return false;
            return (currentStepId.Equals(validStepId, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region Tour Steps Completion Section

        #region Move Next Step

        /// <summary>
        /// Move tour to next step
        /// </summary>
        private void MoveNextStep()
        {
            ITourNavigator currentTourNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            // The running tour's ID is passed so the navigator advances only that tour.
            bool success = currentTourNavigator.GoNext(true, this.CurrentlyRunningTourId);
        }

        /// <summary>
        /// validate the current tour step id with given id
        /// </summary>
        /// <returns></returns>
        private bool ValidateCurrentStep(string currentStepId)
        {
            string currentTourStep = GetCurrentTourStep();
            string eventDesc = string.Format("ValidateCurrentStep: CurrentTourStep:{0} | ValidateStep:{1}", currentTourStep, currentStepId);
            Controller.MessageLogManager.AddMessageLog(eventDesc, eventDesc, EventLogEntryType.Information);

            // A mismatch means the navigator has already left the step whose callback is running.
            // Returning false makes that late callback do nothing beyond this cleanup.
            if (!string.Equals(currentTourStep, currentStepId))
            {
                Controller.MessageLogManager.AddMessageLog("ValidateCurrentStep: RemoveAllDummyControlsFromContainer", "ValidateCurrentStep: RemoveAllDummyControlsFromContainer", EventLogEntryType.Information);
                
                // remove all dummy controls from container if tour has moved to next step
                // because we are applying spotlight after fading FindReferencesTourStep3
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                return false;
            }
            
            return true;
        }

        #endregion

        #region CloseTour

        /// <summary>
        /// Close tour either by last step  = "FindReferencesTour Step9" or explicitly clicked on "Close" button
        /// </summary>
        /// <param name="closeTour">If true, the tour navigator is closed as well.</param>
        private void CloseTour(bool closeTour = true)
        {
            try
            {
                // With no controller there is nothing to clean up, and the logging below could not
                // run.
                if (this.Controller == null)
                    return;
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => CloseTour => RemoveAllDummyControls", "FindReferencesTour => CloseTour => RemoveAllDummyControls", EventLogEntryType.Information);
                if (closeTour)
                {
                    IFeatureTourNavigator tourNavigator = FeatureTour.GetNavigator();
                    Step currentStep = tourNavigator.GetCurrentTourCurrentStep();
                    {
                        string eventDesc = Name + " : " + currentStep.ID + " - " + currentStep.Name;

                        // ElementID is compared here, not ID. Only a close on the last step is
                        // tracked with the "all steps completed" suffix.
                        if ("Find References Tour Step9" == currentStep.ElementID)
                            eventDesc = Name + " : " + currentStep.ID + " - " + currentStep.Name + " # All steps completed.";

                        // Close tour notification
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_QuickTourCompleted, eventDesc, false);
                    }

                    // Set first tab as default
                    Controller.rpcHome.IsSelected = true;

                    //Close Tour
                    tourNavigator.CloseById(this.CurrentlyRunningTourId);

                    Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ClosedTour", "FindReferencesTour => ClosedTour", EventLogEntryType.Information);
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ClosedTour", ex);
            }

            // Release all references after tour ends
            this.ReleaseResources();
        }

        #endregion

        #region Get UI Elements

        /// <summary>
        /// Returns Tables container from the tree view.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <returns>Tables folder as a TreeViewItem.</returns>
        private TreeViewItem GetTablesItem(UCTreeView treeView)
        {
            VETreeviewItem tablesitem = UIElementFinder.GetTablesItem(treeView);
            return GetTreeViewContainerItem(tablesitem, treeView);
        }

        /// <summary>
        /// Returns Selected Database container from the tree view.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <param name="databaseItem">The database item.</param>
        /// <returns>Selected Database as a TreeViewItem.</returns>
        private TreeViewItem GetDatabaseItem(UCTreeView treeView, out VETreeviewItem databaseItem)
        {
            databaseItem = UIElementFinder.GetDatabaseItem(treeView);
            return GetTreeViewContainerItem(databaseItem, treeView);
        }

        /// <summary>
        /// get the database item from treeview
        /// </summary>
        /// <param name="treeView"></param>
        /// <returns></returns>
        private TreeViewItem GetDatabaseItem(UCTreeView treeView)
        {
            VETreeviewItem databaseItem = UIElementFinder.GetDatabaseItem(treeView);
            return GetTreeViewContainerItem(databaseItem, treeView);
        }

        /// <summary>
        /// Returns Selected Table container from the tree view.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <param name="tableItem">The table item.</param>
        /// <returns>Selected Table as a TreeViewItem.</returns>
        private TreeViewItem GetSelectedTableItem(UCTreeView treeView, out VETreeviewItem tableItem)
        {
            tableItem = UIElementFinder.GetSelectedTableItem(treeView);
            return GetTreeViewContainerItem(tableItem, treeView);
        }

        /// <summary>
        /// Returns Selected Table container from the tree view.
        /// </summary>
        /// <returns>Selected Table as a TreeViewItem.</returns>
        private TreeViewItem GetSelectedTableItem(UCTreeView treeView)
        {
            VETreeviewItem tableItem = UIElementFinder.GetSelectedTableItem(treeView);
            return GetTreeViewContainerItem(tableItem, treeView);
        }

        /// <summary>
        /// Returns Retrieve Select container from the tree view.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <returns>Retrieve Select as a TreeViewItem.</returns>
        private TreeViewItem GetRetrieveSelectItem(UCTreeView treeView)
        {
            VETreeviewItem tableItem = UIElementFinder.GetRetrieveSelectItem(treeView);
            return GetTreeViewContainerItem(tableItem, treeView);
        }

        /// <summary>
        /// Returns Source code container from the tree view.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <returns>Source code item as a TreeViewItem.</returns>
        private TreeViewItem GetSourceCodeItem(UCTreeView treeView)
        {
            VETreeviewItem tableItem = UIElementFinder.GetSourceCodeItem(treeView);
            return GetTreeViewContainerItem(tableItem, treeView);
        }

        /// <summary>
        /// Gets the tree view container item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="treeView">The tree view.</param>
        /// <returns></returns>
        private TreeViewItem GetTreeViewContainerItem(VETreeviewItem item, UCTreeView treeView)
        {
            if(item == null)
            {
                // A missing item is logged and yields null, and callers close the tour on null.
                Controller.MessageLogManager.AddMessageLog("GetTablesContainer", "tables not found", EventLogEntryType.Information);
                return null;
            }

            // true is passed so the container can be resolved even when its parent node is not
            // expanded.
            TreeViewItem container = treeView.GetTreeViewItem(treeView.treeView1, item, true);
            return container;
        }

        /// <summary>
        /// Set tables folder as selected
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        private void SetTablesAsSelected(UCTreeView treeView)
        {
            VETreeviewItem tablesItem = UIElementFinder.GetTablesItem(treeView);
            if (tablesItem == null)
                return;
            // Nothing is selected when the Tables folder is absent.
            treeView.SetTreeItemAsSelected(tablesItem as VEItemUI);
        }

        /// <summary>
        /// Set specified table as selected
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        private void SetTableAsSelected(UCTreeView treeView)
        {
            VETreeviewItem tableItem = UIElementFinder.GetSelectedTableItem(treeView);
            if (tableItem == null)
                return;
            treeView.SetTreeItemAsSelected(tableItem as VEItemUI);
        }

        /// <summary>
        /// Fades the in layout group.
        /// </summary>
        /// <param name="controller">The main window.</param>
        private void FadeInLayoutGroup(MainWindow controller, Action<object> effectCompletedHandler = null)
        {
            // Find the parent layout item
            var parent = LayoutTreeHelper.GetVisualParents(Controller.LayoutGroup_Main).OfType<DevExpress.Xpf.Docking.VisualElements.psvDockPanel>().FirstOrDefault();

            // Without the dock panel that hosts the main layout group, no fade is shown and the
            // handler is never called.
            if (parent == null)
                return;

            // Create a tuple of the layout item and description
            Tuple<FrameworkElement, string> tuple = new Tuple<FrameworkElement, string>(parent, string.Empty);

            // Highlight the specified templates
            VEEffectsManager.FadeInHighlightRegions(Controller.topLevelGrid, tuple,
                DisableAreaColor, new Thickness(0), new CornerRadius(0),
                -1, -1, 1500, effectCompletedHandler, Controller.topLevelGrid);
        }

        /// <summary>
        /// Fades the out layout group.
        /// </summary>
        /// <param name="hlighterContainer">The hlighter container.</param>
        private void FadeOutLayoutGroup(FrameworkElement hlighterContainer, string message)
        {
            VEEffectsManager.FadeOut(hlighterContainer, 1500, o =>
            {
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                Controller.MessageLogManager.AddMessageLog(message, message, EventLogEntryType.Information);
                // The tour advances only after the 1500 ms fade has finished and the overlays are
                // gone, so the next step starts with an empty grid.
                this.MoveNextStep();
            }, null);
        }

        #endregion

        #region Tour Steps

        #region Step1

        /// <summary>
        /// Shows the first step of tour.
        /// </summary>
        /// <param name="targetedElementId">The targeted element identifier.</param>
        public void ShowStep1(string targetedElementId)
        {
            try
            { 
                Controller.MessageLogManager.AddMessageLog("Step1 Entering", "Step1 Entering", EventLogEntryType.Information);
                // Show the introduction message to user
                VEEffectsManager.ShowMessageWindow(TranslationManager.Instance.Translate("VE_FindReferencesTourStep1").ToString(), TimeSpan.FromSeconds(2), false, 600, 600, this.OnStep1Completed);
               
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ShowStep1", ex);
            }
        }
        #endregion

        #region Step2

        /// <summary>
        /// Shows the second step of tour.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        public void ShowStep2(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step2 Entering", "Step2 Entering", EventLogEntryType.Information);

                // Remove All Dummy Controls from container
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                // Pending Loaded-priority work is drained so the macro toolbar exists before it is
                // searched.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.Loaded);

                Controller.MessageLogManager.AddMessageLog("Step2 Entering", "Step2 Entering", EventLogEntryType.Information);
                FrameworkElement macroContainer = UIElementFinder.GetMacroContainerBymacroId(Controller, MOSTUSEDTABLESMACRO);
                if (macroContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step2: Most Used Tablese not found", "Most Used Tablese not found", EventLogEntryType.Error);
                    // If the Most Used Tables macro is not on screen, step 2 cannot be shown, so
                    // the tour ends instead of waiting.
                    CloseTour();
                    return;
                }

                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    // The highlight runs for 2 seconds with a 250 ms fade. Its Exit button calls
                    // onExitFromTour, and completing it calls OnStep2Completed.
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, macroContainer, TranslationManager.Instance.Translate("VE_FindReferencesTourStep2").ToString(), UCEffectsMessageBoxLocation.Right, new Size(150, 15), TimeSpan.FromSeconds(2), 250, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), this.onExitFromTour, 600, 600, this.OnStep2Completed, Controller.topLevelGrid);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => Step2", ex);
            }
        }

        #endregion

        #region Step3

        /// <summary>
        /// Shows the spot light for database node.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        public void ShowStep3(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step3 Entering", "Step3 Entering", EventLogEntryType.Information);
                // The tree view's dispatcher is drained down to SystemIdle so the earlier macro's
                // work has finished before the previous step's overlays are collected.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.SystemIdle);
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                // Steps 3, 6, 7 and 9 expect the previous step's highlight to still be present.
                // Without one there is nothing to fade out, so the tour closes.
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep3: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    // The overlay from the previous step fades out over 100 ms. Step3Internal then
                    // runs and receives the tree view as its state object.
                    VEEffectsManager.FadeOut(dummyControls, 100, this.Step3Internal, treeView);
                }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ShowStep3", ex);
            }
        }

        public void Step3Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step3Internal Entering", "Step3Internal Entering", EventLogEntryType.Information);
                // Remove All Dummy Controls from container
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                // The state object comes from the FadeOut callback. Any value other than a
                // UCTreeView ends the tour.
                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("Step3Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.Loaded);
                TreeViewItem splotLightAreaContainer = this.GetDatabaseItem(treeView);
                if (splotLightAreaContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep3: Database not found!!", "Database not found!!", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                // The spotlight waits until the macro has filled the Tables folder. The database
                // node is scrolled to the top only after that, so the spotlight measures a stable
                // position.
                UIElementFinder.WaitForMacroExecution(Controller, this.GetTablesItem(treeView), () =>
                {
                    Point pt = new Point();
                    UIElementFinder.ScrollItemToTop(Controller, treeView, splotLightAreaContainer);

                    // GetSpotLightAreaSize gives the area and its offset through pt, and both are
                    // passed together. The Continue button leads to OnStep3Completed.
                    VEEffectsManager.FadeInSpotLight((FrameworkElement)Controller.topLevelGrid, splotLightAreaContainer,
                      UIElementFinder.GetSpotLightAreaSize(treeView, splotLightAreaContainer, out pt)
                      , pt,
                      TranslationManager.Instance.Translate("VE_FindReferencesTourStep3").ToString(), UCEffectsMessageBoxLocation.Right, 10, 35, true,
                      true,
                      TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), this.onExitFromTour,
                      true,
                      TranslationManager.Instance.Translate("VE_Tour_ContinueButtonText").ToString(), this.OnStep3Completed, 600, 600, new Tuple<object,object>(Controller.topLevelGrid,null));
                });

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => Step3Internal", ex);
            }
        }
        #endregion

        #region Step4

        /// <summary>
        /// Shows the step4.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        public void ShowStep4(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep4 Entering", "ShowStep4 Entering", EventLogEntryType.Information);
                //Get selected table
                TreeViewItem selectedTable = GetSelectedTableItem(treeView);

                if (selectedTable == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep4: Table not found!!", "Table not found!!", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }

                // The highlight is queued at Loaded priority so the tree has laid out the selected
                // table before it is scrolled and measured.
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectedTable);

                    VEEffectsManager.FadeInMessageThenUIElementHighlighterFadeOutMessage(Controller.topLevelGrid, selectedTable,
                        TranslationManager.Instance.Translate("VE_FindReferencesTourStep4").ToString(),
                        UCEffectsMessageBoxLocation.Right, new Size(150, 15), TimeSpan.FromSeconds(2), 50, true,
                        TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(),
                        this.onExitFromTour, 600, 600,
                        this.OnStep4Completed,Controller.topLevelGrid);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ShowStep4", ex);
            }
        }

        #endregion

        #region Step5

        /// <summary>
        /// Shows the step5.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        public void ShowStep5(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep5 Entering", "ShowStep96Entering", EventLogEntryType.Information);
                //Get table item
                TreeViewItem selectedTable = GetSelectedTableItem(treeView);

                if (selectedTable == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep5: Table not found!!", "Table not found!!", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }

                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectedTable);

                    // This shows only a message with no highlighter. Step 5 advances when the user
                    // clicks the table, through OnManualTourStepExecution.
                    VEEffectsManager.FadeInMessage(
                        TranslationManager.Instance.Translate("VE_FindReferencesTourStep5").ToString(),
                        Controller.topLevelGrid, selectedTable, UCEffectsMessageBoxLocation.Right, 50, true,
                        TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(),
                        this.onExitFromTour, 600, this.OnStep5Completed);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ShowStep5", ex);
            }
        }

        #endregion

        #region Step6

        /// <summary>
        /// Shows the step6.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        public void ShowStep6(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep6 Entering", "ShowStep6 Entering", EventLogEntryType.Information);

                // Wait for Background Process
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.SystemIdle);
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep6: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, this.Step6Internal, treeView);
                }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ShowStep6", ex);
            }
        }

        /// <summary>
        /// Step6s the internal.
        /// </summary>
        /// <param name="obj">The object.</param>
        public void Step6Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep6 Entering", "ShowStep6 Entering", EventLogEntryType.Information);

                // Remove All Dummy Controls from container
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("Step6Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.Loaded);

                //Get impact Analysis macro container
                FrameworkElement macroContainer = UIElementFinder.GetImpactAnalysisMacroContainer(Controller, GETIMPACTANALYSISMACRO);

                if (macroContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep6: Impact analysis macro not found", "Impact analysis macro not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }

                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, macroContainer, TranslationManager.Instance.Translate("VE_FindReferencesTourStep6").ToString(), UCEffectsMessageBoxLocation.Right, new Size(150, 15), TimeSpan.FromSeconds(2), 250, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), this.onExitFromTour, 600, 600, this.OnStep6Completed, Controller.topLevelGrid);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ShowStep6", ex);
            }
        }
        #endregion

        #region Step7

        /// <summary>
        /// Shows the step7.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        public void ShowStep7(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep7 Entering", "ShowStep7 Entering", EventLogEntryType.Information);
                // Wait for Background Process
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.SystemIdle);

                // Get All Dummy controls from container
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep7: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, this.Step7Internal, treeView);
                }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ShowStep7", ex);
            }
        }

        public void Step7Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step7Internal Entering", "Step7Internal Entering", EventLogEntryType.Information);
                // Remove All Dummy Controls from container
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("Step7Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;

                // Get selected table container
                TreeViewItem selectedTableContainer = GetSelectedTableItem(treeView);

                if (selectedTableContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step7Internal: Table not found", "Table not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }

                // The spotlight waits for the macro to settle on the selected table before
                // scrolling and measuring it.
                UIElementFinder.WaitForMacroExecution(Controller, selectedTableContainer, () =>
                {
                    Point pt = new Point();
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectedTableContainer);

                    VEEffectsManager.FadeInSpotLight((FrameworkElement)Controller.topLevelGrid, selectedTableContainer,
                           UIElementFinder.GetSpotLightAreaSize(treeView, selectedTableContainer, out pt)
                           , pt,
                           TranslationManager.Instance.Translate("VE_FindReferencesTourStep7").ToString(), UCEffectsMessageBoxLocation.Right, 10, 35, true,
                           true,
                           TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), this.onExitFromTour,
                           true,
                           TranslationManager.Instance.Translate("VE_Tour_ContinueButtonText").ToString(), this.OnStep7Completed, 600, 600,new Tuple<object,object>(Controller.topLevelGrid,null));
                });
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => Step7Internal", ex);
            }
        }
        #endregion

        #region Step8
        /// <summary>
        /// Shows the step8.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        public void ShowStep8(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep8 Entering", "ShowStep8 Entering", EventLogEntryType.Information);
                // The tree is allowed to finish loading after the impact analysis before its nodes
                // are searched.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.Loaded);
                TreeViewItem selectItemContainer = this.GetRetrieveSelectItem(treeView);
                if (selectItemContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep8: Select Item not found", "Select Item not found", EventLogEntryType.Information);
                    //May be its source code item container
                    selectItemContainer = this.GetSourceCodeItem(treeView);

                    if (selectItemContainer == null)
                    {
                        Controller.MessageLogManager.AddMessageLog("ShowStep8: Source Code Item not found", "Source Code Item not found", EventLogEntryType.Error);
                        CloseTour();
                        return;
                    }
                }

                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectItemContainer);

                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, selectItemContainer,
                        TranslationManager.Instance.Translate("VE_FindReferencesTourStep8").ToString(),
                        UCEffectsMessageBoxLocation.Left, new Size(150, 15), TimeSpan.FromSeconds(2), 50, true,
                        TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), this.onExitFromTour,
                        600, 600, this.OnStep8Completed, Controller.topLevelGrid);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ShowStep8", ex);
            }
        }
        #endregion

        #region Step9
        /// <summary>
        /// Shows the step9.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        public void ShowStep9(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep9 Entering", "ShowStep9 Entering", EventLogEntryType.Information);
                // SystemIdle waits for the whole dispatcher queue to empty before the step 8
                // highlight is collected.
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.SystemIdle);
                List<FrameworkElement> dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep9: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, this.Step9Internal, treeView);
                }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => ShowStep9", ex);
            }
        }

        public void Step9Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step9Internal Entering", "Step9Internal Entering", EventLogEntryType.Information);
                // Remove All Dummy Controls from container
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (obj == null || !(obj is UCTreeView))
                {
                    Controller.MessageLogManager.AddMessageLog("Step9Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }

                UCTreeView treeView = obj as UCTreeView;
                var sourceCodeSpotArea = Controller.UCSourceCode.sourceCodeContainer;
                if (sourceCodeSpotArea == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step9Internal: Source Code Container not found", "Source Code Container not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    // Size.Empty with a default point lets the spotlight cover the whole
                    // source-code container instead of a measured area.
                    VEEffectsManager.FadeInSpotLight((FrameworkElement)Controller.topLevelGrid, sourceCodeSpotArea, Size.Empty, new Point(),
                        TranslationManager.Instance.Translate("VE_FindReferencesTourStep9").ToString(), UCEffectsMessageBoxLocation.Left, 10, 35, true,
                        true,
                        TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), this.onExitFromTour,
                        true,
                        TranslationManager.Instance.Translate("VE_Tour_ContinueButtonText").ToString(), this.OnStep9Completed, 600, 600,new Tuple<object,object>(Controller.topLevelGrid,null));
                }));

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour => Step9Internal", ex);
            }
        }
        #endregion

        #endregion

        #region Form Events

        /// <summary>
        /// Exits from tour.
        /// </summary>
        /// <param name="obj">The object.</param>
        public void onExitFromTour(object obj)
        {
            // The Exit button closes the navigator as well, unlike OnTourClosed.
            CloseTour();
        }

        /// <summary>
        /// Called when step1 completed.
        /// </summary>
        /// <param name="obj">The object.</param>
        public void OnStep1Completed(object obj)
        {
            // Save in the config file that we have started this tour
            Talmerex.VisualExpert.Engine.Tools.VEConfigRecorder.GuidedTourSettings.FindReferencesTourStarted = true;
            // The started flag is saved to the config before anything else, so it is recorded even
            // if the step check below fails.
            Talmerex.VisualExpert.Engine.Tools.VEConfigRecorder.SaveGuidedTourSetting();

            // Save the tour start in the history
            IFeatureTourNavigator tourNavigator = FeatureTour.GetNavigator();
            Step currentStep = tourNavigator.GetCurrentTourCurrentStep();
            string eventDesc = Name + " : " + currentStep.ID + " - " + currentStep.Name;
            // The start is tracked from the navigator's current step, so Step1 must still be
            // current when this runs.
            VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_QuickTourStarted, eventDesc, false);

            //Mark step has completed to tour
            StepCompletedCount = 1;

            //validate last step completed
            if (ValidateCurrentStep("Find References Tour Step1"))
            {
                Controller.MessageLogManager.AddMessageLog("Step1 Completed", "Step1 Completed", EventLogEntryType.Information);
                // Only steps 1, 3, 4, 7 and 9 advance by themselves. Steps 2, 5, 6 and 8 wait for
                // the user's click, which OnManualTourStepExecution checks.
                MoveNextStep();
            }
        }

        private void OnStep2Completed(object obj)
        {
            //Mark step has completed to tour
            StepCompletedCount = 2;

            //validate last step completed
            if (ValidateCurrentStep("Find References Tour Step2"))
                Controller.MessageLogManager.AddMessageLog("Step2 Completed", "Step2 Completed", EventLogEntryType.Information);

        }

        private void OnStep3Completed(object obj)
        {
            //Mark step has completed to tour
            StepCompletedCount = 3;

            if (ValidateCurrentStep("Find References Tour Step3"))
            {
                // A null state from the spotlight callback ends the tour instead of advancing it.
                if (obj != null)
                {
                    // The spotlight's own completion is called before moving on, so its overlay is
                    // handed back first.
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);
                    Controller.MessageLogManager.AddMessageLog("Step3 Completed", "Step3 Completed", EventLogEntryType.Information);
                    MoveNextStep();
                }
                else
                {
                    CloseTour();
                }
            }
        }

        private void OnStep4Completed(object obj)
        {
            //Mark step has completed to tour
            StepCompletedCount = 4;

            //validate last step completed
            if (ValidateCurrentStep("Find References Tour Step4"))
            {
                Controller.MessageLogManager.AddMessageLog("Step4 Completed", "Step4 Completed", EventLogEntryType.Information);
                MoveNextStep();
            }
        }

        private void OnStep5Completed(object obj)
        {
            //Mark step has completed to tour
            StepCompletedCount = 5;

            //validate last step completed
            if (ValidateCurrentStep("Find References Tour Step5"))
                Controller.MessageLogManager.AddMessageLog("Step5 Completed", "Step5 Completed", EventLogEntryType.Information);

        }

        private void OnStep6Completed(object obj)
        {
            //Mark step has completed to tour
            StepCompletedCount = 6;

            //validate last step completed
            if (ValidateCurrentStep("Find References Tour Step6"))
                Controller.MessageLogManager.AddMessageLog("Step6 Completed", "Step6 Completed", EventLogEntryType.Information);
        }

        private void OnStep7Completed(object obj)
        {
            //Mark step has completed to tour
            StepCompletedCount = 7;

            if (ValidateCurrentStep("Find References Tour Step7"))
            {
                if (obj != null)
                {
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);
                    Controller.MessageLogManager.AddMessageLog("Step7 Completed", "Step7 Completed", EventLogEntryType.Information);
                    MoveNextStep();
                }
                else
                {
                    CloseTour();
                }
            }
        }

        private void OnStep8Completed(object obj)
        {
            //Mark step has completed to tour
            StepCompletedCount = 8;

            //validate last step completed
            if (ValidateCurrentStep("Find References Tour Step8"))
                Controller.MessageLogManager.AddMessageLog("Step8 Completed", "Step8 Completed", EventLogEntryType.Information);
        }

        private void OnStep9Completed(object obj)
        {
            //Mark step has completed to tour
            StepCompletedCount = 9;

            if (ValidateCurrentStep("Find References Tour Step9"))
            {
                if (obj != null)
                {
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);
                    //Mark tour as completed successfully
                    VEEffectsManager.ShowMessageWindow(TranslationManager.Instance.Translate("VE_TourCompletedStep").ToString(), TimeSpan.FromSeconds(1.5), false, null, "Okay", null, null, 600, 600, null);
                    Controller.MessageLogManager.AddMessageLog("Step9 Completed", "Step9 Completed", EventLogEntryType.Information);
                    // Finishing step 9 closes the tour without another GoNext.
                    CloseTour();
                }
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
