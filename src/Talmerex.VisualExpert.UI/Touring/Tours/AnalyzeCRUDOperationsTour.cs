/*
 * Runs a guided tour that takes the user from the database tables node through selecting tables
 * and running the all-tables macro and the CRUD matrix macro, and finally opens the generated
 * document. Each step is identified by the string id of the current tour step. The instance
 * methods check whether a clicked tree item, toggle button or macro belongs to that step, then
 * advance the navigator, sometimes by two steps. The static SetTourOn methods act as per-step
 * setup: each first restricts access for the step, then looks up a tree node or macro, moves the
 * tour highlight to it and logs the action. When a needed node is missing they show a translated
 * message, and all except the project lookup also turn off the Next button so the tour cannot go
 * on.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using UIViewSettings = ThinkSharp.FeatureTouring.Models.UIViewSettings;
using WPFConsole;
using static WPFConsole.MainWindow;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    /// <summary>
    /// Step ids are matched as exact strings of the form "Analyze CRUD Operations Tour StepN". Any
    /// id not listed in a switch falls through to false, so renaming a step means updating every
    /// switch below.
    /// </summary>
    public class AnalyzeCRUDOperationsTour : VETourBase
    {
        /// <summary>
        /// Display name used only to fill the macro-not-found message.
        /// </summary>
        private const string CREATECRUDMATRIXNAME = "Create a CRUD Matrix";
        /// <summary>
        /// Macro id used both to look up the CRUD matrix macro in the tree and to recognise it when
        /// it is clicked at Step4 and Step5.
        /// </summary>
        private const string CREATECRUDMATRIXMACRO = "DB_ExportToCRUDMatrix";

        /// <summary>
        /// Hides the Previous button and keeps the main window, which the access toggling and
        /// message logging use.
        /// </summary>
        public AnalyzeCRUDOperationsTour(string tourName, MainWindow controller) : base(tourName, controller, null)
        {
            this.ShowPreviousButton = false;
            this.Controller = controller;
        }

        /// <summary>
        /// Uses the tour name "Default" and does not assign Controller in this body.
        /// </summary>
        public AnalyzeCRUDOperationsTour() : base("Default")
        {
        }

        public override List<VELanguage> GetLanguages()
        {
            return null;
        }

        /// <summary>
        /// Step2 and Step5 get a different flag pattern from every other step, including a null
        /// stepId. The third flag is true in both branches.
        /// </summary>
        public override void DisableAccess(string stepId = null)
        {
            if (stepId == "Analyze CRUD Operations Tour Step2" || stepId == "Analyze CRUD Operations Tour Step5")
            {
                EnableDisableAccessTo(Controller, false, true, true);
            }
            else
            {
                EnableDisableAccessTo(Controller, true, false, true);
            }
        }

        /// <summary>
        /// Clears all three access flags, undoing either pattern DisableAccess applied, then logs
        /// the close.
        /// </summary>
        public override void EnableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, false, false, false);
            Controller.MessageLogManager.AddMessageLog("Analyze CRUD Operations Tour Closed"
                , "Column References Tour Closed", EventLogEntryType.Information);
        }

        protected override void OnTourClosed(string tourName)
        {
            base.OnTourClosed(tourName);
        }

        /// <summary>
        /// Dispatches on the runtime type of the clicked element. Anything other than a tree item,
        /// toggle button or macro is rejected.
        /// </summary>
        public override bool IsValidNextStepElement(object sender)
        {
            if (sender is VEItemUI)
                return IsValidNextStepElementInternal(sender as VEItemUI);
            else if (sender is ToggleButton)
                return IsValidNextStepElementInternal(sender as ToggleButton);
            else if (sender is VEMacroUI)
                return IsValidNextStepElementInternal(sender as VEMacroUI);

            return false;
        }

        /// <summary>
        /// Each of these overloads returns false when no step is current, so clicks made while no
        /// tour step is active never count as valid.
        /// </summary>
        private bool IsValidNextStepElementInternal(VEItemUI treeViewItem)
        {
            string tourElementTargetId = GetCurrentTourStep();
            if (tourElementTargetId == null)
                return false;

            return IsValidStepElement(treeViewItem, tourElementTargetId);
        }

        private bool IsValidNextStepElementInternal(ToggleButton toggleButton)
        {
            string tourElementTargetId = GetCurrentTourStep();
            if (tourElementTargetId == null)
                return false;

            return IsValidStepElement(toggleButton, tourElementTargetId);
        }

        private bool IsValidNextStepElementInternal(VEMacroUI vEMacroUI)
        {
            string tourElementTargetId = GetCurrentTourStep();
            if (tourElementTargetId == null)
                return false;

            return IsValidStepElement(vEMacroUI, tourElementTargetId);
        }

        /// <summary>
        /// Macro clicks are valid at Step1 and Step2 only on the all-tables macro, and at Step4 and
        /// Step5 only on the CRUD matrix macro. Step0, Step3 and Step6 accept no macro.
        /// </summary>
        private bool IsValidStepElement(VEMacroUI vEMacroUI, string currentStep)
        {
            switch (currentStep)
            {
                case "Analyze CRUD Operations Tour Step1":
                case "Analyze CRUD Operations Tour Step2":
                    return VEItemsHelper.IsValidALLTABLESMacroItem(vEMacroUI);

                case "Analyze CRUD Operations Tour Step4":
                case "Analyze CRUD Operations Tour Step5":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, CREATECRUDMATRIXMACRO);
            }

            return false;
        }

        /// <summary>
        /// Applies the same step-to-macro mapping as the VEMacroUI overload, here to a toggle
        /// button.
        /// </summary>
        private bool IsValidStepElement(ToggleButton toggleButton, string currentStep)
        {
            switch (currentStep)
            {
                case "Analyze CRUD Operations Tour Step1":
                case "Analyze CRUD Operations Tour Step2":
                    return VEItemsHelper.IsValidALLTABLESMacroItem(toggleButton);

                case "Analyze CRUD Operations Tour Step4":
                case "Analyze CRUD Operations Tour Step5":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, CREATECRUDMATRIXMACRO);
            }

            return false;
        }

        /// <summary>
        /// Tree clicks are valid at Step0 only on the tables root node, and at Step3 and Step4 on a
        /// table node. Step4 therefore accepts both a table node and the CRUD matrix macro.
        /// </summary>
        private bool IsValidStepElement(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Analyze CRUD Operations Tour Step0":
                    return VEItemsHelper.IsTablesRootItem(treeViewItem);

                case "Analyze CRUD Operations Tour Step3":
                case "Analyze CRUD Operations Tour Step4":
                    return VEItemsHelper.IsTableItem(treeViewItem);
            }
            return false;
        }

        /// <summary>
        /// Called when the user acts on an element during the tour. Returns true only when the
        /// navigator was moved forward. The item types are tested before navigation data, so a
        /// VEMacroUI sender always takes the macro path.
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

        /// <summary>
        /// Advances exactly one step when the tree item carried by the navigation data passes the
        /// step check.
        /// </summary>
        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            if (!ValidStep(tourNavigationData, currentStep))
                return false;

            var tourNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            return tourNavigator.GoNext(true);
        }

        /// <summary>
        /// Unlike the click check, this path accepts the tables root at Step1 and accepts no tree
        /// item at Step4. A table click at Step4 therefore never advances the tour through here.
        /// </summary>
        private bool MoveToNextStep(VEItemUI treeViewItem)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            if (!ValidStep(treeViewItem, currentStep))
                return false;

            var tourNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            return tourNavigator.GoNext(true);
        }

        /// <summary>
        /// At Step1 and Step4 a valid macro click advances twice. For example, running the
        /// all-tables macro at Step1 moves past Step2, and running the CRUD matrix macro at Step4
        /// moves past Step5. The result of the first GoNext is discarded, and only the second
        /// decides the return value.
        /// </summary>
        private bool MoveToNextStep(VEMacroUI macroItem)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            bool extrastepneeded = false;
            if (!ValidStep(macroItem, currentStep, out extrastepneeded))
                return false;

            var tourNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            if (extrastepneeded)
                tourNavigator.GoNext(true);

            return tourNavigator.GoNext(true);
        }

        private bool ValidStep(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Analyze CRUD Operations Tour Step0":
                case "Analyze CRUD Operations Tour Step1":
                    return IsValidNextStep0Item(treeViewItem);

                case "Analyze CRUD Operations Tour Step3":
                    return IsValidNextStep3Item(treeViewItem);
            }
            return false;
        }

        /// <summary>
        /// Returns false when the navigation data carries no VEItemUI.
        /// </summary>
        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            VEItemUI treeViewItem = tourNavigationData.Item as VEItemUI;
            if (treeViewItem == null)
                return false;

            switch (currentStep)
            {
                case "Analyze CRUD Operations Tour Step0":
                case "Analyze CRUD Operations Tour Step1":
                    return IsValidNextStep0Item(treeViewItem);

                case "Analyze CRUD Operations Tour Step3":
                    return IsValidNextStep3Item(treeViewItem);

                // At Step4 a tree selection does not advance the tour. It shows the Next button,
                // moves the tour highlight to the chosen node and refreshes the target, then
                // returns false so the navigator stays on Step4.
                case "Analyze CRUD Operations Tour Step4":
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Analyze CRUD Operations Tour Step4");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;
            }

            return false;
        }

        private bool IsValidNextStep0Item(VEItemUI treeViewItem)
        {
            return VEItemsHelper.IsTablesRootItem(treeViewItem);
        }

        private bool IsValidNextStep3Item(VEItemUI treeViewItem)
        {
            return VEItemsHelper.IsTableItem(treeViewItem);
        }

        /// <summary>
        /// extrastepneeded is reset first so every path leaves it defined. Step2 and Step5 check
        /// the same macros as Step1 and Step4 but advance only one step.
        /// </summary>
        private bool ValidStep(VEMacroUI macroItem, string currentStep, out bool extrastepneeded)
        {
            extrastepneeded = false;
            switch (currentStep)
            {
                case "Analyze CRUD Operations Tour Step1":
                    extrastepneeded = true;
                    return VEItemsHelper.IsValidALLTABLESMacroItem(macroItem);

                case "Analyze CRUD Operations Tour Step2":
                    return VEItemsHelper.IsValidALLTABLESMacroItem(macroItem);

                case "Analyze CRUD Operations Tour Step4":
                    extrastepneeded = true;
                    return VEItemsHelper.IsValidMacroItemById(macroItem, CREATECRUDMATRIXMACRO);

                case "Analyze CRUD Operations Tour Step5":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, CREATECRUDMATRIXMACRO);

            }
            return false;
        }

        /// <summary>
        /// True only while the navigator's current tour is an instance of this class.
        /// </summary>
        public static bool IsTourRunning()
        {
            var currentTour = FeatureTour.GetNavigator().GetCurrentTour();
            return currentTour != null && currentTour is AnalyzeCRUDOperationsTour;
        }

        /// <summary>
        /// Access for the step is always restricted first. With setTourElementAndPlacement false
        /// the method does nothing more.
        /// </summary>
        public static void SetTourOnProject(MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);

            if (!setTourElementAndPlacement)
                return;

            VETreeviewItem projectItem = UIElementFinder.GetProjectItem(treeView);
            if (projectItem == null)
            {
                // A missing project node shows a translated message but leaves the Next button as
                // it is.
                UIElementFinder.ShowMessage(controller
                    , TranslationManager.Instance.Translate("VETour_ProjectItemNotFoundTitle").ToString()
                    , TranslationManager.Instance.Translate("VETour_ProjectItemNotFoundMsg").ToString());
                return;
            }

            UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, projectItem, targetedElementId, setTourElementAndPlacement);
            controller.MessageLogManager.AddMessageLog("Set Tour Element On Current Project"
                , "Set Tour Element On Current Project", EventLogEntryType.Information);
        }

        /// <summary>
        /// Follows the same access-then-target sequence as SetTourOnProject, but a missing tables
        /// node also turns off the Next button, which blocks progress.
        /// </summary>
        public static void SetTourOnTables(bool isCalledAfterMacroExecution, MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);

            if (!setTourElementAndPlacement)
                return;

            VETreeviewItem tablesItem = UIElementFinder.GetTablesItem(treeView);
            if (tablesItem == null)
            {
                UIElementFinder.ShowMessage(controller
                    , TranslationManager.Instance.Translate("VETour_TablesItemNotFoundTitle").ToString()
                    , TranslationManager.Instance.Translate("VETour_TablesItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false);
                return;
            }

            // After a macro run, the node is selected and targeted through a separate helper from
            // the one used otherwise.
            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, tablesItem, targetedElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, tablesItem, targetedElementId, setTourElementAndPlacement);

            controller.MessageLogManager.AddMessageLog("Set Tour On Tables"
                , "Set Tour On Tables", EventLogEntryType.Information);
        }

        /// <summary>
        /// Selects all table items returned by the finder as a group, waits on the tree's
        /// dispatcher for background work, then advances with GoNext(false) without a user click. A
        /// null or empty result shows a message and turns off Next instead.
        /// </summary>
        public static void SelectTables(MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            List<VEItemUI> tableItems = UIElementFinder.SelectNonVirtualThreeTables(treeView);
            if (tableItems == null || tableItems.Count < 1)
            {
                UIElementFinder.ShowMessage(controller
                    , TranslationManager.Instance.Translate("VETour_TableItemNotFoundTitle").ToString()
                    , TranslationManager.Instance.Translate("VETour_TableItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false);
                return;
            }

            treeView.SetTreeItemAsSelected(tableItems);
            UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher);
            FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(false);
        }

        /// <summary>
        /// Passing false to SetTourOnTables only restricts access for this step. The highlight then
        /// goes to the default macro instead of the tables node.
        /// </summary>
        public static void SetTourOnAllTablesMacroContainerItem(MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            SetTourOnTables(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnDefaultMacro(controller, targetedElementId);

            controller.MessageLogManager.AddMessageLog("Set Tour On All Tables Macro"
                , "Set Tour On All Tables Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// Starts the default macros first, then targets the tables node with true so that the
        /// post-macro selection helper is used.
        /// </summary>
        public static void SetTourOnTableAndExecuteDefaultMacro(MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            ExecuteDefaultMacrosForTour(treeView);
            controller.MessageLogManager.AddMessageLog("Set Tour On Tables And Execute All Tables Macro"
                , "Set Tour On Tables And Execute All Tables Macro", EventLogEntryType.Information);
            SetTourOnTables(true, controller, treeView, targetedElementId);
        }

        /// <summary>
        /// Uses the same access-then-target pattern for the currently selected table node. A
        /// missing selection shows a message and turns off Next.
        /// </summary>
        public static void SetTourOnSelectedTable(MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);

            if (!setTourElementAndPlacement)
                return;

            VETreeviewItem tableItem = UIElementFinder.GetSelectedTableItem(treeView, null);
            if (tableItem == null)
            {
                UIElementFinder.ShowMessage(controller
                    , TranslationManager.Instance.Translate("VETour_TableItemNotFoundTitle").ToString()
                    , TranslationManager.Instance.Translate("VETour_TableItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false);
                return;
            }

            // The as-cast through object yields null instead of throwing when the found item is
            // not a VEItemUI.
            UIElementFinder.SetTourTargetElementToTreeNode(treeView, (object)tableItem as VEItemUI, targetedElementId);
            controller.MessageLogManager.AddMessageLog("Set Tour On Selected Tables"
                , "Set Tour On Selected Tables", EventLogEntryType.Information);
        }

        /// <summary>
        /// Restricts access without retargeting, then points the highlight at the CRUD matrix
        /// macro.
        /// </summary>
        public static void SetTourOnCreateCRUDMatrixMacroContainerItem(MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            SetTourOnSelectedTable(controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, CREATECRUDMATRIXMACRO, targetedElementId);

            controller.MessageLogManager.AddMessageLog("Set Tour On Create CRUD Matrix Macro"
                , "Set Tour On Create CRUD Matrix Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// If the macro is missing, the formatted message is logged as a warning and shown as both
        /// title and body, and nothing else happens. Otherwise the macro runs only if it has not
        /// run yet; if it already has, the tour is closed instead. The executed log entry is
        /// written in both of those cases.
        /// </summary>
        public static void SetTourOnCreateCRUDMatrixReports(MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            VEMacroUI createCRUDMatrixMacroItem = treeView.GetMacroById(CREATECRUDMATRIXMACRO);
            if (createCRUDMatrixMacroItem == null)
            {
                string msg = string.Format(TranslationManager.Instance.Translate("VETour_MacroNotFound").ToString(), CREATECRUDMATRIXNAME);
                controller.MessageLogManager.AddMessageLog(msg, msg, EventLogEntryType.Warning);
                MessageBox.Show(controller, msg, msg, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (!createCRUDMatrixMacroItem.IsExecuted)
                createCRUDMatrixMacroItem.MacroExecution();
            else
            {
                FeatureTour.GetNavigator().Close();
            }

            controller.MessageLogManager.AddMessageLog("Create CRUD Matrix Macro Executed"
                , "Create CRUD Matrix Macro Executed", EventLogEntryType.Information);
        }

        /// <summary>
        /// Does the same lookup and warning as the automatic variant, but only runs a
        /// not-yet-executed macro. It never closes the tour and writes no success log.
        /// </summary>
        public static void SetTourOnCreateCRUDMatrixReportsManual(MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            VEMacroUI createCRUDMatrixMacroItem = treeView.GetMacroById(CREATECRUDMATRIXMACRO);
            if (createCRUDMatrixMacroItem == null)
            {
                string msg = string.Format(TranslationManager.Instance.Translate("VETour_MacroNotFound").ToString(), CREATECRUDMATRIXNAME);
                controller.MessageLogManager.AddMessageLog(msg, msg, EventLogEntryType.Warning);
                MessageBox.Show(controller, msg, msg, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }


            if (!createCRUDMatrixMacroItem.IsExecuted)
                createCRUDMatrixMacroItem.MacroExecution();
        }

        /// <summary>
        /// Final step: places the highlight above the open-document button, clicks it in code by
        /// raising a routed Click event, then closes the tour.
        /// </summary>
        public static void SetTourOnOpenDoc(OpenDocGenerated openWindow)
        {
            UIElementFinder.SetAndUpdateTargetElement(openWindow.btnOpenDoc, "Analyze CRUD Operations Tour Step6", Placement.TOP);
            openWindow.btnOpenDoc.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));
            FeatureTour.GetNavigator().Close();
        }

        /// <summary>
        /// Hands the macro run to the application dispatcher through the Loaded-priority helper.
        /// </summary>
        private static void ExecuteDefaultMacrosForTour(UCTreeView treeView)
        {
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(
                Application.Current.Dispatcher
                , new Action(() =>
                {
                    // If the first attempt returns false it is called once more. A second false is
                    // not checked.
                    if (!treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished))
                        treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished);
                })
                , false
                );
        }

        /// <summary>
        /// Removes itself from the sender's event, so each registration is handled once. The sender
        /// is expected to be a TourTasksManager.
        /// </summary>
        public static void OnAllTasksFinished(object sender)
        {
            (sender as TourTasksManager).OnAllTasksFinished -= OnAllTasksFinished;
        }
    }
}
