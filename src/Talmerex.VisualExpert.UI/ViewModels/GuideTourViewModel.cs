/*
 * Backs the ribbon's guided-tour page. Each public command launches one feature tour through
 * GuidedTourManager, and its CanExecute predicate checks the project and licence rights held by
 * the MainWindow passed to Load. Every command is built by CreateTourCommand, which also records
 * the command with its tour object in toursMap. UpdateTourVisibilities later walks that map to
 * show only the tours whose languages match the current project, then hides any ribbon group left
 * with no visible item. Load must run before any command can execute, because every predicate
 * returns false while Controller is null.
 */
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.UI.Touring.Tours;
using Talmerex.VisualExpert.UI.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;


namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class GuideTourViewModel : ViewModelBase
    {
        public DelegateCommand CmdColumnReferencesTour { get; set; }
        public VETourDelegateCommand CmdFeaturesIntroductionTour { get; set; }
        public DelegateCommand CmdCreateNewOracleProjectUsingFileTour { get; set; }
        public DelegateCommand CmdGenerateDocumentationTour { get; set; }
        public DelegateCommand CmdAdvancedSearchTour { get; set; }
        public DelegateCommand CmdCompareCodeAnalysisTour { get; set; }
        public DelegateCommand CmdTableCompareCodeAnalysisTour { get; set; }
        public DelegateCommand CmdExploreInheritanceDependenciesTour { get; set; }
        public DelegateCommand CmdCodeDependenciesATHighLevelTour { get; set; }
        public DelegateCommand CmdFindRefrencesToPBObjectsMethodsVariablesTour { get; set; }
        public DelegateCommand CmdStartAnalyzeCRUDOperationsTour { get; set; }
        public DelegateCommand CmdTableReferencesTour { get; set; }
        public DelegateCommand CmdCodeInspectionTour { get; set; }

        /// <summary>
        /// Set by Load. The predicates and launchers read it on every call, so commands stay
        /// disabled and launchers return early until it is assigned.
        /// </summary>
        public MainWindow Controller { get; set; }
        /// <summary>
        /// Pairs each command made by CreateTourCommand with its tour object.
        /// UpdateTourVisibilities reads each tour's languages from here to set the matching
        /// command's IsVisible.
        /// </summary>
        private VETourCommandMap toursMap = new VETourCommandMap();

        #region 'Constructors'
        public GuideTourViewModel()
        {
            // Each command pairs a launcher with a predicate. Most need only an open project;
            // documentation, Oracle project creation and the two compare tours use the stricter
            // licence checks below.
            CmdColumnReferencesTour = CreateTourCommand(ColumnReferencesTour, CheckProject, new TourColumnImpactAnalysis());

            CmdFeaturesIntroductionTour = CreateTourCommand(FeaturesIntroductionTour, CheckProject, new CodeAnalysisIntroductionTour());

            CmdGenerateDocumentationTour = CreateTourCommand(GenerateDocumentationTour, CheckGenerateDocument, new GenerateDocumentationTour());

            CmdAdvancedSearchTour = CreateTourCommand(AdvancedSearchTour, CheckProject, new AdvancedSearchTour());

            CmdStartAnalyzeCRUDOperationsTour = CreateTourCommand(AnalyzeCRUDOperationsTour, CheckProject, new AnalyzeCRUDOperationsTour());

            CmdExploreInheritanceDependenciesTour = CreateTourCommand(ExploreInheritanceDependenciesTour, CheckProject, new ExploreInheritanceDependenciesTour());

            CmdCodeDependenciesATHighLevelTour = CreateTourCommand(CodeDependenciesATHighLevelTour, CheckProject, new CodeDependenciesATHighLevelTour());

            CmdFindRefrencesToPBObjectsMethodsVariablesTour = CreateTourCommand(FindRefrencesToPBObjectsMethodsVariablesTour, CheckProject, new FindRefrencesToPB_Objects_Methods_Variables());

            CmdCreateNewOracleProjectUsingFileTour = CreateTourCommand(CreateNewOracleProjectUsingFileTour, CheckHasMasterDatabaseAndOracleLicence, new CreateNewOracleProjectUsingFileTour());

            CmdCompareCodeAnalysisTour = CreateTourCommand(ComparePBCodeAnalysisTour, CheckHasMasterDatabaseAndPBLCompareAllowedLicence, new CompareCodeAnalysisTour());

            CmdTableCompareCodeAnalysisTour = CreateTourCommand(TableCompareCodeAnalysisTour, CheckHasMasterDatabaseAndTableCompareAllowedLicence, new TableCompareCodeAnalysisTour());

            CmdTableReferencesTour = CreateTourCommand(FindReferencesTour, CheckProject, new FindReferencesTour());

            CmdCodeInspectionTour = CreateTourCommand(CodeInspectionTour, CheckProject, new CodeInspectionTour());
        }

        /// <summary>
        /// The three overloads differ only in which arguments reach the VETourDelegateCommand
        /// constructor. Each one registers the command in toursMap, and that registration is what
        /// makes the command subject to UpdateTourVisibilities. The constructor uses only the
        /// overload that takes a predicate.
        /// </summary>
        public VETourDelegateCommand CreateTourCommand(Action executeMethod, VETourBase tour)
        {
            VETourDelegateCommand command = new VETourDelegateCommand(executeMethod);
            this.toursMap.Add(command, tour);
            return command;
        }
        public VETourDelegateCommand CreateTourCommand(Action executeMethod, Func<bool> canExecuteMethod, VETourBase tour)
        {
            VETourDelegateCommand command = new VETourDelegateCommand(executeMethod, canExecuteMethod);
            this.toursMap.Add(command, tour);
            return command;
        }
        public VETourDelegateCommand CreateTourCommand(Action executeMethod, Func<bool> canExecuteMethod, bool isAutomaticRequeryDisabled, VETourBase tour)
        {
            VETourDelegateCommand command = new VETourDelegateCommand(executeMethod, canExecuteMethod, isAutomaticRequeryDisabled);
            this.toursMap.Add(command, tour);
            return command;
        }

        #endregion

        #region 'Method'

        public void ShowHideTours(bool show = true)
        {
            if (!HasController()) return;
        }

        /// <summary>
        /// Sets each registered command's IsVisible from the overlap between its tour's languages
        /// and the current project's languages. A tour whose language list is null is shown.
        /// Example: a tour listing languages A and B is shown for a project using B and hidden for
        /// a project using only C.
        /// </summary>
        public void UpdateTourVisibilities()
        {
            if (!HasController()) return;
            ShowHideTours(true);
            List<VELanguage> languages = Controller.LicenseManager.GetCurrentProjectVELanguages();
            // With no project languages, only tours without a language list are touched, and those
            // are made visible. Tours that do list languages keep whatever visibility they already
            // had.
            if (languages == null || languages.Count < 1)
            {
                foreach (var entry in toursMap.Entries)
                {
                    List<VELanguage> lngs = entry.Tour.GetLanguages();
                    if (lngs == null)
                    {
                        if (!entry.Command.IsVisible) entry.Command.IsVisible = true;
                    }
                }
            }
            else
            {
                foreach (var entry in toursMap.Entries)
                {
                    List<VELanguage> lngs = entry.Tour.GetLanguages();
                    if (lngs == null)
                    {
                        if (!entry.Command.IsVisible) entry.Command.IsVisible = true;
                    }
                    else
                    {
                        // True when at least one of the tour's languages is among the project's;
                        // an empty tour list gives false.
                        bool isVisible = lngs.Any(lang => languages.Contains(lang));
                        if (entry.Command.IsVisible != isVisible) entry.Command.IsVisible = isVisible;
                    }
                }
            }

            // Called after the command loop so the ribbon groups are re-evaluated once command
            // visibility has been set.
            HideEmptyTourGroups();
        }

        /// <summary>
        /// A group on the tour page stays visible while at least one item counts as visible. A link
        /// counts only when both the link and the bar item behind it are visible; a bare bar item
        /// counts when it is visible itself. A group whose items all fail this test, or that has no
        /// items, is hidden.
        /// </summary>
        private void HideEmptyTourGroups()
        {
            if (!HasController())
                return;

            foreach (RibbonPageGroup pageGroup in Controller.rpcTour.Groups)
            {
                bool isAnyItemVisible = false;

                foreach (var item in pageGroup.Items)
                {
                    // A link with no bar item behind it never counts as visible.
                    if (item is DevExpress.Xpf.Bars.BarItemLinkBase && (((DevExpress.Xpf.Bars.BarItemLinkBase)item).IsVisible) && ((DevExpress.Xpf.Bars.BarItemLinkBase)item).Item != null && ((DevExpress.Xpf.Bars.BarItemLinkBase)item).Item.IsVisible)
                    {
                        isAnyItemVisible = true;
                        break;
                    }
                    else if (item is DevExpress.Xpf.Bars.BarItem && (((DevExpress.Xpf.Bars.BarItem)item).IsVisible))
                    {
                        isAnyItemVisible = true;
                        break;
                    }
                }

                if (pageGroup.IsVisible != isAnyItemVisible)
                    pageGroup.IsVisible = isAnyItemVisible;
            }
        }

        public void Load(MainWindow mainWindow)
        {
            Controller = mainWindow;
        }

        /// <summary>
        /// Used by most tour commands: true only when a controller with an engine exists and a
        /// project is open.
        /// </summary>
        private bool CheckProject()
        {
            if (Controller == null || Controller.Engine == null) return false;
            return Controller.HasProject;
        }

        /// <summary>
        /// Needs an open project plus the documentation right.
        /// </summary>
        private bool CheckGenerateDocument()
        {
            if (Controller == null || Controller.Engine == null) return false;
            if (!Controller.HasProject) return false;
            return Controller.Engine.Rights.CanGenerateDocumentation;
        }

        /// <summary>
        /// Returns false only when a master database and licence are present and
        /// AllowAnalyzePLSQLCode is off. In every other case with an engine it returns true,
        /// including when there is no master database. No open project is required.
        /// </summary>
        private bool CheckHasMasterDatabaseAndOracleLicence()
        {
            if (Controller == null || Controller.Engine == null) return false;
            if (Controller.HasMasterDatabaseAndLicence() && Controller.Engine.Rights.AllowAnalyzePLSQLCode == false) return false;
            return true;
        }

        /// <summary>
        /// A sample project passes the first test whatever its master database or rights. Any other
        /// project needs HasMasterDatabaseAndLicence plus AllowAnalyzePBCode. Either way
        /// IsCodeCompareAllowed decides last, so a sample project is still refused when code
        /// compare is not allowed.
        /// </summary>
        private bool CheckHasMasterDatabaseAndPBLCompareAllowedLicence()
        {
            if (Controller == null || Controller.Engine == null) return false;
            if (!Controller.HasProject) return false;

            bool hasright = false;

            if (Controller.Engine.Rights.CurrentProjectIsSample) hasright = true;
            else hasright = Controller.HasMasterDatabaseAndLicence() && Controller.Engine.Rights.AllowAnalyzePBCode;

            if (hasright) hasright = Controller.LicenseManager.IsCodeCompareAllowed();
            return hasright;
        }

        /// <summary>
        /// Same shape as the PB compare check, but a non-sample project qualifies with either
        /// AllowAnalyzeTSQLCode or AllowAnalyzePLSQLCode.
        /// </summary>
        private bool CheckHasMasterDatabaseAndTableCompareAllowedLicence()
        {
            if (Controller == null || Controller.Engine == null) return false;
            if (!Controller.HasProject) return false;

            bool hasright = false;

            if (Controller.Engine.Rights.CurrentProjectIsSample) hasright = true;
            else hasright = Controller.HasMasterDatabaseAndLicence() && (Controller.Engine.Rights.AllowAnalyzeTSQLCode || Controller.Engine.Rights.AllowAnalyzePLSQLCode);

            if (hasright) hasright = Controller.LicenseManager.IsCodeCompareAllowed();
            return hasright;
        }

        /// <summary>
        /// The launchers and visibility updates need both the window and its ribbon; most launchers
        /// pass that ribbon on to GuidedTourManager.
        /// </summary>
        private bool HasController()
        {
            if (Controller == null || Controller.ribbonControl1 == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks the tour navigator through a synchronous Dispatcher.Invoke, so a background thread
        /// can call this and still get the answer back. Returns false when there is no controller
        /// or dispatcher.
        /// </summary>
        internal bool IsAnyTourRunning()
        {
            bool isRunning = false;
            if (Controller != null && Controller.Dispatcher != null)
                Controller.Dispatcher.Invoke(() =>
                {
                    if (FeatureTour.GetNavigator().AnyTourRunning(true))
                    {
                        isRunning = true;
                    }
                });
            return isRunning;
        }

        /// <summary>
        /// Used by the public launchers so they do not open a tour on top of one that is already
        /// running.
        /// </summary>
        private void ClosedCurrentlyRunningTour()
        {
            if (FeatureTour.GetNavigator().AnyTourRunning(true))
            {
                FeatureTour.GetNavigator().Close();
            }
        }


        /// <summary>
        /// Each private launcher below follows one pattern. It returns when there is no ribbon,
        /// starts its tour through GuidedTourManager, and on any exception logs it under the tour's
        /// label and closes the current tour so a partly started tour does not stay open.
        /// </summary>
        private void ColumnReferencesTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.ColumnReferencesTour(Controller);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Column References Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }
        private void AnalyzeCRUDOperationsTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.AnalyzeCRUDOperationsTour(Controller);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Analyze CRUD Operations Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        /// <summary>
        /// Public entry for the introduction tour. An automatic call (isManualExecution false)
        /// returns once the saved settings mark the tour as started, so it launches on its own only
        /// until that flag is set; a manual call always runs. Unlike the private launchers it has
        /// no HasController check, and it closes any running tour first.
        /// </summary>
        public void FeaturesIntroductionTour(bool skipFirstStep, bool isManualExecution = false)
        {
            try
            {
                if (!isManualExecution)
                {
                    if (VEConfigRecorder.GuidedTourSettings.GuidedTourStarted)
                        return;
                }

                ClosedCurrentlyRunningTour();
                GuidedTourManager.QuickTour(Controller, Controller.ribbonControl1, skipFirstStep);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Features Introduction Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        /// <summary>
        /// Command target: runs the introduction as a manual launch with skipFirstStep true. The
        /// inner method catches its own exceptions, so this handler sees only what escapes that
        /// handler.
        /// </summary>
        private void FeaturesIntroductionTour()
        {
            try { this.FeaturesIntroductionTour(true, true); }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Features Introduction Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        /// <summary>
        /// Same start-once rule as the introduction tour, keyed on FindReferencesTourStarted.
        /// </summary>
        public void FindReferencesTour(bool isManualExecution = false)
        {
            try
            {
                if (!isManualExecution)
                {
                    if (VEConfigRecorder.GuidedTourSettings.FindReferencesTourStarted)
                        return;
                }

                ClosedCurrentlyRunningTour();
                GuidedTourManager.FindReferencesTour(Controller, Controller.ribbonControl1);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Find References Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        /// <summary>
        /// Same start-once rule, keyed on CodeInspectionTourStarted.
        /// </summary>
        public void CodeInspectionTour(bool isManualExecution = false)
        {
            try
            {
                if (!isManualExecution)
                {
                    if (VEConfigRecorder.GuidedTourSettings.CodeInspectionTourStarted)
                        return;
                }

                ClosedCurrentlyRunningTour();
                GuidedTourManager.CodeInspectionTour(Controller, Controller.ribbonControl1);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Code Inspection Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        /// <summary>
        /// Looks up the selected table item in the main tree view. If there is one, it resolves the
        /// tree container and hands the item to UIElementFinder.SetTreeViewItemInToView; with no
        /// selection it returns at once.
        /// </summary>
        private void SetTreeViewItemInToView(MainWindow controller)
        {
            UCTreeView mainView = controller.TreeViewManager.GetMainTreeview();
            Talmerex.VisualExpert.Engine.API.Common.VETreeviewItem tableItem = UIElementFinder.GetSelectedTableItem(mainView, null);

            if (tableItem == null) return;

            System.Windows.Controls.TreeViewItem treeItem = mainView.GetTreeViewItem(mainView.treeView1, tableItem, true);
            UIElementFinder.SetTreeViewItemInToView(mainView, tableItem);
        }
        private void CreateNewOracleProjectUsingFileTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.CreateNewOracleProjectUsingFileTour(Controller, Controller.ribbonControl1);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Create New Oracle Project Using File Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        private void GenerateDocumentationTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.GenerateDocumentationTour(Controller, Controller.ribbonControl1);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Generate Documentation Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        private void AdvancedSearchTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.AdvancedSearchTour(Controller, Controller.ribbonControl1);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Advanced Search Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        private void ComparePBCodeAnalysisTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.ComparePBCodeAnalysisTour(Controller, Controller.ribbonControl1);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Compare PB Code Analysis Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        private void TableCompareCodeAnalysisTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.TableCompareCodeAnalysisTour(Controller, Controller.ribbonControl1);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Table Compare Code Analysis Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        private void ExploreInheritanceDependenciesTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.ExploreInheritanceDependenciesTour(Controller);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Explore Inheritance Dependencies Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        private void CodeDependenciesATHighLevelTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.CodeDependenciesATHighLevelTour(Controller);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Code Dependencies AT High Level Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        private void FindRefrencesToPBObjectsMethodsVariablesTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.FindRefrencesToPBObjectsMethodsVariablesTour(Controller);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("Find Refrences To PB Objects, Methods and variables Tour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        /// <summary>
        /// Command target for the find-references tour. Unlike the public overload, it skips the
        /// start-once check and does not close a running tour first.
        /// </summary>
        private void FindReferencesTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.FindReferencesTour(Controller, Controller.ribbonControl1);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("FindReferencesTour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }

        /// <summary>
        /// Command target for code inspection; like the one above, it has no start-once check and
        /// does not close a running tour.
        /// </summary>
        private void CodeInspectionTour()
        {
            try
            {
                if (!HasController()) return;
                GuidedTourManager.CodeInspectionTour(Controller, Controller.ribbonControl1);
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour", exception);
                GuidedTourManager.CloseCurrentTour();
            }
        }
        #endregion
    }
}
