/*
 * Runs a guided feature tour that walks the user through comparing table analysis between a
 * current and a compared code analysis, with steps identified by literal ids from "Compare Table
 * Analysis Tour Step1" to "Step8". When the user clicks a UI element, IsValidNextStepElement
 * decides whether it is an acceptable target for the current step, and OnManualTourStepExecution
 * validates it and moves the navigator forward, sometimes by two steps. DisableAccess and
 * EnableAccess lock and restore parts of the main window for each step. The public SetTour methods
 * place the tour target on ribbon items or tree nodes, some closing the tour when no analysis is
 * loaded, and record information entries in the controller's message log.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UserControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Ribbon;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    /// <summary>
    /// Step ids are matched as exact strings in several switches, so renaming a step in the tour
    /// definition means updating every case that mentions it.
    /// </summary>
    public class TableCompareCodeAnalysisTour : VETourBase
    {
        #region Constructor

        /// <summary>
        /// Hides the Previous button, so the user can only move forward, and keeps the main window
        /// in Controller, which the access and targeting methods all use.
        /// </summary>
        public TableCompareCodeAnalysisTour(string tourName, WPFConsole.MainWindow controller)
                : base(tourName, controller)
        {
            this.ShowPreviousButton = false;
            Controller = controller;
        }

        /// <summary>
        /// No main window is passed to the base here, so Controller is not assigned by this
        /// constructor.
        /// </summary>
        public TableCompareCodeAnalysisTour() : base("Default")
        {
        }
        #endregion

        /// <summary>
        /// Limits the tour to projects in Visual Basic 6, VB.NET or C#.
        /// </summary>
        public override List<VELanguage> GetLanguages()
        {
            return new List<VELanguage>() { VELanguage.VisualBasic6, VELanguage.VBNet, VELanguage.CSharp };
        }

        public override void DisableAccess(string stepId = null)
        {
            // With no step id, all three access flags are passed as true.
            if (string.IsNullOrEmpty(stepId))
            {
                EnableDisableAccessTo(Controller, true, true, true);
            }
            else
            {
                switch (stepId)
                {
                    // Step4 clears only the first flag.
                    case "Compare Table Analysis Tour Step4":
                        {
                            EnableDisableAccessTo(Controller, false, true, true);
                        }
                        break;
                    // Steps 1 and 2 keep all three flags and also hide the share-views bar item,
                    // which EnableAccess shows again.
                    case "Compare Table Analysis Tour Step1":
                    case "Compare Table Analysis Tour Step2":
                        {
                            EnableDisableAccessTo(Controller, true, true, true);
                            Controller.brShareViews.IsVisible = false;
                        }
                        break;
                    // Every other step id clears only the second flag.
                    default:
                        {
                            EnableDisableAccessTo(Controller, true, false, true);
                        }
                        break;
                }
            }
        }

        public override void EnableAccess(string stepId = null)
        {
            // Logs the close first, then shows the share-views bar again and passes false for all
            // three flags, undoing every variant of DisableAccess.
            CloseCompareCodeAnalysisTour();
            Controller.brShareViews.IsVisible = true;
            EnableDisableAccessTo(Controller, false, false, false);
        }

        public override bool IsValidNextStepElement(object sender)
        {
            // Dispatches on the runtime type of the clicked element. Any other type is rejected.
            if (sender is VEItemUI)
                return IsValidNextStepElementInternal(sender as VEItemUI);
            else if (sender is ToggleButton)
                return IsValidNextStepElementInternal(sender as ToggleButton);
            else if (sender is VEMacroUI)
                return IsValidNextStepElementInternal(sender as VEMacroUI);
            else
                return false;
        }

        private bool IsValidNextStepElementInternal(VEItemUI treeViewItem)
        {
            // A null step means no step is active, so nothing can count as a valid target.
            var currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            return IsValidStepElement(treeViewItem, currentStep);
        }

        private bool IsValidNextStepElementInternal(ToggleButton toggleButton)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            return IsValidStepElement(toggleButton, currentStep);
        }

        private bool IsValidNextStepElementInternal(VEMacroUI vEMacroUI)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            return IsValidStepElement(vEMacroUI, currentStep);
        }

        /// <summary>
        /// A macro element is accepted only on steps 3 and 4, and only when it is the all-tables
        /// macro.
        /// </summary>
        private bool IsValidStepElement(VEMacroUI vEMacroUI, string currentStep)
        {
            switch (currentStep)
            {
                case "Compare Table Analysis Tour Step3":
                case "Compare Table Analysis Tour Step4":
                    return VEItemsHelper.IsValidALLTABLESMacroItem(vEMacroUI);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same rule as for VEMacroUI: on steps 3 and 4 the toggle button must pass the all-tables
        /// macro check.
        /// </summary>
        private bool IsValidStepElement(ToggleButton toggleButton, string currentStep)
        {
            switch (currentStep)
            {
                case "Compare Table Analysis Tour Step3":
                case "Compare Table Analysis Tour Step4":
                    return VEItemsHelper.IsValidALLTABLESMacroItem(toggleButton);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Tree items must be table items on steps 5 and 6. On Step8 any tree item is accepted. On
        /// every other step they are rejected.
        /// </summary>
        private bool IsValidStepElement(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Compare Table Analysis Tour Step5":
                case "Compare Table Analysis Tour Step6":
                    return VEItemsHelper.IsTableItem(treeViewItem);
                case "Compare Table Analysis Tour Step8":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Unlike IsValidNextStepElement, a ToggleButton is not handled here, so clicking one never
        /// advances the tour. TourNavigationData is handled here but not there.
        /// </summary>
        public override bool OnManualTourStepExecution(object sender)
        {
            if (sender is VEMacroUI)
                return MoveToNextStep(sender as VEMacroUI);
            else if (sender is VEItemUI)
                return MoveToNextStep(sender as VEItemUI);
            else if (sender is TourNavigationData)
                return MoveToNextStep(sender as TourNavigationData);
            return false;
        }

        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            if (!ValidStep(tourNavigationData, currentStep))
                return false;

            // Returns the navigator's own result for GoNext, so a refused move also reports false.
            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }

        private bool MoveToNextStep(VEItemUI treeViewItem)
        {
            // A tree-item click can only advance from Step5. The Step6 handling exists only in the
            // TourNavigationData path.
            var currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            if (!ValidStep(treeViewItem, currentStep))
                return false;

            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }

        private bool MoveToNextStep(VEMacroUI macroItem)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            // Set to true by ValidStep for Step4, which asks for an extra step.
            bool extrastepneeded = false;
            if (!ValidStep(macroItem, currentStep, out extrastepneeded))
                return false;
            var tourNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            // The navigator moves forward twice, so the step right after the current one is passed
            // over. Only the second GoNext result is returned.
            if (extrastepneeded)
                tourNavigator.GoNext(true);
            return tourNavigator.GoNext(true);
        }

        /// <summary>
        /// Only Step5 accepts a clicked tree item, and only when it is a table item.
        /// </summary>
        private bool ValidStep(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Compare Table Analysis Tour Step5":
                    return IsValidNextStep3Item(treeViewItem);
                default:
                    return false;
            }
        }

        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            // The navigation data must carry a VEItemUI. Anything else, including null, stops
            // here.
            VEItemUI treeViewItem = tourNavigationData.Item as VEItemUI;

            if (treeViewItem == null)
                return false;
            switch (currentStep)
            {
                case "Compare Table Analysis Tour Step5":
                    return IsValidNextStep3Item(treeViewItem);
                // Step6 never advances by itself. It enables the Next button, moves the tour
                // target onto the clicked tree node under the Step6 id and refreshes the target.
                // It then returns false so that MoveToNextStep does not call GoNext, and the user
                // continues with Next.
                case "Compare Table Analysis Tour Step6":
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Compare Table Analysis Tour Step6");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Used for Step5. It accepts any item that VEItemsHelper reports as a table.
        /// </summary>
        private bool IsValidNextStep3Item(VEItemUI treeViewItem)
        {
            return VEItemsHelper.IsTableItem(treeViewItem);
        }

        private bool ValidStep(VEMacroUI macroItem, string currentStep, out bool extrastepneeded)
        {
            // Assigned before the switch so the out value is false on every path except Step4.
            extrastepneeded = false;
            switch (currentStep)
            {
                case "Compare Table Analysis Tour Step4":
                    // Set even if the macro check below fails, but MoveToNextStep only reads it
                    // after a successful check.
                    extrastepneeded = true;
                    return VEItemsHelper.IsValidALLTABLESMacroItem(macroItem);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Adds nothing beyond the base behaviour.
        /// </summary>
        protected override void OnTourClosed(string tourName)
        {
            base.OnTourClosed(tourName);
        }

        /// <summary>
        /// Static so that callers without a tour instance can test whether the navigator's active
        /// tour is of this type. When no tour is active, it returns false.
        /// </summary>
        public static bool IsTourRunning()
        {
            Tour currentTour = FeatureTour.GetNavigator().GetCurrentTour();
            return currentTour != null && currentTour is TableCompareCodeAnalysisTour;
        }
        /// <summary>
        /// Besides reporting, this closes the whole tour when the main window has no analysis
        /// loaded, so callers just return on false.
        /// </summary>
        public bool HasAnalysisLoaded()
        {
            if (!Controller.HasAnalysisLoaded())
            {
                FeatureTour.GetNavigator().Close();
                return false;
            }
            return true;
        }

        public void SetTourElementOnCurrentAnalysis(WPFConsole.MainWindow controller, RibbonControl ribbonControl, string targetElementId)
        {
            if (!HasAnalysisLoaded())
            {
                return;
            }

            // Waits for pending background work on the main window before focusing the link in the
            // "rpcComparision" group. It waits again on the ribbon's dispatcher so the link exists
            // before the target is looked up.
            UIElementFinder.WaitForBackgroundProcess(controller.Dispatcher);
            UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl, "rpcComparision", "brCurrentCodeAnalysis");
            UIElementFinder.WaitForBackgroundProcess(ribbonControl.Dispatcher);
            // Maps the ribbon bar item id to the tour element id expected by SetTourTargetElement.
            // Placement is bottom-right of the item.
            Dictionary<string, string> idGroupMultiple = new Dictionary<string, string>();
            idGroupMultiple.Add("brCurrentCodeAnalysis", targetElementId);
            UIElementFinder.SetTourTargetElement(idGroupMultiple, ribbonControl, "rpcComparision", Placement.BottomRight);


            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Current Version", "Set Tour Element On Current Version", EventLogEntryType.Information);

        }

        public void SetTourElementOnCompareAnalysis(WPFConsole.MainWindow controller, RibbonControl ribbonControl, string targetElementId)
        {
            if (!HasAnalysisLoaded())
            {
                return;
            }
            // Unlike SetTourElementOnCurrentAnalysis, there is no wait before the focus call. The
            // focus goes to the brCurrentCodeAnalysis link, while the target set below is
            // brComparedCodeAnalysis.
            UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl, "rpcComparision", "brCurrentCodeAnalysis");
            UIElementFinder.WaitForBackgroundProcess(ribbonControl.Dispatcher);
            Dictionary<string, string> idGroupMultiple = new Dictionary<string, string>();
            idGroupMultiple.Add("brComparedCodeAnalysis", targetElementId);
            UIElementFinder.SetTourTargetElement(idGroupMultiple, ribbonControl, "rpcComparision", Placement.BottomRight);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Compare wtih Version", "Set Tour Element On Compare wtih Version", EventLogEntryType.Information);
        }

        public void SetTourElementOnTables(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetElementId, bool setTourElementAndPlacement = true)
        {
            if (!HasAnalysisLoaded())
            {
                return;
            }
            // The wait and the per-step access lock happen even when no target is placed, which is
            // how SetTourOnAlltablesMacroContainerItem uses this method.
            UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher);
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetElementId);
            if (!setTourElementAndPlacement)
                return;
            VETreeviewItem treeViewItem = UIElementFinder.GetTablesItem(treeView);

            // If the Tables node is missing, a translated message is shown and the Next button is
            // disabled, so the tour cannot move past a step whose target does not exist.
            if (treeViewItem == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_TablesItemNotFoundTitle").ToString(), TranslationManager.Instance.Translate("VETour_TablesItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false);
            }
            else
            {
                // The macro-execution variant is chosen when the tree has just been changed by the
                // all-tables macro. Otherwise the normal select-and-target call is used.
                if (isCalledAfterMacroExecution)
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, treeViewItem, targetElementId, setTourElementAndPlacement);
                else
                    UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeViewItem, targetElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Tables", "Set Tour Element On Tables", EventLogEntryType.Information);
            }
        }

        /// <summary>
        /// Passes false for placement, so only the wait and access lock from SetTourElementOnTables
        /// run, after the analysis check. The target is then placed on the default macro instead of
        /// the Tables node.
        /// </summary>
        public void SetTourOnAlltablesMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            SetTourElementOnTables(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnDefaultMacro(controller, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On All Tables Macro", "Set Tour Element On All Tables Macro", EventLogEntryType.Information);
        }
        /// <summary>
        /// Starts the default macros before targeting, then calls SetTourElementOnTables with the
        /// after-macro flag so the macro-execution variant is used.
        /// </summary>
        public void SetTourOnTablesAndExecuteAllTablesMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            ExecuteDefaultMacrosForTour(treeView);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Tables and Execute All Tables Macro", "Set Tour Element On Tables and Execute All Tables Macro", EventLogEntryType.Information);
            SetTourElementOnTables(true, controller, treeView, targetedElementId);
        }

        /// <summary>
        /// Unlike the other tree methods, this does not check that an analysis is loaded. It locks
        /// access for the step, then returns early when no placement is wanted.
        /// </summary>
        public void SetTourOnSelectedTable(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;
            VETreeviewItem treeViewItem = UIElementFinder.GetSelectedTableItem(treeView);

            // If no table is selected, the user is told in a translated message and the Next
            // button is disabled, as with the missing Tables node.
            if (treeViewItem == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_TableItemNotFoundTitle").ToString(), TranslationManager.Instance.Translate("VETour_TableItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false);

            }
            else
            {
                if (isCalledAfterMacroExecution)
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                else
                    UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Seleted Table", "Set Tour Element On Seleted Table", EventLogEntryType.Information);

            }
        }

        /// <summary>
        /// No loaded-analysis check here. The target is the "brCompare" item in the same ribbon
        /// group, reached after focusing the current-analysis link.
        /// </summary>
        public void SetTourElementOnCompareAnalysisMacro(WPFConsole.MainWindow controller, RibbonControl ribbonControl, string targetElementId)
        {

            UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl, "rpcComparision", "brCurrentCodeAnalysis");
            UIElementFinder.WaitForBackgroundProcess(ribbonControl.Dispatcher);
            Dictionary<string, string> idGroupMultiple = new Dictionary<string, string>();
            idGroupMultiple.Add("brCompare", targetElementId);
            UIElementFinder.SetTourTargetElement(idGroupMultiple, ribbonControl, "rpcComparision", Placement.BottomRight);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Compare 2 Versions", "Set Tour Element On Compare 2 Versions", EventLogEntryType.Information);

        }

        public void SetTourOnPBLAndExecuteCompareMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetElementId)
        {
            // Runs the default compare command before the selected table is targeted, so the
            // target is placed with the after-macro flag.
            Controller.CmdDefaultCompare.Execute();
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Table and Execute Compare 2 Versions Macro", "Set Tour Element On Selected Table and Execute Compare 2 Versions Macro", EventLogEntryType.Information);
            SetTourOnSelectedTable(true, controller, treeView, targetElementId);

        }

        private void ExecuteDefaultMacrosForTour(UCTreeView treeView)
        {
            // The macro call is handed to the application dispatcher at Loaded priority rather
            // than run directly on the caller's stack.
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(System.Windows.Application.Current.Dispatcher, () =>
            {
                // If the first attempt returns false, it is tried exactly once more. The second
                // result is ignored. OnAllTasksFinished is passed as the completion callback.
                if (!treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished))
                    treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished);
            });
        }

       
        /// <summary>
        /// Detaches itself from the task manager's completion event so it runs once per
        /// subscription. The sender must be the TourTasksManager: any other sender makes the
        /// as-cast null, and the removal throws.
        /// </summary>
        public void OnAllTasksFinished(object sender)
        {
           (sender as TourTasksManager).OnAllTasksFinished -= OnAllTasksFinished;
        }

        /// <summary>
        /// Only writes a log entry. Restoring the UI is done by EnableAccess after this call.
        /// </summary>
        private void CloseCompareCodeAnalysisTour()
        {
            Controller.MessageLogManager.AddMessageLog("Compare Table Analysis Tour Closed", "Compare Table Analysis Tour Closed", EventLogEntryType.Information);
        }
    }
}
