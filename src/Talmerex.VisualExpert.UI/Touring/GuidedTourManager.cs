/*
 * Builds and launches the program's guided feature tours on top of the ThinkSharp.FeatureTouring
 * navigator. Most tour methods follow the same path: optionally refresh the main view (which also
 * closes any running tour), show the main tree view, get the tour from TourStarter, register
 * per-step hooks on the navigator keyed by step id strings, and then start the tour. Each hook is
 * a lambda that closes over the MainWindow, the ribbon or tree view and the tour helper, and it
 * passes its own step id on so the helper can place the tour target. The static
 * RefreshingViewFromGuidedTour flag is the one piece of state this class shares with the rest of
 * the program. It is raised around the view changes that the tours themselves cause.
 */
using DevExpress.Xpf.NavBar;
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Touring.Tours;
using Talmerex.VisualExpert.UI.UserControls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;
using DPlacement = ThinkSharp.FeatureTouring.Placement;

namespace Talmerex.VisualExpert.UI.Touring
{
    /// <summary>
    /// Holds only static members, so callers invoke the tour methods directly and pass the
    /// MainWindow and, where needed, its RibbonControl. Every method reaches the navigator through
    /// FeatureTour.GetNavigator(), so the registrations from all the tours end up keyed by step id
    /// strings on the navigator that call returns. A hook registered for an id that the running
    /// tour does not define is never triggered. The id passed into each helper method is always the
    /// same literal as the one hooked.
    /// </summary>
    internal class GuidedTourManager
    {
        /// <summary>
        /// Process-wide flag that is true only while a view change started by a tour is running.
        /// RefreshView, ShowTreeView and the project-level first-step hooks of several tours set it
        /// before the change and clear it right after. Nothing in this class reads it. It is public
        /// and static, so code elsewhere in the program can check it during those windows. Its
        /// value between two tour actions is false.
        /// </summary>
        public static bool RefreshingViewFromGuidedTour { get; set; }
        /// <summary>
        /// Puts the main window into a fresh state before a tour that works on the tree view. It
        /// raises the flag, closes whatever tour is open, runs the window's refresh-view command
        /// and resets the navigation bar's scroll click mode. It then calls
        /// UIElementFinder.WaitForBackgroundProcess on the window's dispatcher and only after that
        /// lowers the flag. An exception from any step propagates to the caller. Among the callers,
        /// only QuickTour catches it.
        /// </summary>
        private static void RefreshView(MainWindow controller)
        {
            // The flag goes up before CloseCurrentTour, so closing the old tour and running the
            // refresh command both happen while it is set.
            RefreshingViewFromGuidedTour = true;
            // Closing first means no tour step stays displayed over the view while the refresh
            // command rebuilds it.
            CloseCurrentTour();
            // Execute() on the window's CmdRefreshView command. Each caller looks up the main tree
            // view with GetMainTreeview only after this method returns, so the lookup happens
            // after the refresh.
            controller.CmdRefreshView.Execute();
            // Called with the default argument, so after every tour refresh the navigation bar's
            // scrolling is left in ClickMode.Press.
            EnableDisableScrollingOnMacroNavigationBarHovering(controller);
            // Waits on the window's own Dispatcher, and the flag stays raised through the wait, so
            // the refresh and its follow-up work are all covered by it.
            UIElementFinder.WaitForBackgroundProcess(controller.Dispatcher);
            // Cleared only after the wait, not right after the refresh command.
            RefreshingViewFromGuidedTour = false;
        }

        /// <summary>
        /// Sets how the DevExpress navigation bar in controller.explorerBarView reacts to its
        /// scroll elements. With disableScrolling true (the default) it uses ClickMode.Press; with
        /// false it uses ClickMode.Hover. Following WPF's ClickMode, Press fires on mouse press and
        /// Hover on mouse-over, so the default stops scrolling from being set off just by hovering.
        /// Any exception is written to the trace and swallowed, so the caller never sees a failure
        /// from this method.
        /// </summary>
        public static void EnableDisableScrollingOnMacroNavigationBarHovering(MainWindow controller, bool disableScrolling = true)
        {
            try
            {
                // SetClickMode is an attached-property setter, so the value is stored on the
                // explorerBarView element and stays there until something sets it again.
                DevExpress.Xpf.NavBar.ScrollingSettings.SetClickMode(
                                    controller.explorerBarView,
                                    disableScrolling ? ClickMode.Press : ClickMode.Hover);
            }
            catch (Exception e)
            {
                // Only logged; there is no rethrow, and execution continues in the caller.
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Closes the tour that the navigator reports as current. With no current tour it does
        /// nothing, so RefreshView can call it without first checking whether a tour is open.
        /// </summary>
        public static void CloseCurrentTour()
        {
            // GetNavigator() is called again for Close, instead of reusing a local reference.
            Tour currentTour = FeatureTour.GetNavigator().GetCurrentTour();
            // A null current tour means nothing is open, so Close is skipped.
            if (currentTour != null)
                FeatureTour.GetNavigator().Close();
        }


        #region FeaturesIntroduction

        /// <summary>
        /// Sets up and starts the introduction to the three Code Analysis ribbon items. First the
        /// targets are assigned: each dictionary key names a ribbon item in the "rpcCodeAnalysis"
        /// container, and each value is the step id that points at it, placed to the Left. Then
        /// each step's entering hook calls SetFocusToRibbonBarItemLink for its item. TourStarter
        /// launches the tour only after all three hooks exist, so step 1's hook is in place before
        /// step 1 starts. Unlike the tree-view tours, this method neither refreshes the view nor
        /// closes a tour that is already open.
        /// </summary>
        public static void FeaturesIntroduction(MainWindow controller, RibbonControl ribbonControl)
        {
            // Key is the ribbon element name and value is the step id. Dictionary.Add throws
            // ArgumentException on a repeated key, so each element name may appear only once. The
            // same step id could still be the value for more than one key.
            Dictionary<string, string> TableNamePairs = new Dictionary<string, string>();
            // Step 1 → "brAnalyzeNow"; steps 2 and 3 follow below with the other two items of the
            // same container.
            TableNamePairs.Add("brAnalyzeNow", "FeaturesIntroduction Tour Step1");
            TableNamePairs.Add("brAnalysisScheduler", "FeaturesIntroduction Tour Step2");
            TableNamePairs.Add("SubSwitchAna", "FeaturesIntroduction Tour Step3");
            // The container name "rpcCodeAnalysis" and the Left placement apply to all three pairs
            // at once.
            UIElementFinder.SetTourTargetElement(TableNamePairs, ribbonControl, "rpcCodeAnalysis", DPlacement.Left);

            // All three hooks below are registered on this navigator before the tour is started.
            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // Entering hook for step 1. It passes the same container and element names as the
            // dictionary entry for this step id, so the element that gets focus is the one the
            // step targets.
            navigator.OnStepEntering("FeaturesIntroduction Tour Step1")
                .Execute((Step s) => UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl,
                "rpcCodeAnalysis", "brAnalyzeNow"));

            // Step 2 repeats the pattern for "brAnalysisScheduler". The element name here must
            // stay in line with its dictionary key above.
            navigator.OnStepEntering("FeaturesIntroduction Tour Step2")
                .Execute((Step s) => UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl,
                "rpcCodeAnalysis", "brAnalysisScheduler"));

            // Step 3 does the same for "SubSwitchAna".
            navigator.OnStepEntering("FeaturesIntroduction Tour Step3")
                .Execute((Step s) => UIElementFinder.SetFocusToRibbonBarItemLink(controller, ribbonControl,
                "rpcCodeAnalysis", "SubSwitchAna"));

            // TourStarter starts this tour itself; there is no returned tour object with a Start
            // call, as there is in the later methods.
            TourStarter.FeaturesIntroductionTour(controller);
        }
        #endregion

        #region Quick Tour

        /// <summary>
        /// Runs the general quick tour of the main window. The order matters. The view is refreshed
        /// (closing any open tour) before the layout panels are collected, and the main tree view
        /// is queued for display before the tour object is built. All nineteen step hooks are
        /// registered before quickTour.Start(). needToSkipTourStartStep is passed to TourStarter
        /// unchanged. Any exception in this sequence, including one from RefreshView, is caught,
        /// traced, logged and reported as a tracking event, so the method never throws. A failure
        /// before Start means the tour is not started.
        /// </summary>
        public static void QuickTour(MainWindow controller, RibbonControl ribbonControl, bool needToSkipTourStartStep = false)
        {
            try
            {
                // Log entries mark each phase; title and detail text are identical.
                controller.MessageLogManager.AddMessageLog("Refreshing MainView", "Refreshing MainView", EventLogEntryType.Information);
                RefreshView(controller);
                // Collected after the refresh, so the list comes from the rebuilt layout. It is
                // passed on to TourStarter.QuickTour.
                List<LayoutItemSetting> validLayoutPanels = UIElementFinder.SetLayoutPanels(controller);

                // Written after both the refresh and the panel collection have returned.
                controller.MessageLogManager.AddMessageLog("Refreshed MainView", "Refreshed MainView", EventLogEntryType.Information);
                // Captured once here and closed over by every step hook below. The variable is
                // never reassigned, so every step works on this same instance.
                var treeView = controller.TreeViewManager.GetMainTreeview();
                // ShowTreeView is queued on the tree view's own dispatcher through UIElementFinder
                // instead of being called directly. The trailing true is passed through to that
                // helper unchanged.
                UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher,
                    () => ShowTreeView(controller, treeView), true);
                // Logged right after the queuing call returns.
                controller.MessageLogManager.AddMessageLog("Main Tree View is selected", "Main Tree View is selected", EventLogEntryType.Information);
                // This is the last log entry before the tour object is created.
                controller.MessageLogManager.AddMessageLog("Quick Tour Started", "Quick Tour Started", EventLogEntryType.Information);

                // The type name is fully qualified because inside this class the simple name
                // QuickTour refers to this method.
                Talmerex.VisualExpert.UI.Touring.Tours.QuickTour quickTour = TourStarter.QuickTour(controller, validLayoutPanels, needToSkipTourStartStep);

                // Hooks are keyed by id string. A typo in any literal below means that step's
                // handler never runs, with no error raised.
                IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

                // Steps 1 and 2 pass only their id. From step 3 on, the handlers also pass the
                // captured tree view.
                navigator.OnStepEntered("Quick Tour Step1")
                    .Execute((Step s) => quickTour.ShowStep1("Quick Tour Step1"));

                // Step 2, like step 1, uses OnStepEntered, so it runs once the step has been
                // entered.
                navigator.OnStepEntered("Quick Tour Step2")
                    .Execute((Step s) => quickTour.ShowStep2("Quick Tour Step2"));

                // Steps 3 to 5 hand the tree view to ShowStep3–ShowStep5, each with its own id.
                navigator.OnStepEntered("Quick Tour Step3")
                    .Execute((Step s) => quickTour.ShowStep3(treeView, "Quick Tour Step3"));

                navigator.OnStepEntered("Quick Tour Step4")
                    .Execute((Step s) => quickTour.ShowStep4(treeView, "Quick Tour Step4"));

                navigator.OnStepEntered("Quick Tour Step5")
                   .Execute((Step s) => quickTour.ShowStep5(treeView, "Quick Tour Step5"));

                // Steps 6, 9, 11 and 13 are registered only through OnManualStepEntering; every
                // other step here uses OnStepEntered. So these four are bound to a different
                // navigator hook than their neighbours, and each still has just one handler.
                navigator.OnManualStepEntering("Quick Tour Step6")
                    .Execute((Step s) => quickTour.ShowStep6(treeView, "Quick Tour Step6"));

                navigator.OnStepEntered("Quick Tour Step7")
                    .Execute((Step s) => quickTour.ShowStep7(treeView, "Quick Tour Step7"));

                navigator.OnStepEntered("Quick Tour Step8")
                   .Execute((Step s) => quickTour.ShowStep8(treeView, "Quick Tour Step8"));

                // Second of the four manual-entering steps.
                navigator.OnManualStepEntering("Quick Tour Step9")
                    .Execute((Step s) => quickTour.ShowStep9(treeView, "Quick Tour Step9"));

                navigator.OnStepEntered("Quick Tour Step10")
                    .Execute((Step s) => quickTour.ShowStep10(treeView, "Quick Tour Step10"));

                // Third manual-entering step.
                navigator.OnManualStepEntering("Quick Tour Step11")
                    .Execute((Step s) => quickTour.ShowStep11(treeView, "Quick Tour Step11"));

                navigator.OnStepEntered("Quick Tour Step12")
                    .Execute((Step s) => quickTour.ShowStep12(treeView, "Quick Tour Step12"));

                // Last of the four manual-entering steps. Steps 14 to 19 all return to
                // OnStepEntered.
                navigator.OnManualStepEntering("Quick Tour Step13")
                    .Execute((Step s) => quickTour.ShowStep13(treeView, "Quick Tour Step13"));

                navigator.OnStepEntered("Quick Tour Step14")
                    .Execute((Step s) => quickTour.ShowStep14(treeView, "Quick Tour Step14"));


                navigator.OnStepEntered("Quick Tour Step15")
                    .Execute((Step s) => quickTour.ShowStep15(treeView, "Quick Tour Step15"));

                navigator.OnStepEntered("Quick Tour Step16")
                    .Execute((Step s) => quickTour.ShowStep16(treeView, "Quick Tour Step16"));

                navigator.OnStepEntered("Quick Tour Step17")
                    .Execute((Step s) => quickTour.ShowStep17(treeView, "Quick Tour Step17"));

                navigator.OnStepEntered("Quick Tour Step18")
                      .Execute((Step s) => quickTour.ShowStep18(treeView, "Quick Tour Step18"));

                navigator.OnStepEntered("Quick Tour Step19")
                    .Execute((Step s) => quickTour.ShowStep19(treeView, "Quick Tour Step19"));

                // Start comes last, so every hook above exists before the first step is entered.
                quickTour.Start();
            }
            catch (Exception ex)
            {
                // The exception goes to three places: the trace, the window's message log (with
                // the exception object), and the tracking service.
                VETraceHelper.WriteException(ex);
                controller.MessageLogManager.AddMessageLog("Error in Quick Tour", ex);
                // Reported under Software_Open_Project_Error_ErrorInQuickTour with only
                // ex.Message, not the full exception.
                VisualExpert.Engine.Tools.Tracking.VETracking.Obs.AddEvent(
                    VisualExpert.Engine.Tools.Tracking.VETrackingEventId.Software_Open_Project_Error_ErrorInQuickTour, ex.Message);
            }
        }
        #endregion

        #region Analyze Referenced Columns Tour

        /// <summary>
        /// Walks through column references on the tables of the current project. It refreshes the
        /// view, shows the main tree view, hooks the ids "Tables Tour Step0" to "Step9" and starts
        /// through TourStarter. Steps 1–9 each get both an entering and a manual-entering hook. For
        /// steps 3, 6 and 9 the two hooks differ: the manual hook repeats the call of step 1, 4 or
        /// 7, with the later step's id. Every handler calls static members of
        /// TourColumnImpactAnalysis; there is no tour instance. Nothing here catches exceptions, so
        /// a failure propagates to the caller.
        /// </summary>
        public static void ColumnReferencesTour(MainWindow controller)
        {
            // Same preamble as QuickTour, but without the layout panel collection.
            controller.MessageLogManager.AddMessageLog("Refreshing MainView", "Refreshing MainView", EventLogEntryType.Information);
            RefreshView(controller);
            controller.MessageLogManager.AddMessageLog("Refreshed MainView", "Refreshed MainView", EventLogEntryType.Information);
            // Captured once and shared by all the handlers below.
            var treeView = controller.TreeViewManager.GetMainTreeview();
            // The same dispatcher-queued ShowTreeView as in QuickTour, with the trailing true.
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher, () => ShowTreeView(controller, treeView), true);
            controller.MessageLogManager.AddMessageLog("Main Tree View is selected", "Main Tree View is selected", EventLogEntryType.Information);
            // Logged before any hook is registered.
            controller.MessageLogManager.AddMessageLog("Column References Tour Started", "Column References Tour Started", EventLogEntryType.Information);

            // All hooks below go onto this navigator before TourStarter starts the tour.
            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // Step 0 has only an entering hook. It raises the shared flag just for the duration of
            // SetTourOnProject, the same way ShowTreeView does around ShowTreeview.
            navigator.OnStepEntering("Tables Tour Step0")
                    .Execute((Step s) =>
                    {
                        RefreshingViewFromGuidedTour = true;
                        // The trailing true is passed straight through to the helper.
                        Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnProject(controller, treeView, "Tables Tour Step0", true);
                        RefreshingViewFromGuidedTour = false;
                    });

            // Step 1's entering and manual-entering hooks make the identical call: SetTourOnTables
            // with false first and true last, plus this step's id.
            navigator.OnStepEntering("Tables Tour Step1")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnTables(false, controller, treeView, "Tables Tour Step1", true));

            // Manual-entering counterpart of step 1, identical to the line above.
            navigator.OnManualStepEntering("Tables Tour Step1")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnTables(false, controller, treeView, "Tables Tour Step1", true));

            // Step 2 calls the same method from both hooks.
            navigator.OnStepEntering("Tables Tour Step2")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnAllTablesMacroContainerItem(controller, treeView, "Tables Tour Step2"));

            navigator.OnManualStepEntering("Tables Tour Step2")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnAllTablesMacroContainerItem(controller, treeView, "Tables Tour Step2"));

            // Step 3's entering hook calls SetTourOnTableAndExecuteDefaultMacro. Its manual hook
            // below falls back to step 1's call instead.
            navigator.OnStepEntering("Tables Tour Step3")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnTableAndExecuteDefaultMacro(controller, treeView, "Tables Tour Step3"));

            // The same call as step 1's handlers but with step 3's id, so manual entry sets a
            // target without calling SetTourOnTableAndExecuteDefaultMacro.
            navigator.OnManualStepEntering("Tables Tour Step3")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnTables(false, controller, treeView, "Tables Tour Step3", true));

            // Step 4 calls SetTourOnSelectedTable from both hooks. Step 6's manual hook reuses
            // this call.
            navigator.OnStepEntering("Tables Tour Step4")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnSelectedTable(false, controller, treeView, "Tables Tour Step4", true));

            navigator.OnManualStepEntering("Tables Tour Step4")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnSelectedTable(false, controller, treeView, "Tables Tour Step4", true));

            // Step 5 calls the same method from both hooks.
            navigator.OnStepEntering("Tables Tour Step5")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnAllColumnsMacroContainerItem(controller, treeView, "Tables Tour Step5"));

            navigator.OnManualStepEntering("Tables Tour Step5")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnAllColumnsMacroContainerItem(controller, treeView, "Tables Tour Step5"));

            // Step 6 follows step 3's pattern. The entering hook calls
            // SetTourOnColoumnsAndExecuteMacro, while the manual hook below repeats step 4's
            // SetTourOnSelectedTable with step 6's id.
            navigator.OnStepEntering("Tables Tour Step6")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnColoumnsAndExecuteMacro(controller, treeView, "Tables Tour Step6"));

            navigator.OnManualStepEntering("Tables Tour Step6")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnSelectedTable(false, controller, treeView, "Tables Tour Step6", true));

            // Step 7 calls SetTourOnSelectedColumn from both hooks. Step 9's manual hook reuses
            // this call.
            navigator.OnStepEntering("Tables Tour Step7")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnSelectedColumn(false, controller, treeView, "Tables Tour Step7", true));

            navigator.OnManualStepEntering("Tables Tour Step7")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnSelectedColumn(false, controller, treeView, "Tables Tour Step7", true));

            // Step 8 calls the same method from both hooks.
            navigator.OnStepEntering("Tables Tour Step8")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Tables Tour Step8"));

            navigator.OnManualStepEntering("Tables Tour Step8")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Tables Tour Step8"));

            // Step 9 repeats the pattern. Entering calls
            // SetTourOnSelectedColumnAndExecuteDefaultMacro, and manual entering falls back to
            // step 7's SetTourOnSelectedColumn.
            navigator.OnStepEntering("Tables Tour Step9")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnSelectedColumnAndExecuteDefaultMacro(controller, treeView, "Tables Tour Step9"));

            navigator.OnManualStepEntering("Tables Tour Step9")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.TourColumnImpactAnalysis.SetTourOnSelectedColumn(false, controller, treeView, "Tables Tour Step9", true));

            // Reset before the tour starts, so any value an earlier run left in this static is
            // gone. None of the handlers above has run yet at this point.
            TourColumnImpactAnalysis.LastExecutedStep = null;
            // TourStarter launches this tour directly; no tour object is returned.
            TourStarter.ColumnReferencesTour(controller);
        }
       
        #endregion

        #region Create New Oracle Project Using File Tour
        /// <summary>
        /// Drives the new-project wizard for an Oracle project built from files. There is no view
        /// refresh and no tree view. TourStarter returns the tour object, entering hooks for steps
        /// 1 to 13 call into it, and Start() comes last. Steps 9, 11 and 12 also have OnStepLeft
        /// hooks that call the object's Unsubscribe_ methods, each tied to the entering hook of the
        /// same id. Renaming one of those ids means changing it in both hooks. Exceptions are not
        /// caught.
        /// </summary>
        public static void CreateNewOracleProjectUsingFileTour(MainWindow controller, RibbonControl ribbonControl)
        {
            // Only this start message is logged; the other methods' refresh and tree-view messages
            // are absent because those steps are absent.
            controller.MessageLogManager.AddMessageLog("New VE Project(Oracle) Tour Started", "New VE Project(Oracle) Tour Started", EventLogEntryType.Information);

            // This single instance is captured by every lambda below, so all of the tour's hooks
            // share its state.
            CreateNewOracleProjectUsingFileTour createNewOracleProjectUsingFileTour = TourStarter.CreateNewOracleProjectUsingFile(controller);

            // Every hook below uses OnStepEntering or OnStepLeft; none uses manual entering.
            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // Only step 1 gets the controller and ribbon control. Every later step passes just its
            // id to the tour object.
            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step1").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.SetTourElementOnNewProject(controller, ribbonControl, "Create New Oracle Project Using File Tour Step1"));

            // Steps 2 to 8 each call one wizard-related method on the object with their own id.
            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step2").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.SetTourElementOnOracleProject("Create New Oracle Project Using File Tour Step2"));

            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step3").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.MoveToOracleFolderOrFilesOption("Create New Oracle Project Using File Tour Step3"));

            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step4").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.MoveToDriveOption("Create New Oracle Project Using File Tour Step4"));

            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step5").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.SelectPLSQLSampleProject("Create New Oracle Project Using File Tour Step5"));

            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step6").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.SelectSourecCodeFileFilters("Create New Oracle Project Using File Tour Step6"));

            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step7").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.SelectSubFolderCheckBox("Create New Oracle Project Using File Tour Step7"));

            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step8").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.SetSourceCodeLocation("Create New Oracle Project Using File Tour Step8"));

            // Step 9's entering hook. The leave hook right below belongs to the same id.
            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step9").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.ContinueSetupORAddmorecode("Create New Oracle Project Using File Tour Step9"));

            // Runs when step 9 is left and calls Unsubscribe_OnAnalyseOrAddCode_Click on the same
            // object.
            navigator.OnStepLeft("Create New Oracle Project Using File Tour Step9").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.Unsubscribe_OnAnalyseOrAddCode_Click());

            // Step 10 has an entering hook only.
            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step10").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.SetProjectName("Create New Oracle Project Using File Tour Step10"));

            // Step 11's entering hook, paired with the leave hook below.
            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step11").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.SetRefreshAnalysisScheduler("Create New Oracle Project Using File Tour Step11"));

            // On leaving step 11, the object's Unsubscribe_OnGrpScheduler_Click is called.
            navigator.OnStepLeft("Create New Oracle Project Using File Tour Step11").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.Unsubscribe_OnGrpScheduler_Click());

            // Step 12's entering hook, paired with Unsubscribe_OnFinishRadioGroup_Click on leave.
            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step12").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.LunchAnalysis("Create New Oracle Project Using File Tour Step12"));

            // Leaving step 12; the final step 13 has no leave hook.
            navigator.OnStepLeft("Create New Oracle Project Using File Tour Step12").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.Unsubscribe_OnFinishRadioGroup_Click());

            // Last step of this tour.
            navigator.OnStepEntering("Create New Oracle Project Using File Tour Step13").Execute((Step s) =>
                createNewOracleProjectUsingFileTour.FinishCreateNewProjectTour("Create New Oracle Project Using File Tour Step13"));

            // Start is called only after all entering and leave hooks are in place.
            createNewOracleProjectUsingFileTour.Start();
        }
        #endregion

        /// <summary>
        /// Shows the given tree view through the window's TreeViewManager with the shared flag
        /// raised for the whole call. The tour methods queue this through
        /// UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority rather than calling it
        /// directly.
        /// </summary>
        public static void ShowTreeView(MainWindow controller, UCTreeView treeView)
        {
            // Raised before ShowTreeview and lowered right after it returns.
            RefreshingViewFromGuidedTour = true;
            controller.TreeViewManager.ShowTreeview(treeView);
            RefreshingViewFromGuidedTour = false;
        }

        #region Analyze CRUD Operations Tour

        /// <summary>
        /// Tour of CRUD analysis on tables, with the same preamble as ColumnReferencesTour. Its
        /// handlers call static members of the AnalyzeCRUDOperationsTour class in the Tours
        /// namespace. Step ids run from 0 to 6, and steps 1–6 have both hooks. Step 3's manual hook
        /// repeats step 1's call, and step 3 also gets a doable action through ForStep. Step 6's
        /// manual hook calls a separate ...Manual method. Exceptions propagate.
        /// </summary>
        public static void AnalyzeCRUDOperationsTour(MainWindow controller)
        {
            // Refresh, tree-view lookup and queued display happen in the same order as in the
            // column tour.
            controller.MessageLogManager.AddMessageLog("Refreshing MainView", "Refreshing MainView", EventLogEntryType.Information);
            RefreshView(controller);
            controller.MessageLogManager.AddMessageLog("Refreshed MainView", "Refreshed MainView", EventLogEntryType.Information);
            // Captured once for all handlers below.
            var treeView = controller.TreeViewManager.GetMainTreeview();
            // Same dispatcher-queued display as elsewhere.
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher, () => ShowTreeView(controller, treeView), true);
            controller.MessageLogManager.AddMessageLog("Analyze CRUD Operations Tour Started", "Column References Tour Started", EventLogEntryType.Information);

            // All hooks are registered on this navigator before TourStarter starts the tour.
            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // Step 0 wraps its project call in the shared flag, as in the column tour.
            navigator.OnStepEntering("Analyze CRUD Operations Tour Step0")
                    .Execute((Step s) =>
                    {
                        RefreshingViewFromGuidedTour = true;
                        Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour.SetTourOnProject(controller, treeView, "Analyze CRUD Operations Tour Step0", true);
                        RefreshingViewFromGuidedTour = false;
                    });

            // The class name is fully qualified because inside this class the simple name
            // AnalyzeCRUDOperationsTour refers to this method.
            navigator.OnStepEntering("Analyze CRUD Operations Tour Step1")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnTables(false, controller, treeView, "Analyze CRUD Operations Tour Step1", true));

            // Manual-entering twin of step 1, making the identical call.
            navigator.OnManualStepEntering("Analyze CRUD Operations Tour Step1")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnTables(false, controller, treeView, "Analyze CRUD Operations Tour Step1", true));

            // Step 2 calls the same method from both hooks.
            navigator.OnStepEntering("Analyze CRUD Operations Tour Step2")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnAllTablesMacroContainerItem(controller, treeView, "Analyze CRUD Operations Tour Step2"));

            navigator.OnManualStepEntering("Analyze CRUD Operations Tour Step2")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnAllTablesMacroContainerItem(controller, treeView, "Analyze CRUD Operations Tour Step2"));

            // Step 3's entering hook calls SetTourOnTableAndExecuteDefaultMacro.
            navigator.OnStepEntering("Analyze CRUD Operations Tour Step3")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnTableAndExecuteDefaultMacro(controller, treeView, "Analyze CRUD Operations Tour Step3"));

            // Manual entry into step 3 repeats the step 1 call with step 3's id, as in the column
            // references tour.
            navigator.OnManualStepEntering("Analyze CRUD Operations Tour Step3")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnTables(false, controller, treeView, "Analyze CRUD Operations Tour Step3", true));

            // ForStep attaches a doable action to step 3, separate from its two entering hooks.
            // SelectTables runs through that attachment, which the library offers on the step as
            // its own action, not when the step is entered.
            navigator.ForStep("Analyze CRUD Operations Tour Step3").AttachDoable((Step s) => Talmerex.VisualExpert.UI.Touring
                .Tours.AnalyzeCRUDOperationsTour.SelectTables(controller, treeView, "Analyze CRUD Operations Tour Step3"));


            // SetTourOnSelectedTable here has no leading boolean, unlike the column tour's method
            // of the same name.
            navigator.OnStepEntering("Analyze CRUD Operations Tour Step4")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnSelectedTable(controller, treeView, "Analyze CRUD Operations Tour Step4", true));

            navigator.OnManualStepEntering("Analyze CRUD Operations Tour Step4")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnSelectedTable(controller, treeView, "Analyze CRUD Operations Tour Step4", true));

            // Step 5 calls the same method from both hooks.
            navigator.OnStepEntering("Analyze CRUD Operations Tour Step5")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnCreateCRUDMatrixMacroContainerItem(controller, treeView, "Analyze CRUD Operations Tour Step5"));

            navigator.OnManualStepEntering("Analyze CRUD Operations Tour Step5")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnCreateCRUDMatrixMacroContainerItem(controller, treeView, "Analyze CRUD Operations Tour Step5"));

            // Step 6's entering hook calls SetTourOnCreateCRUDMatrixReports.
            navigator.OnStepEntering("Analyze CRUD Operations Tour Step6")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnCreateCRUDMatrixReports(controller, treeView, "Analyze CRUD Operations Tour Step6"));

            // The manual hook calls SetTourOnCreateCRUDMatrixReportsManual, a different method
            // from the one the entering hook uses.
            navigator.OnManualStepEntering("Analyze CRUD Operations Tour Step6")
                .Execute((Step s) => Talmerex.VisualExpert.UI.Touring.Tours.AnalyzeCRUDOperationsTour
                .SetTourOnCreateCRUDMatrixReportsManual(controller, treeView, "Analyze CRUD Operations Tour Step6"));

            // TourStarter starts this tour directly, as it does for the column tour.
            TourStarter.AnalyzeCRUDOperationsTour(controller);
        }
        #endregion

        #region Generate Documentation Tour
        /// <summary>
        /// Walks through configuring and generating documentation. It builds the tour object
        /// through TourStarter, hooks step ids 1–21 plus an extra "Step6 Logo" id, and starts it.
        /// Besides the Unsubscribe_ leave hooks on steps 7, 15 and 17, two leave hooks make calls
        /// with their own effect: leaving step 18 calls SaveDocumentSettings and leaving step 19
        /// calls GenerateDocumentation. Those calls therefore happen when the step is left, not
        /// when it is entered. There is no view refresh first and no exception handling.
        /// </summary>
        public static void GenerateDocumentationTour(MainWindow controller, RibbonControl ribbonControl)
        {
            // The only log entry this method writes.
            controller.MessageLogManager.AddMessageLog("Generate Documentation Tour Started", "Generate Documentation Tour Started", EventLogEntryType.Information);

            // This single instance is captured by every hook below.
            GenerateDocumentationTour generateDocumentationTour = TourStarter.GenerateDocumentationTour(controller);

            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // Only step 1 gets the controller and ribbon control.
            navigator.OnStepEntering("Generate Documentation Tour Step1").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnDocumentation(controller, ribbonControl, "Generate Documentation Tour Step1"));

            navigator.OnStepEntering("Generate Documentation Tour Step2").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnDocPath("Generate Documentation Tour Step2"));

            navigator.OnStepEntering("Generate Documentation Tour Step3").Execute((Step s) =>
                generateDocumentationTour.SetTourElementEditStyleOption("Generate Documentation Tour Step3"));

            // Steps 4 and 5 call the object's Open... methods on entering.
            navigator.OnStepEntering("Generate Documentation Tour Step4").Execute((Step s) =>
                generateDocumentationTour.OpenEditStyleWindow("Generate Documentation Tour Step4"));

            navigator.OnStepEntering("Generate Documentation Tour Step5").Execute((Step s) =>
                generateDocumentationTour.OpenAddEditDocStyleWindow("Generate Documentation Tour Step5"));

            // The "Step6 Logo" id is hooked like any other id. Hooks are keyed by id string, so
            // where this step falls in the sequence depends on the tour definition, not on the
            // order of registration here.
            navigator.OnStepEntering("Generate Documentation Tour Step6 Logo").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnLogoNewStyleSettings("Generate Documentation Tour Step6 Logo"));

            navigator.OnStepEntering("Generate Documentation Tour Step6").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnSaveNewStyleSettings("Generate Documentation Tour Step6"));

            navigator.OnStepEntering("Generate Documentation Tour Step7").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnNewStyleAdded("Generate Documentation Tour Step7"));

            // Leaving step 7 calls Unsubscribe_OnDocumentStyles_Events.
            navigator.OnStepLeft("Generate Documentation Tour Step7").Execute((Step s) =>
                generateDocumentationTour.Unsubscribe_OnDocumentStyles_Events());

            navigator.OnStepEntering("Generate Documentation Tour Step8").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnStyle("Generate Documentation Tour Step8"));

            navigator.OnStepEntering("Generate Documentation Tour Step9").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnTemplate("Generate Documentation Tour Step9"));

            navigator.OnStepEntering("Generate Documentation Tour Step10").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnContent("Generate Documentation Tour Step10"));

            navigator.OnStepEntering("Generate Documentation Tour Step11").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnAdjustContent("Generate Documentation Tour Step11"));

            // Step 12 opens the documentation settings window through the object; steps 13 to 15
            // then target elements in it.
            navigator.OnStepEntering("Generate Documentation Tour Step12").Execute((Step s) =>
                generateDocumentationTour.OpenDocumentationSettingsWindow("Generate Documentation Tour Step12"));

            navigator.OnStepEntering("Generate Documentation Tour Step13").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnDocumentationSettingsTables("Generate Documentation Tour Step13"));

            navigator.OnStepEntering("Generate Documentation Tour Step14").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnTablesSettingsProperties("Generate Documentation Tour Step14"));

            navigator.OnStepEntering("Generate Documentation Tour Step15").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnSaveAdjustContentSettings("Generate Documentation Tour Step15"));

            // Leaving step 15 calls Unsubscribe_OnDocumentationSettings_Events.
            navigator.OnStepLeft("Generate Documentation Tour Step15").Execute((Step s) =>
                generateDocumentationTour.Unsubscribe_OnDocumentationSettings_Events());

            navigator.OnStepEntering("Generate Documentation Tour Step16").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnLanguageSelection("Generate Documentation Tour Step16"));

            navigator.OnStepEntering("Generate Documentation Tour Step17").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnSchedulerSelection("Generate Documentation Tour Step17"));

            // Leaving step 17 calls Unsubscribe_OnGrpScheduler_Click.
            navigator.OnStepLeft("Generate Documentation Tour Step17").Execute((Step s) =>
                generateDocumentationTour.Unsubscribe_OnGrpScheduler_Click());

            // Entering step 18 only sets the tour element; the save call sits on the leave hook
            // below.
            navigator.OnStepEntering("Generate Documentation Tour Step18").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnSaveSettings("Generate Documentation Tour Step18"));

            // SaveDocumentSettings runs when step 18 is left.
            navigator.OnStepLeft("Generate Documentation Tour Step18").Execute((Step s) =>
                generateDocumentationTour.SaveDocumentSettings());

            // Entering step 19 sets the element; generation is on the leave hook.
            navigator.OnStepEntering("Generate Documentation Tour Step19").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnGenerateDocumentation("Generate Documentation Tour Step19"));

            // GenerateDocumentation runs when step 19 is left, so it runs before step 20's
            // entering hook, which targets the open-documentation element.
            navigator.OnStepLeft("Generate Documentation Tour Step19").Execute((Step s) =>
                generateDocumentationTour.GenerateDocumentation());

            navigator.OnStepEntering("Generate Documentation Tour Step20").Execute((Step s) =>
                generateDocumentationTour.SetTourElementOnOpenDocumentation("Generate Documentation Tour Step20"));

            // Last step: OpenDocumentation is called on entering.
            navigator.OnStepEntering("Generate Documentation Tour Step21").Execute((Step s) =>
                generateDocumentationTour.OpenDocumentation("Generate Documentation Tour Step21"));

            // Start comes after every hook.
            generateDocumentationTour.Start();
        }
        #endregion

        #region Advanced Search Tour
        /// <summary>
        /// Tour of the advanced search window. The step ids here are spelled "Advance Search Tour
        /// StepN", and each hooked id and each id passed in must match that spelling exactly. Step
        /// 1 targets a ribbon toolbar link directly through UIElementFinder, placed on top. Steps
        /// 2–13 call the tour object, and steps 3–12 are hooked on both entering and manual
        /// entering with the same call. There is no refresh, no tree view and no exception
        /// handling.
        /// </summary>
        public static void AdvancedSearchTour(MainWindow controller, RibbonControl ribbonControl)
        {
            // Only the start message is logged.
            controller.MessageLogManager.AddMessageLog("Advanced Search Tour Started", "Advanced Search Tour Started", EventLogEntryType.Information);

            // One instance, shared by all the hooks.
            AdvancedSearchTour advancedSearchTour = TourStarter.AdvancedSearchTour(controller);

            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // ribbonControl is used only in this step. The target is the link named
            // "brOpenGlobalSearchWindows" among ToolbarItemLinks, with Top placement written with
            // the full namespace instead of the DPlacement alias.
            navigator.OnStepEntering("Advance Search Tour Step1").Execute((Step s) => UIElementFinder.SetTourElementOnBarButtonItemLink(ribbonControl.ToolbarItemLinks,
                "brOpenGlobalSearchWindows", "Advance Search Tour Step1", ThinkSharp.FeatureTouring.Placement.Top));

            // Step 2 has only an entering hook.
            navigator.OnStepEntering("Advance Search Tour Step2").Execute((Step s) =>
                advancedSearchTour.SetTourElementOnSourceCodeInclude("Advance Search Tour Step2"));

            // Step 3 is the first with both hooks, and both make the same call.
            navigator.OnStepEntering("Advance Search Tour Step3").Execute((Step s) =>
                advancedSearchTour.SetTourElementOnSourceCodeInput("Advance Search Tour Step3"));

            // Manual twin of step 3. The steps through 12 follow this same pairing.
            navigator.OnManualStepEntering("Advance Search Tour Step3").Execute((Step s) =>
                advancedSearchTour.SetTourElementOnSourceCodeInput("Advance Search Tour Step3"));

            navigator.OnStepEntering("Advance Search Tour Step4").Execute((Step s) =>
                advancedSearchTour.SetTourElementOnSourceCodeMatchCase("Advance Search Tour Step4"));

            navigator.OnManualStepEntering("Advance Search Tour Step4").Execute((Step s) =>
                advancedSearchTour.SetTourElementOnSourceCodeMatchCase("Advance Search Tour Step4"));

            // Steps 5 to 7 target the component-name options, each from both hooks.
            navigator.OnStepEntering("Advance Search Tour Step5").Execute((Step s) =>
                advancedSearchTour.SetTourElementOnComponentNameInclude("Advance Search Tour Step5"));

            navigator.OnManualStepEntering("Advance Search Tour Step5").Execute((Step s) =>
                advancedSearchTour.SetTourElementOnComponentNameInclude("Advance Search Tour Step5"));

            navigator.OnStepEntering("Advance Search Tour Step6").Execute((Step s) =>
               advancedSearchTour.SetTourElementOnComponentNameInput("Advance Search Tour Step6"));

            navigator.OnManualStepEntering("Advance Search Tour Step6").Execute((Step s) =>
               advancedSearchTour.SetTourElementOnComponentNameInput("Advance Search Tour Step6"));

            navigator.OnStepEntering("Advance Search Tour Step7").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnComponentNameMatchCase("Advance Search Tour Step7"));

            navigator.OnManualStepEntering("Advance Search Tour Step7").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnComponentNameMatchCase("Advance Search Tour Step7"));

            // Steps 8 to 11 target further search options, each from both hooks.
            navigator.OnStepEntering("Advance Search Tour Step8").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnSearchIntoComponents("Advance Search Tour Step8"));

            navigator.OnManualStepEntering("Advance Search Tour Step8").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnSearchIntoComponents("Advance Search Tour Step8"));

            navigator.OnStepEntering("Advance Search Tour Step9").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnIncludeSystemItems("Advance Search Tour Step9"));

            navigator.OnManualStepEntering("Advance Search Tour Step9").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnIncludeSystemItems("Advance Search Tour Step9"));

            navigator.OnStepEntering("Advance Search Tour Step10").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnShowParentHierarchy("Advance Search Tour Step10"));

            navigator.OnManualStepEntering("Advance Search Tour Step10").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnShowParentHierarchy("Advance Search Tour Step10"));

            navigator.OnStepEntering("Advance Search Tour Step11").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnReplacePreviousResult("Advance Search Tour Step11"));

            navigator.OnManualStepEntering("Advance Search Tour Step11").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnReplacePreviousResult("Advance Search Tour Step11"));

            // Step 12 targets the start-search element from both hooks.
            navigator.OnStepEntering("Advance Search Tour Step12").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnStartSearch("Advance Search Tour Step12"));

            navigator.OnManualStepEntering("Advance Search Tour Step12").Execute((Step s) =>
              advancedSearchTour.SetTourElementOnStartSearch("Advance Search Tour Step12"));

            // Step 13, the last, has only an entering hook and calls ExecuteAdvanceSearchCommand.
            navigator.OnStepEntering("Advance Search Tour Step13").Execute((Step s) =>
             advancedSearchTour.ExecuteAdvanceSearchCommand("Advance Search Tour Step13"));

            // Started after all hooks are registered.
            advancedSearchTour.Start();
        }
        #endregion
        #region Create New PB And TSQL Compare Project Tour
        /// <summary>
        /// Combined PowerBuilder and TSQL compare-project wizard tour with 31 steps. It uses the
        /// same "Create New PB Compare Project Tour StepN" ids that CreateNewPBCompareProjectTour
        /// hooks, and steps 1–9 call identically named methods in both. From step 10, this tour
        /// calls TSQL-named methods for steps 10–17, then the project name, scheduler, launch and
        /// finish methods for 18–21, and two edit sequences for 22–26 and 27–31. Only step 1 uses
        /// OnStepEntering; every other step is hooked only through OnManualStepEntering.
        /// </summary>
        public static void CreateNewPBAndTSQLCompareProjectTour(MainWindow controller, RibbonControl ribbonControl)
        {
            // The only log entry.
            controller.MessageLogManager.AddMessageLog("PB And TSQL Compare Project Tour Started", "PB And TSQL Compare Project Tour Started", EventLogEntryType.Information);

            // The returned object is captured by all 31 hooks.
            CreateNewPBAndTSQLCompareProjectTour createNewPBAndTSQLCompareProjectTour = TourStarter.CreateNewPBAndTSQLCompareProjectTour(controller);

            // Hooks are registered on this navigator before Start.
            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // Step 1 is the only entering hook in this tour, and it calls
            // ExecuteCreateProjectWizard.
            navigator.OnStepEntering("Create New PB Compare Project Tour Step1").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.ExecuteCreateProjectWizard("Create New PB Compare Project Tour Step1"));

            // From here to the end, each step has just one manual-entering hook.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step2").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SetTourElementOnPBProject("Create New PB Compare Project Tour Step2"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step3").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.MoveToPBFolderOrFilesOption("Create New PB Compare Project Tour Step3"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step4").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.MoveToDriveOption("Create New PB Compare Project Tour Step4"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step5").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectTourSampleProjectAnalysis1("Create New PB Compare Project Tour Step5"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step6").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectSourecCodeFileFilters("Create New PB Compare Project Tour Step6"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step7").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectSubFolderCheckBox("Create New PB Compare Project Tour Step7"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step8").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SetSourceCodeLocation("Create New PB Compare Project Tour Step8"));

            // Step 9 is the last step shared name-for-name with the single-language PB tour.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step9").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.ContinueSetupORAddmorecode("Create New PB Compare Project Tour Step9"));

            // Step 10 is where this tour departs from CreateNewPBCompareProjectTour, whose step 10
            // calls SetProjectName.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step10").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SetTourElementOnTSQLProject("Create New PB Compare Project Tour Step10"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step11").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.MoveToTSQLFolderOrFilesOption("Create New PB Compare Project Tour Step11"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step12").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.MoveToDriveOptionForTSQL("Create New PB Compare Project Tour Step12"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step13").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectTourSampleProjectAnalysis1ForTSQL("Create New PB Compare Project Tour Step13"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step14").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectSourecCodeFileFiltersForTSQL("Create New PB Compare Project Tour Step14"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step15").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectSubFolderCheckBoxForTSQL("Create New PB Compare Project Tour Step15"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step16").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SetSourceCodeLocationForTSQL("Create New PB Compare Project Tour Step16"));

            // Step 17 closes the TSQL-named sequence that started at step 10.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step17").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.ContinueSetupORAddmorecodeForTSQL("Create New PB Compare Project Tour Step17"));

            // SetProjectName comes at step 18 here, eight steps later than in the PB-only tour (18
            // − 10 = 8), because of the eight TSQL steps 10–17.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step18").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SetProjectName("Create New PB Compare Project Tour Step18"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step19").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SetRefreshAnalysisScheduler("Create New PB Compare Project Tour Step19"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step20").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.LunchAnalysis("Create New PB Compare Project Tour Step20"));

            // Step 21 finishes creation; the remaining ten steps are the edit sequences.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step21").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.FinishCreateNewProject("Create New PB Compare Project Tour Step21"));

            // Steps 22–26 call the ...ForEdit methods, and steps 27–31 their ...ForTSQLEdit
            // counterparts.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step22").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.EditProjectSourceCode("Create New PB Compare Project Tour Step22"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step23").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectSourecCodeFileFiltersForEdit("Create New PB Compare Project Tour Step23"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step24").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectSubFolderCheckBoxForEdit("Create New PB Compare Project Tour Step24"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step25").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SetSourceCodeLocationForEdit("Create New PB Compare Project Tour Step25"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step26").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.FinishEditProjectSourceCode("Create New PB Compare Project Tour Step26"));

            // Step 27 starts the TSQL edit sequence.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step27").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.EditTSQLProjectSourceCode("Create New PB Compare Project Tour Step27"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step28").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectSourecCodeFileFiltersForTSQLEdit("Create New PB Compare Project Tour Step28"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step29").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SelectSubFolderCheckBoxForTSQLEdit("Create New PB Compare Project Tour Step29"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step30").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.SetSourceCodeLocationForTSQLEdit("Create New PB Compare Project Tour Step30"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step31").Execute((Step s) =>
                createNewPBAndTSQLCompareProjectTour.FinishTSQLEditProjectSourceCode("Create New PB Compare Project Tour Step31"));

            // Start comes last.
            createNewPBAndTSQLCompareProjectTour.Start();
        }
        #endregion
        #region Create New PB Compare Project Tour
        /// <summary>
        /// PowerBuilder-only compare-project wizard tour with 18 steps. Only step 1 uses
        /// OnStepEntering; the others use OnManualStepEntering. Steps 1–9 match the combined tour's
        /// steps 1–9 name for name. Steps 10–13 call SetProjectName, SetRefreshAnalysisScheduler,
        /// LunchAnalysis and FinishCreateNewProject, and steps 14–18 run the edit sequence. No
        /// refresh and no exception handling.
        /// </summary>
        public static void CreateNewPBCompareProjectTour(MainWindow controller, RibbonControl ribbonControl)
        {
            // The only log entry.
            controller.MessageLogManager.AddMessageLog("Power Builder Compare Project Analysis Tour Started", "Power Builder Compare Project Analysis Tour Started", EventLogEntryType.Information);

            // One instance, captured by every hook.
            CreateNewPBCompareProjectTour createNewPBCompareProjectTour = TourStarter.CreateNewPBCompareProjectTour(controller);

            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // The single entering hook, step 1.
            navigator.OnStepEntering("Create New PB Compare Project Tour Step1").Execute((Step s) =>
                createNewPBCompareProjectTour.ExecuteCreateProjectWizard("Create New PB Compare Project Tour Step1"));

            // Manual-entering hooks from here to step 18.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step2").Execute((Step s) =>
                createNewPBCompareProjectTour.SetTourElementOnPBProject("Create New PB Compare Project Tour Step2"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step3").Execute((Step s) =>
                createNewPBCompareProjectTour.MoveToPBFolderOrFilesOption("Create New PB Compare Project Tour Step3"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step4").Execute((Step s) =>
                createNewPBCompareProjectTour.MoveToDriveOption("Create New PB Compare Project Tour Step4"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step5").Execute((Step s) =>
                createNewPBCompareProjectTour.SelectTourSampleProjectAnalysis1("Create New PB Compare Project Tour Step5"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step6").Execute((Step s) =>
                createNewPBCompareProjectTour.SelectSourecCodeFileFilters("Create New PB Compare Project Tour Step6"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step7").Execute((Step s) =>
                createNewPBCompareProjectTour.SelectSubFolderCheckBox("Create New PB Compare Project Tour Step7"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step8").Execute((Step s) =>
                createNewPBCompareProjectTour.SetSourceCodeLocation("Create New PB Compare Project Tour Step8"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step9").Execute((Step s) =>
                createNewPBCompareProjectTour.ContinueSetupORAddmorecode("Create New PB Compare Project Tour Step9"));

            // Here step 10 calls SetProjectName directly, since this tour has no TSQL steps.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step10").Execute((Step s) =>
                createNewPBCompareProjectTour.SetProjectName("Create New PB Compare Project Tour Step10"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step11").Execute((Step s) =>
                createNewPBCompareProjectTour.SetRefreshAnalysisScheduler("Create New PB Compare Project Tour Step11"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step12").Execute((Step s) =>
                createNewPBCompareProjectTour.LunchAnalysis("Create New PB Compare Project Tour Step12"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step13").Execute((Step s) =>
                createNewPBCompareProjectTour.FinishCreateNewProject("Create New PB Compare Project Tour Step13"));

            // Steps 14–18 are the edit sequence.
            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step14").Execute((Step s) =>
                createNewPBCompareProjectTour.EditProjectSourceCode("Create New PB Compare Project Tour Step14"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step15").Execute((Step s) =>
                createNewPBCompareProjectTour.SelectSourecCodeFileFiltersForEdit("Create New PB Compare Project Tour Step15"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step16").Execute((Step s) =>
                createNewPBCompareProjectTour.SelectSubFolderCheckBoxForEdit("Create New PB Compare Project Tour Step16"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step17").Execute((Step s) =>
                createNewPBCompareProjectTour.SetSourceCodeLocationForEdit("Create New PB Compare Project Tour Step17"));

            navigator.OnManualStepEntering("Create New PB Compare Project Tour Step18").Execute((Step s) =>
                createNewPBCompareProjectTour.FinishEditProjectSourceCode("Create New PB Compare Project Tour Step18"));

            // Start comes last.
            createNewPBCompareProjectTour.Start();
        }
        #endregion
        #region Create New TSQL Compare Project Tour
        /// <summary>
        /// TSQL-only counterpart of the PB tour. It has its own "Create New TSQL Compare Project
        /// Tour StepN" ids and the same 18-step shape: one entering hook for step 1, and
        /// manual-entering hooks for steps 2–18. Step 2 calls SetTourElementOnTSQLProject where the
        /// PB tour calls SetTourElementOnPBProject. No refresh and no exception handling.
        /// </summary>
        public static void CreateNewTSQLCompareProjectTour(MainWindow controller, RibbonControl ribbonControl)
        {
            // The only log entry.
            controller.MessageLogManager.AddMessageLog("TSQL Compare Project Analysis Tour Started", "TSQL Compare Project Analysis Tour Started", EventLogEntryType.Information);

            // One instance, captured by every hook.
            CreateNewTSQLCompareProjectTour createNewTSQLCompareProjectTour = TourStarter
                .CreateNewTSQLCompareProjectTour(controller);

            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // The single entering hook.
            navigator.OnStepEntering("Create New TSQL Compare Project Tour Step1").Execute((Step s) =>
                createNewTSQLCompareProjectTour.ExecuteCreateProjectWizard("Create New TSQL Compare Project Tour Step1"));

            // Manual-entering hooks from here on.
            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step2").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SetTourElementOnTSQLProject("Create New TSQL Compare Project Tour Step2"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step3").Execute((Step s) =>
                createNewTSQLCompareProjectTour.MoveToTSQLFolderOrFilesOption("Create New TSQL Compare Project Tour Step3"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step4").Execute((Step s) =>
                createNewTSQLCompareProjectTour.MoveToDriveOption("Create New TSQL Compare Project Tour Step4"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step5").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SelectTourSampleProjectAnalysis1("Create New TSQL Compare Project Tour Step5"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step6").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SelectSourecCodeFileFilters("Create New TSQL Compare Project Tour Step6"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step7").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SelectSubFolderCheckBox("Create New TSQL Compare Project Tour Step7"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step8").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SetSourceCodeLocation("Create New TSQL Compare Project Tour Step8"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step9").Execute((Step s) =>
                createNewTSQLCompareProjectTour.ContinueSetupORAddmorecode("Create New TSQL Compare Project Tour Step9"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step10").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SetProjectName("Create New TSQL Compare Project Tour Step10"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step11").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SetRefreshAnalysisScheduler("Create New TSQL Compare Project Tour Step11"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step12").Execute((Step s) =>
                createNewTSQLCompareProjectTour.LunchAnalysis("Create New TSQL Compare Project Tour Step12"));

            // Step 13 finishes creation; steps 14–18 are the edit sequence.
            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step13").Execute((Step s) =>
                createNewTSQLCompareProjectTour.FinishCreateNewProject("Create New TSQL Compare Project Tour Step13"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step14").Execute((Step s) =>
                createNewTSQLCompareProjectTour.EditProjectSourceCode("Create New TSQL Compare Project Tour Step14"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step15").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SelectSourecCodeFileFiltersForEdit("Create New TSQL Compare Project Tour Step15"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step16").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SelectSubFolderCheckBoxForEdit("Create New TSQL Compare Project Tour Step16"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step17").Execute((Step s) =>
                createNewTSQLCompareProjectTour.SetSourceCodeLocationForEdit("Create New TSQL Compare Project Tour Step17"));

            navigator.OnManualStepEntering("Create New TSQL Compare Project Tour Step18").Execute((Step s) =>
                createNewTSQLCompareProjectTour.FinishEditProjectSourceCode("Create New TSQL Compare Project Tour Step18"));

            // Start comes last.
            createNewTSQLCompareProjectTour.Start();
        }
        #endregion

        /// <summary>
        /// Compare-analysis tour on PBLs. It needs the current project to have at least two
        /// completed analyses. If GetAllAnalyses filtered by Status.Completed returns null or fewer
        /// than two items, a translated warning goes to the message log and into a modal MessageBox
        /// owned by the window, and no tour is started. For example, with one completed analysis
        /// Count is 1 &lt; 2, so only the warning appears. With two or more, the usual refresh and
        /// show-tree preamble runs and steps 1–8 are hooked; steps 3–7 are hooked on both hooks.
        /// </summary>
        public static void ComparePBCodeAnalysisTour(MainWindow controller, RibbonControl ribbonControl)
        {
            // Only analyses with Status.Completed count; others are ignored by this check.
            List<Analyse> x = controller.Engine.CurrentProject.GetAllAnalyses(VisualExpert.Engine.Analysis.Status.Completed);
            // The null test comes first, so Count is never read on a null list.
            if (x == null || x.Count < 2)
            {
                // Translate returns an object that is turned into a string with ToString. These
                // two keys are shared with the table compare tour.
                string title = TranslationManager.Instance.Translate("VETour_AnanlysisNotAvailableTourTitle").ToString();
                string message = TranslationManager.Instance.Translate("VETour_AnanlysisNotAvailableTourMsg").ToString();
                // Logged as a Warning with the translated title and message.
                controller.MessageLogManager.AddMessageLog(title, message, EventLogEntryType.Warning);
                // Modal and owned by the window. The method returns only after the box is
                // dismissed, and nothing else happens on this path.
                MessageBox.Show(controller, message, title, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                // This branch runs only with two or more completed analyses.
                controller.MessageLogManager.AddMessageLog("Refreshing MainView", "Refreshing MainView", EventLogEntryType.Information);
                // RefreshView, and with it CloseCurrentTour, runs only on this path, so the
                // warning path leaves any open tour alone.
                RefreshView(controller);
                controller.MessageLogManager.AddMessageLog("Refreshed MainView", "Refreshed MainView", EventLogEntryType.Information);
                // Captured once for the hooks below.
                var treeView = controller.TreeViewManager.GetMainTreeview();
                // The same dispatcher-queued display as in the other tree-view tours.
                UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher, () => ShowTreeView(controller, treeView), true);
                controller.MessageLogManager.AddMessageLog("Compare PBL Analysis Tour Started", "Compare PBL Analysis Tour Started", EventLogEntryType.Information);

                // One instance, captured by every hook.
                CompareCodeAnalysisTour compareCodeAnalysisTour = TourStarter.CompareCodeAnalysisTour(controller);

                // Hooks are registered on this navigator before Start.
                IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

                // Steps 1 and 2 pass the controller and ribbon control and have only entering
                // hooks.
                navigator.OnStepEntering("Compare PBL Analysis Tour Step1").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnCurrentAnalysis(controller, ribbonControl, "Compare PBL Analysis Tour Step1"));

                navigator.OnStepEntering("Compare PBL Analysis Tour Step2").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnCompareAnalysis(controller, ribbonControl, "Compare PBL Analysis Tour Step2"));

                // Steps 3–6 pass the tree view; from here on, each of them has both hooks with
                // identical calls.
                navigator.OnStepEntering("Compare PBL Analysis Tour Step3").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnPBL(false, controller, treeView, "Compare PBL Analysis Tour Step3", true));

                navigator.OnManualStepEntering("Compare PBL Analysis Tour Step3").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnPBL(false, controller, treeView, "Compare PBL Analysis Tour Step3", true));

                navigator.OnStepEntering("Compare PBL Analysis Tour Step4").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnAllPBLsMacroContainerItem(controller, treeView, "Compare PBL Analysis Tour Step4"));

                navigator.OnManualStepEntering("Compare PBL Analysis Tour Step4").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnAllPBLsMacroContainerItem(controller, treeView, "Compare PBL Analysis Tour Step4"));

                // Step 5 calls the same method from both hooks.
                navigator.OnStepEntering("Compare PBL Analysis Tour Step5").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnPBLAndExecuteAllPBLMacro(controller, treeView, "Compare PBL Analysis Tour Step5"));

                navigator.OnManualStepEntering("Compare PBL Analysis Tour Step5").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnPBLAndExecuteAllPBLMacro(controller, treeView, "Compare PBL Analysis Tour Step5"));

                navigator.OnStepEntering("Compare PBL Analysis Tour Step6").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnSelectedPBL(false, controller, treeView, "Compare PBL Analysis Tour Step6", true));

                navigator.OnManualStepEntering("Compare PBL Analysis Tour Step6").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnSelectedPBL(false, controller, treeView, "Compare PBL Analysis Tour Step6", true));

                // Step 7 goes back to the ribbon control, again from both hooks.
                navigator.OnStepEntering("Compare PBL Analysis Tour Step7").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnCompareAnalysisMacro(controller, ribbonControl, "Compare PBL Analysis Tour Step7"));

                navigator.OnManualStepEntering("Compare PBL Analysis Tour Step7").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnCompareAnalysisMacro(controller, ribbonControl, "Compare PBL Analysis Tour Step7"));

                // Step 8, the last, has only an entering hook.
                navigator.OnStepEntering("Compare PBL Analysis Tour Step8").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnPBLAndExecuteCompareMacro(controller, treeView, "Compare PBL Analysis Tour Step8"));

                // Start comes last, still inside the success branch.
                compareCodeAnalysisTour.Start();
            }
        }

        /// <summary>
        /// Table variant of the compare-analysis tour. It uses the same two-completed-analyses
        /// guard and the same translation keys, so its warning text is identical to the PBL tour's.
        /// Otherwise it has the same preamble and hooks steps 1–8 with the same pattern (1, 2 and 8
        /// on entering only; 3–7 on both) against a TableCompareCodeAnalysisTour object.
        /// </summary>
        public static void TableCompareCodeAnalysisTour(MainWindow controller, RibbonControl ribbonControl)
        {
            // Same Status.Completed filter as above.
            List<Analyse> x = controller.Engine.CurrentProject.GetAllAnalyses(VisualExpert.Engine.Analysis.Status.Completed);
            // Null or fewer than two triggers the warning.
            if (x == null || x.Count < 2)
            {
                string title = TranslationManager.Instance.Translate("VETour_AnanlysisNotAvailableTourTitle").ToString();
                string message = TranslationManager.Instance.Translate("VETour_AnanlysisNotAvailableTourMsg").ToString();
                controller.MessageLogManager.AddMessageLog(title, message, EventLogEntryType.Warning);
                // Modal; this method stops here on that path.
                MessageBox.Show(controller, message, title, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                controller.MessageLogManager.AddMessageLog("Refreshing MainView", "Refreshing MainView", EventLogEntryType.Information);
                // RefreshView runs only when the guard passes.
                RefreshView(controller);
                controller.MessageLogManager.AddMessageLog("Refreshed MainView", "Refreshed MainView", EventLogEntryType.Information);
                var treeView = controller.TreeViewManager.GetMainTreeview();
                // The same dispatcher-queued display.
                UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher, () => ShowTreeView(controller, treeView), true);
                controller.MessageLogManager.AddMessageLog("Compare Table Analysis Tour Started", "Compare Table Analysis Tour Started", EventLogEntryType.Information);

                // One instance, captured by every hook.
                TableCompareCodeAnalysisTour compareCodeAnalysisTour = TourStarter.TableCompareCodeAnalysisTour(controller);

                IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

                navigator.OnStepEntering("Compare Table Analysis Tour Step1").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnCurrentAnalysis(controller, ribbonControl, "Compare Table Analysis Tour Step1"));

                navigator.OnStepEntering("Compare Table Analysis Tour Step2").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnCompareAnalysis(controller, ribbonControl, "Compare Table Analysis Tour Step2"));

                // Steps 3–7 have both hooks with identical calls.
                navigator.OnStepEntering("Compare Table Analysis Tour Step3").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnTables(false, controller, treeView, "Compare Table Analysis Tour Step3", true));

                navigator.OnManualStepEntering("Compare Table Analysis Tour Step3").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnTables(false, controller, treeView, "Compare Table Analysis Tour Step3", true));

                navigator.OnStepEntering("Compare Table Analysis Tour Step4").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnAlltablesMacroContainerItem(controller, treeView, "Compare Table Analysis Tour Step4"));

                navigator.OnManualStepEntering("Compare Table Analysis Tour Step4").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnAlltablesMacroContainerItem(controller, treeView, "Compare Table Analysis Tour Step4"));

                navigator.OnStepEntering("Compare Table Analysis Tour Step5").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnTablesAndExecuteAllTablesMacro(controller, treeView, "Compare Table Analysis Tour Step5"));

                navigator.OnManualStepEntering("Compare Table Analysis Tour Step5").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnTablesAndExecuteAllTablesMacro(controller, treeView, "Compare Table Analysis Tour Step5"));

                navigator.OnStepEntering("Compare Table Analysis Tour Step6").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnSelectedTable(false, controller, treeView, "Compare Table Analysis Tour Step6", true));

                navigator.OnManualStepEntering("Compare Table Analysis Tour Step6").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnSelectedTable(false, controller, treeView, "Compare Table Analysis Tour Step6", true));

                // Step 7 passes the ribbon control.
                navigator.OnStepEntering("Compare Table Analysis Tour Step7").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnCompareAnalysisMacro(controller, ribbonControl, "Compare Table Analysis Tour Step7"));

                navigator.OnManualStepEntering("Compare Table Analysis Tour Step7").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourElementOnCompareAnalysisMacro(controller, ribbonControl, "Compare Table Analysis Tour Step7"));

                // Step 8, with only an entering hook, calls SetTourOnPBLAndExecuteCompareMacro on
                // this table tour object.
                navigator.OnStepEntering("Compare Table Analysis Tour Step8").Execute((Step s) =>
                    compareCodeAnalysisTour.SetTourOnPBLAndExecuteCompareMacro(controller, treeView, "Compare Table Analysis Tour Step8"));

                // Start comes last.
                compareCodeAnalysisTour.Start();
            }
        }

        #region Explore Inheritance Dependencies Tour
        /// <summary>
        /// Inheritance-dependencies tour with the usual tree-view preamble. Step 0 has a
        /// flag-wrapped project call on entering only, and steps 1–11 are hooked on both entering
        /// and manual entering. All calls go to one ExploreInheritanceDependenciesTour instance.
        /// Step 9 is the one step whose two hooks differ: manual entering calls
        /// SetTourOnDefinitionManuallyItem(false, …) instead of SetTourOnDefinitionItem. Exceptions
        /// propagate.
        /// </summary>
        public static void ExploreInheritanceDependenciesTour(MainWindow controller)
        {
            // Same refresh-and-show preamble as the other tree-view tours.
            controller.MessageLogManager.AddMessageLog("Refreshing MainView", "Refreshing MainView", EventLogEntryType.Information);
            RefreshView(controller);
            controller.MessageLogManager.AddMessageLog("Refreshed MainView", "Refreshed MainView", EventLogEntryType.Information);
            // Captured once for every hook.
            var treeView = controller.TreeViewManager.GetMainTreeview();
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher, () => ShowTreeView(controller, treeView), true);
            controller.MessageLogManager.AddMessageLog("Explore Inheritance Dependencies Tour Started", "Explore Inheritance Dependencies Tour Started", EventLogEntryType.Information);

            // One instance, shared by all the hooks.
            ExploreInheritanceDependenciesTour exploreInheritanceDependenciesTour = TourStarter.ExploreInheritanceDependenciesTour(controller);

            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // Step 0's only hook raises the shared flag around SetTourOnProject.
            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step0")
                .Execute((Step s) => {
                    RefreshingViewFromGuidedTour = true;
                     exploreInheritanceDependenciesTour.SetTourOnProject(controller, treeView, "Explore Inheritance Dependencies Tour Step0", true);
                     RefreshingViewFromGuidedTour = false;
                });

            // Step 1 calls SetTourOnRootItems from both hooks.
            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step1")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnRootItems(controller, treeView, "Explore Inheritance Dependencies Tour Step1", true));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step1")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnRootItems(controller, treeView, "Explore Inheritance Dependencies Tour Step1", true));
            
            // Steps 2 and 3 cover the descendant-hierarchy container item and its execution, each
            // from both hooks.
            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step2")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDescendantHierarchyMacroContainerItem(controller, treeView, "Explore Inheritance Dependencies Tour Step2"));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step2")
                .Execute((Step s) => exploreInheritanceDependenciesTour
               .SetTourOnDescendantHierarchyMacroContainerItem(controller, treeView, "Explore Inheritance Dependencies Tour Step2"));

            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step3")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnWindowsAndExecuteDescendantHierarchyMacro(controller, treeView, "Explore Inheritance Dependencies Tour Step3"));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step3")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnWindowsAndExecuteDescendantHierarchyMacro(controller, treeView, "Explore Inheritance Dependencies Tour Step3"));

            // Step 4 calls the same method from both hooks.
            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step4")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnSelectedWindowOrMenuOrUserObject(controller, treeView, "Explore Inheritance Dependencies Tour Step4", true));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step4")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnSelectedWindowOrMenuOrUserObject(controller, treeView, "Explore Inheritance Dependencies Tour Step4", true));

            // Steps 5 and 6 repeat the container/execute pair for inheritance dependencies.
            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step5")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnInheritanceDependenciesMacroContainerItem(controller, treeView, "Explore Inheritance Dependencies Tour Step5"));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step5")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnInheritanceDependenciesMacroContainerItem(controller, treeView, "Explore Inheritance Dependencies Tour Step5"));

            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step6")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnWindowAndExecuteInheritanceDependenciesMacro(controller, treeView, "Explore Inheritance Dependencies Tour Step6"));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step6")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnWindowAndExecuteInheritanceDependenciesMacro(controller, treeView, "Explore Inheritance Dependencies Tour Step6"));

            // Steps 7 and 8 do the same for definition.
            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step7")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDefinitionMacroContainerItem(controller, treeView, "Explore Inheritance Dependencies Tour Step7"));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step7")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDefinitionMacroContainerItem(controller, treeView, "Explore Inheritance Dependencies Tour Step7"));

            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step8")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnWindowAndExecuteDefinitionMacro(controller, treeView, "Explore Inheritance Dependencies Tour Step8"));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step8")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnWindowAndExecuteDefinitionMacro(controller, treeView, "Explore Inheritance Dependencies Tour Step8"));

            // Step 9's entering hook calls SetTourOnDefinitionItem(controller, treeView, id,
            // true).
            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step9")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDefinitionItem(controller, treeView, "Explore Inheritance Dependencies Tour Step9", true));

            // The manual hook instead calls SetTourOnDefinitionManuallyItem, with an extra leading
            // false.
            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step9")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDefinitionManuallyItem(false, controller, treeView, "Explore Inheritance Dependencies Tour Step9", true));

            // Steps 10 and 11 repeat the container/execute pair for locate.
            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step10")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnLocateMacroContainerItem(controller, treeView, "Explore Inheritance Dependencies Tour Step10"));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step10")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnLocateMacroContainerItem(controller, treeView, "Explore Inheritance Dependencies Tour Step10"));

            navigator.OnStepEntering("Explore Inheritance Dependencies Tour Step11")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDefinitionItemAndExecuteLocateMacro(controller, treeView, "Explore Inheritance Dependencies Tour Step11"));

            navigator.OnManualStepEntering("Explore Inheritance Dependencies Tour Step11")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDefinitionItemAndExecuteLocateMacro(controller, treeView, "Explore Inheritance Dependencies Tour Step11"));

            // Start comes last.
            exploreInheritanceDependenciesTour.Start();
        }
        #endregion

        #region Code Dependencies AT High Level Tour
        /// <summary>
        /// The longest of the tree-view tours, with step ids 0–26 on a
        /// CodeDependenciesATHighLevelTour object stored in a local named
        /// exploreInheritanceDependenciesTour. Step 0 has the flag-wrapped project call on entering
        /// only. Every step from 1 to 26 has both hooks with identical calls. Steps 21–24 repeat
        /// the calls of steps 4–7 with their own ids. Exceptions propagate.
        /// </summary>
        public static void CodeDependenciesATHighLevelTour(MainWindow controller)
        {
            // The usual refresh-and-show preamble.
            controller.MessageLogManager.AddMessageLog("Refreshing MainView", "Refreshing MainView", EventLogEntryType.Information);
            RefreshView(controller);
            controller.MessageLogManager.AddMessageLog("Refreshed MainView", "Refreshed MainView", EventLogEntryType.Information);
            // Captured once for all 53 hooks below.
            var treeView = controller.TreeViewManager.GetMainTreeview();
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher, () => ShowTreeView(controller, treeView), true);
            controller.MessageLogManager.AddMessageLog("Code Dependencies AT High Level Tour Started", "Code Dependencies AT High Level Tour Started", EventLogEntryType.Information);

            // One instance, shared by every hook.
            CodeDependenciesATHighLevelTour exploreInheritanceDependenciesTour = TourStarter.CodeDependenciesATHighLevelTour(controller);

            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // Step 0 is the only step with a single hook, and it raises the flag around
            // SetTourOnProject.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step0")
                .Execute((Step s) => {
                    RefreshingViewFromGuidedTour = true;
                    exploreInheritanceDependenciesTour.SetTourOnProject(controller, treeView, "Code Dependencies AT High Level Tour Step0", true);
                    RefreshingViewFromGuidedTour = false;
                });

            // Steps 1–3 cover data windows: target, container item, then execute.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step1")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDataWindows(controller, treeView, "Code Dependencies AT High Level Tour Step1", true));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step1")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDataWindows(controller, treeView, "Code Dependencies AT High Level Tour Step1", true));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step2")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnStoredProceduresMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step2"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step2")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnStoredProceduresMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step2"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step3")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDataWindowsAndExecuteStoredProceduresMacro(controller, treeView, "Code Dependencies AT High Level Tour Step3"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step3")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnDataWindowsAndExecuteStoredProceduresMacro(controller, treeView, "Code Dependencies AT High Level Tour Step3"));

            // Step 4 calls SetTourElementOnPBL; step 21 makes the same call.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step4")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourElementOnPBL(false, controller, treeView, "Code Dependencies AT High Level Tour Step4", true));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step4")
                .Execute((Step s) => exploreInheritanceDependenciesTour
              .SetTourElementOnPBL(false, controller, treeView, "Code Dependencies AT High Level Tour Step4", true));

            // Step 5 is repeated by step 22.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step5").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnAllPBLsMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step5"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step5").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnAllPBLsMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step5"));

            // Step 6 is repeated by step 23.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step6").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnPBLAndExecuteAllPBLMacro(controller, treeView, "Code Dependencies AT High Level Tour Step6"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step6").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnPBLAndExecuteAllPBLMacro(controller, treeView, "Code Dependencies AT High Level Tour Step6"));

            // Step 7 is repeated by step 24.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step7").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedPBL(false, controller, treeView, "Code Dependencies AT High Level Tour Step7", true));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step7").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedPBL(false, controller, treeView, "Code Dependencies AT High Level Tour Step7", true));

            // Steps 8 and 9 cover stored procedures for the selected PBL.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step8").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnStoredProceduresMacroForPBL(controller, treeView, "Code Dependencies AT High Level Tour Step8"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step8").Execute((Step s) =>
               exploreInheritanceDependenciesTour.SetTourOnStoredProceduresMacroForPBL(controller, treeView, "Code Dependencies AT High Level Tour Step8"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step9").Execute((Step s) =>
               exploreInheritanceDependenciesTour.SetTourOnSelectedPBLAndExecuteStoredProceduresMacro(controller, treeView, "Code Dependencies AT High Level Tour Step9"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step9").Execute((Step s) =>
              exploreInheritanceDependenciesTour.SetTourOnSelectedPBLAndExecuteStoredProceduresMacro(controller, treeView, "Code Dependencies AT High Level Tour Step9"));

            // Steps 10–14 move from the component-list container to the selected component and its
            // references.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step10").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnComponentlistMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step10"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step10").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnComponentlistMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step10"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step11").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedPBLAndExecuteComponentlistMacro(controller, treeView, "Code Dependencies AT High Level Tour Step11"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step11").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedPBLAndExecuteComponentlistMacro(controller, treeView, "Code Dependencies AT High Level Tour Step11"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step12").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedComponent(false, controller, treeView, "Code Dependencies AT High Level Tour Step12", true));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step12").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedComponent(false, controller, treeView, "Code Dependencies AT High Level Tour Step12", true));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step13").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnReferencesMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step13"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step13").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnReferencesMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step13"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step14").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedComponentAndExecuteReferencesMacro(controller, treeView, "Code Dependencies AT High Level Tour Step14"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step14").Execute((Step s) =>
               exploreInheritanceDependenciesTour.SetTourOnSelectedComponentAndExecuteReferencesMacro(controller, treeView, "Code Dependencies AT High Level Tour Step14"));

            // Steps 15–20 cover stored procedures, from the all-procedures container through
            // impact analysis.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step15").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnStoredProcedures(false, controller, treeView, "Code Dependencies AT High Level Tour Step15", true));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step15").Execute((Step s) =>
              exploreInheritanceDependenciesTour.SetTourOnStoredProcedures(false, controller, treeView, "Code Dependencies AT High Level Tour Step15", true));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step16").Execute((Step s) =>
               exploreInheritanceDependenciesTour.SetTourOnAllProceduresMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step16"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step16").Execute((Step s) =>
              exploreInheritanceDependenciesTour.SetTourOnAllProceduresMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step16"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step17").Execute((Step s) =>
               exploreInheritanceDependenciesTour.SetTourOnStoredProceduresAndExecuteAllProceduresMacro(controller, treeView, "Code Dependencies AT High Level Tour Step17"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step17").Execute((Step s) =>
              exploreInheritanceDependenciesTour.SetTourOnStoredProceduresAndExecuteAllProceduresMacro(controller, treeView, "Code Dependencies AT High Level Tour Step17"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step18").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedProcedure(false, controller, treeView, "Code Dependencies AT High Level Tour Step18", true));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step18").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedProcedure(false, controller, treeView, "Code Dependencies AT High Level Tour Step18", true));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step19")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step19"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step19")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step19"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step20")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnSelectedProcedureAndExecuteImpactAnalysisMacro(controller, treeView, "Code Dependencies AT High Level Tour Step20"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step20")
                .Execute((Step s) => exploreInheritanceDependenciesTour
                .SetTourOnSelectedProcedureAndExecuteImpactAnalysisMacro(controller, treeView, "Code Dependencies AT High Level Tour Step20"));

            // Steps 21–24 make the same calls as steps 4–7, with ids 21–24.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step21").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourElementOnPBL(false, controller, treeView, "Code Dependencies AT High Level Tour Step21", true));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step21").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourElementOnPBL(false, controller, treeView, "Code Dependencies AT High Level Tour Step21", true));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step22").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnAllPBLsMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step22"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step22").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnAllPBLsMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step22"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step23").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnPBLAndExecuteAllPBLMacro(controller, treeView, "Code Dependencies AT High Level Tour Step23"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step23").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnPBLAndExecuteAllPBLMacro(controller, treeView, "Code Dependencies AT High Level Tour Step23"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step24").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedPBL(false, controller, treeView, "Code Dependencies AT High Level Tour Step24", true));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step24").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedPBL(false, controller, treeView, "Code Dependencies AT High Level Tour Step24", true));

            // Steps 25 and 26 cover external references for the selected PBL.
            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step25").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnExternalReferencesMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step25"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step25").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnExternalReferencesMacroContainerItem(controller, treeView, "Code Dependencies AT High Level Tour Step25"));

            navigator.OnStepEntering("Code Dependencies AT High Level Tour Step26").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedPBLAndExecuteExternalReferencesMacro(controller, treeView, "Code Dependencies AT High Level Tour Step26"));

            navigator.OnManualStepEntering("Code Dependencies AT High Level Tour Step26").Execute((Step s) =>
                exploreInheritanceDependenciesTour.SetTourOnSelectedPBLAndExecuteExternalReferencesMacro(controller, treeView, "Code Dependencies AT High Level Tour Step26"));

            // Start comes last.
            exploreInheritanceDependenciesTour.Start();
        }
        #endregion

        #region Find Refrences To PB_Objects_Methods_Variables Tour
        /// <summary>
        /// Find-references tour for PB objects, methods and variables. Its ids start at Step1, and
        /// step 1 has the flag-wrapped project call on entering only. Steps 2–25 each have both
        /// hooks with identical calls. SetTourOnImpactAnalysisMacroContainerItem is called at steps
        /// 5, 10, 15 and 24, and steps 17–20 repeat the PBL sequence used elsewhere. Exceptions
        /// propagate.
        /// </summary>
        public static void FindRefrencesToPBObjectsMethodsVariablesTour(MainWindow controller)
        {
            // The usual refresh-and-show preamble.
            controller.MessageLogManager.AddMessageLog("Refreshing MainView", "Refreshing MainView", EventLogEntryType.Information);
            RefreshView(controller);
            controller.MessageLogManager.AddMessageLog("Refreshed MainView", "Refreshed MainView", EventLogEntryType.Information);
            // Captured once for every hook.
            var treeView = controller.TreeViewManager.GetMainTreeview();
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher, () => ShowTreeView(controller, treeView), true);
            controller.MessageLogManager.AddMessageLog("Find Refrences To PB Objects, Methods And Variables Tour Started", "Find Refrences To PB Objects, Methods And variables Tour Started", EventLogEntryType.Information);

            // One instance, shared by every hook.
            FindRefrencesToPB_Objects_Methods_Variables tour = TourStarter.FindRefrencesToPBObjectsMethodsVariablesTour(controller);

            IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

            // Step 1's single hook raises the flag around SetTourOnPBProejct, which here takes a
            // leading false.
            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step1")
                .Execute((Step s) => {
                    RefreshingViewFromGuidedTour = true;
                    tour.SetTourOnPBProejct(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step1", true);
                    RefreshingViewFromGuidedTour = false;
                });

            // Steps 2–6 cover global variables: container, execute, selected variable, impact
            // container, execute.
            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step2")
                .Execute((Step s) => tour
                .SetTourOnGLobalVariablesMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step2"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step2")
                .Execute((Step s) => tour
                .SetTourOnGLobalVariablesMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step2"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step3")
                .Execute((Step s) => tour
                .SetTourOnPBProejctAndExecuteGLobalVariablesMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step3"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step3")
                .Execute((Step s) => tour
                .SetTourOnPBProejctAndExecuteGLobalVariablesMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step3"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step4")
                .Execute((Step s) => tour
                .SetTourOnSelectedVariable(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step4", true));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step4")
                .Execute((Step s) => tour
                .SetTourOnSelectedVariable(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step4", true));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step5")
                .Execute((Step s) => tour
                .SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step5"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step5")
                .Execute((Step s) => tour
                .SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step5"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step6")
                .Execute((Step s) => tour
                .SetTourOnSelectedVariableAndExecuteImpactAnalysisMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step6"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step6")
                .Execute((Step s) => tour
                .SetTourOnSelectedVariableAndExecuteImpactAnalysisMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step6"));

            // Steps 7–11 repeat that shape for global functions.
            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step7")
                .Execute((Step s) => tour
                .SetTourOnGLobalFunctionsMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step7"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step7")
                .Execute((Step s) => tour
                .SetTourOnGLobalFunctionsMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step7"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step8")
                .Execute((Step s) => tour
                .SetTourOnPBProejctAndExecuteGLobalFunctionsMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step8"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step8")
                .Execute((Step s) => tour
                .SetTourOnPBProejctAndExecuteGLobalFunctionsMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step8"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step9")
                .Execute((Step s) => tour
                .SetTourOnSelectedFunction(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step9", true));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step9")
                .Execute((Step s) => tour
                .SetTourOnSelectedFunction(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step9", true));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step10")
                .Execute((Step s) => tour
                .SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step10"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step10")
                .Execute((Step s) => tour
                .SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step10"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step11")
                .Execute((Step s) => tour
                .SetTourOnSelectedFunctionAndExecuteImpactAnalysisMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step11"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step11")
                .Execute((Step s) => tour
                .SetTourOnSelectedFunctionAndExecuteImpactAnalysisMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step11"));

            // Steps 12–16 repeat it for external functions.
            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step12")
                .Execute((Step s) => tour
                .SetTourOnExternalFunctionsMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step12"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step12")
                .Execute((Step s) => tour
                .SetTourOnExternalFunctionsMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step12"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step13")
                .Execute((Step s) => tour
                .SetTourOnPBProejctAndExecuteExternalFunctionsMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step13"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step13")
                .Execute((Step s) => tour
                .SetTourOnPBProejctAndExecuteExternalFunctionsMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step13"));

            // SetTourOnSelectedExternalFunction takes no leading boolean, unlike the other
            // SetTourOnSelected... calls in this tour.
            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step14")
                .Execute((Step s) => tour
                .SetTourOnSelectedExternalFunction(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step14", true));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step14")
                .Execute((Step s) => tour
                .SetTourOnSelectedExternalFunction(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step14", true));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step15")
                .Execute((Step s) => tour
                .SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step15"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step15")
                .Execute((Step s) => tour
                .SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step15"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step16")
                .Execute((Step s) => tour
                .SetTourOnSelectedFunctionAndExecuteImpactAnalysisMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step16"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step16")
                .Execute((Step s) => tour
                .SetTourOnSelectedFunctionAndExecuteImpactAnalysisMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step16"));

            // Steps 17–20 call the same PBL methods as steps 4–7 of the code dependencies tour.
            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step17").Execute((Step s) =>
                tour.SetTourElementOnPBL(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step17", true));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step17").Execute((Step s) =>
                tour.SetTourElementOnPBL(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step17", true));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step18").Execute((Step s) =>
                tour.SetTourOnAllPBLsMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step18"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step18").Execute((Step s) =>
                tour.SetTourOnAllPBLsMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step18"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step19").Execute((Step s) =>
                tour.SetTourOnPBLAndExecuteAllPBLMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step19"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step19").Execute((Step s) =>
                tour.SetTourOnPBLAndExecuteAllPBLMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step19"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step20").Execute((Step s) =>
                tour.SetTourOnSelectedPBL(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step20", true));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step20").Execute((Step s) =>
                tour.SetTourOnSelectedPBL(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step20", true));

            // Steps 21–25 cover the component list and impact analysis of the selected component.
            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step21").Execute((Step s) =>
                tour.SetTourOnComponentlistMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step21"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step21").Execute((Step s) =>
                tour.SetTourOnComponentlistMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step21"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step22").Execute((Step s) =>
                tour.SetTourOnSelectedPBLAndExecuteComponentlistMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step22"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step22").Execute((Step s) =>
                tour.SetTourOnSelectedPBLAndExecuteComponentlistMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step22"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step23").Execute((Step s) =>
                tour.SetTourOnSelectedComponent(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step23", true));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step23").Execute((Step s) =>
                tour.SetTourOnSelectedComponent(false, controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step23", true));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step24").Execute((Step s) =>
                tour.SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step24"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step24").Execute((Step s) =>
                tour.SetTourOnImpactAnalysisMacroContainerItem(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step24"));

            navigator.OnStepEntering("Find Refrences To PB Objects Methods and variables Tour Step25").Execute((Step s) =>
                tour.SetTourOnSelectedComponentAndExecuteImpactAnalysisMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step25"));

            navigator.OnManualStepEntering("Find Refrences To PB Objects Methods and variables Tour Step25").Execute((Step s) =>
              tour.SetTourOnSelectedComponentAndExecuteImpactAnalysisMacro(controller, treeView, "Find Refrences To PB Objects Methods and variables Tour Step25"));

            // Start comes last.
            tour.Start();
        }
        #endregion

        #region Find References Tour
        /// <summary>
        /// Find-references tour. Unlike QuickTour, it does not call RefreshView, so an open tour is
        /// not closed and the layout panels are collected from the current layout. It has nine
        /// steps: 3, 7 and 9 use OnManualStepEntering and the rest OnStepEntered. Exceptions are
        /// caught as in QuickTour and reported under the same tracking event id.
        /// </summary>
        public static void FindReferencesTour(MainWindow controller, RibbonControl ribbonControl)
        {
            try
            {
                // Collected from the layout as it stands, since no refresh comes first.
                List<LayoutItemSetting> validLayoutPanels = UIElementFinder.SetLayoutPanels(controller);

                // Captured once for the hooks.
                var treeView = controller.TreeViewManager.GetMainTreeview();
                // The same dispatcher-queued display.
                UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher,
                    () => ShowTreeView(controller, treeView), true);
                controller.MessageLogManager.AddMessageLog("Main Tree View is selected", "Main Tree View is selected", EventLogEntryType.Information);
                controller.MessageLogManager.AddMessageLog("Find References Tour Started", "Find References Tour Started", EventLogEntryType.Information);


                // Fully qualified because inside this class the simple name FindReferencesTour
                // refers to this method.
                Talmerex.VisualExpert.UI.Touring.Tours.FindReferencesTour findReferencesTour = TourStarter.FindReferencesTour(
                    controller, validLayoutPanels);
                
                // Hooks are registered on this navigator before Start.
                IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

                // Only step 1 passes no tree view.
                navigator.OnStepEntered("Find References Tour Step1")
                    .Execute((Step s) => findReferencesTour.ShowStep1("Find References Tour Step1"));

                navigator.OnStepEntered("Find References Tour Step2")
                    .Execute((Step s) => findReferencesTour.ShowStep2(treeView, "Find References Tour Step2"));

                // The first of three manual-entering steps.
                navigator.OnManualStepEntering("Find References Tour Step3")
                    .Execute((Step s) => findReferencesTour.ShowStep3(treeView, "Find References Tour Step3"));

                navigator.OnStepEntered("Find References Tour Step4")
                    .Execute((Step s) => findReferencesTour.ShowStep4(treeView, "Find References Tour Step4"));

                navigator.OnStepEntered("Find References Tour Step5")
                    .Execute((Step s) => findReferencesTour.ShowStep5(treeView, "Find References Tour Step5"));

                navigator.OnStepEntered("Find References Tour Step6")
                    .Execute((Step s) => findReferencesTour.ShowStep6(treeView, "Find References Tour Step6"));

                // The second manual-entering step.
                navigator.OnManualStepEntering("Find References Tour Step7")
                    .Execute((Step s) => findReferencesTour.ShowStep7(treeView, "Find References Tour Step7"));

                navigator.OnStepEntered("Find References Tour Step8")
                    .Execute((Step s) => findReferencesTour.ShowStep8(treeView, "Find References Tour Step8"));

                // The third manual-entering step, which is also the last step.
                navigator.OnManualStepEntering("Find References Tour Step9")
                    .Execute((Step s) => findReferencesTour.ShowStep9(treeView, "Find References Tour Step9"));

                // Start comes last.
                findReferencesTour.Start();

            }
            catch (Exception ex)
            {
                // Traced, logged and tracked as in QuickTour.
                VETraceHelper.WriteException(ex);
                controller.MessageLogManager.AddMessageLog("Error in Find References Tour", ex);
                // Uses the same Software_Open_Project_Error_ErrorInQuickTour event id as
                // QuickTour, with only ex.Message.
                VisualExpert.Engine.Tools.Tracking.VETracking.Obs.AddEvent(
                    VisualExpert.Engine.Tools.Tracking.VETrackingEventId.Software_Open_Project_Error_ErrorInQuickTour, ex.Message);
            }
        }
        #endregion

        #region Code Inspection Tour
        /// <summary>
        /// Code-inspection tour with the same shape as FindReferencesTour: no refresh, layout
        /// panels collected first, and nine steps with 3, 7 and 9 on manual entering. The one extra
        /// action is setting ShowSourceCodeEditor to true on the window's UCSourceCode. Exceptions
        /// are caught and reported as in QuickTour.
        /// </summary>
        public static void CodeInspectionTour(MainWindow controller, RibbonControl ribbonControl)
        {
            try
            {
                // Collected from the current layout, before the editor flag changes.
                List<LayoutItemSetting> validLayoutPanels = UIElementFinder.SetLayoutPanels(controller);

                var treeView = controller.TreeViewManager.GetMainTreeview();
                // Set before the tree view is queued for display and before TourStarter builds the
                // tour.
                controller.UCSourceCode.ShowSourceCodeEditor = true;
                UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(treeView.Dispatcher,
                    () => ShowTreeView(controller, treeView), true);
                controller.MessageLogManager.AddMessageLog("Main Tree View is selected", "Main Tree View is selected", EventLogEntryType.Information);
                controller.MessageLogManager.AddMessageLog("Code Inspection Tour Started", "Code Inspection Tour Started", EventLogEntryType.Information);

                // Fully qualified because inside this class the simple name CodeInspectionTour
                // refers to this method.
                Talmerex.VisualExpert.UI.Touring.Tours.CodeInspectionTour codeInspectionTour = TourStarter.CodeInspectionTour(controller, validLayoutPanels);

                IFeatureTourNavigator navigator = FeatureTour.GetNavigator();

                // Step 1 passes no tree view.
                navigator.OnStepEntered("Code Inspection Tour Step1")
                    .Execute((Step s) => codeInspectionTour.ShowStep1("Code Inspection Tour Step1"));

                navigator.OnStepEntered("Code Inspection Tour Step2")
                    .Execute((Step s) => codeInspectionTour.ShowStep2(treeView, "Code Inspection Tour Step2"));

                // First of the manual-entering steps.
                navigator.OnManualStepEntering("Code Inspection Tour Step3")
                    .Execute((Step s) => codeInspectionTour.ShowStep3(treeView, "Code Inspection Tour Step3"));

                navigator.OnStepEntered("Code Inspection Tour Step4")
                    .Execute((Step s) => codeInspectionTour.ShowStep4(treeView, "Code Inspection Tour Step4"));

                // Step 5's hook is written with a block body but makes the same single kind of
                // call as the others.
                navigator.OnStepEntered("Code Inspection Tour Step5")
                    .Execute((Step s) =>
                    {
                        codeInspectionTour.ShowStep5(treeView, "Code Inspection Tour Step5");
                    });

                navigator.OnStepEntered("Code Inspection Tour Step6")
                    .Execute((Step s) => codeInspectionTour.ShowStep6(treeView, "Code Inspection Tour Step6"));

                // Second manual-entering step.
                navigator.OnManualStepEntering("Code Inspection Tour Step7")
                    .Execute((Step s) => codeInspectionTour.ShowStep7(treeView, "Code Inspection Tour Step7"));

                navigator.OnStepEntered("Code Inspection Tour Step8")
                    .Execute((Step s) => codeInspectionTour.ShowStep8(treeView, "Code Inspection Tour Step8"));

                // The last step, also manual-entering.
                navigator.OnManualStepEntering("Code Inspection Tour Step9")
                    .Execute((Step s) => codeInspectionTour.ShowStep9(treeView, "Code Inspection Tour Step9"));

                // Start comes last.
                codeInspectionTour.Start();

            }
            catch (Exception ex)
            {
                // Traced, logged and tracked.
                VETraceHelper.WriteException(ex);
                controller.MessageLogManager.AddMessageLog("Error in Code Inspection Tour", ex);
                // Same event id as QuickTour, with only ex.Message.
                VisualExpert.Engine.Tools.Tracking.VETracking.Obs.AddEvent(
                    VisualExpert.Engine.Tools.Tracking.VETrackingEventId.Software_Open_Project_Error_ErrorInQuickTour, ex.Message);
            }
        }
        #endregion
    }

}
