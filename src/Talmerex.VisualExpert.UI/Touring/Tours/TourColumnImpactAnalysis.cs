/*
 * Drives a guided tour over the tables, columns and impact-analysis parts of the main tree view,
 * using step ids "Tables Tour Step0" to "Tables Tour Step9". The instance members react to user
 * clicks. IsValidNextStepElement says whether a clicked tree item, toggle button or macro fits the
 * current step, and OnManualTourStepExecution advances the shared FeatureTour navigator when it
 * does, sometimes by two steps. The static SetTourOn... methods take a target element id, lock
 * parts of the window and select the matching tree node as the tour target; some of them first run
 * macros on the UI dispatcher. The static LastExecutedStep keeps the id from the most recent of
 * these calls and is shared by every tour instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UserControls;
using ThinkSharp.FeatureTouring.Navigation;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
  public class TourColumnImpactAnalysis : VETourBase
  {
    #region All Tables

    /// <summary>
    /// Shared by all instances and static methods. The SetTourOn... methods overwrite it with their
    /// targetedElementId, and SetTourOnMacroContainerItem reads it to decide which tree node to
    /// reselect.
    /// </summary>
    public static string LastExecutedStep { get; set; }

    /// <summary>
    /// Turns off the Previous button for this tour. Controller is assigned again after the base
    /// constructor has already stored it.
    /// </summary>
    public TourColumnImpactAnalysis(string tourName, WPFConsole.MainWindow controller)
      : base(tourName, controller)
    {
      ShowPreviousButton = false;
      Controller = controller;
    }

    /// <summary>
    /// Builds a tour named "Default" with no controller, so EnableDisableAccessTo and ResetUI
    /// return without touching the UI.
    /// </summary>
    public TourColumnImpactAnalysis()
      : base("Default", null)
    { }

    /// <summary>
    /// Returns null, so callers get no language list from this tour.
    /// </summary>
    public override List<VELanguage> GetLanguages()
    {
      return null;
    }
    /// <summary>
    /// At Step2, Step5 and Step8, which are the steps where only macro clicks are accepted, the
    /// macro navigation bar stays usable while the main tree and source views are locked. At every
    /// other step the navigation bar is busy and the main tree is usable. Source views stay locked
    /// in both cases.
    /// </summary>
    public override void DisableAccess(string stepId = null)
    {
      if (stepId.Equals("Tables Tour Step2") ||
         stepId.Equals("Tables Tour Step5") ||
         stepId.Equals("Tables Tour Step8"))
      {
        EnableDisableAccessTo(Controller, false, true, true);
      }
      else
      {
        EnableDisableAccessTo(Controller, true, false, true);
      }
    }

    /// <summary>
    /// Registered as the close handler through VETourBase.OnTourClosed. It logs the closure and
    /// unlocks the navigation bar, the tree panels and the source views.
    /// </summary>
    public override void EnableAccess(string stepId = null)
    {
      Controller.MessageLogManager.AddMessageLog("Column References Tour Closed", "Column References Tour Closed", EventLogEntryType.Information);
      EnableDisableAccessTo(Controller, false, false, false);
    }

    /// <summary>
    /// Dispatches on the runtime type of the clicked element. The first matching type test wins,
    /// and any other type is rejected.
    /// </summary>
    public override bool IsValidNextStepElement(object sender)
    {
      if (sender is VEItemUI)
        return IsValidNextStepElementInternal(sender as VEItemUI);
      else if (sender is ToggleButton)
        return IsValidNextStepElementInternal(sender as ToggleButton);
      else if (sender is VEMacroUI)
        return IsValidNextStepElementInternal(sender as VEMacroUI);
      else
        return false;
    }

    /// <summary>
    /// Handles a click on a macro, a tree item or tree navigation data. It returns false without
    /// moving when the sender type is not handled or the step check fails.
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
    /// Each overload reads the navigator's current step id, returns false when no tour step is
    /// active, and then defers to the step table in IsValidStepElement.
    /// </summary>
    private bool IsValidNextStepElementInternal(VEItemUI treeViewItem)
    {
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
    /// Macro clicks are accepted in pairs of steps. Step1 and Step2 use IsValidALLTABLESMacroItem,
    /// Step4 and Step5 use IsValidColumnsMacroItem, and Step7 and Step8 use
    /// IsValidImpactAnalysisMacroItem. Any other step rejects macros.
    /// </summary>
    private bool IsValidStepElement(VEMacroUI vEMacroUI, string currentStep)
    {
      switch (currentStep)
      {
        case "Tables Tour Step1":
        case "Tables Tour Step2":
          return VEItemsHelper.IsValidALLTABLESMacroItem(vEMacroUI);

        case "Tables Tour Step4":
        case "Tables Tour Step5":
          return VEItemsHelper.IsValidColumnsMacroItem(vEMacroUI);

        case "Tables Tour Step7":
        case "Tables Tour Step8":
          return VEItemsHelper.IsValidImpactAnalysisMacroItem(vEMacroUI);
        default:
          return false;
      }
    }
    /// <summary>
    /// Uses the same step-to-helper table as the VEMacroUI overload, applied to a toggle button.
    /// </summary>
    private bool IsValidStepElement(ToggleButton toggleButton, string currentStep)
    {
      switch (currentStep)
      {
        case "Tables Tour Step1":
        case "Tables Tour Step2":
          return VEItemsHelper.IsValidALLTABLESMacroItem(toggleButton);

        case "Tables Tour Step4":
        case "Tables Tour Step5":
          return VEItemsHelper.IsValidColumnsMacroItem(toggleButton);

        case "Tables Tour Step7":
        case "Tables Tour Step8":
          return VEItemsHelper.IsValidImpactAnalysisMacroItem(toggleButton);
        default:
          return false;
      }
    }

    /// <summary>
    /// For tree item clicks, Step0 needs the tables root, Step3 and Step4 need a table, Step6 and
    /// Step7 need a column, and Step9 accepts any item. Step4 and Step7 therefore accept both a
    /// tree item and a macro.
    /// </summary>
    private bool IsValidStepElement(VEItemUI treeViewItem, string currentStep)
    {
      switch (currentStep)
      {
        case "Tables Tour Step0":
          return VEItemsHelper.IsTablesRootItem(treeViewItem);

        case "Tables Tour Step3":
        case "Tables Tour Step4":
          return VEItemsHelper.IsTableItem(treeViewItem);

        case "Tables Tour Step6":
        case "Tables Tour Step7":
          return VEItemsHelper.IsColumnItem(treeViewItem);

        case "Tables Tour Step9":
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Advances only when the navigation data wraps a tree item that ValidStep accepts for the
    /// current step. The result of GoNext is returned.
    /// </summary>
    private bool MoveToNextStep(TourNavigationData tourNavigationData)
    {
      var currentStep = GetCurrentTourStep();
      if (currentStep == null)
        return false;

      if (!ValidStep(tourNavigationData, currentStep))
        return false;

      return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// Advances by one step when ValidStep accepts the clicked tree item for the current step.
    /// </summary>
    private bool MoveToNextStep(VEItemUI treeViewItem)
    {
      var currentStep = GetCurrentTourStep();
      if (currentStep == null)
        return false;

      if (!ValidStep(treeViewItem, currentStep))
        return false;

      return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
    }

    /// <summary>
    /// At Step1, Step4 and Step7, ValidStep reports that an extra step is needed, so GoNext runs
    /// twice and the tour moves two steps. For example, clicking the columns macro at Step4 also
    /// passes over the step that follows Step4. Only the result of the second GoNext is returned.
    /// </summary>
    private bool MoveToNextStep(VEMacroUI macroItem)
    {
      var currentStep = GetCurrentTourStep();
      if (currentStep == null)
        return false;

      var extrastepneeded = false;
      if (!ValidStep(macroItem, currentStep, out extrastepneeded))
        return false;

      var currentTourNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();

      if (extrastepneeded)
        currentTourNavigator.GoNext(true);

      return currentTourNavigator.GoNext(true);
    }

    /// <summary>
    /// Step0 and Step1 accept the tables root, Step3 accepts a table and Step6 accepts a column.
    /// Every other step returns false, so tree clicks at macro-only steps never advance the tour.
    /// </summary>
    private bool ValidStep(VEItemUI treeViewItem, string currentStep)
    {
      switch (currentStep)
      {
        case "Tables Tour Step0":
        case "Tables Tour Step1":
          return IsValidNextStep0Item(treeViewItem);

        case "Tables Tour Step3":
          return IsValidNextStep3Item(treeViewItem);

        case "Tables Tour Step6":
          return IsValidNextStep6Item(treeViewItem);
      }

      return false;
    }

    /// <summary>
    /// Returns false for navigation data whose Item is not a VEItemUI.
    /// </summary>
    private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
    {
      var treeViewItem = tourNavigationData.Item as VEItemUI;
      if (treeViewItem == null)
        return false;

      switch (currentStep)
      {
        case "Tables Tour Step0":
        case "Tables Tour Step1":
          return IsValidNextStep0Item(treeViewItem);
        case "Tables Tour Step3":
          return IsValidNextStep3Item(treeViewItem);

        // At Step4 a tree selection does not advance the tour. The chosen node becomes the new
        // tour target, the Next button is enabled and the target is refreshed, leaving the move to
        // the Next button. No check of the node's kind is made here.
        case "Tables Tour Step4":
          FeatureTour.GetNavigator().EnableShowNextButton(true);
          UIElementFinder.SetTourTargetElementToTreeNode((tourNavigationData.TreeView as UCTreeView), treeViewItem, "Tables Tour Step4");
          FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
          return false;

        case "Tables Tour Step6":
          return IsValidNextStep6Item(treeViewItem);

        // Same retargeting as at Step4, with "Tables Tour Step7" passed as the step id.
        case "Tables Tour Step7":
          FeatureTour.GetNavigator().EnableShowNextButton(true);
          UIElementFinder.SetTourTargetElementToTreeNode((tourNavigationData.TreeView as UCTreeView), treeViewItem, "Tables Tour Step7");
          FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
          return false;
        default:
          return false;
      }
    }

    /// <summary>
    /// These three wrappers map the step checks used by ValidStep onto the VEItemsHelper tests.
    /// </summary>
    private bool IsValidNextStep0Item(VEItemUI treeViewItem)
    {
      return VEItemsHelper.IsTablesRootItem(treeViewItem);
    }

    private bool IsValidNextStep3Item(VEItemUI treeViewItem)
    {
      return VEItemsHelper.IsTableItem(treeViewItem);
    }
    private bool IsValidNextStep6Item(VEItemUI treeViewItem)
    {
      return VEItemsHelper.IsColumnItem(treeViewItem);
    }

    /// <summary>
    /// extrastepneeded is reset to false first, so every path assigns it. It is set to true only on
    /// the first step of each macro pair: Step1, Step4 and Step7.
    /// </summary>
    private bool ValidStep(VEMacroUI macroItem, string currentStep, out bool extrastepneeded)
    {
      extrastepneeded = false;
      switch (currentStep)
      {

        case "Tables Tour Step1":
          extrastepneeded = true;
          return VEItemsHelper.IsValidALLTABLESMacroItem(macroItem);

        case "Tables Tour Step2":
          return VEItemsHelper.IsValidALLTABLESMacroItem(macroItem);

        case "Tables Tour Step4":
          extrastepneeded = true;
          return VEItemsHelper.IsValidColumnsMacroItem(macroItem);

        case "Tables Tour Step5":
          return VEItemsHelper.IsValidColumnsMacroItem(macroItem);


        case "Tables Tour Step7":
          extrastepneeded = true;
          return VEItemsHelper.IsValidImpactAnalysisMacroItem(macroItem);

        case "Tables Tour Step8":
          return VEItemsHelper.IsValidImpactAnalysisMacroItem(macroItem);
        default:
          return false;
      }
    }

    /// <summary>
    /// Calls SetTourOnTables with setTourElementAndPlacement set to false, which only locks access
    /// for the step and returns before selecting anything. The tour target then becomes the default
    /// macro.
    /// </summary>
    public static void SetTourOnAllTablesMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
    {
      SetTourOnTables(false, controller, treeView, targetedElementId, false);
      UIElementFinder.SetTourOnDefaultMacro(controller, targetedElementId);
      LastExecutedStep = targetedElementId;
      controller.MessageLogManager.AddMessageLog("Set Tour On All Tables Macro", "Set Tour On All Tables Macro", EventLogEntryType.Information);
    }

    /// <summary>
    /// Same pattern for the selected table, but targets the macro named by AllColumnMacroName
    /// instead of the default macro.
    /// </summary>
    public static void SetTourOnAllColumnsMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
    {
      SetTourOnSelectedTable(false, controller, treeView, targetedElementId, false);

      UIElementFinder.SetTourOnMacro(controller, AllColumnMacroName, targetedElementId);
      LastExecutedStep = targetedElementId;
      controller.MessageLogManager.AddMessageLog("Set Tour On All Columns Macro", "Set Tour On All Columns Macro", EventLogEntryType.Information);
    }

    /// <summary>
    /// Same pattern for the selected column, with the default macro as the target.
    /// </summary>
    public static void SetTourOnImpactAnalysisMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
    {
      SetTourOnSelectedColumn(false, controller, treeView, targetedElementId, false);
      UIElementFinder.SetTourOnDefaultMacro(controller, targetedElementId);
      LastExecutedStep = targetedElementId;
      controller.MessageLogManager.AddMessageLog("Set Tour On Impact Analysis Macro", "Set Tour On Impact Analysis Macro", EventLogEntryType.Information);
    }

    /// <summary>
    /// Reselects a tree node based on the previous call. After Step9 it picks the selected column,
    /// after Step6 the selected table, and after Step3 the tables item; that node then becomes the
    /// macro container for targetedElementId. With no recorded step, or any other id, it falls back
    /// to the default macro. Each branch records the new id before returning.
    /// </summary>
    private static void SetTourOnMacroContainerItem(WPFConsole.MainWindow controller, string targetedElementId)
    {
      if (!string.IsNullOrEmpty(LastExecutedStep))
      {
        if (LastExecutedStep.Equals("Tables Tour Step9"))
        {
          var mainTreeview = controller.TreeViewManager.GetMainTreeview();
          var coloumnItem = UIElementFinder.GetSelectedColoumnItem(mainTreeview);
          mainTreeview.SetTreeItemAsSelectedAndSetMacroContainerItem(coloumnItem as VEItemUI, targetedElementId);
          LastExecutedStep = targetedElementId;
          return;
        }
        if (LastExecutedStep.Equals("Tables Tour Step6"))
        {
          var mainTreeview = controller.TreeViewManager.GetMainTreeview();
          var tableItem = UIElementFinder.GetSelectedTableItem(mainTreeview);
          mainTreeview.SetTreeItemAsSelectedAndSetMacroContainerItem(tableItem as VEItemUI, targetedElementId);
          LastExecutedStep = targetedElementId;
          return;
        }
        if (LastExecutedStep.Equals("Tables Tour Step3"))
        {
          var mainTreeview = controller.TreeViewManager.GetMainTreeview();
          var tablesItem = UIElementFinder.GetTablesItem(mainTreeview);
          mainTreeview.SetTreeItemAsSelectedAndSetMacroContainerItem(tablesItem as VEItemUI, targetedElementId);
          LastExecutedStep = targetedElementId;
          return;
        }
      }
      UIElementFinder.SetTourOnDefaultMacro(controller, targetedElementId);
      LastExecutedStep = targetedElementId;
    }

    /// <summary>
    /// Locks access for the step first, even when setTourElementAndPlacement is false and nothing
    /// else happens. If the project node is missing, it shows a translated message and disables the
    /// Next button. Unlike the other SetTourOn methods, this one leaves LastExecutedStep unchanged.
    /// </summary>
    public static void SetTourOnProject(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
    {
      FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
      if (!setTourElementAndPlacement) return;

      VETreeviewItem treeElement = UIElementFinder.GetProjectItem(treeView);
      if (treeElement == null)
      {
        UIElementFinder.ShowMessage(controller,
         TranslationManager.Instance.Translate("VETour_ProjectItemNotFoundTitle").ToString(),
         TranslationManager.Instance.Translate("VETour_ProjectItemNotFoundMsg").ToString());
        FeatureTour.GetNavigator().EnableShowNextButton(false);
        return;
      }

      UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeElement, targetedElementId, setTourElementAndPlacement);
      controller.MessageLogManager.AddMessageLog("Set Tour Element On Current Project", "Set Tour Element On Current Project", EventLogEntryType.Information);
    }
    /// <summary>
    /// Same flow for the tables node. isCalledAfterMacroExecution picks the
    /// ...BringIntoViewForMacroExecution variant of the selection call. LastExecutedStep is set
    /// only when the node was found.
    /// </summary>
    public static void SetTourOnTables(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
    {
      FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
      if (!setTourElementAndPlacement) return;
      VETreeviewItem treeElement = UIElementFinder.GetTablesItem(treeView);
      if (treeElement == null)
      {
        UIElementFinder.ShowMessage(controller,
         TranslationManager.Instance.Translate("VETour_TablesItemNotFoundTitle").ToString(),
         TranslationManager.Instance.Translate("VETour_TablesItemNotFoundMsg").ToString());
        FeatureTour.GetNavigator().EnableShowNextButton(false);
        return;
      }
      if (isCalledAfterMacroExecution)
        UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, treeElement, targetedElementId, setTourElementAndPlacement);
      else
        UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeElement, targetedElementId, setTourElementAndPlacement);

      LastExecutedStep = targetedElementId;
      controller.MessageLogManager.AddMessageLog("Set Tour On Tables", "Set Tour On Tables", EventLogEntryType.Information);
    }
    /// <summary>
    /// Same flow as SetTourOnTables, but locates the currently selected column node.
    /// </summary>
    public static void SetTourOnSelectedColumn(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
    {
      FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
      if (!setTourElementAndPlacement) return;
      VETreeviewItem treeElement = UIElementFinder.GetSelectedColoumnItem(treeView);
      if (treeElement == null)
      {
        UIElementFinder.ShowMessage(controller,
         TranslationManager.Instance.Translate("VETour_ColumnItemNotFoundTitle").ToString(),
         TranslationManager.Instance.Translate("VETour_ColumnItemNotFoundMsg").ToString());
        FeatureTour.GetNavigator().EnableShowNextButton(false);
        return;
      }

      if (isCalledAfterMacroExecution)
        UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, treeElement, targetedElementId, setTourElementAndPlacement);
      else
        UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeElement, targetedElementId, setTourElementAndPlacement);

      LastExecutedStep = targetedElementId;
      controller.MessageLogManager.AddMessageLog("Set Tour On Selected Column", "Set Tour On Selected Column", EventLogEntryType.Information);
    }

    /// <summary>
    /// Same flow as SetTourOnTables, but locates the currently selected table node.
    /// </summary>
    public static void SetTourOnSelectedTable(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
    {
      FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
      if (!setTourElementAndPlacement) return;
      VETreeviewItem treeElement = UIElementFinder.GetSelectedTableItem(treeView);
      if (treeElement == null)
      {
        UIElementFinder.ShowMessage(controller,
         TranslationManager.Instance.Translate("VETour_TableItemNotFoundTitle").ToString(),
         TranslationManager.Instance.Translate("VETour_TableItemNotFoundMsg").ToString());
        FeatureTour.GetNavigator().EnableShowNextButton(false);
        return;
      }

      if (isCalledAfterMacroExecution)
        UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, treeElement, targetedElementId, setTourElementAndPlacement);
      else
        UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeElement, targetedElementId, setTourElementAndPlacement);

      LastExecutedStep = targetedElementId;
      controller.MessageLogManager.AddMessageLog("Set Tour On Selected Table", "Set Tour On Selected Table", EventLogEntryType.Information);
    }

    /// <summary>
    /// Queues the default macros on the UI dispatcher, then records the step id and logs, before
    /// selecting the column. Because LastExecutedStep is also set here, it holds the new id even
    /// when SetTourOnSelectedColumn finds no column and returns early.
    /// </summary>
    public static void SetTourOnSelectedColumnAndExecuteDefaultMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
    {
      ExecuteDefaultMacrosForTour(treeView);

      LastExecutedStep = targetedElementId;
      controller.MessageLogManager.AddMessageLog("Set Tour On Selected Column And Execute Impact Analysis Macro", "Set Tour On Selected Column And Execute Impact Analysis Macro", EventLogEntryType.Information);

      SetTourOnSelectedColumn(true, controller, treeView, targetedElementId);
    }

    /// <summary>
    /// Same order of steps, ending on the selected table.
    /// </summary>
    public static void SetTourOnColumnsAndExecuteDefaultMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
    {
      ExecuteDefaultMacrosForTour(treeView);

      LastExecutedStep = targetedElementId;
      controller.MessageLogManager.AddMessageLog("Set Tour On Columns And Execute All Columns Macro", "Set Tour On Columns And Execute All Columns Macro", EventLogEntryType.Information);

      SetTourOnSelectedTable(true, controller, treeView, targetedElementId);
    }

    /// <summary>
    /// Runs the macro named by AllColumnMacroName instead of the default macros, and writes no log
    /// entry.
    /// </summary>
    public static void SetTourOnColoumnsAndExecuteMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
    {
      ExecutetMacroForTour(treeView, AllColumnMacroName);

      LastExecutedStep = targetedElementId;
      SetTourOnSelectedTable(true, controller, treeView, targetedElementId);
    }
    /// <summary>
    /// Same order of steps, ending on the tables node.
    /// </summary>
    public static void SetTourOnTableAndExecuteDefaultMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
    {
      ExecuteDefaultMacrosForTour(treeView);

      LastExecutedStep = targetedElementId;
      controller.MessageLogManager.AddMessageLog("Set Tour On Tables And Execute All Tables Macro", "Set Tour On Tables And Execute All Tables Macro", EventLogEntryType.Information);

      SetTourOnTables(true, controller, treeView, targetedElementId);
    }

    /// <summary>
    /// Starts a thread-pool task whose only work is a blocking Invoke back onto the UI dispatcher
    /// at Loaded priority, so the macro call itself runs on the UI thread. If the first call
    /// returns false it is retried once, and the result of the second call is ignored.
    /// </summary>
    private static void ExecuteDefaultMacrosForTourWithWait(UCTreeView treeView)
    {
      Task.Factory.StartNew(() =>
        Application.Current.Dispatcher.Invoke(DispatcherPriority.Loaded,
          new Action(() =>
           {
             if (!treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished))
               treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished);
           })
      ));
    }
    /// <summary>
    /// Uses the same single retry, but is scheduled through
    /// UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority rather than a separate task.
    /// </summary>
    private static void ExecuteDefaultMacrosForTour(UCTreeView treeView)
    {
      UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(Application.Current.Dispatcher, () =>
       {
         if (!treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished))
           treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished);
       }, false);
    }
    /// <summary>
    /// Runs one named macro with the same single-retry rule.
    /// </summary>
    private static void ExecutetMacroForTour(UCTreeView treeView, string macroName)
    {
      UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(Application.Current.Dispatcher, () =>
      {
        if (!treeView.ExecuteMacroForTour(OnAllTasksFinished, macroName))
          treeView.ExecuteMacroForTour(OnAllTasksFinished, macroName);
      }, false);
    }

    /// <summary>
    /// Public and mutable. It is read by SetTourOnAllColumnsMacroContainerItem and
    /// SetTourOnColoumnsAndExecuteMacro.
    /// </summary>
    public static string AllColumnMacroName = "DB_GetAllDBColumns";


    /// <summary>
    /// Completion callback passed with every macro run above. It detaches itself from the sender's
    /// OnAllTasksFinished event so it does not run for later batches, and it expects the sender to
    /// be a TourTasksManager.
    /// </summary>
    public static void OnAllTasksFinished(object sender)
    {
      (sender as TourTasksManager).OnAllTasksFinished -= OnAllTasksFinished;
    }
    #endregion
  }
}
