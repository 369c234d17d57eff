/*
 * Serves as the common base for the application's feature tours, built on the FeatureTouring Tour
 * class. Each constructor registers a close handler with the shared navigator that calls the
 * tour's EnableAccess, and exiting a tour runs ResetUI to clear effects, restore panels and unlock
 * the window. EnableDisableAccessTo is the one switch derived tours use to lock or free the macro
 * navigation bar, the tree panels and the source view. GetCurrentTourStep and the StopExecution
 * helpers read and steer the navigator's steps.
 */
using System.Collections.Generic;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Effects;
using Talmerex.VisualExpert.UI.UserControls;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
  public abstract class VETourBase : Tour
  {
    public abstract List<VELanguage> GetLanguages();

    public virtual WPFConsole.MainWindow Controller { get; set;
    }

    public List<LayoutItemSetting> LayoutItemSettings { get; set; }

    public bool OnExitRestTreeView { get; set; }
    /// <summary>
    /// Gives each instance a fresh GUID in CurrentlyRunningTourId. OnTourClosed is virtual and is
    /// called from here, so an override runs before the derived constructor's body.
    /// </summary>
    public VETourBase(string tourName, WPFConsole.MainWindow controller, List<LayoutItemSetting> layoutSettings = null)
      : base(tourName)
    {
      OnExitRestTreeView = true;
      CurrentlyRunningTourId = System.Guid.NewGuid().ToString();
      Controller = controller;
      LayoutItemSettings = layoutSettings;
      OnTourClosed(tourName);
    }

    /// <summary>
    /// Leaves Controller and LayoutItemSettings unset, so ResetUI does nothing unless a derived
    /// class supplies Controller.
    /// </summary>
    public VETourBase(string tourName)
      : base(tourName)
    {
      OnExitRestTreeView = true;
      OnTourClosed(tourName);
    }
    public override void OnTourExited()
    {
      base.OnTourExited();
      ResetUI();
    }

    protected virtual void OnTourClosed(string tourName)
    {
      IFeatureTourNavigator navigator = FeatureTour.GetNavigator();
      navigator.OnClosed(tourName)
        .Execute(s =>
        EnableAccess());
    }
    /// <summary>
    /// Any exception is traced and swallowed, so a failure part-way through skips the remaining
    /// reset steps and never reaches the caller. A QuickTour also gets its tables node reselected
    /// at the end.
    /// </summary>
    public void ResetUI()
    {
      try
      {
        if (Controller == null) return;

        VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid, false);
        GuidedTourManager.EnableDisableScrollingOnMacroNavigationBarHovering(Controller, false);
        EnableDisableAccessTo(Controller, false, false, false);
        UIElementFinder.ReSetLayoutPanels(Controller, LayoutItemSettings);
        if (OnExitRestTreeView)
        {
          Controller.CmdRefreshView.Execute();
        }
        if (this is QuickTour)
        {
          VETreeviewItem tablesItem = UIElementFinder.GetTablesItem(Controller.TreewiewActive);
          if (tablesItem != null)
          {
            Controller.TreewiewActive.SetTreeItemAsSelected(tablesItem as VEItemUI);
          }
        }
      }
      catch (System.Exception ex)
      {
        VETraceHelper.WriteException(ex);
      }
    }
    /// <summary>
    /// The panel named MAIN_TREEVIEW, in any letter case, takes its busy state and activation from
    /// mainTreeViewPanelDisabled but its navigation and search controls from
    /// sourceCodeviewDisabled. Every other panel takes all of these from sourceCodeviewDisabled.
    /// For example, (false, true, true) leaves the navigation bar free and locks every tree panel
    /// and the source view.
    /// </summary>
    public void EnableDisableAccessTo(WPFConsole.MainWindow controller, bool macroNavigationbarDisabled, bool mainTreeViewPanelDisabled, bool sourceCodeviewDisabled)
    {
      if (controller == null)
        return;

      controller.navBarBusyIndicator.IsBusy = macroNavigationbarDisabled;
      var treeviewPanels = controller.TreeViewManager.GetAllTreeviewPanels();
      foreach (var treeviewPanel in treeviewPanels)
      {
        if (treeviewPanel.Name.Equals("MAIN_TREEVIEW", System.StringComparison.OrdinalIgnoreCase))
        {

          treeviewPanel.Treeview.ucTreeviewBusyIndicator.IsBusy = mainTreeViewPanelDisabled;
          treeviewPanel.Treeview.resethomeButton.IsEnabled = !sourceCodeviewDisabled;
          treeviewPanel.Treeview.btnPrevious.IsEnabled = !sourceCodeviewDisabled;
          treeviewPanel.Treeview.btnNext.IsEnabled = !sourceCodeviewDisabled;
          treeviewPanel.Treeview.cmbTabhistoryItems.IsEnabled = !sourceCodeviewDisabled;
          treeviewPanel.Treeview.stackSearch.IsEnabled = !sourceCodeviewDisabled;

          treeviewPanel.AllowActivate = !mainTreeViewPanelDisabled;
        }
        else
        {
          treeviewPanel.Treeview.ucTreeviewBusyIndicator.IsBusy = sourceCodeviewDisabled;
          treeviewPanel.Treeview.btnPrevious.IsEnabled = !sourceCodeviewDisabled;
          treeviewPanel.Treeview.btnNext.IsEnabled = !sourceCodeviewDisabled;
          treeviewPanel.Treeview.cmbTabhistoryItems.IsEnabled = !sourceCodeviewDisabled;
          treeviewPanel.Treeview.stackSearch.IsEnabled = !sourceCodeviewDisabled;

          treeviewPanel.AllowActivate = !sourceCodeviewDisabled;
        }

      }

      controller.ucSourceCodeBusyIndicator.IsBusy = sourceCodeviewDisabled;
    }
    public string GetCurrentTourStep()
    {
      IFeatureTourNavigator navigator = FeatureTour.GetNavigator();
      return navigator.GetCurrentTourCurrentStepId();
    }

    /// <summary>
    /// Switches off execution of the current step before asking the navigator to jump.
    /// </summary>
    public void StopExecutionForCurrentStepAndJumpIntoStep(string currentStepId, string nextStepId)
    {
      StopExecutionForStep(currentStepId);
      FeatureTour.GetNavigator().JumpIntoStep(nextStepId);
    }

    /// <summary>
    /// Returns without change when no step has that element id; otherwise it sets the step's
    /// CanExecute to false.
    /// </summary>
    public void StopExecutionForStep(string stepId)
    {
      var step = GetStepByElementId(stepId);
      if (step == null) return;
      step.CanExecute = false;
    }
  }
}
