/*
 * Drives a guided tour of comparing PBL lists between two code analyses. It does this by deciding,
 * per step id, which clicked UI elements are valid, by toggling access to the main window and by
 * aiming the tour pointer at ribbon items, macros and tree nodes. Clicks enter through
 * IsValidNextStepElement or OnManualTourStepExecution, are dispatched by runtime type to overloads
 * that read the current step id, and advance the shared navigator from FeatureTour.GetNavigator()
 * with GoNext. The SetTour* methods are called per step to place the target. Several of them first
 * call HasAnalysisLoaded, which closes the whole tour when no analysis is open.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Shell;
using System.Windows.Threading;
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.Views.SharedViews;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;
using TextAlignment = System.Windows.TextAlignment;
using Size = System.Windows.Size;

#endregion
#nullable enable 
namespace Talmerex.VisualExpert.UI.Touring.Tours;

/// <summary>
///     Class implementing the tour for comparing pbl between two code analyses
/// </summary>
public class CompareCodeAnalysisTour : VETourBase
{
    #region Constructor Methods

    /// <summary>
    /// Hides the Previous button for this tour and keeps the window for the Controller-based access
    /// and logging calls below.
    /// </summary>
    public CompareCodeAnalysisTour(string tourName, MainWindow controller) : base(tourName, controller)
    {
        ShowPreviousButton = false;
        Controller = controller;
    }

    /// <summary>
    /// Uses the tour name "Default"; unlike the other constructor it neither assigns Controller nor
    /// changes ShowPreviousButton.
    /// </summary>
    public CompareCodeAnalysisTour() : base("Default")
    {
    }

    #endregion

    #region Steps Content Methods

    /// <summary>
    /// The tour content is offered in English only.
    /// </summary>
    public override List<VELanguage> GetLanguages()
    {
        return new List<VELanguage>
        {
            VELanguage.EN
        };
    }

    #endregion

    #region Disable Access

    /// <summary>
    ///     Disable Steps
    /// </summary>
    /// <param name="stepId"></param>
    public override void DisableAccess(string? stepId = null)
    {
        // With no step id, all three access flags are passed as true, the same call made for Steps
        // 1 and 2.
        if (string.IsNullOrEmpty(stepId))
        {
            EnableDisableAccessTo(Controller, true, true, true);
            return;
        }

        // Step4 passes false as the first flag. Steps 1 and 2 pass all true and also hide the
        // share views bar. Every other step passes false as the second flag. The null-forgiving
        // operator is sound because the empty check above has already returned.
        if (stepId!.Equals("Compare PBL Analysis Tour Step4"))
        {
            EnableDisableAccessTo(Controller, false, true, true);
        }
        else if (stepId.Equals("Compare PBL Analysis Tour Step1") ||
                 stepId.Equals("Compare PBL Analysis Tour Step2"))
        {
            EnableDisableAccessTo(Controller, true, true, true);
            // This bar stays hidden until EnableAccess sets it visible again.
            Controller.brShareViews.IsVisible = false;
        }
        else
        {
            EnableDisableAccessTo(Controller, true, false, true);
        }
    }

    #endregion

    #region Enable Access

    /// <summary>
    ///     Enable Steps
    /// </summary>
    /// <param name="stepId"></param>
    public override void EnableAccess(string? stepId = null)
    {
        // Logs the close, restores the share views bar and passes all three flags as false, the
        // opposite of the null-step call in DisableAccess.
        CloseCompareCodeAnalysisTour();
        Controller.brShareViews.IsVisible = true;
        EnableDisableAccessTo(Controller, false, false, false);
    }

    #endregion

    #region Tour Steps Logic

    /// <summary>
    /// Type checks run in this order, so a sender matching more than one type goes to the first
    /// matching overload; any other sender is rejected.
    /// </summary>
    public override bool IsValidNextStepElement(object sender)
    {
        if (sender is VEItemUI)
            return IsValidNextStepElementInternal(sender as VEItemUI);
        
        if (sender is ToggleButton)
            return IsValidNextStepElementInternal(sender as ToggleButton);
        
        if (sender is VEMacroUI)
            return IsValidNextStepElementInternal(sender as VEMacroUI);
        
        return false;
    }
    
    /// <summary>
    /// Every overload of this helper rejects the element when the navigator reports no current
    /// step.
    /// </summary>
    private bool IsValidNextStepElementInternal(VEItemUI? treeViewItem)
    {
        var currentStep = GetCurrentTourStep();

        if (currentStep == null)
            return false;

        return IsValidStepElement(treeViewItem!, currentStep);
    }

    private bool IsValidNextStepElementInternal(ToggleButton toggleButton)
    {
        var currentStep = GetCurrentTourStep();

        if (currentStep == null)
            return false;

        return IsValidStepElement(toggleButton, currentStep);
    }

    private bool IsValidNextStepElementInternal(VEMacroUI? vEMacroUI)
    {
        var currentStep = GetCurrentTourStep();

        if (currentStep == null)
            return false;

        return IsValidStepElement(vEMacroUI!, currentStep);
    }
    /// <summary>
    /// Only Steps 3 and 4 accept a macro, and only the one whose id matches ALLPBLSMACRO.
    /// </summary>
    private bool IsValidStepElement(VEMacroUI vEMacroUI, string currentStep)
    {
        switch (currentStep)
        {
            case "Compare PBL Analysis Tour Step3":
            case "Compare PBL Analysis Tour Step4":
                return VEItemsHelper.IsValidMacroItemById(vEMacroUI, ALLPBLSMACRO);
            default:
                return false;
        }
    }

    /// <summary>
    /// Same rule as the macro overload: a toggle is valid on Steps 3 and 4 only when it matches
    /// ALLPBLSMACRO.
    /// </summary>
    private bool IsValidStepElement(ToggleButton toggleButton, string currentStep)
    {
        switch (currentStep)
        {
            case "Compare PBL Analysis Tour Step3":
            case "Compare PBL Analysis Tour Step4":
                
                return VEItemsHelper.IsValidMacroItemById(toggleButton, ALLPBLSMACRO);
            default:
                return false;
        }
    }

    /// <summary>
    /// Steps 5 and 6 accept only PBL tree items, Step8 accepts any item and all other steps accept
    /// none.
    /// </summary>
    private bool IsValidStepElement(VEItemUI? treeViewItem, string currentStep)
    {
        switch (currentStep)
        {
            case "Compare PBL Analysis Tour Step5":
            case "Compare PBL Analysis Tour Step6":
                return VEItemsHelper.IsPBLItem(treeViewItem!);
            case "Compare PBL Analysis Tour Step8":
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// ToggleButton senders are not handled here, so they can pass IsValidNextStepElement but never
    /// advance the tour through this path.
    /// </summary>
    public override bool OnManualTourStepExecution(object sender)
    {
        if (sender is VEMacroUI)
            return MoveToNextStep(sender as VEMacroUI);
        else if (sender is VEItemUI)
            return MoveToNextStep(sender as VEItemUI);
        else if (sender is TourNavigationData)
            return MoveToNextStep(sender as TourNavigationData);
        else
            return false;
    }

    /// <summary>
    /// Advances only when ValidStep returns true, which for this data type happens only on Step5
    /// with a PBL item.
    /// </summary>
    private bool MoveToNextStep(TourNavigationData tourNavigationData)
    {
        var currentStep = GetCurrentTourStep();

        if (currentStep == null)
            return false;
        if (ValidStep(tourNavigationData, currentStep))
        {
            var tourNavigator = FeatureTour.GetNavigator()!.GetCurrentTourNavigator();
            return tourNavigator!.GoNext(true);
        }

        return false;
    }

    /// <summary>
    /// A tree item advances the tour only on Step5 and only when it is a PBL item.
    /// </summary>
    private bool MoveToNextStep(VEItemUI? treeViewItem)
    {
        var currentStep = GetCurrentTourStep();

        if (currentStep == null)
            return false;

        if (ValidStep(treeViewItem, currentStep))
        {
            var tourNavigator = FeatureTour.GetNavigator()!.GetCurrentTourNavigator();
            return tourNavigator!.GoNext(true);
        }

        return false;
    }
    
    /// <summary>
    ///     This method is used for executing the next step manually; a valid macro item may require
    ///     moving one extra step forward
    /// </summary>
    /// <param name="macroItem"></param>
    /// <returns></returns>
    private bool MoveToNextStep(VEMacroUI macroItem)
    {
        var currentStep = GetCurrentTourStep();

        if (currentStep == null)
            return false;
        var extrastepneeded = false;
        // ValidStep reports the extra move only for Step4. The flag is read only after validation
        // succeeds, so a wrong macro on Step4 moves nothing.
        if (ValidStep(macroItem, currentStep, out extrastepneeded))
        {
            var tourNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();

            // For the all-PBLs macro on Step4, GoNext runs twice in one click, so the tour moves
            // two steps ahead. The first call's result is ignored and only the second is returned.
            if (extrastepneeded)
                tourNavigator!.GoNext(true);

            return tourNavigator.GoNext(true);
        }

        return false;
    }

    /// <summary>
    /// Only Step5 is checked here; a tree item on any other step returns false.
    /// </summary>
    private bool ValidStep(VEItemUI? treeViewItem, string currentStep)
    {
        var result = false;
        switch (currentStep)
        {
            case "Compare PBL Analysis Tour Step5":
                result = IsValidNextStep3Item(treeViewItem!);
                break;
        }

        return result;
    }
    /// <summary>
    /// The item must be a VEItemUI carried in the navigation data. A null data object or another
    /// item type returns false before any step logic runs.
    /// </summary>
    private bool ValidStep(TourNavigationData? tourNavigationData, string currentStep)
    {
        var treeViewItem = tourNavigationData?.Item as VEItemUI;
        
        if (treeViewItem == null)
            return false;

        switch (currentStep)
        {
            case "Compare PBL Analysis Tour Step5":
                return IsValidNextStep3Item(treeViewItem);
            case "Compare PBL Analysis Tour Step6":
                // On Step6 the click does not advance the tour. It shows the Next button and
                // re-aims the Step6 target at the clicked node. It then returns false so the
                // caller skips GoNext and the user continues with Next.
                FeatureTour.GetNavigator().EnableShowNextButton(true);
                UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData!.TreeView as UCTreeView, treeViewItem,
                    "Compare PBL Analysis Tour Step6");
                FeatureTour.GetNavigator().GetCurrentTourNavigator()!.UpdateTourTarget(true);
                return false;
        }

        return false;
    }
    
    /// <summary>
    /// Delegates to the PBL check; it is used for Step5 validation in both ValidStep overloads.
    /// </summary>
    private bool IsValidNextStep3Item(VEItemUI? treeViewItem)
    {
        return VEItemsHelper.IsPBLItem(treeViewItem!);
    }

    /// <summary>
    /// Starts with no extra step. Only Step4 sets the flag, and it does so before the macro id is
    /// checked, so the flag can be true while the result is false.
    /// </summary>
    private bool ValidStep(VEMacroUI? macroItem, string currentStep, out bool extrastepneeded)
    {
        var result = false;

        extrastepneeded = false;
        switch (currentStep)
        {
            case "Compare PBL Analysis Tour Step4":
                extrastepneeded = true;
                result = VEItemsHelper.IsValidMacroItemById(macroItem!, ALLPBLSMACRO);
                break;
        }

        return result;
    }

    #endregion

    #region Tour Common Support Methods

    /// <summary>
    /// Adds nothing beyond the base handling.
    /// </summary>
    protected override void OnTourClosed(string tourName)
    {
        base.OnTourClosed(tourName);
    }

    /// <summary>
    /// Hides the base method. It is true only while the navigator's current tour is an instance of
    /// this class.
    /// </summary>
    public new static bool IsTourRunning()
    {
        var activeTour = FeatureTour.GetNavigator().GetCurrentTour();

        return (activeTour != null && activeTour is CompareCodeAnalysisTour);
    }

    /// <summary>
    /// Besides answering, this closes the running tour when no analysis is loaded. Callers return
    /// on false, so no target is placed on a closed tour.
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


    /// <summary>
    /// Waits for pending background work, focuses the current-analysis link in the rpcComparision
    /// ribbon page and waits on the ribbon dispatcher. Only after that does it place the target
    /// below brCurrentCodeAnalysis.
    /// </summary>
    public void SetTourElementOnCurrentAnalysis(
        MainWindow controller,
        RibbonControl ribbonControl,
        string targetElementId)
    {
        if (!HasAnalysisLoaded())
            return;

        UIElementFinder.WaitForBackgroundProcess(controller.Dispatcher);

        UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl, "rpcComparision",
            "brCurrentCodeAnalysis");

        UIElementFinder.WaitForBackgroundProcess(ribbonControl.Dispatcher);

        var itemList = new Dictionary<string, string> { { "brCurrentCodeAnalysis", targetElementId } };

        UIElementFinder.SetTourTargetElement(itemList, ribbonControl, "rpcComparision", Placement.Bottom);
        Controller.MessageLogManager.AddMessageLog("Set Tour Element On Current Version",
            "Set Tour Element On Current Version", EventLogEntryType.Information);
    }

    /// <summary>
    /// Focuses the same current-analysis link but aims at brComparedCodeAnalysis. Unlike the method
    /// above, it does not wait before focusing.
    /// </summary>
    public void SetTourElementOnCompareAnalysis(
        MainWindow controller,
        RibbonControl ribbonControl,
        string targetElementId)
    {
        if (!HasAnalysisLoaded())
            return;

        UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl, "rpcComparision",
            "brCurrentCodeAnalysis");

        UIElementFinder.WaitForBackgroundProcess(ribbonControl.Dispatcher);

        var itemList = new Dictionary<string, string> { { "brComparedCodeAnalysis", targetElementId } };

        UIElementFinder.SetTourTargetElement(itemList, ribbonControl, "rpcComparision", Placement.Bottom);
        Controller.MessageLogManager.AddMessageLog("Set Tour Element On Compare wtih Version",
            "Set Tour Element On Compare wtih Version", EventLogEntryType.Information);
    }
    
    /// <summary>
    /// The tree view must be non-null despite the nullable type, because its dispatcher is used
    /// right away.
    /// </summary>
    public void SetTourElementOnPBL(bool  isCalledAfterMacroExecution, MainWindow controller, UCTreeView? treeView, string targetElementId,
        bool setTourElementAndPlacement = true)
    {
        if (!HasAnalysisLoaded())
            return;

        UIElementFinder.WaitForBackgroundProcess(treeView!.Dispatcher);

        // Access is disabled with the target id before the early return, so callers passing false
        // get only this access change and no target.
        FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetElementId);
        if (!setTourElementAndPlacement) return;

        var pblsItem = UIElementFinder.GetPBLSItem(treeView);
        // When the PBLs node is missing, the user is told with translated text and the Next button
        // is hidden, leaving the tour on this step.
        if (pblsItem == null)
        {
            UIElementFinder.ShowMessage(controller,
                TranslationManager.Instance.Translate("VETour_PBLsItemNotFoundTitle").ToString(),
                TranslationManager.Instance.Translate("VETour_PBLsItemNotFoundMsg").ToString());
            FeatureTour.GetNavigator().EnableShowNextButton(false);
        }
        else
        {
            // After a macro run, the variant that brings the item into view is used, since the
            // tree may have just been rebuilt.
            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView,
                    pblsItem, targetElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, pblsItem, targetElementId,
                    setTourElementAndPlacement);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On PBL", "Set Tour Element On PBL",
                EventLogEntryType.Information);
        }
    }
    /// <summary>
    /// Calls SetTourElementOnPBL with false so it only checks the analysis and disables access
    /// without targeting the PBLs node. The pointer goes to the default macro instead.
    /// </summary>
    public void SetTourOnAllPBLsMacroContainerItem(MainWindow controller, UCTreeView? treeView, string targetedElementId)
    {
        SetTourElementOnPBL(false, controller, treeView, targetedElementId, false);

        UIElementFinder.SetTourOnDefaultMacro(controller, targetedElementId);
        Controller.MessageLogManager.AddMessageLog("Set Tour Element On All PBLs Macro",
            "Set Tour Element On All PBLs Macro", EventLogEntryType.Information);
    }
    
    /// <summary>
    /// The macros are queued on the application dispatcher before the target is placed. The PBL
    /// lookup therefore runs after the queuing, with the after-macro flag set.
    /// </summary>
    public void SetTourOnPBLAndExecuteAllPBLMacro(MainWindow controller, UCTreeView treeView, string targetedElementId)
    {
        ExecuteDefaultMacrosForTour(treeView);
        Controller.MessageLogManager.AddMessageLog("Set Tour Element On PBL and Execute All PBLs Macro",
            "Set Tour Element On PBL and Execute All PBLs Macro", EventLogEntryType.Information);
        SetTourElementOnPBL(true, controller, treeView, targetedElementId);
    }
    /// <summary>
    /// Same flow as SetTourElementOnPBL but for the selected PBL item, and without the
    /// analysis-loaded check or the dispatcher wait.
    /// </summary>
    public void SetTourOnSelectedPBL(bool isCalledAfterMacroExecution, MainWindow controller, UCTreeView? treeView, string targetedElementId, bool setTourElementAndPlacement = true)
    {
        FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
        if (!setTourElementAndPlacement) return;

        var selectedPBLItem = UIElementFinder.GetSelectedPBLItem(treeView);
        // With no selected PBL item, a translated message is shown and the Next button is hidden.
        if (selectedPBLItem == null)
        {
            UIElementFinder.ShowMessage(controller,
                TranslationManager.Instance.Translate("VETour_PBLItemNotFoundTitle").ToString(),
                TranslationManager.Instance.Translate("VETour_PBLItemNotFoundMsg").ToString());
            FeatureTour.GetNavigator().EnableShowNextButton(false);
        }
        else
        {
            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView,
                    selectedPBLItem, targetedElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, selectedPBLItem, targetedElementId,
                    setTourElementAndPlacement);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Seleted PBL", "Set Tour Element On Seleted PBL", EventLogEntryType.Information);
        }
    }
    /// <summary>
    /// No analysis check is made here. The ribbon control must be non-null, since its dispatcher is
    /// dereferenced after focusing.
    /// </summary>
    public void SetTourElementOnCompareAnalysisMacro(MainWindow controller, RibbonControl? ribbonControl,
        string targetElementId)
    {
        UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl, "rpcComparision",
            "brCurrentCodeAnalysis");

        UIElementFinder.WaitForBackgroundProcess(ribbonControl!.Dispatcher);

        // Targets the compare button brCompare in the same rpcComparision page, placed below it.
        var itemList = new Dictionary<string, string> { { "brCompare", targetElementId } };

        UIElementFinder.SetTourTargetElement(itemList, ribbonControl, "rpcComparision", Placement.Bottom);
        Controller.MessageLogManager.AddMessageLog("Set Tour Element On Compare 2 Versions",
            "Set Tour Element On Compare 2 Versions", EventLogEntryType.Information);
    }


    /// <summary>
    /// Runs the window's default compare command first, then aims the tour at the selected PBL with
    /// the after-macro flag set.
    /// </summary>
    public void SetTourOnPBLAndExecuteCompareMacro(MainWindow controller, UCTreeView treeView, string targetElementId)
    {
        Controller.CmdDefaultCompare.Execute();
        Controller.MessageLogManager.AddMessageLog(
            "Set Tour Element On Selected PBL and Execute Compare 2 Versions Macro",
            "Set Tour Element On Selected PBL and Execute Compare 2 Versions Macro", EventLogEntryType.Information);
        SetTourOnSelectedPBL(true, controller, treeView, targetElementId);
    }

    #endregion


    #region Confirmation Execution Window


    /// <summary>
    /// Hooks the No button of the confirmation window so that declining the long macro run closes
    /// the tour; the window must not be null.
    /// </summary>
    public static void SetTourOnLongMacroExecuteConfirmWindow(
        LongMacroExecuteConfirmWindow? longMacroWindow)
    {
        longMacroWindow!.ButtonNo.Click += On_ButtonNo_Click;
    }

    private static void On_ButtonNo_Click(object sender, RoutedEventArgs e)
    {
        Button? noButton = sender as Button;

        if (noButton == null)
            return;

        // The handler removes itself first, so this button stops closing tours after it has been
        // used once.
        noButton.Click -= On_ButtonNo_Click;
        FeatureTour.GetNavigator().Close();
    }

    #endregion
    
    /// <summary>
    /// Runs at Loaded dispatcher priority. If the first start of the tree's default macros reports
    /// failure, it tries exactly once more and ignores the second result.
    /// </summary>
    private void ExecuteDefaultMacrosForTour(UCTreeView treeView)
    {
        UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(Application.Current.Dispatcher,
            () =>
            {
                var success = treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished);
                if (!success)
                    treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished);
            }, false);
    }
    /// <summary>
    /// Detaches itself from the task manager once all tasks finish. A sender that is not a
    /// TourTasksManager throws here, because the cast result is dereferenced.
    /// </summary>
    public void OnAllTasksFinished(object sender)
    {
        (sender as TourTasksManager)!.OnAllTasksFinished -= this.OnAllTasksFinished;
    }

    /// <summary>
    /// Closing the tour only writes a log entry here; access is restored by EnableAccess after this
    /// call.
    /// </summary>
    private void CloseCompareCodeAnalysisTour()
    {
        Controller.MessageLogManager.AddMessageLog("Compare PBL Analysis Tour Closed",
            "Compare PBL Analysis Tour Closed", EventLogEntryType.Information);
    }

    #region "CONSTANTS"
    /// <summary>
    /// Macro id compared against clicked macros and toggles on Steps 3 and 4.
    /// </summary>
    private const string ALLPBLSMACRO = "PB_GetPblListForProject";
    #endregion
}
