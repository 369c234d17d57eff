/*
 * Builds the macro groups shown for the current tree or diagram selection, tracks which kinds of
 * macro are available in them, and runs macros against the selected tree items.
 * PopulateMacroForSelectedItems and its diagram variant group the engine's macros by type and pass
 * them to FillMacro, which replaces Controller.MacroGroups and recomputes the Contains/CanExecute
 * flags from the new list. The command methods then search Controller.MacroGroups for macros of
 * one interface type and start the one with the lowest Priority. Runs go through ExecuteMacro or
 * ExecuteMacroEx, which read the selection on the UI dispatcher, ask for confirmation where
 * needed, hand the macro to the engine and expand the results. cachingMacroExecution and the
 * single reused parameter window are the state these paths share.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.UI.Views.SharedViews;
using Talmerex.VisualExpert.UI.Touring.Tours;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// Manager for macro operations.
    /// </summary>
    internal class MacroManager : ManagerBase
    {
        /// <summary>
        /// Per tree item, the VEMacroUI instances that ExecuteMacroEx has registered as running on
        /// it. An item is added before a run and removed once its list is empty, and the populate
        /// methods look here to reuse a running macro's existing VEMacroUI instead of building a
        /// new one.
        /// </summary>
        private Dictionary<VEItemUI, List<VEMacroUI>> cachingMacroExecution;

        /// <summary>
        /// Availability flags for the compare and performance commands. IsComparisonMacroApplicable
        /// and IsPerformanceMacroApplicable recompute them from the macro list on each FillMacro
        /// call.
        /// </summary>
        private bool containsCompareDefaultExecution;
        private bool containsSourceCompareExecution;
        private bool containsHighestExecution;
        private bool containsMostFrequentlyExecuted;
        private bool containsTotalExecution;
        private bool containsGetExecution;
        private bool containsCalledHierarchyExecution;
        private bool containsSQLStatementExecution;
        /// <summary>
        /// Availability flags for the analysis, diagram and inspection commands. Each one is set by
        /// its own Is…MacroApplicable method during FillMacro and is true only while a macro of the
        /// matching interface is in the displayed groups.
        /// </summary>
        private bool canExecuteImpactAnalysisDiagram;
        private bool canExecuteDataModelDiagram;
        private bool canExecutePBLDependeciesDiagram;
        private bool canExecutePBLCalledHierarchyDiagram;
        private bool canExecuteCalledHierarchyDiagram;
        private bool canExecuteExecutionPlan;
        private bool canExecuteImpactAnalysis;
        private bool canExecuteCallTree;
        private bool canExecuteStoredProcCalled;
        private bool canExecuteWebServicesCalled;
        private bool canExecuteDLLFunctionsCalled;
        private bool canExecuteCRUDMatrix;
        private bool canExecuteObjectRefMatrix;
        private bool canExecutePBLsDependencies;
        private bool canExecuteUnusedComponents;
        private bool canExecuteEmptyMethods;
        private bool canExecuteLargeScript;
        private bool canExecuteDuplicateComponent;
        private bool canExecuteUncommentedScript;
        private bool canExecuteMissingPrimaryKey;
        private bool canExecuteMissingIndexes;
        private bool canExecuteUnusedIndexes;
        private bool canExecuteCodeInspectionIssueFound;
        private bool canExecuteCodeInspectionIssueForContainer;
        private bool canExecuteCodeInspectionDocumentation;
        private bool canExecuteLineOfCode;
        private bool canExecuteReverseCallGraph;
        private bool canExecuteReferences;
        /// <summary>
        /// Taken only by ExecuteMacro(macro, addResult) around the engine call, so only one run at
        /// a time goes through that path.
        /// </summary>
        private readonly object expandLock = new object();

        /// <summary>
        /// The single macro parameter window. It is created on demand, replaced once IsClosed is
        /// true, and kept in step with the macro list by FillMacro.
        /// </summary>
        MacroPropertyGrid _macroParameterWin = null;

        private object macroexecution = new object();

        /// <summary>
        /// The cache starts empty so that ExecuteMacroEx and the populate methods can look items up
        /// without null checks.
        /// </summary>
        public MacroManager(MainWindow controller) : base(controller)
        {
            cachingMacroExecution = new Dictionary<VEItemUI, List<VEMacroUI>>();
        }

        #region Properties

        /// <summary>
        /// The flag properties are plain get/set pairs over the fields above. Only
        /// CanExecuteCodeInspectionIssueFound does more than store the value.
        /// </summary>
        public bool ContainsCompareDefaultExecution
        {
            get { return containsCompareDefaultExecution; }
            set { containsCompareDefaultExecution = value; }
        }

        public bool ContainsSourceCompareExecution
        {
            get { return containsSourceCompareExecution; }
            set { containsSourceCompareExecution = value; }
        }

        public bool ContainsHighestExecution
        {
            get { return containsHighestExecution; }
            set { containsHighestExecution = value; }
        }

        public bool ContainsMostFrequentlyExecuted
        {
            get { return containsMostFrequentlyExecuted; }
            set { containsMostFrequentlyExecuted = value; }
        }

        public bool ContainsTotalExecution
        {
            get { return containsTotalExecution; }
            set { containsTotalExecution = value; }
        }

        public bool ContainsGetExecution
        {
            get { return containsGetExecution; }
            set { containsGetExecution = value; }
        }

        public bool ContainsCalledHierarchyExecution
        {
            get { return containsCalledHierarchyExecution; }
            set { containsCalledHierarchyExecution = value; }
        }

        public bool ContainsSQLStatementExecution
        {
            get { return containsSQLStatementExecution; }
            set { containsSQLStatementExecution = value; }
        }

        public bool CanExecuteImpactAnalysisDiagram
        {
            get { return canExecuteImpactAnalysisDiagram; }
            set { canExecuteImpactAnalysisDiagram = value; }
        }

        public bool CanExecuteDataModelDiagram
        {
            get { return canExecuteDataModelDiagram; }
            set { canExecuteDataModelDiagram = value; }
        }

        public bool CanExecutePBLDependeciesDiagram
        {
            get { return canExecutePBLDependeciesDiagram; }
            set { canExecutePBLDependeciesDiagram = value; }
        }

        public bool CanExecutePBLCalledHierarchyDiagram
        {
            get { return canExecutePBLCalledHierarchyDiagram; }
            set { canExecutePBLCalledHierarchyDiagram = value; }
        }

        public bool CanExecuteCalledHierarchyDiagram
        {
            get { return canExecuteCalledHierarchyDiagram; }
            set { canExecuteCalledHierarchyDiagram = value; }
        }

        public bool CanExecuteExecutionPlan
        {
            get { return canExecuteExecutionPlan; }
            set { canExecuteExecutionPlan = value; }
        }

        public bool CanExecuteImpactAnalysis
        {
            get { return canExecuteImpactAnalysis; }
            set { canExecuteImpactAnalysis = value; }
        }

        public bool CanExecuteCallTree
        {
            get { return canExecuteCallTree; }
            set { canExecuteCallTree = value; }
        }

        public bool CanExecuteStoredProcCalled
        {
            get { return canExecuteStoredProcCalled; }
            set { canExecuteStoredProcCalled = value; }
        }

        public bool CanExecuteWebServicesCalled
        {
            get { return canExecuteWebServicesCalled; }
            set { canExecuteWebServicesCalled = value; }
        }

        public bool CanExecuteDLLFunctionsCalled
        {
            get { return canExecuteDLLFunctionsCalled; }
            set { canExecuteDLLFunctionsCalled = value; }
        }

        public bool CanExecuteCRUDMatrix
        {
            get { return canExecuteCRUDMatrix; }
            set { canExecuteCRUDMatrix = value; }
        }

        public bool CanExecuteObjectRefMatrix
        {
            get { return canExecuteObjectRefMatrix; }
            set { canExecuteObjectRefMatrix = value; }
        }

        public bool CanExecutePBLsDependencies
        {
            get { return canExecutePBLsDependencies; }
            set { canExecutePBLsDependencies = value; }
        }

        public bool CanExecuteUnusedComponents
        {
            get { return canExecuteUnusedComponents; }
            set { canExecuteUnusedComponents = value; }
        }

        public bool CanExecuteEmptyMethods
        {
            get { return canExecuteEmptyMethods; }
            set { canExecuteEmptyMethods = value; }
        }

        public bool CanExecuteLargeScript
        {
            get { return canExecuteLargeScript; }
            set { canExecuteLargeScript = value; }
        }

        public bool CanExecuteDuplicateComponent
        {
            get { return canExecuteDuplicateComponent; }
            set { canExecuteDuplicateComponent = value; }
        }

        public bool CanExecuteUncommentedScript
        {
            get { return canExecuteUncommentedScript; }
            set { canExecuteUncommentedScript = value; }
        }

        public bool CanExecuteMissingPrimaryKey
        {
            get { return canExecuteMissingPrimaryKey; }
            set { canExecuteMissingPrimaryKey = value; }
        }

        public bool CanExecuteMissingIndexes
        {
            get { return canExecuteMissingIndexes; }
            set { canExecuteMissingIndexes = value; }
        }

        public bool CanExecuteUnusedIndexes
        {
            get { return canExecuteUnusedIndexes; }
            set { canExecuteUnusedIndexes = value; }
        }

        public bool CanExecuteCodeInspectionIssueFound
        {
            get { return canExecuteCodeInspectionIssueFound; }
            set
            {
                // The value is stored first and then copied to the controller, so the two always
                // agree after each set, including the one FillMacro makes.
                canExecuteCodeInspectionIssueFound = value;
                Controller.IsCodeInspectionIssueFoundMacroApplicable = canExecuteCodeInspectionIssueFound;
            }
        }

        public bool CanExecuteCodeInspectionIssueForContainer
        {
            get { return canExecuteCodeInspectionIssueForContainer; }
            set { canExecuteCodeInspectionIssueForContainer = value; }
        }

        public bool CanExecuteCodeInspectionDocumentation
        {
            get { return canExecuteCodeInspectionDocumentation; }
            set { canExecuteCodeInspectionDocumentation = value; }
        }

        public bool CanExecuteLineOfCode
        {
            get { return canExecuteLineOfCode; }
            set { canExecuteLineOfCode = value; }
        }

        public bool CanExecuteReverseCallGraph
        {
            get { return canExecuteReverseCallGraph; }
            set { canExecuteReverseCallGraph = value; }
        }

        public bool CanExecuteReferences
        {
            get { return canExecuteReferences; }
            set { canExecuteReferences = value; }
        }

        #endregion

        #region Macro Command Methods

        /// <summary>
        /// Collects every macro in the current groups that implements IVEMacroComparaison and
        /// starts the one with the lowest Priority. With no match the method returns without doing
        /// anything. The list is rebuilt on each call, so it reflects the groups FillMacro last
        /// installed.
        /// </summary>
        public void DefaultCompareExecution()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        // The match is on the broad IVEMacroComparaison interface, not only
                        // VEICompareDefaultExecution. Compare macros whose compare setting is
                        // missing are not in the groups, because PopulateMacroForSelectedItems
                        // leaves them out.
                        if (macro.Macro is IVEMacroComparaison)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                // Ascending sort, so the smallest Priority wins. For priorities 3, 1 and 2, the
                // macro with 1 is started. List.Sort is not stable, so macros with equal Priority
                // have no guaranteed order.
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                // Only the first macro after sorting is started; the other matches are ignored.
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                // Any failure, including an InvalidCastException from the foreach when a group
                // holds an item that is not a VEMacroUI, is only written to the trace.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIHighestExecution macro in the current groups. It returns
        /// with no effect when none is present, which is the case ContainsHighestExecution reports
        /// as false.
        /// </summary>
        internal void HighestExecution()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIHighestExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same rule for VEIMostFrequentlyExecuted macros. ContainsMostFrequentlyExecuted mirrors
        /// whether this method can find anything to start.
        /// </summary>
        internal void MostFrequentlyExecuted()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIMostFrequentlyExecuted)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the first VEITotalExecution macro by ascending Priority. The availability flag is
        /// not consulted here; an absent macro simply leads to the early return.
        /// </summary>
        internal void TotalExecution()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEITotalExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Picks among VEIGetExecution macros in the displayed groups and starts the one with the
        /// smallest Priority value.
        /// </summary>
        internal void GetExecution()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIGetExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Matches VEICalledHierarchyExecution, the type behind ContainsCalledHierarchyExecution.
        /// This is a different interface from VEICalledTreeHierarchyExecution (ExecuteCallTree) and
        /// VEICalledHierarchyDiagramExecution (ExecuteCalledHierarchyDiagram).
        /// </summary>
        internal void CalledHierarchyExecution()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEICalledHierarchyExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEISQLStatementExecution macro. Errors, as in the other
        /// command methods, go to the trace only.
        /// </summary>
        internal void SQLStatementExecution()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEISQLStatementExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Does not check IsCompareSourceTargetSet itself. It relies on the populate step having
        /// listed VEICompareSourcesExecution macros only while a source/target pair is set, so
        /// outside that state it finds nothing and returns.
        /// </summary>
        public void CompareSourcesExecution()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEICompareSourcesExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        #region Macro Population

        /// <summary>
        /// Builds the macro groups for a tree selection, one group per MacroType, and installs them
        /// through FillMacro before returning them. Compare macros are filtered against the compare
        /// analysis settings. Macros still running on the first selected item reuse their cached
        /// VEMacroUI, and for a single selection, macros whose results are already under the item
        /// are marked executed.
        /// </summary>
        public List<VEMacroUIGroup> PopulateMacroForSelectedItems(UCTreeView treeview, List<VEItemUI> lstveItems)
        {
            var listMacroGroup = new List<VEMacroUIGroup>();

            // A null or empty selection skips everything, so FillMacro runs with an empty list and
            // every flag it computes becomes false.
            if (lstveItems != null && 0 < lstveItems.Count)
            {
                // The engine returns the macros for the whole selection in one call.
                var macros = Controller.Engine.Macro.GetMacros(lstveItems, false);
                VEItemUI veitemuiActiveItem = null;
                if (lstveItems.Count > 0)
                {
                    veitemuiActiveItem = lstveItems.FirstOrDefault();
                    // Executed markers are computed only for a single selection. executedMacros
                    // holds the MacroId of each macro result already under that item, and it stays
                    // empty for a multi-selection.
                    var hasOnlyOneItemSelected = lstveItems.Count == 1;
                    var executedMacros = new List<string>();
                    if (hasOnlyOneItemSelected)
                    {
                        var allMacros = veitemuiActiveItem.GetAllMacroUI();
                        executedMacros = allMacros.ConvertAll(X => X.MacroId);
                    }

                    List<VEMacroUI> macroExecutionFakeList = null;
                    // Only the first selected item's cache entry is consulted. FindAll keeps only
                    // the cached macros whose id is among the macros just returned, so a running
                    // macro that no longer applies to the selection is not reused.
                    if (cachingMacroExecution.ContainsKey(veitemuiActiveItem))
                    {
                        var macroExecution = cachingMacroExecution[veitemuiActiveItem];
                        macroExecutionFakeList = macroExecution.FindAll(X => macros.Exists(Y => Y.Id == X.Macro.Id));
                    }
                    // Orders and then groups by MacroType. GroupBy keeps first-occurrence order,
                    // so groups come out in MacroType order. For example, macros of types B, A, B
                    // become group A and then group B holding two macros.
                    var listGroup = macros.OrderBy(b => b.MacroType).GroupBy(b => b.MacroType).Select(g => new { key = g.Key, macros = g }).ToList();
                    foreach (var item in listGroup)
                    {
                        var grouptempVEMacro = new VEMacroUIGroup();
                        var firstMacro = item.macros.FirstOrDefault();
                        if (firstMacro != null)
                        {
                            // Every group except BetaFeatures is visible. The BetaFeatures group
                            // follows the controller's beta tab state instead.
                            grouptempVEMacro.IsVisible = (firstMacro.MacroType != VEMacroType.BetaFeatures);
                            if (firstMacro.MacroType == VEMacroType.BetaFeatures)
                            {
                               grouptempVEMacro.IsVisible = Controller.IsBetaFeatureTabIsActive;
                            }
                        }

                        //CONTAINMENT
                        if (firstMacro is IVEMacroComparaison)
                        {
                            // A comparison group is dropped entirely unless at least one of its
                            // macros can run now. That means a VEICompareDefaultExecution while a
                            // compare analysis is set, or a VEICompareSourcesExecution while a
                            // source/target pair is set. Only the group's first macro decides
                            // whether this test applies.
                            bool visibility = item.macros.Any(x => ((Controller.CompareAnalysisVM.IsCompareAnalysisSet && x is VEICompareDefaultExecution) || (Controller.CompareAnalysisVM.IsCompareSourceTargetSet && x is VEICompareSourcesExecution)));
                            if (!visibility)
                            {
                                // Skipping here means the group is never added to listMacroGroup.
                                continue;
                            }
                        }

                        //Display macro Group Name
                        if (firstMacro != null)
                        {
                            grouptempVEMacro.Header = firstMacro.GroupName;
                        }

                       foreach (var veMacro in item.macros)
                            {
                                // Inside a kept group, each compare macro whose setting is not
                                // present is still left out. A group with both kinds can therefore
                                // show only one of them.
                                if (!Controller.CompareAnalysisVM.IsCompareAnalysisSet && veMacro is VEICompareDefaultExecution)
                                {
                                    continue;
                                }
                                if (!Controller.CompareAnalysisVM.IsCompareSourceTargetSet && veMacro is VEICompareSourcesExecution)
                                {
                                    continue;
                                }
                                VEMacroUI macroUI = null;
                                if (macroExecutionFakeList != null)
                                {
                                    // The lookup is by Macro.Id. A reused instance is removed from
                                    // the group that currently holds it, so one VEMacroUI is not
                                    // held by two groups at once.
                                    macroUI = macroExecutionFakeList.Where(X => X.Macro.Id == veMacro.Id).FirstOrDefault();
                                    if (macroUI != null)
                                    {
                                        var tempGroup = macroUI.Parent as VEMacroUIGroup;
                                        if (tempGroup != null && tempGroup.Items.Contains(macroUI))
                                        {
                                            tempGroup.Items.Remove(macroUI);
                                        }
                                    }
                                }

                                // A macro with no cached instance gets a new VEMacroUI bound to
                                // the controller.
                                if (macroUI == null)
                                {
                                    macroUI = new VEMacroUI(veMacro, Controller);
                                }
                                // IsExecuted is only ever set to true here. A reused cached
                                // instance keeps whatever mark it already had.
                                if (hasOnlyOneItemSelected)
                                {
                                    if (executedMacros.Contains(veMacro.Id))
                                    {
                                        macroUI.IsExecuted = true;
                                    }
                                }

                                grouptempVEMacro.Items.Add(macroUI);
                            }
                        // Each remaining group is appended in MacroType order, with Header taken
                        // from its first macro's GroupName.
                        listMacroGroup.Add(grouptempVEMacro);
                    }
                }
            }

            // FillMacro runs on both the empty and non-empty paths, so the displayed groups and
            // flags are replaced on every call.
            FillMacro(listMacroGroup);
            return listMacroGroup;
        }

        /// <summary>
        /// Diagram-item variant of PopulateMacroForSelectedItems. It keeps only macros implementing
        /// VEIDiagramItemMacro and applies no compare-analysis filtering, so a comparison macro
        /// that passes the diagram filter is listed whatever the compare settings are. Cache reuse,
        /// executed marks and the beta group rule match the tree variant.
        /// </summary>
        public List<VEMacroUIGroup> PopulateMacroForSelectedDiagramItems(UCTreeView treeview, List<VEItemUI> lstveItems)
        {
            var listMacroGroup = new List<VEMacroUIGroup>();

            if (lstveItems != null && 0 < lstveItems.Count)
            {
                var macros = Controller.Engine.Macro.GetMacros(lstveItems, false);
                // The filter runs before the cache lookup, so a running macro that is not a
                // diagram-item macro is never reused here.
                macros = macros.Where(m => m is VEIDiagramItemMacro).ToList();
                VEItemUI veitemuiActiveItem = null;
                if (lstveItems.Count > 0)
                {
                    veitemuiActiveItem = lstveItems.FirstOrDefault();
                    var hasOnlyOneItemSelected = lstveItems.Count == 1;
                    var executedMacros = new List<string>();
                    if (hasOnlyOneItemSelected)
                    {
                        var allMacros = veitemuiActiveItem.GetAllMacroUI();
                        executedMacros = allMacros.ConvertAll(X => X.MacroId);
                    }

                    List<VEMacroUI> macroExecutionFakeList = null;
                    if (cachingMacroExecution.ContainsKey(veitemuiActiveItem))
                    {
                        var macroExecution = cachingMacroExecution[veitemuiActiveItem];
                        macroExecutionFakeList = macroExecution.FindAll(X => macros.Exists(Y => Y.Id == X.Macro.Id));
                    }
                    var listGroup = macros.OrderBy(b => b.MacroType).GroupBy(b => b.MacroType).Select(g => new { key = g.Key, macros = g }).ToList();
                    foreach (var item in listGroup)
                    {
                        var grouptempVEMacro = new VEMacroUIGroup();
                        var firstMacro = item.macros.FirstOrDefault();
                        if (firstMacro != null)
                        {
                            grouptempVEMacro.IsVisible = (firstMacro.MacroType != VEMacroType.BetaFeatures);
                            if (firstMacro.MacroType == VEMacroType.BetaFeatures)
                            {
                                grouptempVEMacro.IsVisible = Controller.IsBetaFeatureTabIsActive;
                            }
                        }

                        //Display macro Group Name
                        if (firstMacro != null)
                        {
                            grouptempVEMacro.Header = firstMacro.GroupName;
                        }

                        foreach (var veMacro in item.macros)
                        {
                            VEMacroUI macroUI = null;
                            if (macroExecutionFakeList != null)
                            {
                                macroUI = macroExecutionFakeList.Where(X => X.Macro.Id == veMacro.Id).FirstOrDefault();
                                if (macroUI != null)
                                {
                                    var tempGroup = macroUI.Parent as VEMacroUIGroup;
                                    if (tempGroup != null && tempGroup.Items.Contains(macroUI))
                                    {
                                        tempGroup.Items.Remove(macroUI);
                                    }
                                }
                            }

                            if (macroUI == null)
                            {
                                macroUI = new VEMacroUI(veMacro, Controller);
                            }
                            if (hasOnlyOneItemSelected)
                            {
                                if (executedMacros.Contains(veMacro.Id))
                                {
                                    macroUI.IsExecuted = true;
                                }
                            }

                            grouptempVEMacro.Items.Add(macroUI);
                        }
                        listMacroGroup.Add(grouptempVEMacro);
                    }
                }
            }

            FillMacro(listMacroGroup);
            return listMacroGroup;
        }

        /// <summary>
        /// Installs a new group list as Controller.MacroGroups and derives the availability flags
        /// from it. If the parameter window is open on a pending macro, the window is reset when
        /// that macro is missing from the new list and given it again otherwise. Finally, groups
        /// whose header is in TranslationManager's CollapsedGroupItem list are collapsed. An
        /// exception is logged and leaves the later steps undone.
        /// </summary>
        public void FillMacro(List<VEMacroUIGroup> lstmacro)
        {
            try
            {
                // Only an open window with a pending TempMacro is touched; a closed or
                // never-created window is left alone.
                if (_macroParameterWin != null && _macroParameterWin.IsClosed == false && _macroParameterWin.TempMacro != null)
                {
                    string macroId = _macroParameterWin.TempMacro.Macro.Id;
                    bool isfound = false;
                    // The search compares Macro.Id, not the instance, so a newly built VEMacroUI
                    // for the same macro counts as found.
                    foreach (VEMacroUIGroup group in lstmacro)
                    {
                        foreach (var item in group.Items)
                        {
                            VEMacroUI macro = item as VEMacroUI;
                            if (macro.Macro.Id == macroId)
                            {
                                isfound = true;
                                // This break leaves only the inner loop. The outer loop keeps
                                // scanning, but isfound stays true, so the outcome is the same.
                                break;
                            }
                        }
                    }
                    if (isfound == false)
                    {
                        _macroParameterWin.Reset();
                    }
                    else
                    {
                        // The window is given the same TempMacro instance it already held, after
                        // the groups around it have been rebuilt.
                        _macroParameterWin.SetMacro(_macroParameterWin.TempMacro);
                    }
                }

                // Old groups are disposed before the collection is cleared. The collection
                // instance itself is kept, and only its contents change.
                foreach (var group in Controller.MacroGroups)
                {
                    group.Dispose();
                }
                Controller.MacroGroups.Clear();
                lstmacro.ForEach(X => Controller.MacroGroups.Add(X));
                // From here on lstmacro holds the same groups as Controller.MacroGroups, so each
                // flag describes what is displayed.
                IsComparisonMacroApplicable(lstmacro);
                IsPerformanceMacroApplicable(lstmacro);

                IsImpactAnalysisDiagramMacroApplicable(lstmacro);
                IsDataModelDiagramMacroApplicable(lstmacro);
                IsPBLDependeciesDiagramMacroApplicable(lstmacro);
                IsPBLCalledHierarchyDiagramMacroApplicable(lstmacro);
                IsCalledHierarchyDiagramMacroApplicable(lstmacro);

                IsImpactAnalysisMacroApplicable(lstmacro);
                IsCalledHierarchyMacroApplicable(lstmacro);

                IsStoredProcedureCalledMacroApplicable(lstmacro);
                IsWebServicesCalledMacroApplicable(lstmacro);
                IsDLLFunctionsCalledMacroApplicable(lstmacro);
                IsCRUDMatrixMacroApplicable(lstmacro);
                IsObjectRefMatrixMacroApplicable(lstmacro);
                IsPBLsDependenciesMacroApplicable(lstmacro);
                IsUnusedComponentsMacroApplicable(lstmacro);
                IsEmptyMethodsMacroApplicable(lstmacro);
                IsDuplicateComponentMacroApplicable(lstmacro);
                IsLargeScriptMacroApplicable(lstmacro);
                IsUncommentedScriptMacroApplicable(lstmacro);
                IsMissingPrimaryKeyMacroApplicable(lstmacro);
                IsMissingIndexesMacroApplicable(lstmacro);
                IsUnusedIndexesMacroApplicable(lstmacro);
                IsCodeInspectionIssueFoundMacroApplicable(lstmacro);
                IsCodeInspectionIssueForContainerMacroApplicable(lstmacro);
                IsCodeInspectionDocumentationMacroApplicable(lstmacro);
                IsExecutionPlanMacroApplicable(lstmacro);
                IsReverseCallGraphMacroApplicable(lstmacro);
                IsReferencesMacroApplicable(lstmacro);
                IsLineOfCodeMacroApplicable(lstmacro);

                // Matching uses Header.ToString() against the stored names. A stored name that
                // matches no current header is ignored.
                if (TranslationManager.Instance.CollapsedGroupItem != null && TranslationManager.Instance.CollapsedGroupItem.Count > 0)
                {
                    foreach (var item in TranslationManager.Instance.CollapsedGroupItem)
                    {
                        var group = Controller.MacroGroups.FirstOrDefault(x => x.Header.ToString() == item);
                        if (group != null)
                        {
                            // IsChangedDynamically is set to true before IsExpanded changes and is
                            // not reset in this method.
                            Controller.IsChangedDynamically = true;
                            group.IsExpanded = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error text comes from the translation key and is logged together with the
                // exception.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorFillMacro").ToString(), ex);
            }
        }

        #region IsMacroApplicable Methods

        /// <summary>
        /// Sets CanExecutePBLsDependencies to whether any displayed macro implements
        /// VEIPBLsDependenciesExecution. The inner break stops at the first hit in a group, and the
        /// outer check stops scanning further groups. An empty list gives false.
        /// </summary>
        private void IsPBLsDependenciesMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIPBLsDependenciesExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecutePBLsDependencies = isApply;
        }

        /// <summary>
        /// Same scan for VEIObjectRefMatrixExecution, feeding CanExecuteObjectRefMatrix. It stops
        /// at the first matching macro.
        /// </summary>
        private void IsObjectRefMatrixMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIObjectRefMatrixExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteObjectRefMatrix = isApply;
        }

        /// <summary>
        /// True as soon as one macro implements VEICRUDMatrixExecution. That is the same interface
        /// ExecuteCRUDMatrix searches for.
        /// </summary>
        private void IsCRUDMatrixMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEICRUDMatrixExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteCRUDMatrix = isApply;
        }

        /// <summary>
        /// Feeds CanExecuteUnusedComponents. A list with no groups, or with only empty groups,
        /// leaves the flag false.
        /// </summary>
        private void IsUnusedComponentsMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIUnusedComponentsExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteUnusedComponents = isApply;
        }

        /// <summary>
        /// Scans for VEIEmptyMethodsExecution and stores the answer in CanExecuteEmptyMethods.
        /// </summary>
        private void IsEmptyMethodsMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIEmptyMethodsExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteEmptyMethods = isApply;
        }

        /// <summary>
        /// Detects VEIDuplicateComponentExecution, the type ExecuteDuplicateComponent starts.
        /// </summary>
        private void IsDuplicateComponentMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIDuplicateComponentExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            // Writes the backing field directly. The CanExecuteDuplicateComponent setter is a
            // plain assignment, so the effect is the same as going through it.
            canExecuteDuplicateComponent = isApply;
        }

        /// <summary>
        /// Sets CanExecuteLargeScript from the presence of any VEILargeScriptExecution macro.
        /// </summary>
        private void IsLargeScriptMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEILargeScriptExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteLargeScript = isApply;
        }

        /// <summary>
        /// Early-exit scan for VEIUncommentedScriptExecution. The foreach casts each item to
        /// VEMacroUI, and a failure there surfaces in FillMacro's catch.
        /// </summary>
        private void IsUncommentedScriptMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIUncommentedScriptExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteUncommentedScript = isApply;
        }

        /// <summary>
        /// Presence test for VEIMissingPrimaryKeyExecution behind CanExecuteMissingPrimaryKey.
        /// </summary>
        private void IsMissingPrimaryKeyMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIMissingPrimaryKeyExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteMissingPrimaryKey = isApply;
        }

        /// <summary>
        /// Presence test for VEIMissingIndexesExecution behind CanExecuteMissingIndexes.
        /// </summary>
        private void IsMissingIndexesMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIMissingIndexesExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteMissingIndexes = isApply;
        }

        /// <summary>
        /// Presence test for VEIUnusedIndexesExecution behind CanExecuteUnusedIndexes.
        /// </summary>
        private void IsUnusedIndexesMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIUnusedIndexesExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteUnusedIndexes = isApply;
        }

        /// <summary>
        /// Scans for VEICodeInspectionIssueFoundExecution.
        /// </summary>
        private void IsCodeInspectionIssueFoundMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEICodeInspectionIssueFoundExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            // Going through the property setter also copies the result to
            // Controller.IsCodeInspectionIssueFoundMacroApplicable, so the controller is updated
            // on every FillMacro call.
            CanExecuteCodeInspectionIssueFound = isApply;
        }

        /// <summary>
        /// Sets CanExecuteCodeInspectionIssueForContainer when a
        /// VEICodeInspectionIssueForContainerExecution macro is displayed.
        /// </summary>
        private void IsCodeInspectionIssueForContainerMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEICodeInspectionIssueForContainerExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteCodeInspectionIssueForContainer = isApply;
        }

        /// <summary>
        /// Sets CanExecuteCodeInspectionDocumentation when a
        /// VEICodeInspectionDocumentationExecution macro is displayed.
        /// </summary>
        private void IsCodeInspectionDocumentationMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEICodeInspectionDocumentationExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteCodeInspectionDocumentation = isApply;
        }

        /// <summary>
        /// Presence of VEIDLLFunctionsCalledExecution decides CanExecuteDLLFunctionsCalled.
        /// </summary>
        private void IsDLLFunctionsCalledMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIDLLFunctionsCalledExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteDLLFunctionsCalled = isApply;
        }

        /// <summary>
        /// Presence of VEIWebServicesCalledExecution decides CanExecuteWebServicesCalled.
        /// </summary>
        private void IsWebServicesCalledMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIWebServicesCalledExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteWebServicesCalled = isApply;
        }

        /// <summary>
        /// Presence of VEIStoredProcCalledExecution decides CanExecuteStoredProcCalled, the flag
        /// that pairs with ExecuteStoredProcCalled.
        /// </summary>
        private void IsStoredProcedureCalledMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIStoredProcCalledExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteStoredProcCalled = isApply;
        }

        /// <summary>
        /// Checks VEICalledTreeHierarchyExecution and stores the result in CanExecuteCallTree. That
        /// flag pairs with ExecuteCallTree, which looks for the same interface, not with
        /// ContainsCalledHierarchyExecution.
        /// </summary>
        private void IsCalledHierarchyMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEICalledTreeHierarchyExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteCallTree = isApply;
        }

        /// <summary>
        /// Sets CanExecuteImpactAnalysis from VEIImpactAnalysisExecution. The diagram form uses a
        /// separate interface and flag.
        /// </summary>
        private void IsImpactAnalysisMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIImpactAnalysisExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteImpactAnalysis = isApply;
        }

        /// <summary>
        /// Sets CanExecuteExecutionPlan when any VEIExecutionPlanExecution macro is in the list.
        /// </summary>
        private void IsExecutionPlanMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIExecutionPlanExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteExecutionPlan = isApply;
        }

        /// <summary>
        /// Sets CanExecuteReverseCallGraph when any VEIReverseCallGraphExecution macro is in the
        /// list.
        /// </summary>
        private void IsReverseCallGraphMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIReverseCallGraphExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteReverseCallGraph = isApply;
        }

        /// <summary>
        /// Sets CanExecuteReferences when any VEIReferencesExecution macro is in the list.
        /// </summary>
        private void IsReferencesMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIReferencesExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteReferences = isApply;
        }

        /// <summary>
        /// Sets CanExecuteLineOfCode when any VEILineOfCodeExecution macro is in the list.
        /// </summary>
        private void IsLineOfCodeMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEILineOfCodeExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteLineOfCode = isApply;
        }

        /// <summary>
        /// Diagram flag for VEIImpactAnalysisDiagramExecution, used alongside
        /// ExecuteImpactAnalysisDiagram.
        /// </summary>
        private void IsImpactAnalysisDiagramMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIImpactAnalysisDiagramExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteImpactAnalysisDiagram = isApply;
        }

        /// <summary>
        /// Diagram flag for VEIDataModelDiagramExecution.
        /// </summary>
        private void IsDataModelDiagramMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIDataModelDiagramExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteDataModelDiagram = isApply;
        }

        /// <summary>
        /// Checks VEIPBLDependeciesForRootPblDiagramExecution. The resulting
        /// CanExecutePBLDependeciesDiagram is what ExecutePBLDependeciesDiagram tests first.
        /// </summary>
        private void IsPBLDependeciesDiagramMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIPBLDependeciesForRootPblDiagramExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecutePBLDependeciesDiagram = isApply;
        }

        /// <summary>
        /// Sets CanExecutePBLCalledHierarchyDiagram, the fallback ExecutePBLDependeciesDiagram uses
        /// when the dependencies diagram is unavailable.
        /// </summary>
        private void IsPBLCalledHierarchyDiagramMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIPBLCalledHierarchyDiagramExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecutePBLCalledHierarchyDiagram = isApply;
        }

        /// <summary>
        /// Diagram flag for VEICalledHierarchyDiagramExecution.
        /// </summary>
        private void IsCalledHierarchyDiagramMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEICalledHierarchyDiagramExecution)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            CanExecuteCalledHierarchyDiagram = isApply;
        }

        /// <summary>
        /// Each compare flag needs both the macro type and the matching CompareAnalysisVM setting,
        /// so a compare macro present without its setting still yields false. Two separate scans
        /// are made, one per flag, and each stops at its first hit.
        /// </summary>
        private void IsComparisonMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApply = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEICompareDefaultExecution && Controller.CompareAnalysisVM.IsCompareAnalysisSet)
                    {
                        isApply = true;
                        break;
                    }
                }
                if (isApply)
                {
                    break;
                }
            }
            ContainsCompareDefaultExecution = isApply;

            // The second scan repeats the pattern for source/target comparison.
            bool isApply2 = false;
            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEICompareSourcesExecution && Controller.CompareAnalysisVM.IsCompareSourceTargetSet)
                    {
                        isApply2 = true;
                        break;
                    }
                }
                if (isApply2)
                {
                    break;
                }
            }
            ContainsSourceCompareExecution = isApply2;
        }


        /// <summary>
        /// One pass fills six flags, so there is no early exit. Every macro in every group is
        /// tested against all six interfaces, and a macro implementing several of them sets several
        /// flags.
        /// </summary>
        private void IsPerformanceMacroApplicable(List<VEMacroUIGroup> lstmacro)
        {
            bool isApplyHighest = false;
            bool isApplyMostFrequently = false;
            bool isApplyTotal = false;
            bool isApplyGet = false;
            bool isApplyWithChildren = false;
            bool isApplyWithSQL = false;

            foreach (var group in lstmacro)
            {
                foreach (VEMacroUI macro in group.Items)
                {
                    if (macro.Macro is VEIHighestExecution)
                    {
                        isApplyHighest = true;
                    }
                    if (macro.Macro is VEIMostFrequentlyExecuted)
                    {
                        isApplyMostFrequently = true;
                    }
                    if (macro.Macro is VEITotalExecution)
                    {
                        isApplyTotal = true;
                    }
                    if (macro.Macro is VEIGetExecution)
                    {
                        isApplyGet = true;
                    }
                    if (macro.Macro is VEICalledHierarchyExecution)
                    {
                        isApplyWithChildren = true;
                    }
                    if (macro.Macro is VEISQLStatementExecution)
                    {
                        isApplyWithSQL = true;
                    }
                }
            }
            // All six flags are assigned on every call, so a kind that disappeared from the list
            // goes back to false.
            ContainsHighestExecution = isApplyHighest;
            ContainsMostFrequentlyExecuted = isApplyMostFrequently;
            ContainsTotalExecution = isApplyTotal;
            ContainsGetExecution = isApplyGet;
            ContainsCalledHierarchyExecution = isApplyWithChildren;
            ContainsSQLStatementExecution = isApplyWithSQL;
        }

        #endregion

        #endregion

        #region Macro Window/Execution Methods

        /// <summary>
        /// Sets IsClosed on the current window if one exists. ShowMacroParameterWindows then builds
        /// a new window, and FillMacro stops updating this one.
        /// </summary>
        internal void CloseMacroParameterWindows()
        {
            if (_macroParameterWin != null)
            {
                _macroParameterWin.IsClosed = true;
            }
        }

        /// <summary>
        /// With a null macro, the existing window, if any, is reset. With a macro, a usable window
        /// is found or created, restored if minimized, loaded with the macro, owned by the main
        /// window and shown.
        /// </summary>
        internal void ShowMacroParameterWindows(VEMacroUI macro)
        {
            if (macro == null)
            {
                if (_macroParameterWin != null)
                {
                    _macroParameterWin.Reset();
                }
            }
            else
            {
                if (_macroParameterWin == null)
                {
                    _macroParameterWin = new MacroPropertyGrid();
                }
                // A window marked closed is replaced rather than reused. This check runs after the
                // null check, so a brand-new window passes straight through.
                if (_macroParameterWin.IsClosed == true)
                {
                    _macroParameterWin = new MacroPropertyGrid();
                }
                if (_macroParameterWin.WindowState == WindowState.Minimized)
                {
                    _macroParameterWin.WindowState = WindowState.Normal;
                }
                _macroParameterWin.SetMacro(macro);
                // Owner is set to the main window on each call, before Show.
                _macroParameterWin.Owner = Controller;
                _macroParameterWin.Show();
            }
        }

        /// <summary>
        /// Runs a macro started from the macro list. Holding Ctrl makes addResult true, so results
        /// are added beside earlier ones; without Ctrl earlier results are cleared. A macro that
        /// asks for parameters on every call is not run here: the parameter window opens and the
        /// first selected item is returned. Otherwise the run goes through ExecuteMacro(macro,
        /// addResult), and the active tree is refocused and scrolled.
        /// </summary>
        public VEItemUI ExecuteMacro(VEMacroUI macro)
        {
            // Keyboard state is read through the macro's dispatcher, so this method can be called
            // off the UI thread.
            bool isCtrlKeyDown = macro.Dispatcher.Invoke(() => (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)));

            if (macro.Macro.ShowParametersEachTimeMacroCall)
            {
                VEItemUI retUi = null;
                Controller.Dispatcher.Invoke(() =>
                {
                    ShowMacroParameterWindows(macro);
                    var tvSelUi = Controller.TreewiewActive;
                    var SelVEItemsUi = tvSelUi.VeItemsSeleted;
                    // The first selected item is read inside the same Invoke as the window update,
                    // and it is returned without any run.
                    retUi = SelVEItemsUi.FirstOrDefault();
                });
                return retUi;
            }

            // The Ctrl state captured above becomes addResult.
            var itemUi = ExecuteMacro(macro, isCtrlKeyDown);
            // Expansion, focus and scroll are applied on the UI thread after the run returns.
            Controller.Dispatcher.Invoke(() =>
            {
                if (Controller.TreewiewActive != null)
                {
                    Controller.TreewiewActive.SetItemExpandedOnMacroExecute();
                    FocusManager.SetFocusedElement(Controller, Controller.TreewiewActive.treeView1);
                    Controller.TreewiewActive.ScrollTreeview();
                }
            });
            return itemUi;
        }

        /// <summary>
        /// Runs from the parameter window's execute button. Passing true makes ExecuteMacroEx skip
        /// the show-parameters redirect, so the macro actually runs instead of reopening the
        /// window.
        /// </summary>
        public VEItemUI ExecuteMacroFromPropertyGridExecuteButton(VEMacroUI macro)
        {
            var itemUi = ExecuteMacroEx(macro, true);
            return itemUi;
        }

        /// <summary>
        /// Run path that records each run in cachingMacroExecution. For each selected item the
        /// macro is registered before the run and unregistered after it. Starting the same macro
        /// again on an item that still has it registered first cancels that registration's run.
        /// Results are expanded on the UI thread, the first selected item is returned, and errors
        /// are logged and give null.
        /// </summary>
        public VEItemUI ExecuteMacroEx(VEMacroUI macro, bool isExecuteFromPropertyGrid = false)
        {
            try
            {
                bool isCtrlKeyDown = macro.Dispatcher.Invoke(() => (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)));
                // An open parameter window is switched to this macro before anything else, whether
                // or not the macro then runs.
                if (_macroParameterWin != null && _macroParameterWin.IsClosed == false)
                {
                    Controller.Dispatcher.Invoke(() =>
                    {
                        ShowMacroParameterWindows(macro);
                    });
                }
                // Only callers other than the property grid are redirected. They get the parameter
                // window and the first selected item, and nothing runs.
                if (macro.Macro.ShowParametersEachTimeMacroCall && isExecuteFromPropertyGrid==false)
                {
                    VEItemUI retUi = null;
                    Controller.Dispatcher.Invoke(() =>
                    {
                        ShowMacroParameterWindows(macro);
                        var tvSelUi = Controller.TreewiewActive;
                        var SelVEItemsUi = tvSelUi.VeItemsSeleted;
                        retUi = SelVEItemsUi.FirstOrDefault();
                    });
                    return retUi;
                }

                // With Ctrl up, other macros lose their executed mark while the selection is read.
                var listSelVeItems = GetSelectedTreeviewNode(macro, isCtrlKeyDown);


                foreach (var item in listSelVeItems)
                {
                    if (!cachingMacroExecution.ContainsKey(item))
                    {
                        cachingMacroExecution.Add(item, new List<VEMacroUI>());
                    }
                    else
                    {
                        // If the item already has this macro registered, its run is cancelled, the
                        // entry is removed and ResetCancelToken is called, in that order. The
                        // macro is then registered again below. ExecuteMacro later checks
                        // macro.Macro.CancelToken and returns an empty list when cancellation was
                        // requested.
                        if (cachingMacroExecution[item].Contains(macro))
                        {
                            macro.CancelMacroExecution();
                            cachingMacroExecution[item].Remove(macro);
                            macro.ResetCancelToken();
                        }
                    }
                    // Each selected item ends up with one entry for this macro, which is what the
                    // populate methods look up to reuse the running instance.
                    cachingMacroExecution[item].Add(macro);
                }
                // This path does not take expandLock; only ExecuteMacro(macro, addResult) does.
                var executedItems = ExecuteMacro(listSelVeItems, macro, isCtrlKeyDown);
                // Unregistering removes the macro from each item's list and drops items whose list
                // becomes empty, so the cache holds only items with registered macros.
                foreach (var item in listSelVeItems)
                {
                    if (cachingMacroExecution.ContainsKey(item))
                    {
                        if (cachingMacroExecution[item].Contains(macro))
                        {
                            cachingMacroExecution[item].Remove(macro);
                        }
                        if (cachingMacroExecution[item].Count == 0)
                        {
                            cachingMacroExecution.Remove(item);
                        }
                    }
                }
                Controller.Dispatcher.Invoke(() =>
                {
                    foreach (VEItemUI veitemUI in executedItems)
                    {
                        // For an item with children, expansion starts at its first child;
                        // otherwise it starts at the item itself. An empty executedItems, as after
                        // a refusal or cancellation, expands nothing.
                        if (veitemUI.Children.Count > 0)
                        {
                            Controller.TreeViewManager.ExpandAllSelectedNodes(veitemUI.Children[0]);
                        }
                        else
                        {
                            Controller.TreeViewManager.ExpandAllSelectedNodes(veitemUI);
                        }
                    }
                    if (Controller.TreewiewActive != null)
                    {
                        Controller.TreewiewActive.SetItemExpandedOnMacroExecute();
                        FocusManager.SetFocusedElement(Controller, Controller.TreewiewActive.treeView1);
                    }
                });
                // The first selected item is returned even when the run was declined or cancelled,
                // because the selection list is returned rather than the engine's outcome.
                return listSelVeItems.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExecuteMacro").ToString(), ex);
            }
            // Reached only after the catch has logged the error.
            return null;
        }

        /// <summary>
        /// Reads the active tree's selection on the UI thread under a wait cursor. When addResult
        /// is false, every macro other than this one first loses its IsExecuted mark. With no
        /// active tree view the empty list created here is returned.
        /// </summary>
        private List<VEItemUI> GetSelectedTreeviewNode(VEMacroUI macro, bool addResult)
        {
            List<VEItemUI> veItems = new List<VEItemUI>();
            try
            {
                Controller.Dispatcher.Invoke(() =>
                {
                    using (new VECursorSelected(Cursors.Wait))
                    {
                        var treeview = Controller.TreewiewActive;
                        if (treeview == null) return;
                        if (addResult == false)
                        {
                            foreach (var group in Controller.MacroGroups)
                            {
                                foreach (var m in group.Items)
                                {
                                    VEMacroUI current = m as VEMacroUI;
                                    // Comparison is by Macro.Id, so the macro being run keeps its
                                    // mark even if it is a different VEMacroUI instance.
                                    if (current.Macro.Id != macro.Macro.Id)
                                        current.IsExecuted = false;
                                }
                            }
                        }

                        // The selection is taken from the tree after the marks are reset, and it
                        // is what ExecuteMacroEx registers and runs against.
                        veItems = treeview.VeItemsSeleted;

                        foreach (var selectedVeitem in veItems)
                        {
                            selectedVeitem.IsDiagramItem();
                        }
                    }
                });
                // The list is returned from inside the try. Only a failure in the Invoke reaches
                // the catch, which logs it and falls through to the same return.
                return veItems;
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExecuteMacro").ToString(), ex);
            }
            return veItems;
        }

        /// <summary>
        /// Timed run of the macro against the current selection. The selection and the reset of
        /// other macros' marks happen on the UI thread, the engine call is serialized by
        /// expandLock, and a log entry with the elapsed time is written. Results are then expanded
        /// and the tree refocused. Returns the first selected item, or null when nothing ran or an
        /// error occurred.
        /// </summary>
        public VEItemUI ExecuteMacro(VEMacroUI macro, bool addResult)
        {
            Stopwatch watch = null;
            try
            {
                watch = new Stopwatch();
                watch.Start();
                List<VEItemUI> veItems = new List<VEItemUI>();
                // Same selection step as GetSelectedTreeviewNode, done inline here.
                Controller.Dispatcher.Invoke(() =>
                {
                    using (new VECursorSelected(Cursors.Wait))
                    {
                        var treeview = Controller.TreewiewActive;
                        if (treeview == null) return;
                        if (addResult == false)
                        {
                            foreach (var group in Controller.MacroGroups)
                            {
                                foreach (var m in group.Items)
                                {
                                    VEMacroUI current = m as VEMacroUI;
                                    if (current.Macro.Id != macro.Macro.Id)
                                        current.IsExecuted = false;
                                }
                            }
                        }
                        veItems = treeview.VeItemsSeleted;
                    }
                });
                // The active item is captured before the run, so the return value is the first
                // selected item and not a result node.
                var veITemUIActive = veItems.FirstOrDefault();

                List<VEItemUI> executedItems = null;
                // A second caller blocks here until the first has returned from
                // ExecuteMacro(list).
                lock (expandLock)
                {
                    executedItems = ExecuteMacro(veItems, macro, addResult);

                }
                // An empty list comes back when the run was declined, cancelled, taken over by a
                // tour or failed, and also when nothing was selected. In all these cases nothing
                // is logged as executed and null is returned.
                if (executedItems == null || executedItems.Count == 0)
                {
                    return null;
                }
                // The stopwatch covers the selection step, any confirmation dialogs and the engine
                // call.
                watch.Stop();

                string trace = TranslationManager.Instance.Translate("VEU_MacroExecution").ToString() + ": " + macro.Macro.Name;
                // The translated title is used as a format string and receives the macro name and
                // watch.Elapsed as its two arguments.
                string title = string.Format(System.Convert.ToString(TranslationManager.Instance.Translate("VEU_TitleExecuteMacro")), macro.Macro.Name, watch.Elapsed);

                // Both strings go to the message log as an Information entry.
                Controller.MessageLogManager.AddMessageLog(trace, title, EventLogEntryType.Information);
                

                Controller.Dispatcher.Invoke(() =>
                {
                    // Expansion walks veItems, the selection read before the run, not the list
                    // returned by the engine call.
                    foreach (VEItemUI veitemUI in veItems)
                    {
                        if (veitemUI.Children.Count > 0)
                        {
                            Controller.TreeViewManager.ExpandAllSelectedNodes(veitemUI.Children[0]);
                        }
                        else
                        {
                            Controller.TreeViewManager.ExpandAllSelectedNodes(veitemUI);
                        }
                    }
                    if (Controller.TreewiewActive != null)
                    {
                        Controller.TreewiewActive.SetItemExpandedOnMacroExecute();
                        FocusManager.SetFocusedElement(Controller, Controller.TreewiewActive.treeView1);
                    }
                });
                return veITemUIActive;
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExecuteMacro").ToString(), ex);
                return null;
            }
        }

        /// <summary>
        /// Core run step shared by both paths. It may hand two specific macro ids to a guided tour,
        /// asks before long macros, and stops macros that cannot run in the current process mode,
        /// offering a restart. Unless addResult is true it clears earlier results, then hands the
        /// macro to the engine with a per-result callback. It returns veItemUIs when the engine was
        /// called and a new empty list in every other case.
        /// </summary>
        internal List<VEItemUI> ExecuteMacro(List<VEItemUI> veItemUIs, VEMacroUI macro, bool addResult)
        {
            // Captured by the dispatcher lambdas below; either dialog can set it to false.
            bool needToExecute = true;
            try
            {
                // For this macro id, if ProposeFindReferencesTour returns true, the macro is not
                // run and its executed mark is cleared.
                if (macro.Macro.Id.Equals("DB_GetAllDBTables"))
                {
                    if (Controller.ApplicationManager.ProposeFindReferencesTour())
                    {
                        macro.IsExecuted = false;
                        return new List<VEItemUI>();
                    }
                }
                else if (macro.Macro.Id.Equals("CR_GetAllCodeRulesOnApplication") && macro.IgnoreTour == false)
                {
                    // Same tour hand-off for this macro id, unless macro.IgnoreTour is set.
                    if (Controller.ApplicationManager.ProposeCodeInspectionTour())
                    {
                        macro.IsExecuted = false;
                        return new List<VEItemUI>();
                    }
                }

                Controller.Dispatcher.Invoke(() =>
                {
                    // determine if it is a long macro
                    bool needToAsk = true;
                    if (macro.Macro.IsLongMacroExecution)
                    {
                        if (macro.Macro is VEIExportMacro)
                        {
                            // Export macros and macros that support multiple items are confirmed
                            // only above ten items: 10 selected runs without a dialog, 11 asks.
                            // Any other long macro always asks.
                            if (veItemUIs.Count <= 10)
                            {
                                needToAsk = false;
                            }
                        }
                        else if (macro.Macro is VEIMultipleItemsSupported)
                        {
                            if (veItemUIs.Count <= 10)
                            {
                                needToAsk = false;
                            }
                        }

                        if (needToAsk)
                        {
                            string macroExecutionFolder = VEFileSystemHelper.GetMacroExecutionFolder();
                            // Per-macro marker file in the macro execution folder. A macro with id
                            // Foo uses LongMacro_Foo.data, and once it exists the dialog is
                            // skipped for that macro.
                            string doNotShowMessageFile = Path.Combine(macroExecutionFolder, "LongMacro_" + macro.Macro.Id + ".data");
                            if (!File.Exists(doNotShowMessageFile))
                            {
                                LongMacroExecuteConfirmWindow win = new LongMacroExecuteConfirmWindow();
                         
                                // While the compare analysis tour runs, the dialog is handed to
                                // the tour before it is shown.
                                if (CompareCodeAnalysisTour.IsTourRunning() == true)
                                {
                                    CompareCodeAnalysisTour.SetTourOnLongMacroExecuteConfirmWindow(win);
                                }
                                win.Owner = Controller;

                                // ShowDialog returns bool?, and a null or false result counts as a
                                // refusal.
                                if (win.ShowDialog().GetValueOrDefault())
                                {
                                    if (win.IsDoNotShowChecked)
                                    {
                                        // Only the file's existence is checked above; its content
                                        // is the serialized true value. SetFileSecurity is applied
                                        // after the write.
                                        var buffer = VECommonSerializeHelper.ProtobufSerialize<bool>(win.IsDoNotShowChecked);
                                        File.WriteAllBytes(doNotShowMessageFile, buffer);
                                        VEFileSystemHelper.SetFileSecurity(doNotShowMessageFile);
                                    }
                                }
                                else
                                {
                                    needToExecute = false;
                                }
                            }
                        }
                    }
                });

                Controller.Dispatcher.Invoke(() =>
                {
                    // For macros flagged CanNotExecuteOn64Bit, the user is asked to switch when
                    // the startup config has NeedToStartOnAnyCpu set.
                    if (macro.Macro.CanNotExecuteOn64Bit)
                    {
                        var conf = VEStartupUIConfig.Get();
                        if (conf.NeedToStartOnAnyCpu)
                        {
                            if (MessageBoxResult.Yes ==
                                MessageBox.Show(TranslationManager.Instance.Translate("VEU_Macro_NotExecuteOn64BitOS_Message").ToString(),
                                TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question))
                            {
                                // Answering Yes turns the setting off, saves it, closes the
                                // project and restarts the application.
                                conf.NeedToStartOnAnyCpu = false;
                                VEStartupUIConfig.Set(conf);

                                Controller.ProjectManager.CloseProjectInternal();
                                Controller.ApplicationManager.Restart();
                            }
                            // The macro does not run in this session whatever the answer.
                            needToExecute = false;
                        }
                    }
                });


                // Single exit for both refusals: the executed mark is cleared and an empty list is
                // returned.
                if (needToExecute == false)
                {
                    macro.IsExecuted = false;
                    return new List<VEItemUI>();
                }

                UCTreeView treeview = null;
                Controller.Dispatcher.Invoke(() =>
                {
                    treeview = Controller.TreewiewActive;
                    // Without Ctrl, earlier macro results under each target item are removed from
                    // the search collection and from the item before the run, so results replace
                    // rather than accumulate.
                    if (addResult == false)
                    {
                        veItemUIs.ForEach(X =>
                        {
                            if (treeview != null)
                            {
                                treeview.RemoveItemsFromSearchCollection(X.GetAllMacroUI());
                            }

                            X.RemoveAllMacroUIs();
                        });
                    }
                });

                // Throws OperationCanceledException when cancellation was requested, as
                // ExecuteMacroEx does when the same macro is restarted on an item. The catch below
                // turns that into an empty result.
                macro.Macro.CancelToken.ThrowIfCancellationRequested();

                MacroExecutionArgs args = new MacroExecutionArgs();
                args.Dispatcher = Controller.Dispatcher;
                // The macro is cast to VEMacroBase; a macro of any other type raises
                // InvalidCastException, which the general catch logs.
                args.Macro = (VEMacroBase)macro.Macro;

                // The engine is told whether any guided tour is running.
                args.IsExecutedInTheTour = Controller.GuideTourVM.IsAnyTourRunning();
                // args_OnAfterMacroExecution receives each result together with these args, and it
                // uses args.Dispatcher and args.Macro.
                args.OnAfterMacroExecution += args_OnAfterMacroExecution;
                // veItemUIs itself is returned. Results reach the tree through the callback, not
                // through this return value.
                Controller.Engine.Macro.MacroExecute(macro.Macro, veItemUIs, args, false);
                return veItemUIs;
            }
            catch (OperationCanceledException)
            {
                VEItemUI veItemUi = new VEItemUI();
                veItemUi.Name = "Operation Canceled";
                veItemUi.DescriptionDisplay = "This execution is canceled";
                // Cancellation is reported to callers as an empty list, the same as a refusal.
                return new List<VEItemUI>();
            }
            catch (Exception ex)
            {
                // Any other failure is logged and also yields an empty list, so callers see no
                // difference from a refusal.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExecuteMacro").ToString(), ex);
                return new List<VEItemUI>();
            }
        }

        /// <summary>
        /// Callback raised for each macro result. For an export macro whose single result child is
        /// a diagram container with an existing file at its Path attribute, it offers to open that
        /// file. Then, for every macro, it expands the result in the tree and records the result's
        /// target item in the navigation history.
        /// </summary>
        private void args_OnAfterMacroExecution(VEItemMacroUI result, MacroExecutionArgs args)
        {
            try
            {
                if (args.Macro is VEIExportMacro )
                {
                    // Exactly one child is required. The child is cast to VEItemUI, so a child of
                    // another type throws and is traced by the catch.
                    if (result.Children.Count == 1)
                    {
                        var child = (VEItemUI)result.Children.FirstOrDefault();
                        if (child.Type == VEItemType.DiagramControlContainer)
                        {
                            if (child.Attributes.ContainsKey(VEAttributeType.Path))
                            {
                                string doc = child.Attributes[VEAttributeType.Path].ToString();
                                if (File.Exists(doc))
                                {
                                    // BeginInvoke queues the dialog on the UI thread without
                                    // blocking the caller.
                                    args.Dispatcher.BeginInvoke((Action)(() =>
                                    {
                                        OpenDocGenerated win = new OpenDocGenerated();
                                        win.tbDocGenMessage.Text = TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString();
                                        win.btnOpenDoc.Content = TranslationManager.Instance.Translate("VEU_Open").ToString();
                                        win.objParent = null;
                                        win.DocPath = doc;
                                        // RowMsg is collapsed to zero height, and the path is
                                        // handed over through DocPath.
                                        win.RowMsg.Height = new GridLength(0);
                                        win.Owner = Controller;
                                        // While the CRUD operations tour runs, the window is
                                        // handed to the tour instead of ShowDialog.
                                        if (AnalyzeCRUDOperationsTour.IsTourRunning() == true)
                                        {
                                            AnalyzeCRUDOperationsTour.SetTourOnOpenDoc(win);
                                        } else
                                        win.ShowDialog();
                                    }));
                                }
                            }
                        }
                    }
                }


                // Expansion and history are also queued on the controller's dispatcher. When args
                // come from ExecuteMacro, args.Dispatcher is that same dispatcher, so the document
                // dialog is queued ahead of the expansion.
                Controller.Dispatcher.BeginInvoke((Action)(() =>
                {
                    bool avoid = false;
                    if (args.Macro is VEIAllSchemaExtenalReferences)
                    {
                        // Only VEIAllSchemaExtenalReferences macros can ask to skip
                        // auto-expansion; all other macros pass false.
                        avoid = ((VEIAllSchemaExtenalReferences)args.Macro).AvoidAutoExpand;
                    }
                    Controller.TreeViewManager.ExpandAllSelectedNodesV2(result, avoid);
                    // The result-to-target mapping is consumed: after the history page is added
                    // the entry is removed, so a later lookup for the same result finds no target.
                    VEItemUI targetItem = args.GetResultTargetMapping(result);
                    if(targetItem!=null)
                    {
                        AddToHistory(targetItem);
                        args.RemoveResultTargetMapping(result);
                    }
                }));
            }
            catch (Exception ex)
            {
                // While the CRUD tour is running, its navigator is closed before the exception is
                // traced.
                if(AnalyzeCRUDOperationsTour.IsTourRunning() == true)
                {
                    FeatureTour.GetNavigator().Close();
                }
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Adds a history page for targetItem to the active tree panel, using the item's name and
        /// the image of its DisplayIcon. Any search text is then re-applied to the tree.
        /// </summary>
        private void AddToHistory(VEItemUI targetItem)
        {
            try
            {
                // Each early return leaves the history untouched: no target, no active panel, or
                // no container with roots.
                if (targetItem == null) return;
                if (Controller.TreeviewPnlActive == null) return;
                var pnl = Controller.TreeviewPnlActive;
                var container = pnl.Treeview.GetContainer();
                if (container == null || container.Roots.Count == 0) return;
                Uri imageuri = null;
                // The image URI comes from the shared VEItemUI.Images table, looked up by the
                // item's DisplayIcon.
                if (targetItem != null) imageuri = VEItemUI.Images[targetItem.DisplayIcon].UriSource;
                pnl.Treeview.HistoryManager.AddHistoryPage(container, targetItem.Name, imageuri);
                // An empty search box leaves the tree as it is; otherwise the search runs again
                // and focus returns to the tree.
                if (string.IsNullOrEmpty(pnl.Treeview.txtSearch.Text) == false)
                {
                    pnl.Treeview.SearchInTreeview(pnl.Treeview.txtSearch.Text);
                    FocusManager.SetFocusedElement(Controller, pnl.Treeview.treeView1);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        #region Unload Macro

        /// <summary>
        /// Removes this macro's results from each selected item in the active tree. Children whose
        /// Macro.Id matches are dropped from the item and from the search collection, and the item
        /// is collapsed. Any active search is re-run and the selection's toggle button is hidden.
        /// IsExecuted is cleared at the start and again in finally, so it ends false even when the
        /// removal fails.
        /// </summary>
        public void UnloadMacro(VEMacroUI macro)
        {
            try
            {
                macro.IsExecuted = false;
                var treeview = Controller.TreewiewActive;
                // With no active tree only the executed mark changes.
                if (treeview == null) return;
                foreach (VEItemUI veItem in treeview.VeItemsSeleted)
                {
                    // Matching is by id, so results of every run of this macro under the item are
                    // removed, including those added with Ctrl.
                    var macroItemstoDelete = veItem.GetAllMacroUI().FindAll(X => X.Macro.Id == macro.Macro.Id);
                    treeview.RemoveItemsFromSearchCollection(macroItemstoDelete);
                    macroItemstoDelete.ForEach(X => veItem.Children.Remove(X));
                    // The item is collapsed whether or not anything was removed.
                    veItem.IsExpanded = false;
                }
                if (string.IsNullOrEmpty(treeview.txtSearch.Text) == false)
                {
                    treeview.SearchInTreeview(treeview.txtSearch.Text);
                    FocusManager.SetFocusedElement(Controller, treeview.treeView1);
                }
                // ShowHideToggleButton is called for the whole selection with false.
                treeview.ShowHideToggleButton(treeview.VeItemsSeleted, false);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorUnloadMacro").ToString(), ex);
            }
            finally
            {
                macro.IsExecuted = false;
            }
        }

        #endregion
        #region Execute Diagram Macro Command Methods

        /// <summary>
        /// Starts the lowest-Priority VEIImpactAnalysisDiagramExecution macro in the displayed
        /// groups. CanExecuteImpactAnalysisDiagram tracks whether one exists, but the method does
        /// its own search and simply returns when there is none.
        /// </summary>
        internal void ExecuteImpactAnalysisDiagram()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIImpactAnalysisDiagramExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Starts the lowest-Priority VEIDataModelDiagramExecution macro. The search runs over
        /// Controller.MacroGroups, so the result depends on the latest FillMacro call.
        /// </summary>
        internal void ExecuteDataModelDiagram()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIDataModelDiagramExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Chooses between two diagram commands using the flags FillMacro computed. The PBL
        /// dependencies diagram wins when both are available, the called hierarchy diagram is used
        /// only as a fallback, and nothing runs when neither flag is set.
        /// </summary>
        internal void ExecutePBLDependeciesDiagram()
        {
            try
            {
                if(CanExecutePBLDependeciesDiagram)
                {
                    ExecutePBLDependecieDiagram();
                }
                else if(CanExecutePBLCalledHierarchyDiagram)
                {
                    ExecutePBLCalledHierarchyDiagram();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Starts the lowest-Priority VEIPBLDependeciesForRootPblDiagramExecution macro. It is
        /// reached through ExecutePBLDependeciesDiagram, and it is also internal, so it can be
        /// called directly.
        /// </summary>
        internal void ExecutePBLDependecieDiagram()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIPBLDependeciesForRootPblDiagramExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Starts the lowest-Priority VEIPBLCalledHierarchyDiagramExecution macro. This is the
        /// fallback branch of ExecutePBLDependeciesDiagram.
        /// </summary>
        internal void ExecutePBLCalledHierarchyDiagram()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIPBLCalledHierarchyDiagramExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Starts the lowest-Priority VEICalledHierarchyDiagramExecution macro. It is a separate
        /// interface from the call tree and performance called-hierarchy types.
        /// </summary>
        internal void ExecuteCalledHierarchyDiagram()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEICalledHierarchyDiagramExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        #region Execute Macro Command Methods

        /// <summary>
        /// Runs the VEIExecutionPlanExecution macro with the smallest Priority. If several share
        /// that value, List.Sort gives no fixed choice among them.
        /// </summary>
        internal void ExecuteExecutionPlan()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIExecutionPlanExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs the first VEIStoredProcCalledExecution macro in ascending Priority order.
        /// CanExecuteStoredProcCalled is true exactly when this search can find one.
        /// </summary>
        internal void ExecuteStoredProcCalled()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIStoredProcCalledExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same selection for VEIWebServicesCalledExecution. Failures are traced and not shown.
        /// </summary>
        internal void ExecuteWebServicesCalled()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIWebServicesCalledExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Searches for VEICalledTreeHierarchyExecution, the interface
        /// IsCalledHierarchyMacroApplicable uses to set CanExecuteCallTree.
        /// </summary>
        internal void ExecuteCallTree()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEICalledTreeHierarchyExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIDLLFunctionsCalledExecution macro, or does nothing when
        /// the groups hold none.
        /// </summary>
        internal void ExecuteDLLFunctionsCalled()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIDLLFunctionsCalledExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEICRUDMatrixExecution macro.
        /// </summary>
        internal void ExecuteCRUDMatrix()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEICRUDMatrixExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIImpactAnalysisExecution macro. This is the non-diagram
        /// form, paired with CanExecuteImpactAnalysis.
        /// </summary>
        internal void ExecuteImpactAnalysis()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIImpactAnalysisExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIObjectRefMatrixExecution macro.
        /// </summary>
        internal void ExecuteObjectRefMatrix()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIObjectRefMatrixExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIPBLsDependenciesExecution macro. This is distinct from the
        /// PBL dependencies diagram command.
        /// </summary>
        internal void ExecutePBLsDependencies()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIPBLsDependenciesExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIUnusedComponentsExecution macro. The list is rebuilt on
        /// every call.
        /// </summary>
        internal void ExecuteUnusedComponents()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIUnusedComponentsExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIEmptyMethodsExecution macro.
        /// </summary>
        internal void ExecuteEmptyMethods()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIEmptyMethodsExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIUncommentedScriptExecution macro.
        /// </summary>
        internal void ExecuteUncommentedScript()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIUncommentedScriptExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIDuplicateComponentExecution macro.
        /// </summary>
        internal void ExecuteDuplicateComponent()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIDuplicateComponentExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEILargeScriptExecution macro.
        /// </summary>
        internal void ExecuteLargeScript()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEILargeScriptExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIUnusedIndexesExecution macro.
        /// </summary>
        internal void ExecuteUnusedIndexes()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIUnusedIndexesExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIMissingIndexesExecution macro.
        /// </summary>
        internal void ExecuteMissingIndexes()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIMissingIndexesExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIMissingPrimaryKeyExecution macro.
        /// </summary>
        internal void ExecuteMissingPrimaryKey()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIMissingPrimaryKeyExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEICodeInspectionIssueFoundExecution macro. Its availability
        /// is also pushed to the controller through the CanExecuteCodeInspectionIssueFound setter.
        /// </summary>
        internal void ExecuteCodeInspectionIssueFound()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEICodeInspectionIssueFoundExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEICodeInspectionIssueForContainerExecution macro.
        /// </summary>
        internal void ExecuteCodeInspectionIssueForContainer()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEICodeInspectionIssueForContainerExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEICodeInspectionDocumentationExecution macro.
        /// </summary>
        internal void ExecuteCodeInspectionDocumentation()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEICodeInspectionDocumentationExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEILineOfCodeExecution macro.
        /// </summary>
        internal void ExecuteLineOfCode()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEILineOfCodeExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIReverseCallGraphExecution macro.
        /// </summary>
        internal void ExecuteReverseCallGraph()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIReverseCallGraphExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Starts the lowest-Priority VEIReferencesExecution macro. As in every command here, only
        /// one macro is started per call, whatever the number of matches.
        /// </summary>
        internal void ExecuteReferences()
        {
            try
            {
                var lstMacroUI = new List<VEMacroUI>();
                foreach (var group in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in group.Items)
                    {
                        if (macro.Macro is VEIReferencesExecution)
                        {
                            lstMacroUI.Add(macro);
                        }
                    }
                }
                if (lstMacroUI.Count == 0) return;
                lstMacroUI.Sort((X, Y) => X.Macro.Priority.CompareTo(Y.Macro.Priority));
                lstMacroUI.First().MacroExecution();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion
    }
}
