/*
 * Drives the advanced-search feature tour over the GeneralSearch window. Each step method first
 * makes sure a loaded search window is at hand: it reuses or finds an open one, or asks the
 * controller's search manager to open one when an analysis is loaded. If no window results, it
 * closes the tour. Otherwise it marks one control of that window as the target of the step's id,
 * with a placement beside it, and writes a line to the controller's message log.
 * ExecuteAdvanceSearchCommand runs the window's search command instead of targeting a control.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using Talmerex.VisualExpert.UI.Views;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    /// <summary>
    /// The advanced-search tour (13 steps, TourStarter.AdvancedSearchTour): offered for every language;
    /// while a step runs the macro bar, tree and source view are closed to the user, as in the other tours.
    /// </summary>
    public class AdvancedSearchTour : VETourBase
    {
        /// <summary>
        /// Controller is set here as well as passed to the base. The step methods read it for
        /// HasAnalysisLoaded, SearchManager and MessageLogManager.
        /// </summary>
        public AdvancedSearchTour(string tourName, MainWindow controller) : base(tourName, controller, null)
        {
            this.Controller = controller;
        }

        /// <summary>
        /// This constructor sets no Controller, so one must be assigned before any step or access
        /// method runs.
        /// </summary>
        public AdvancedSearchTour() : base("Default")
        {
        }

        public override List<Common.VELanguage> GetLanguages()
        {
            return null;
        }

        public override void DisableAccess(string stepId = null)
        {
            // All three flags are true here to close the areas; EnableAccess passes false for each
            // to reopen them.
            EnableDisableAccessTo(Controller, true, true, true);
        }

        public override void EnableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, false, false, false);
        }

        /// <summary>
        /// The search window the steps point at; opened by the toolbar button of Step1, or by the tour.
        /// </summary>
        public GeneralSearch GeneralSearch { get; set; }

        /// <summary>
        /// Takes the open search window, or opens it through the search manager (one window at most).
        /// Closes the tour when no window can be had.
        /// </summary>
        private bool HasGeneralSearchWindow()
        {
            // A stored window is reused only while it is still loaded. A closed one is dropped and
            // looked up again.
            if (GeneralSearch == null || !GeneralSearch.IsLoaded)
            {
                GeneralSearch = Application.Current.Windows.OfType<GeneralSearch>().FirstOrDefault();
                // A window is opened only when an analysis is loaded. After Search() the open
                // windows are scanned a second time to pick up the new one.
                if (GeneralSearch == null && Controller.HasAnalysisLoaded())
                {
                    Controller.SearchManager.Search();
                    GeneralSearch = Application.Current.Windows.OfType<GeneralSearch>().FirstOrDefault();
                }
                if (GeneralSearch == null)
                {
                    // Closing the navigator ends the whole tour, not just this step. The caller
                    // then returns without targeting.
                    FeatureTour.GetNavigator().Close();
                    return false;
                }
                // Only a window found or opened here is waited on. A loaded window kept from an
                // earlier step skips the wait.
                GeneralSearch.Dispatcher.WaitForBackgroundProcess();
            }
            return true;
        }

        /// <summary>
        /// The log message is passed as both texts of the entry. Placement defaults to Right; only
        /// the start-search step asks for Top.
        /// </summary>
        private void SetTourElementOnSearchControl(UIElement element, string targetedElementId, string logMessage, Placement placement = Placement.Right)
        {
            UIElementFinder.SetTourTargetElement(element, targetedElementId, placement);
            Controller.MessageLogManager.AddMessageLog(logMessage, logMessage, EventLogEntryType.Information);
        }

        public void SetTourElementOnSourceCodeInclude(string targetedElementId)
        {
            // Each SetTourElementOn... method follows this shape: it returns silently when no
            // window can be had, since the tour is then already closed. Otherwise it targets one
            // control under targetedElementId.
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.cmbSrcCode, targetedElementId, "Set Tour Element On Source Code Include");
        }

        public void SetTourElementOnSourceCodeInput(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.cmbSrcCodeInput, targetedElementId, "Set Tour Element On Source Code Input");
        }

        public void SetTourElementOnSourceCodeMatchCase(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.chkSrcCodeMatchcase, targetedElementId, "Set Tour Element On Source Code Match Case");
        }

        public void SetTourElementOnComponentNameInclude(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.cmbCompName, targetedElementId, "Set Tour Element On Component Name Include");
        }

        public void SetTourElementOnComponentNameInput(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.cmbCompNameInput, targetedElementId, "Set Tour Element On Component Name Input");
        }

        public void SetTourElementOnComponentNameMatchCase(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.chkCompNameMatchcase, targetedElementId, "Set Tour Element On Component Name Match Case");
        }

        public void SetTourElementOnSearchIntoComponents(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.cmbFindInto, targetedElementId, "Set Tour Element On Search Into Components");
        }

        public void SetTourElementOnIncludeSystemItems(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.chkIncItems, targetedElementId, "Set Tour Element On Include System Items");
        }

        public void SetTourElementOnShowParentHierarchy(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.chkParHir, targetedElementId, "Set Tour Element On Show Parent Hierarchy");
        }

        public void SetTourElementOnReplacePreviousResult(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            SetTourElementOnSearchControl(GeneralSearch.ucGenSearch.chkClrResult, targetedElementId, "Set Tour Element On Replace Previous Result");
        }

        public void SetTourElementOnStartSearch(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            // The Search button belongs to the window itself, not to ucGenSearch. Its target box
            // is placed above it.
            SetTourElementOnSearchControl(GeneralSearch.btnSearch, targetedElementId, "Set Tour Element On Start Search", Placement.Top);
        }

        /// <summary>
        /// Step13: runs the window's search command (what the Search button and Enter do) when it can run.
        /// </summary>
        public void ExecuteAdvanceSearchCommand(string targetedElementId)
        {
            if (!HasGeneralSearchWindow()) return;
            Controller.MessageLogManager.AddMessageLog("Execute Advance Search", "Execute Advance Search", EventLogEntryType.Information);
            // When the command cannot run, the step only logs; targetedElementId is not used here.
            if (GeneralSearch.SearchParametersVM.cmdSearch.CanExecute())
                GeneralSearch.SearchParametersVM.cmdSearch.Execute();
        }
    }
}
