/*
 * Backs a panel where the user picks a current analysis, an earlier analysis to compare it with,
 * and a pair of source code locations to use as source and target. Load receives the main window,
 * builds display entries from the engine's completed analyses, preselects the engine's current and
 * compare analyses, then fills the compare list and the source and target lists. The bound
 * DelegateCommands route selection changes to handlers that push the choices into the engine's
 * current project, store the last analysis Ids in VEDBConfig, and refresh the main window title
 * and macros panel. The source and target lists share remainingSourceLocations: locations swapped
 * out of a selection are put back into it, and each handler merges it into the opposite list.
 * IsCompareAnalysisSet and IsCompareSourceTargetSet are recomputed on every selection change so
 * the view can enable its compare actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Model;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Talmerex.VisualExpert.UI.Views;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using DevExpress.Xpf.Editors;
using DevExpress.Data;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class CompareAnalysisViewModel : ViewModelBase
    {

        /// <summary>
        /// Set only by Load; until then Engine is null, so HasAnalysisLoaded is false and every
        /// command stays disabled.
        /// </summary>
        private WPFConsole.MainWindow Controller;

        public VEEngine Engine
        {
            get
            {
                if (Controller == null) return null;
                else return Controller.Engine;
            }
        }

        #region Fields


        /// <summary>
        /// Every completed analysis returned for the project's parser version, wrapped for display
        /// by Load.
        /// </summary>
        private ObservableCollection<CodeAnalysis> codeAnalysisEntries;

        /// <summary>
        /// Entries whose StartDate is strictly before the current entry's; holds only the current
        /// entry when no earlier one exists.
        /// </summary>
        private ObservableCollection<CodeAnalysis> compareCodeAnalysisEntries;

        private CodeAnalysis currentAnalysisEntry;

        private CodeAnalysis compareAnalysisEntry;

        private bool isCodeAnalysisEnabled;

        private bool isCompareSourcesEnabled;

        private ObservableCollection<VESourceCodeLocation> targetList;

        private ObservableCollection<VESourceCodeLocation> sourceList;

        private VESourceCodeLocation selectedSource;

        private VESourceCodeLocation selectedTarget;

        /// <summary>
        /// Active locations that are in no stored comparison, plus any location that was replaced
        /// in SelectedSource or SelectedTarget. The change handlers merge it back into the opposite
        /// list.
        /// </summary>
        private List<VESourceCodeLocation> remainingSourceLocations;

        #endregion

        #region Commands

        /// <summary>
        /// Bound to the current analysis selector; runs OnCodeAnalysisChanged and can execute only
        /// when HasAnalysisLoaded is true.
        /// </summary>
        public DelegateCommand CurrentAnalysisEntryChanged { get; set; }

        public DelegateCommand CompareAnalysisEntryChanged { get; set; }
        #endregion
        #region Properties

        public ObservableCollection<CodeAnalysis> CodeAnalysisEntries 
        {
            get => codeAnalysisEntries;
            set
            {
                codeAnalysisEntries = value;
                OnPropertyChanged("CodeAnalysisEntries");
            }
        }

        public ObservableCollection<CodeAnalysis> CompareCodeAnalysisEntries
        {
            get => compareCodeAnalysisEntries;
            set
            {
                compareCodeAnalysisEntries = value;
                OnPropertyChanged("CompareCodeAnalysisEntries");
            }
        }

        public CodeAnalysis CurrentAnalysisEntry
        {
            get => currentAnalysisEntry;
            set
            {
                // The comparison is by reference, but EnableCompareAnalysis runs even when the
                // value is unchanged, so the flag is refreshed on every assignment.
                if (value != currentAnalysisEntry)
                {
                    currentAnalysisEntry = value;
                    OnPropertyChanged("CurrentAnalysisEntry");
                }
                EnableCompareAnalysis();
            }
        }

        /// <summary>
        /// The flag is true only when both entries are chosen and wrap analyses with different Ids.
        /// For example, when the compare list falls back to holding only the current entry, both
        /// Ids are equal and the flag becomes false. Exceptions are traced and not rethrown.
        /// </summary>
        private void EnableCompareAnalysis()
        {
            try
            {
                if (CurrentAnalysisEntry != null &&
                CompareAnalysisEntry != null &&
                !(CurrentAnalysisEntry.Analyse.Id == CompareAnalysisEntry.Analyse.Id))
                {
                    IsCompareAnalysisSet = true;
                }
                else
                {
                    IsCompareAnalysisSet = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public CodeAnalysis CompareAnalysisEntry
        {
            get => compareAnalysisEntry;
            set
            {
                if (value != compareAnalysisEntry)
                {
                    compareAnalysisEntry = value;
                    OnPropertyChanged("CompareAnalysisEntry");
                }
                EnableCompareAnalysis();
            }
        }

        public bool IsCodeAnalysisEnabled
        {
            get => isCodeAnalysisEnabled;
            set
            {
                if (isCodeAnalysisEnabled != value)
                {
                    isCodeAnalysisEnabled = value;
                    OnPropertyChanged("IsCodeAnalysisEnabled");
                }
            }
        }

        /// <summary>
        /// Raises a change notification on every assignment, even when the value is the same.
        /// </summary>
        public bool IsCompareSourcesEnabled
        {
            get => isCompareSourcesEnabled;
            set
            {
                isCompareSourcesEnabled = value;
                OnPropertyChanged("IsCompareSourcesEnabled");
            }
        }

        public DelegateCommand SourceItemChanged { get; set; }

        public DelegateCommand TargetItemChanged { get; set; }

        public ObservableCollection<VESourceCodeLocation> TargetList 
        {
            get => targetList;
            set
            {
                targetList = value;
                OnPropertyChanged("TargetList");
            }
        }

        public ObservableCollection<VESourceCodeLocation> SourceList 
        {
            get => sourceList;
            set
            {
                sourceList = value;
                OnPropertyChanged("SourceList");
            }
        }

        public VESourceCodeLocation SelectedSource
        {
            get => selectedSource;
            set
            {
                if (selectedSource != value)
                {
                    // When one location replaces another with a different Id, the outgoing one
                    // goes back into remainingSourceLocations, unless a location with that Id is
                    // already there, so it can be offered in the target list again. Assigning
                    // null, or assigning from null, returns nothing to the pool.
                    if(selectedSource != null && value != null && selectedSource.Id != value.Id)
                    {
                        bool isExists = remainingSourceLocations.FirstOrDefault(x => x.Id == selectedSource.Id) != null;
                        if (!isExists) remainingSourceLocations.Add(selectedSource);
                    }
                    
                    selectedSource = value;
                    OnPropertyChanged("SelectedSource");
                    EnableCompareSourceTarget();
                }
            }
        }
        private bool isCompareSourceTargetSet;
        private bool isCompareAnalysisSet;

        /// <summary>
        /// Only checks that both selections exist. It does not check that they differ, because the
        /// change handlers already remove the opposite selection from each list.
        /// </summary>
        private void EnableCompareSourceTarget()
        {
            try
            {
                if (SelectedSource != null && SelectedTarget != null )
                {
                    IsCompareSourceTargetSet = true;
                }
                else
                {
                    IsCompareSourceTargetSet = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public VESourceCodeLocation SelectedTarget
        {
            get => selectedTarget;
            set
            {
                if (selectedTarget != value)
                {
                    // Mirrors SelectedSource: the outgoing target is returned to the shared pool
                    // so that OnTargetChanged and OnSourceChanged can re-offer it.
                    if (selectedTarget != null && value != null && selectedTarget.Id != value.Id)
                    {
                        bool isExists = remainingSourceLocations.FirstOrDefault(x => x.Id == selectedTarget.Id) != null;
                        if (!isExists) remainingSourceLocations.Add(selectedTarget);
                    }

                    selectedTarget = value;
                    OnPropertyChanged("SelectedTarget");
                    EnableCompareSourceTarget();
                }
            }
        }

        public bool IsCompareSourceTargetSet
        {
            get => isCompareSourceTargetSet;
            set
            {
                isCompareSourceTargetSet = value;
                OnPropertyChanged("IsCompareSourceTargetSet");
            }
        }

        public bool IsCompareAnalysisSet
        {
            get => isCompareAnalysisSet;
            set
            {
                isCompareAnalysisSet = value;
                OnPropertyChanged("IsCompareAnalysisSet");
            }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Can-execute check shared by all four commands. It needs Load to have run, a project to
        /// be open and an analysis to be loaded.
        /// </summary>
        private bool HasAnalysisLoaded() => Engine != null && Engine.HasProjectLoaded && Engine.HasAnalyseLoaded; 

        public CompareAnalysisViewModel()
        {

            CurrentAnalysisEntryChanged = new DelegateCommand(OnCodeAnalysisChanged, HasAnalysisLoaded);

            CompareAnalysisEntryChanged = new DelegateCommand(OnCompareCodeAnalysisChanged, HasAnalysisLoaded);

            CompareCodeAnalysisEntries = new ObservableCollection<CodeAnalysis>();

            CodeAnalysisEntries = new ObservableCollection<CodeAnalysis>();

            // Assigning null still runs EnableCompareAnalysis, which leaves IsCompareAnalysisSet
            // false from the start.
            CurrentAnalysisEntry = null;

            CompareAnalysisEntry = null;

            IsCodeAnalysisEnabled = false;

            SourceList = new ObservableCollection<VESourceCodeLocation>();

            TargetList = new ObservableCollection<VESourceCodeLocation>();

            // Must exist before any non-null SelectedSource or SelectedTarget assignment, because
            // both setters read it.
            remainingSourceLocations = new List<VESourceCodeLocation>();

            SourceItemChanged = new DelegateCommand(OnSourceChanged, HasAnalysisLoaded);

            TargetItemChanged = new DelegateCommand(OnTargetChanged, HasAnalysisLoaded);

        }
        #endregion
        private bool HasAnalysisLoaded(DevExpress.Data.SelectionChangedEventArgs arg) => Engine != null && Engine.HasProjectLoaded && Engine.HasAnalyseLoaded;

        /// <summary>
        /// The order matters. The main window switches to the new analysis first. The compare list
        /// is then rebuilt relative to the new current entry, keeping the previous compare choice
        /// if it is still earlier. Finally both selections are pushed to the project.
        /// </summary>
        private void OnCodeAnalysisChanged()
        {
           
            SwitchCurrentAnalysis();
            LoadCompareCodeAnalysis(null);
            SetAnalysisForComparison();
            
        }

        private void OnCompareCodeAnalysisChanged()
        {
           
            SetAnalysisForComparison();
        }

        /// <summary>
        /// Merges the pool back into SourceList, skipping entries already present by Contains, then
        /// removes the new target so one location can't sit in both roles. For example, with source
        /// A and target B, picking C as target returns B to the pool, adds B to SourceList and
        /// removes C from it. Clearing the target returns early and saves nothing.
        /// </summary>
        private void OnTargetChanged()
        {
            try
            {
                if (SelectedTarget == null) return;

                foreach(VESourceCodeLocation sourceList in remainingSourceLocations)
                {
                    if(!SourceList.Contains(sourceList))SourceList.Add(sourceList);
                }

                SourceList.Remove(SelectedTarget);

                UpdateSourceAndTarget();

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Mirror of OnTargetChanged: refills TargetList from the pool, removes the new source from
        /// it, then saves the pair.
        /// </summary>
        private void OnSourceChanged()
        {
            try
            {
                if (SelectedSource == null) return;

                foreach (VESourceCodeLocation targetList in remainingSourceLocations)
                {
                    if (!TargetList.Contains(targetList)) TargetList.Add(targetList);
                }

                TargetList.Remove(SelectedSource);

               UpdateSourceAndTarget();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Saves the selected pair as a stored comparison. It takes the first stored comparison
        /// whose source Id matches the selected source or whose target Id matches the selected
        /// target. A new comparison is added only when both selections exist. An existing one is
        /// updated only when either Id differs from what it holds. The macros panel is refreshed in
        /// every non-throwing case, even when nothing was saved.
        /// </summary>
        public void UpdateSourceAndTarget()
        {
            try
            {
                List<VESourceComparison> allComparisons = Engine.CurrentProject.GetAllSourceComparison();

                // The null-conditional Ids compare as null against a real Id, so with one side
                // unselected only the other side can match.
                VESourceComparison sourceTargetComparison = allComparisons.FirstOrDefault(x => x.Source.Id == SelectedSource?.Id || x.Target.Id == SelectedTarget?.Id);
                bool isNew = false;
                if (sourceTargetComparison == null)
                {
                    sourceTargetComparison = new VESourceComparison();
                    isNew = true;
                }

                if (SelectedSource != null && SelectedTarget != null)
                {
                    if (isNew)
                    {
                        sourceTargetComparison.Source = SelectedSource;
                        sourceTargetComparison.Target = SelectedTarget;

                        Engine.CurrentProject.AddSourceComparison(sourceTargetComparison);

                        isNew = false;
                    }
                    else
                    {
                        if (SelectedSource.Id != sourceTargetComparison.Source.Id || SelectedTarget.Id != sourceTargetComparison.Target.Id)
                        {
                            Engine.CurrentProject.UpdateSourceComparison(sourceTargetComparison, SelectedSource, SelectedTarget);
                        }
                    }
                }

                WPFConsole.MainWindow.Controller.UIManager.RefershMacrosPanelForSelectedItem();

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Stores the window, then stops if there is no engine. Without an open project it empties
        /// the analysis lists and disables both sections, but leaves the source and target lists as
        /// they are.
        /// </summary>
        public void Load(WPFConsole.MainWindow mainWindow)
        {
          
            Controller = mainWindow;
         

            if (Controller.Engine == null) return;

            if (!Engine.HasProjectLoaded)
            {
                CodeAnalysisEntries = new ObservableCollection<CodeAnalysis>();
                CompareCodeAnalysisEntries = new ObservableCollection<CodeAnalysis>();
                CurrentAnalysisEntry = null;
                CompareAnalysisEntry = null;
                IsCompareSourcesEnabled = false;
                IsCodeAnalysisEnabled = false;
               
            }
            else
            {
                // The engine's currently selected analyses, used below to preselect matching
                // entries.
                int analysisId = Engine.AnalyseId;
                int compareAnalysisId = Engine.CompareAnalysisId;

                string parserVersionMin = Engine.Macro.ParserVersionMin.ToString();
                // Only analyses with Completed status that fit the macro's minimum parser version
                // are offered.
                List<Analyse> analyses = Engine.CurrentProject.GetAllAnalysesForComparisonByParserVersion(Status.Completed, parserVersionMin).ToList<Analyse>();

                List<CodeAnalysis> entryList = new List<CodeAnalysis>();

                CodeAnalysis codeAnalysisEntry = null;
                CodeAnalysis compareCodeAnalysisEntry = null;

                foreach (Analyse analysis in analyses)
                {
                    CodeAnalysis entry = new CodeAnalysis(analysis);

                    // The display text is the analysis name, a dash, then the end date as year,
                    // month and day separated by spaces.
                    entry.DisplayName = analysis.Name + " - " + string.Format("{0:yyyy MM dd}", analysis.EndDate);
                    entry.StartDate = analysis.StartDate;

                    entryList.Add(entry);

                    // If several analyses share an Id, the last one in the list is kept.
                    if (analysis.Id == analysisId) codeAnalysisEntry = entry;
                    if (analysis.Id == compareAnalysisId) compareCodeAnalysisEntry = entry;
                }
                CodeAnalysisEntries = new ObservableCollection<CodeAnalysis>(entryList);
                // Falls back to the first entry when the engine's analysis is not in the list, and
                // to null when the list is empty.
                CurrentAnalysisEntry = codeAnalysisEntry == null ? entryList.FirstOrDefault() : codeAnalysisEntry;
                IsCodeAnalysisEnabled = CodeAnalysisEntries.Count > 0;

                // Passes the engine's compare entry so it is preselected, provided it started
                // before the current entry.
                LoadCompareCodeAnalysis(compareCodeAnalysisEntry);
                PopulateSourceAndTargetList();

                List<VESourceCodeLocation> sources = Engine.CurrentProject.GetAllSourceCodeLocations();

                // Counts all locations, inactive ones included, while the lists hold only active
                // ones. Two locations in total are enough to enable this section.
                IsCompareSourcesEnabled = sources != null && sources.Count > 1;
            }
        }

        /// <summary>
        /// Clears both selections while the pool is empty, so neither setter can push an old
        /// location back into it. The lists are then replaced with fresh collections.
        /// </summary>
        public void PopulateSourceAndTargetList()
        {
            try
            {
                if (Engine != null)
                {
                    remainingSourceLocations.Clear();
                    SelectedSource = null;
                    SelectedTarget = null;
                    SourceList = null;
                    SourceList = new ObservableCollection<VESourceCodeLocation>();
                    TargetList = null;
                    TargetList = new ObservableCollection<VESourceCodeLocation>();

                    List<VESourceComparison> comparisons = Engine.CurrentProject.GetAllSourceComparison();
                    List<VESourceCodeLocation> sourceLocations = Engine.CurrentProject.GetAllSourceCodeLocations().Where(app => app.IsActive).ToList();

                    // The pool starts as every active location. The loop below removes each
                    // location that appears in any stored comparison.
                    remainingSourceLocations = new List<VESourceCodeLocation>(sourceLocations);

                    int index = 0;
                    VESourceCodeLocation sourceComparison = null;
                    VESourceCodeLocation targetComparison = null;

                    // Only the first comparison's pair is kept for display. Later pairs are only
                    // removed from the pool. For example, with active A, B, C, D and stored
                    // comparisons A to B and C to D, the pool ends empty, SourceList is [A] and
                    // TargetList is [B]. A side pointing at an inactive location resolves to null,
                    // so nothing is removed for it, and for the first comparison that side is not
                    // shown.
                    foreach (VESourceComparison item in comparisons)
                    {
                        VESourceCodeLocation srcLocation = remainingSourceLocations.FirstOrDefault(x => x.Id == item.Source.Id);
                        VESourceCodeLocation dstLocation = remainingSourceLocations.FirstOrDefault(x => x.Id == item.Target.Id);
                        
                        if(index == 0)
                        {
                            sourceComparison = srcLocation;
                            targetComparison = dstLocation;
                        }

                        remainingSourceLocations.Remove(srcLocation);
                        remainingSourceLocations.Remove(dstLocation);
                        index++;
                    }

                    if (sourceComparison != null)
                    {
                        SourceList.Add(sourceComparison);
                    }

                    // Unpaired locations go into both lists after the stored pair, so each list
                    // starts with its own side of the first comparison.
                    remainingSourceLocations.ForEach(x => SourceList.Add(x));


                    if (targetComparison != null)
                    {
                        TargetList.Add(targetComparison);
                    }

                    remainingSourceLocations.ForEach(x => TargetList.Add(x));

                    // Both previous values are null here, so the setters add nothing to the pool.
                    // They only recompute IsCompareSourceTargetSet. Nothing is saved, because
                    // saving happens only in the command handlers.
                    SelectedSource = sourceComparison;
                    SelectedTarget = targetComparison;
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Rebuilds both lists from the stored comparisons, then refreshes the macros panel through
        /// the main window.
        /// </summary>
        internal void ResetSources()
        {
            PopulateSourceAndTargetList();
            WPFConsole.MainWindow.Controller.UIManager.RefershMacrosPanelForSelectedItem();
        }

        /// <summary>
        /// Candidates are entries that started strictly before the current one, or the current
        /// entry alone when none did. The selection is chosen in this order: the passed entry if it
        /// is a candidate, then the existing CompareAnalysisEntry matched by Id, then the first
        /// candidate. For example, with entries starting on days 1, 2 and 3 and day 3 current, the
        /// candidates are days 1 and 2. A previous compare choice of day 3 is then replaced by the
        /// first candidate.
        /// </summary>
        private void LoadCompareCodeAnalysis(CodeAnalysis compareAnalysis)
        {
            if (CurrentAnalysisEntry == null ||  CodeAnalysisEntries == null) return;
            
            List<CodeAnalysis> compareAnalysisEntries = CodeAnalysisEntries.ToList().
                Where(e => e.StartDate < CurrentAnalysisEntry.StartDate).ToList();
            if (compareAnalysisEntries.Count == 0) compareAnalysisEntries.Add(CurrentAnalysisEntry);
            CompareCodeAnalysisEntries = new ObservableCollection<CodeAnalysis>(compareAnalysisEntries);

            if(compareAnalysis != null)
            {
                CodeAnalysis comparisonAnalysisEntry = compareAnalysisEntries.
                    FirstOrDefault(a => a.Analyse.Id == compareAnalysis.Analyse.Id);

                if (comparisonAnalysisEntry != null) CompareAnalysisEntry = comparisonAnalysisEntry;
                else 
                {
                    if(CompareAnalysisEntry != null)
                    {
                        comparisonAnalysisEntry = compareAnalysisEntries.
                        FirstOrDefault(a => a.Analyse.Id == CompareAnalysisEntry.Analyse.Id);
                        CompareAnalysisEntry = comparisonAnalysisEntry != null ? comparisonAnalysisEntry : compareAnalysisEntries.FirstOrDefault();
                    }
                    else
                    {
                        CompareAnalysisEntry = compareAnalysisEntries.FirstOrDefault();
                    }                    
                }
                
            }
            else
            {
                if (CompareAnalysisEntry != null)
                {
                    CodeAnalysis comparisonAnalysisEntry =  compareAnalysisEntries.FirstOrDefault(a => a.Analyse.Id == CompareAnalysisEntry.Analyse.Id);
                    CompareAnalysisEntry = comparisonAnalysisEntry != null ? comparisonAnalysisEntry : compareAnalysisEntries.FirstOrDefault();
                }
                else
                {
                    CompareAnalysisEntry = compareAnalysisEntries.FirstOrDefault();
                }
            }

            // Runs only when a current entry exists, so both selections reach the project here.
            SetAnalysisForComparison();
            // The candidate list always holds at least one entry at this point, so this sets the
            // flag to true.
            IsCodeAnalysisEnabled = compareAnalysisEntries.Count > 0;

        }

        /// <summary>
        /// Does nothing without a current entry. Otherwise it selects the analysis in the project,
        /// records its Id as the last analysis, selects the compare analysis if there is one, and
        /// refreshes the title and macros panel.
        /// </summary>
        private void SetAnalysisForComparison()
        {
            if (CurrentAnalysisEntry != null)
            {
                Engine.CurrentProject.SelectAnalysis(CurrentAnalysisEntry.Analyse);
                VEDBConfig.LastAnalysis = CurrentAnalysisEntry.Analyse.Id;
                if (CompareAnalysisEntry != null) SelectCompareAnalysis(CompareAnalysisEntry.Analyse);
                UpdateCompareAnalysisTitle();
            }
        }

        /// <summary>
        /// Failures are shown to the user in an error window, not only traced as in the other
        /// handlers. The Id is stored as the last compare analysis only if the project call
        /// succeeds.
        /// </summary>
        public void SelectCompareAnalysis(Analyse analyse)
        {
            try
            {
                Engine.CurrentProject.SelectCompareAnalysis(analyse);
                VEDBConfig.LastCompareAnalysis = analyse.Id;
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
            }
        }
        /// <summary>
        /// Switches through the static main window controller's SwitchAnalysisVM, not the instance
        /// stored by Load, and skips the switch when that controller is null.
        /// </summary>
        private void SwitchCurrentAnalysis()
        {
            if (CurrentAnalysisEntry == null) return;
            if (WPFConsole.MainWindow.Controller == null) return;
            WPFConsole.MainWindow.Controller.SwitchAnalysisVM.
                SwitchAnalysis(CurrentAnalysisEntry.Analyse);
        }

        /// <summary>
        /// Refreshes the window title and the macros panel so they reflect the newly selected
        /// analyses.
        /// </summary>
        private void UpdateCompareAnalysisTitle()
        {
            if (WPFConsole.MainWindow.Controller == null) return;

            WPFConsole.MainWindow.Controller.UIManager.SetTitle();
            WPFConsole.MainWindow.Controller.UIManager.RefershMacrosPanelForSelectedItem();

        }

    }
}
