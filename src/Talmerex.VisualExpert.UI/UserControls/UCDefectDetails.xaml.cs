/*
 * Shows one defect, fetched by its id the first time the control is loaded, as a details panel
 * with the rule description and benefits, an occurrence grid, the assignee list, a syntax editor
 * holding the defect's source and a recent-activity panel. The editor gets a language definition
 * cached per control instance, with its tagger and adornment providers registered, then the
 * defect's text, reference highlighting and line indicators. Margin redraws rebuild a panel of
 * clickable occurrence line numbers; those links and the occurrence grid both move the caret
 * through SetCaretPosition. Combo box and button handlers send status, severity and assignee
 * changes to the engine, and boolean flags stop the control's own SelectedItem writes from
 * re-entering those handlers. A status change is previewed in memory, confirmed in a modal dialog
 * and rolled back on cancel or error, while other buttons run macros, open web pages built from
 * the configured base URL or export the defect to a file.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using ActiproSoftware.Text.Searching;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Hyperlink;
using Talmerex.VisualExpert.UI.LineIndicators;
using Talmerex.VisualExpert.UI.SourceCodeView;
using Talmerex.VisualExpert.UI.SourceCodeView.HighlightWord;
using Talmerex.VisualExpert.UI.SourceCodeView.PerformanceProfiling;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation;
using Talmerex.VisualExpert.Engine.Analysis;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Uc for the right details panel, with
    /// source code and location properties
    /// </summary>
    public partial class UCDefectDetails : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing list for the assignee combo box. LoadAssignees clears and refills this same
        /// instance, so the binding never needs a new collection; only the Assignees setter
        /// replaces it.
        /// </summary>
        private ObservableCollection<User> assignees = new ObservableCollection<User>();

        #region KEEP FOR UPDATING STATUS

        /// <summary>
        /// Status captured when the status drop-down opens and captured again at the start of
        /// ChangeDefectStatusCoreAsync; that method's finally block resets it to null.
        /// </summary>
        VEDefectStatus? _originalDefectStatus = null;
        int? _activeStatusDefectId = null;
        /// <summary>
        /// True while the control itself writes cmbDefectStatus.SelectedItem, either to confirm or
        /// to roll back. cmbDefectStatus_SelectionChanged and ChangeDefectStatusCoreAsync return
        /// early while it is set, so such writes do not open another status dialog.
        /// </summary>
        bool _isRestoringDefectStatus = false;

        #endregion

        /// <summary>
        /// the main window
        /// </summary>
        private WPFConsole.MainWindow Controller = (WPFConsole.MainWindow)Application.Current.MainWindow;

        /// <summary>
        /// the defect identifier (from vedefect table)
        /// </summary>
        public int DefectId { get; set; }

        private VEDefect defect;

        /// <summary>
        /// the defect described in this detail panel
        /// </summary>
        public VEDefect Defect
        {
            get { return defect; }
            set
            {
                // The setter never compares old and new values, so assigning the same instance
                // still raises a notification for every property that is computed from Defect.
                // That includes the status-gated flags and the four visibilities that depend on
                // Defect.Item.
                defect = value;

                OnPropertyChanged("Defect");
                OnPropertyChanged("IsTaskIdNull");

                OnPropertyChanged("CanChangeDefectStatus");
                OnPropertyChanged("CanAssignDefect");
                OnPropertyChanged("HasPotentialSolutionAI");

                OnPropertyChanged("PotentialSolutionAIVisibility");
                OnPropertyChanged("ImpactAnalysisVisibility");

                OnPropertyChanged("DocumentationVisibility");
                OnPropertyChanged("ExportDefectVisibility");
            }
        }


        /// <summary>
        /// the lines numbers (for the source code) which are a reference to the element with id=defect.ItemId
        /// </summary>
        private List<int> LinesOfRefs { get; set; }

        private string searchString;
        /// <summary>
        /// the current search string in the editor
        /// </summary>
        public string SearchString
        {
            get { return searchString; }
            set
            {
                searchString = value;
            }
        }

        /// <summary>
        /// Filled once by the Loaded handler, with one row per occurrence link. Rows are added to
        /// this instance and never replaced, so the bound grid keeps its source.
        /// </summary>
        public ObservableCollection<DefectOccurrenceRow> OccurrenceRows { get; set; } = new ObservableCollection<DefectOccurrenceRow>();

        public ObservableCollection<User> Assignees
        {
            get => assignees;
            set
            {
                assignees = value;
                OnPropertyChanged(nameof(Assignees));
            }
        }


        public bool HasPotentialSolutionAI
        {
            get
            {
                // The stored flag is masked by status. A found AI macro with an Open defect gives
                // false; with no Defect, Defect?.Status is null, null differs from Open, and the
                // stored flag is returned unchanged.
                return _hasPotentialSolutionAI && Defect?.Status != VEDefectStatus.Open;
            }
            set
            {
                _hasPotentialSolutionAI = value;
                OnPropertyChanged("HasPotentialSolutionAI");
            }
        }
        
        /// <summary>
        /// Set by the Loaded handler when an impact-analysis macro is found for the defect's item.
        /// Unlike HasPotentialSolutionAI, the getter does not look at the status.
        /// </summary>
        public bool HasImpactAnalysis
        {
            get => _hasImpactAnalysis;
            set
            {
                _hasImpactAnalysis = value;
                OnPropertyChanged("HasImpactAnalysis");
            }
        }

        private bool _hasPotentialSolutionAI;
        private bool _hasImpactAnalysis;

        /// <summary>
        /// All four visibilities depend only on whether the defect has an Item. The Defect setter
        /// is what notifies them, so changes made inside the same Defect instance are not picked
        /// up.
        /// </summary>
        public Visibility PotentialSolutionAIVisibility => Defect?.Item != null ? Visibility.Visible : Visibility.Collapsed;
        public Visibility ImpactAnalysisVisibility => Defect?.Item != null ? Visibility.Visible : Visibility.Collapsed;
        public Visibility DocumentationVisibility => Defect?.Item != null ? Visibility.Visible : Visibility.Collapsed;
        public Visibility ExportDefectVisibility => Defect?.Item != null ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// Set by LoadSourceCodeEditor. Source that is null, empty or only whitespace counts as
        /// unavailable, and then the placeholder is shown instead of the editor.
        /// </summary>
        public bool IsSourceCodeAvailable
        {
            get => _isSourceCodeAvailable;
            set
            {
                _isSourceCodeAvailable = value;
                OnPropertyChanged(nameof(IsSourceCodeAvailable));
            }
        }
        
        /// <summary>
        /// With no Defect, the null-conditional comparison yields true. CanAssignDefect adds the
        /// collaborative right from the engine, so a non-Open defect is still not assignable
        /// without that right.
        /// </summary>
        public bool CanChangeDefectStatus => Defect?.Status != VEDefectStatus.Open;
        public bool CanAssignDefect => Controller.Engine.Rights.AllowCollaborative && Defect?.Status != VEDefectStatus.Open;
        /// <summary>
        /// Notified again by RefreshDefectDetails after a task has been created, so the task link
        /// switches state without reloading the control.
        /// </summary>
        public bool IsTaskIdNull => Defect?.TaskId is null;

        private bool _isSourceCodeAvailable;
               
        /// <summary>
        /// ctor for UCDefectDetails
        /// </summary> 
        public UCDefectDetails(int defectId)
        {
            // Only the id is stored here. The engine fetch is asynchronous and runs in the Loaded
            // handler.
            InitializeComponent();
            DefectId = defectId;
            // Every redraw of the custom margin's line indicators rebuilds the line-link panel
            // through MyCustomMargin_LineIndicatorDrawn.
            customfactory.MyCustomMargin.LineIndicatorDrawn += MyCustomMargin_LineIndicatorDrawn;
            this.Loaded += UCDefectDetails_Loaded;
        }

        /// <summary>
        /// the recent activity panel at the bottom
        /// </summary>
        private DefectRecentActivity RecentActivityControl;

        /// <summary>
        /// Loaded can fire again each time the control re-enters the visual tree, so both flags
        /// short-circuit repeated loads. _isDefectLoaded becomes true only after the editor is
        /// loaded, so an exception before that point leaves it false and a later Loaded event tries
        /// again.
        /// </summary>
        private async void UCDefectDetails_Loaded(object sender, RoutedEventArgs e)
        {
            if (_isDefectLoaded || _isLoadingDefect)
                return;

            try
            {
                _isLoadingDefect = true;

                // The await resumes on the UI thread, so every control update below runs on the
                // dispatcher.
                Defect = await Controller.Engine.Defect.GetDefect(DefectId);

                LoadAssignees();

                // The two rule text areas are filled only when the defect has a code rule and are
                // left untouched otherwise.
                if (Defect.CodeRule is not null)
                {
                    HtmlToWpfTextConverter.RenderHtml(
                        ruleDescription,
                        Defect.CodeRule.Doc_GetCodeRuleDescription());

                    HtmlToWpfTextConverter.RenderHtml(
                        ruleBenefits,
                        Defect.CodeRule.Doc_GetCodeRuleBenefits());
                }

                // Index is the 1-based position of the link in OccurrencesLinks, so the first link
                // shows 1 whatever its line number. A null link list gives no rows.
                List<DefectOccurrenceRow> rows = Defect.OccurrencesLinks?
                    .Select((item, index) => new DefectOccurrenceRow
                    {
                        Index = index + 1,
                        LineNumber = item.LineNumber,
                        ShortDescription = item.ShortDescription
                    }).ToList() ?? new List<DefectOccurrenceRow>();

                // Rows are appended, not swapped in. Only the load guard above stops a second pass
                // from adding them twice.
                foreach (var row in rows)
                {
                    OccurrenceRows.Add(row);
                }

                LoadSourceCodeEditor();
                // Set before the macro lookup, so a failure in the macro or activity steps does
                // not cause a reload on the next Loaded event.
                _isDefectLoaded = true;

                // Without an Item, neither macro is looked up and both Has flags keep their
                // current values, which are false on first load.
                if (Defect.Item is not null)
                {
                    Defect.Item.Tag = "CodeRuleImp:" + Defect.CodeRuleId;

                    // Macros are requested for a list holding only the defect's item.
                    // FirstOrDefault takes the first match in the order the engine returns, not in
                    // the order the five impact-analysis ids are listed.
                    var macros = Controller.Engine.Macro.GetMacros(new List<VEItemUI>() { Defect.Item });

                    impactAnalysisMacro = macros.FirstOrDefault(x => x.Id == "PB_GetImpactAnalysis" || x.Id == "Plsql_GetImpactAnalysis" || x.Id == "CS_GetImpactAnalysis" || x.Id == "TS_GetImpactAnalysis" || x.Id == "DB_GetImpactAnalysis");
                    HasImpactAnalysis = impactAnalysisMacro != null;
                    // Whether the AI button is usable still depends on the status gate in the
                    // HasPotentialSolutionAI getter.
                    aiMacro = macros.FirstOrDefault(x => x.Id == "AI_GetCodeRuleFixes");
                    HasPotentialSolutionAI = aiMacro != null;
                }

                // ajoute et ecoute les updates
                RecentActivityContainerGrd.Children.Clear();
                RecentActivityControl = null;
                // The container grid is cleared first, so exactly one activity panel exists, built
                // for this defect's id. The severity, assignee and status handlers later call
                // RefreshActivity on it.
                RecentActivityControl = new DefectRecentActivity(Defect?.Id);
                RecentActivityContainerGrd.Children.Add(RecentActivityControl);

                // The tracking event is recorded only when every step above completed without
                // throwing.
                VETracking.Obs.AddEvent(VETrackingEventId.USER_DEFECT_SOLUTION_RULE_DETAIL, Defect.CodeRuleId, false);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. In an async void handler, an escaping
                // exception would surface on the dispatcher instead.
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                // Cleared on success and on failure, so a later Loaded or refresh is not blocked
                // for good.
                _isLoadingDefect = false;
            }
        }

        /// <summary>
        /// Both are kept as dynamic and passed unchanged to UCSourceCodeView.ExecuteMacro. The
        /// Loaded handler sets them; FindAllReferences_Click may replace impactAnalysisMacro with a
        /// container-specific macro.
        /// </summary>
        private dynamic aiMacro = null;
        private dynamic impactAnalysisMacro = null;

        /// <summary>
        /// on property changed
        /// </summary>
        /// <param name="propertyName"></param>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Callers pass explicit names; with no argument, CallerMemberName supplies the calling
            // member's name.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// the event handler for the property changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Load the source code
        /// </summary>
#pragma warning disable CA1822 // Mark members as static
        private void LoadSourceCodeEditor()
        {
            // Performance lines and the hyperlink, word and line highlighting taggers are reset
            // before any text is loaded, so nothing from a previous load stays active.
            try
            {
                customfactory.PerformanceLines.Clear();

                SetHyperlinkTaggerFlag(false);
                SetHighlightingTaggerFlag(false);
                SetHighlightingLineTaggerFlag(false);

                // When no source is available, the method returns early. LinesOfRefs and the
                // editor text stay as they were, and no scrolling or link panel update happens.
                IsSourceCodeAvailable = !string.IsNullOrWhiteSpace(Defect.SourceCode);
                
                if (!IsSourceCodeAvailable)
                {
                    editor.Visibility = Visibility.Collapsed;
                    sourceCodeUnavailable.Visibility = Visibility.Visible;
                    return;
                }
                editor.Visibility = Visibility.Visible;
                sourceCodeUnavailable.Visibility = Visibility.Collapsed;

                int start = 0;
                int endLine = int.MaxValue;
                VEItemUI container = Defect.Item;
                // Walks from the last container down to index 1 and takes the first valid one,
                // falling back to Defect.Item. For example, with containers [A, B, C] where only A
                // is valid, Defect.Item is kept, because index 0 is never examined.
                for (var i = Defect.ItemLocationContainers.Count - 1; 0 < i; i--)
                {
                    if (Defect.ItemLocationContainers[i].Type.IsValidContainer())
                    {
                        container = Defect.ItemLocationContainers[i];
                        break;
                    }
                }
                if (container is not null)
                {
                    int length = container.EndIndex - container.StartIndex + 1;
                    if (Defect.SourceCode.Length < length)
                    {
                        length = Defect.SourceCode.Length;
                    }

                    string temSourceCode = Defect.SourceCode;

                    // PL/SQL - Remove special ";\n" at beginning of Place (detail is now at the end of ";")
                    if (container.Type.ToString().ToUpperInvariant().StartsWith("PL_"))
                    {
                        // Two characters are removed from the local text, and the container's
                        // StartIndex moves forward by 2 so that offsets counted from it still
                        // match the shortened text.
                        if (temSourceCode.StartsWith(";\n"))
                        {
                            temSourceCode = temSourceCode.Substring(2);
                            container.StartIndex += 2;
                        }
                    }

                    // Count line number
                    int countLineNumber = temSourceCode.Split('\n').Length;
                    int startIndex = container.StartIndex;
                    int endIndex = container.EndIndex;
                    // start is the container's 0-based line, and endLine adds the number of
                    // '\n'-separated segments plus one. For example, LineNumber 10 and text with 3
                    // newlines give 4 segments, so start is 9 and endLine is 14.
                    start = container.LineNumber - 1;
                    endLine = start + countLineNumber + 1;
                }

                // Select all the line objects which line number is bigger than start => erase the not anymore present lines.
                this.LinesOfRefs = new List<int>();
                // Occurrence lines at or below 0, or past endLine, are dropped and the rest
                // de-duplicated. For example, [5, 5, 0, 20] with endLine 14 gives [5]. The local
                // list shadows the property until it is assigned back.
                if (Defect.OccurrencesLinks?.Count > 0)
                {                    
                    List<int> LinesOfRefs = Defect.OccurrencesLinks.ConvertAll(X => X.LineNumber);
                    LinesOfRefs.RemoveAll(X => X <= 0 || endLine < X);
                    this.LinesOfRefs = LinesOfRefs.Distinct().ToList();
                }
                else
                {
                    this.LinesOfRefs.Clear();
                }

                // Sets the language and text and runs highlighting. The DisplayLines read just
                // below are filled by that call.
                this.LoadSourceCodeDataWithHyperlinkAndHighlighting();

                // scroll the view to the first line indicator
                if (0< customfactory.DisplayLines.Count)
                {
                    var displayedLine = customfactory.DisplayLines.First();
                    if ((1 < customfactory.DisplayLines.Count) && (container is not null) && container.LineNumber > 0)
                    {
                        displayedLine = customfactory.DisplayLines.MinBy(x => Math.Abs(container.LineNumber - x));
                        displayedLine += 5;
                    }
                    if (0 < displayedLine)
                    { // might happen when target also target for the place
                        displayedLine--; // located a bit higher
                    }
                    // TextPosition lines are 0-based. The caret is placed there first, then
                    // scrolled into view.
                    editor.ActiveView.Selection.StartPosition = new TextPosition(displayedLine, 0);
                    editor.ActiveView.Scroller.ScrollToCaret();
                }
                else
                {
                    // Reached when there are no display lines. The container's own line then
                    // decides where the caret goes.
                    int line = container?.LineNumber ?? 0;
                    int startIndex = 0;
                    if (container is not null)
                    {
                        startIndex = container.StartIndex;
                        line = container.LineNumber - container.LineNumber + 1;
                    }
                    if (!(line> 0))
                    {// it makes no sense for internal containers
                        line = 0; // might happen when target also target for the place	
                    }
                    // With a positive line, the caret goes to line - 1, and the scroll amount
                    // switches to the first reference line when there is one. For example, a first
                    // reference at 12 passes 8 to ScrollVerticallyByLine.
                    if (0 < line)
                    {
                        editor.ActiveView.Selection.StartPosition = new TextPosition(line - 1, 0);
                        if (this.LinesOfRefs.Count > 0)
                        {
                            line = this.LinesOfRefs.FirstOrDefault();
                        }
                        editor.ActiveView.Scroller.ScrollVerticallyByLine(line - 4);
                    }
                    else
                    {
                        // Without a usable line, the caret goes to the start of the document.
                        editor.ActiveView.Selection.StartPosition = new TextPosition(0, 0);
                    }
                }

                // The link panel is rebuilt last, after DisplayLines and the searched lines
                // reflect the new text.
                this.UpdateSearchedLineNumbers();
            }
            catch (Exception ex)
            {
                // A failure part-way through is only logged, so the editor can be left with the
                // new text but without scrolling or links.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Load source code with hyperlinks and highlighting
        /// </summary>
        private void LoadSourceCodeDataWithHyperlinkAndHighlighting()
        {
            // GetLanguage caches per VELanguage, and the document's language is reassigned only
            // when the instance differs, so reloading a defect in the same language keeps the
            // current language. A null result leaves the current language in place.
            VELanguage language = Defect.VELanguage;
            ISyntaxLanguage editorLanguage = GetLanguage(language);
            if (editorLanguage != null)
            {
                if (editor.Document.Language != editorLanguage)
                {
                    editor.Document.Language = editorLanguage;
                }
            }

            // initialize the hyperlink field of the engine!!
            Controller.lstVELinks = Defect.OccurrencesLinks;

            var sourceCode = Defect.SourceCode;

            VEItemUI itemContainer = Defect.Item;
            // Uses the same container choice as LoadSourceCodeEditor, scanning from the last
            // container down to index 1.
            for (int i = Defect.ItemLocationContainers.Count - 1; 0 < i; i--)
            {
                if (Defect.ItemLocationContainers[i].Type.IsValidContainer())
                {
                    itemContainer = Defect.ItemLocationContainers[i];
                    break;
                }
            }
            if (itemContainer is not null)
            {
                if (sourceCode != TranslationManager.Instance.Translate("VEU_SourceCodeNull").ToString())
                {
                    sourceCode = Defect.SourceCode; // This should be the full container
                }
            }

            // Each '\r' becomes a space instead of being removed, so the text keeps its length and
            // the link offsets used for highlighting still point at the same characters. For
            // example, "a\r\nb" becomes "a \nb", still 4 characters long.
            var finalSource = sourceCode.Replace('\r', ' ');
            editor.Document.SetText(finalSource);

            // Runs after SetText, because the reference tagger highlights against the document's
            // current text.
            ApplyChangesForLineIndicatorsAndHighlighting();
        }

        /// <summary>
        /// Apply changes for the line indicators and highlighting in source memo view
        /// </summary>
        private void ApplyChangesForLineIndicatorsAndHighlighting()
        {
            // search lines
            string strToSearch = customfactory.TextToSearch;

            Regex processedText = null;
            bool isCaseSensitive = false;
            
            // Find all occurrences in document to see if we need to show line indicators
            var flags = RegexOptions.IgnoreCase; // Select method to search
            if (isCaseSensitive)
            {
                flags = RegexOptions.None;
            }

            // Reference highlighting runs on the editor whose text was just set.
            var lines = this.HighlightReferences(editor);

            List<int> displayLines = new List<int>();
            // remove doubled values
            displayLines = displayLines.Distinct().ToList();
            displayLines.Sort();
            // The list handed over here is what LoadSourceCodeEditor reads to choose a scroll line
            // and what UpdateSearchedLineNumbers copies.
            customfactory.SetDisplayLines(displayLines);

            // Apply line indicating
            customfactory.ApplyLineIndicatingForTextAndReferences();
        }


        /// <summary>
        /// for highlighting all available Occurrences in the current source code view (due to selection)
        /// </summary>
        /// <param name="syntaxEditor"></param>
        /// <returns></returns>
        private List<int> HighlightReferences(SyntaxEditor syntaxEditor)
        {
            // The RefsTagger is found in Document.Properties only when the document's language
            // registered its provider in RegisterServicesInLanguage; a defect without an Item also
            // skips highlighting and gets an empty list.
            if (syntaxEditor.Document.Properties.TryGetValue(typeof(RefsTagger), out RefsTagger referenceTagger) && (Defect.Item != null))
            {
                var lstVE = new List<VEItemUI>();
                if (Defect.OccurrencesLinks?.Count > 0)
                {
                    foreach (var link in Defect.OccurrencesLinks)
                    {
                        var itemRef = Controller.Engine.CurrentProject.GetVeItemById(link.DestinationId);
                        // Link offsets are relative to the defect item and are rebased onto
                        // absolute positions. For example, item start 1000 with link offsets 15 to
                        // 22 gives 1015 to 1022. The project item returned by GetVeItemById is
                        // modified directly.
                        itemRef.StartIndex = Defect.Item.StartIndex + link.StartIndex;
                        itemRef.EndIndex = Defect.Item.StartIndex + link.EndIndex;
                        itemRef.LineNumber = link.LineNumber;
                        lstVE.Add(itemRef);
                    }
                    // When there are no links, SetReferencesToHighlight is not called, and
                    // ApplyHighlighting below works with whatever references the tagger already
                    // holds.
                    referenceTagger.SetReferencesToHighlight(lstVE, Defect.Item);
                }
                return referenceTagger.ApplyHighlighting();
            }
            // Returned when the tagger is missing or there is no item, so callers always receive a
            // list.
            return new List<int>();
        }

#pragma warning restore CA1822 // Mark members as static
        #region FOR LANGUAGE
        /// <summary>
        /// to have a cache of language, because it's refreshing the graphic perhaps  
        /// </summary>
        Dictionary<VELanguage, ISyntaxLanguage> LanguageCache = new Dictionary<VELanguage, ISyntaxLanguage>();

        /// <summary>
        /// Gets the appropriate language definition for the specified language ID.
        /// </summary>
        /// <param name="language">The ID of the language to get.</param>
        /// <returns>An <see cref="ISyntaxLanguage"/> instance.</returns>
        private ISyntaxLanguage GetLanguage(VELanguage language)
        {
            // The language definition files are loaded from the assembly resources.
            if (!LanguageCache.ContainsKey(language))
            {
                ISyntaxLanguage editorlanguage;
                // Five languages map to embedded langdef resources, for example CSharp loads
                // "CSharp.langdef"; every other value uses the plain-text language.
                switch (language)
                {
                    case VELanguage.Pl_Sql: editorlanguage = SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("PlSql.langdef");
                        break;
                    case VELanguage.SqlServer: editorlanguage = SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("Sql.langdef");
                        break;
                    case VELanguage.PowerBuilder: editorlanguage = SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("PB.langdef");
                        break;
                    case VELanguage.CSharp: editorlanguage = SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("CSharp.langdef");
                        break;
                    case VELanguage.GenericSQL: editorlanguage = SyntaxEditorHelper.LoadLanguageDefinitionFromResourceStream("GenericSQL.langdef");
                        break;
                    default: editorlanguage = SyntaxLanguage.PlainText; // it's not possible to load defaultLanguage from a langdef file no more!
                        break;
                }

                // we need to register some services which otherwise are not accessable after the first language change.
                // the key element is in ILanguageManager.RegisterLanguage (to store the local IServiceProvider)                
                RegisterServicesInLanguage(editorlanguage);

                // The language is cached only after its services are registered, so each instance
                // in this per-control cache is registered exactly once.
                this.LanguageCache.Add(language, editorlanguage);
            }
            // Every call, cached or new, returns the instance held in the cache.
            return LanguageCache[language];
        }

        /// <summary>
        /// Registers the services (four taggers and three adornment managers) in the specified language
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        private ISyntaxLanguage RegisterServicesInLanguage(ISyntaxLanguage language)
        {
            // Each language, whatever its kind, gets a line commenter with the "//" delimiter.
            language.RegisterLineCommenter(
                           new LineBasedLineCommenter()
                           {
                               StartDelimiter = "//"
                           });
        // we need to register some services which otherwise are not accesable after the second language change.
        // due to the fact, that SyntaxEditor has a buggy ServiceProvider Cache...
        // The key element is in ILanguageManager.RegisterLanguage (to store the local IServiceProvider)
        language.RegisterService<CodeDocumentTaggerProvider<HyperlinkTagger>>(new CodeDocumentTaggerProvider<HyperlinkTagger>(typeof(HyperlinkTagger)));
            // Each provider pairs a tagger or adornment manager type with the language, so
            // documents using it can create them. The lookups by tagger type in
            // Document.Properties elsewhere in this class depend on these registrations.
            language.RegisterService<AdornmentManagerProvider<HyperlinkAdornmentManager>>(new AdornmentManagerProvider<HyperlinkAdornmentManager>(typeof(HyperlinkAdornmentManager)));

            language.RegisterService<CodeDocumentTaggerProvider<SearchTagger>>(new CodeDocumentTaggerProvider<SearchTagger>(typeof(SearchTagger)));
            language.RegisterService<CodeDocumentTaggerProvider<RefsTagger>>(new CodeDocumentTaggerProvider<RefsTagger>(typeof(RefsTagger)));
            language.RegisterService<AdornmentManagerProvider<HighlightWordAdornmentManager>>(new AdornmentManagerProvider<HighlightWordAdornmentManager>(typeof(HighlightWordAdornmentManager)));

            // The line-highlighting tagger switched off in LoadSourceCodeEditor and the
            // performance profiling adornments come from these two providers.
            language.RegisterService<CodeDocumentTaggerProvider<HighlightLineTagger>>(new CodeDocumentTaggerProvider<HighlightLineTagger>(typeof(HighlightLineTagger)));
            language.RegisterService<AdornmentManagerProvider<PerformanceProfilingAdornmentManager>>(new AdornmentManagerProvider<PerformanceProfilingAdornmentManager>(typeof(PerformanceProfilingAdornmentManager)));
        return language;
        }
#endregion
#region FOR CONTROL HYPERLINK, HIGHLIGHTING
        /// <summary>
        /// set the flag, if we make a multilink or
        /// a single link (from the context menu)
        /// </summary>
        /// <param name="isActive"></param>
        private void SetHyperlinkTaggerFlag(bool isActive)
        {
            // Does nothing when the document has no hyperlink tagger yet, for example before any
            // language with its provider has been set.
            if (editor.Document.Properties.TryGetValue(typeof(HyperlinkTagger), out HyperlinkTagger hyperLinkTagger))
            {
                hyperLinkTagger.IsActive = isActive;
            }
        }

        /// <summary>
        /// Set the flag, if hightlightning are show
        /// </summary>
        /// <param name="isActive"></param>
        private void SetHighlightingTaggerFlag(bool isActive)
        {
            // Set view property of Tagger with current flags value
            if (editor.Document.Properties.TryGetValue(typeof(HighlightWordTagger), out HighlightWordTagger highlightWordTagger))
            {
                // Does nothing when no word-highlighting tagger is present in the document
                // properties.
                highlightWordTagger.IsActive = isActive;
            }
        }

        private void SetHighlightingLineTaggerFlag(bool isActive)
        {
            // Does nothing when no line-highlighting tagger is present in the document properties.
            if (editor.Document.Properties.TryGetValue(typeof(HighlightLineTagger), out HighlightLineTagger highlightLineTagger))
            {
                highlightLineTagger.IsActive = isActive;
            }
        }

        private void MyCustomMargin_LineIndicatorDrawn(object sender, EventArgs e)
        {
            // Each redraw of the margin's indicators rebuilds the link panel, so the red marking
            // follows the current search.
            this.pnlLineLinks.Children.Clear();
            this.UpdateSearchedLineNumbers();
        }
        #endregion
        /// <summary>
        /// Updates the view for the searchlines.
        /// </summary>
        public void UpdateSearchedLineNumbers()
        {
            try
            {
                pnlLineLinks.Children.Clear();

                var displayLines = new List<int>(customfactory.DisplayLines);
                // Copied, so the loop works on a snapshot of the factory's searched lines.
                var lineNumbers = new List<int>(customfactory.SearchedLineNumbersInCurrentView);

                // The count is the number of links, duplicates included, and 0 when the defect has
                // no links.
                string text = string.Format(Convert.ToString(TranslationManager.Instance.Translate("VEU_NumReferences")), (this.Defect.OccurrencesLinks?.Count ?? 0).ToString()) + " ";

                // create a new textbox
                TextBlock hyperlink = new TextBlock();
                hyperlink.Text = text;
                this.pnlLineLinks.Children.Add(hyperlink);

                // A null link list gives an empty sequence, so only the header is shown.
                foreach (var lineIndex in this.Defect.OccurrencesLinks?.Select(x => x.LineNumber) ?? Enumerable.Empty<int>())
                {
                    // create a new textbox
                    TextBlock txtLink = new TextBlock();
                    // set the name 
                    txtLink.Name = TranslationManager.Instance.Translate("VEU_link").ToString() + lineIndex.ToString();

                    // A line that the current search also hits is shown in red.
                    if (lineNumbers.Contains(lineIndex))
                    {
                        txtLink.Foreground = new SolidColorBrush(Colors.Red);
                    }

                    // set the content (without space!!)
                    txtLink.Text = lineIndex.ToString();

                    // set the tag to line number
                    txtLink.Tag = lineIndex;

                    // set the style of the link
                    txtLink.Style = Controller.rd["LinkButton"] as Style;

                    // The click handler reads the line number back from Text, not from Tag.
                    txtLink.MouseUp += new System.Windows.Input.MouseButtonEventHandler(this.lnkText_MouseUp);

                    // add to child if it does not exist there
                    if (!this.pnlLineLinks.Children.Contains(txtLink))
                    {
                        this.pnlLineLinks.Children.Add(txtLink);
                    }
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the MouseUp event of the lnkText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void lnkText_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // The clicked text must parse to a line between 1 and the current snapshot's line
            // count before the caret moves; anything else shows an error with the valid range.
            try
            {
                // validate the UI Data
                if (int.TryParse(((TextBlock)sender).Text, out int lineIndex) && lineIndex >= 1 && lineIndex <= editor.ActiveView.CurrentSnapshot.Lines.Count)
                {
                    // go to the line with the given number 
                    SetCaretPosition(lineIndex);
                }
                else // invalid line number
                {
                    // For example, a 40-line document and a link reading "45" produce a message
                    // ending with "(1-40)".
                    MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_EnterValidLine").ToString() + " (1-{0}).", editor.ActiveView.CurrentSnapshot.Lines.Count), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// set the position of the caret and make this line scrollable into the vision range
        /// </summary>
        /// <param name="lineIndex"></param>
        private void SetCaretPosition(int lineIndex)
        {
            try
            {
                // TextPosition is 0-based. Lines below 2 map to position 0, and lines from
                // 2 up map to lineIndex - 1.
                if (lineIndex < 2)
                {
                    editor.ActiveView.Selection.StartPosition = new TextPosition(0, 0);
                }
                else
                {
                    editor.ActiveView.Selection.StartPosition = new TextPosition(lineIndex - 1, 0);
                }
                
                if (lineIndex < 10)
                {
                    editor.ActiveView.Scroller.ScrollTo(new TextViewScrollState(new TextPosition(lineIndex, 1)));
                }
                else
                {
                    editor.ActiveView.Scroller.ScrollTo(new TextViewScrollState(new TextPosition(lineIndex - 4, 1)));
                }

                // Highlighting the current line and focusing the editor make the caret's line
                // visible after the jump.
                editor.IsCurrentLineHighlightingEnabled = true;
                editor.Focus();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Called when the editor view searches.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ActiproSoftware.Windows.Controls.SyntaxEditor.EditorViewSearchEventArgs"/> instance containing the event data.</param>
        private void OnEditorViewSearch(object sender, EditorViewSearchEventArgs e)
        {
            try
            {
                // The search's result set is passed on so the first match becomes the selection.
                this.UpdateResults(e.ResultSet);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Updates the results.
        /// </summary>
        /// <param name="resultSet">The result set.</param>
        private void UpdateResults(ISearchResultSet resultSet)
        {
            try
            {
                // get current selection
                IEditorViewSelection selection = editor.ActiveView.Selection;

                // The first result's range is translated to the current snapshot before it is
                // selected, so it still lines up if the text changed since the search ran.
                TextSnapshotRange range = resultSet.Results[0].FindSnapshotRange;
                range = range.TranslateTo(editor.ActiveView.CurrentSnapshot, TextRangeTrackingModes.Default);
                // Select search range
                selection.SelectRange(range.TextRange);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Called when the text view selection changes
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ActiproSoftware.Windows.Controls.SyntaxEditor.EditorViewSelectionEventArgs"/> instance containing the event data.</param>
        private void OnSyntaxEditorViewSelectionChanged(object sender, EditorViewSelectionEventArgs e)
        {
        }

        /// <summary>
        /// on double click, go to destination...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editor_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Navigation is handed to the main window's UI manager, whose lstVELinks was set
                // to this defect's occurrence links when the source was loaded.
                Controller.UIManager.LinktoDestination();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        private void editor_MouseUp(object sender, MouseButtonEventArgs e)
        {
           
        }

        private void editor_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
           
        }


        private void OccurrenceGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The click is resolved through the DevExpress table view's hit test, so clicks
                // outside a TableView or on non-visual sources are ignored.
                if (OccurrenceGrid.View is not TableView tableView)
                {
                    return;
                }

                if (e.OriginalSource is not DependencyObject dependencyObject)
                {
                    return;
                }

                TableViewHitInfo hitInfo = tableView.CalcHitInfo(dependencyObject);

                // Only clicks inside a cell of a data row count; negative row handles are not data
                // rows.
                if (!hitInfo.InRowCell)
                    return;

                if (hitInfo.RowHandle < 0)
                    return;

                var rowData = OccurrenceGrid.GetRow(hitInfo.RowHandle) as DefectOccurrenceRow;
                if (rowData is null)
                    return;

                int lineNumber = rowData.LineNumber;

                // The row's line goes straight to SetCaretPosition without the range check the
                // link panel applies; lines below 2 end at the top of the document.
                SetCaretPosition(lineNumber);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void OccurrenceSearchBox_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private async void UpdateDefectStatus_Click(object sender, RoutedEventArgs e)
        {
            // The button's Tag carries the target status; buttons with any other Tag are ignored.
            if (sender is not Button button
                || button.Tag is not VEDefectStatus newStatus)
                return;

            await ChangeDefectStatusCoreAsync(newStatus);
        }
        private async void cmbDefectStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection changes caused by the control's own status updates or rollbacks are
            // ignored, so they do not open a second dialog.
            if (_isUpdatingDefectStatus || _isRestoringDefectStatus)
                return;

            if (sender is not ComboBox comboBox
                || comboBox.SelectedItem is not VEDefectStatus newStatus)
                return;

            // Choosing Open from the combo box never starts a change.
            if (newStatus == VEDefectStatus.Open)
                return;

            // The combo box is passed so a rollback resets that same box.
            await ChangeDefectStatusCoreAsync(newStatus, comboBox);
        }

        private void PotentialSolutionAI_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Defect == null)
                    return;

                // The AI macro needs both the item and its containers, and the main window must
                // host a source code view.
                if (Defect.Item == null || Defect.ItemLocationContainers == null) // defect without location! Should not happen anymore after bug fix.
                    return;

                UCSourceCodeView uCSourceCodeView = Controller.UCSourceCode;

                if (uCSourceCodeView == null)
                    return;

                // When the item has no macro origin, one is looked up by parser id and code rule
                // and its hierarchy id is stored on the item before the macro runs.
                if (Defect.Item.VeItemMacroOrigin.IsNullOrEmpty())
                {
                    var veItem = Controller.Engine.Macro.GetVEItemByParserId(Defect.Item.AnalyseId, Defect.CodeRuleId);

                    if (veItem is not null)
                    {
                        Defect.Item.VeItemMacroOrigin = veItem.HierarchyId;
                    }
                }

                // With no AI macro found at load time, nothing runs and no window closes.
                if (aiMacro != null)
                {
                    uCSourceCodeView.ExecuteMacro(aiMacro, Defect.Item);
                    // The owner is read before Close, because the closed window is of no further
                    // use for finding it.
                    var frm = Window.GetWindow(this);
                    Window owner = frm?.Owner;

                    frm?.Close();

                    // If we are not on the dashboard window, close the owner too
                    if (owner?.Name != "dashboardWindow")
                    {
                        owner?.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void FindAllReferences_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Defect == null)
                    return;

                if (Defect.ItemLocationContainers == null || Defect.ItemLocationContainers.Count == 0)
                    return;

                UCSourceCodeView uCSourceCodeView = Controller.UCSourceCode;

                if (uCSourceCodeView == null)
                    return;

                // Stays null unless the loop finds a valid container that offers an
                // impact-analysis macro.
                VEItemUI macroItem = null;

                // Unlike the Loaded search, this loop includes index 0. It keeps the last
                // container that is valid and has an impact-analysis macro. impactAnalysisMacro is
                // replaced only when a container offers such a macro.
                for (int i = Defect.ItemLocationContainers.Count - 1; i >= 0; i--)
                {
                    var container = Defect.ItemLocationContainers[i];
                    if (container == null || !container.Type.IsValidContainer())
                        continue;

                    var containerMacros = Controller.Engine.Macro.GetMacros(new List<VEItemUI>() { container });
                    var containerMacro = containerMacros.FirstOrDefault(x => x.Id == "PB_GetImpactAnalysis" || x.Id == "Plsql_GetImpactAnalysis" || x.Id == "CS_GetImpactAnalysis" || x.Id == "TS_GetImpactAnalysis" || x.Id == "DB_GetImpactAnalysis");
                    if (containerMacro != null)
                    {
                        impactAnalysisMacro = containerMacro;
                        macroItem = container;
                        break;
                    }
                }

                // A container-specific macro runs on that container.
                if (impactAnalysisMacro != null && macroItem != null)
                {
                    // If a container is located for this defect
                    uCSourceCodeView.ExecuteMacro(impactAnalysisMacro, macroItem);
                }
                else // Take the last container from the defect
                {
                    // Otherwise the macro found at load time, if any, runs on the last container.
                    var lastContainer = Defect.ItemLocationContainers.LastOrDefault();
                    if (lastContainer != null)
                    {
                        uCSourceCodeView.ExecuteMacro(impactAnalysisMacro, lastContainer);
                    }
                }
                    
                // The hosting window and, unless it is the dashboard, its owner are closed whether
                // or not a macro ran.
                var frm = Window.GetWindow(this);
                Window owner = frm?.Owner;

                frm?.Close();

                // If we are not on the dashboard window, close the owner too
                if (owner?.Name != "dashboardWindow")
                {
                    owner?.Close();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private async void cmbDefectSeverity_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skips selection changes raised while a severity update is already in progress,
            // including the reassignment made inside it.
            if (_isUpdatingDefectSeverity)
                return;

            if (cmbDefectSeverity.SelectedItem is not VERuleImpactLevel severity)
                return;

            try
            {
                _isUpdatingDefectSeverity = true;

                // The engine takes a list of ids; here it holds only this defect's id.
                List<int> defectIds = new List<int> { DefectId };

                // The severity enum is sent as its integer value.
                await Controller.Engine.Defect.UpdateDefectsSeverityAsync(defectIds, (int)severity);

                // Runs while the flag is still true, so any SelectionChanged it raises returns
                // immediately.
                cmbDefectSeverity.SelectedItem = severity;

                RecentActivityControl?.RefreshActivity();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                _isUpdatingDefectSeverity = false;
            }
        }

        private void LoadAssignees()
        {
            try
            {
                if (Controller?.Engine is null)
                    return;

                // Without an engine or a project with a positive id, the assignee list is left as
                // it was.
                int projectId = Controller.Engine.CurrentProject?.Id ?? 0;
                if (projectId <= 0)
                    return;

                // The users are materialized before Clear, so a failing query leaves the existing
                // list untouched.
                var users = Controller.Engine.Users.GetProjectUsers(projectId).ToList();
                Assignees.Clear();
                foreach (var user in users)
                {
                    Assignees.Add(user);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private async void cmbDefectAssignee_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (cmbDefectAssignee.SelectedValue == null)
                    return;
                if (Defect == null)
                    return;
                // SelectedValue is parsed through ToString, so either an int or a numeric string
                // works; anything else is ignored.
                if (!int.TryParse(cmbDefectAssignee.SelectedValue.ToString(), out int assigneeIdToSet))
                    return;

                // Defect.TaskId is forced to a value. When it is null, .Value throws
                // InvalidOperationException, the catch only logs it and no update is sent.
                await Controller.Engine.Defect.UpdateSharedTaskAssigneeAsync(Defect.TaskId!.Value, assigneeIdToSet, new List<int> { Defect.Id });

                RecentActivityControl?.RefreshActivity();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void OpenTask(int taskId)
        {
            // Negative task ids open nothing.
            if (taskId > -1)
            {
                string baseUrl = Controller.Engine.GetVEWebBaseUrl();

                int projectId = Controller.Engine.CurrentProject.Id;
                int analysisId = Controller.Engine.CurrentProject.GetLastAnalyseCompleted().Id;

                // The relative task URL is built from the project, its last completed analysis and
                // the task id.
                string taskDetailUrl = VEWebUrlHelper.GetTaskViewerUrl(projectId, analysisId, taskId);

                // An empty base URL throws VECustomException, which TaskLink_Click turns into a
                // message box.
                if (baseUrl.IsNullOrEmpty())
                {
                    throw new VECustomException(ExceptionType.VEWebBaseUrlNotConfigured);
                }

                var fullUrl = baseUrl + taskDetailUrl;

                // UseShellExecute lets the operating system open the URL with its default handler;
                // without it, Process.Start would try to run the URL as an executable.
                ProcessStartInfo info = new ProcessStartInfo
                {
                    FileName = fullUrl,
                    UseShellExecute = true
                };
                Process.Start(info);
            }

        }

        private void TaskLink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Defect == null) return;

                // With a task, its web page opens; without one, the task creation dialog opens
                // instead.
                if (Defect.TaskId.HasValue)
                {
                    this.OpenTask(Defect.TaskId.Value);
                }
                else
                {
                    this.OpenAssignTask();
                }
            }
            catch (VECustomException)
            {
                // Any VECustomException from OpenTask shows the base-URL message; other exceptions
                // are only logged.
                MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_Shared_VEWeb_BaseUrlNotSet").ToString(), Environment.NewLine) ?? "", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void OpenAssignTask()
        {
            try
            {
                if (Defect == null) return;

                // The dialog is owned by the window hosting this control, so it stays on top of it
                // while modal.
                var taskWindow = new TaskFormWindow(Defect.Id)
                {
                    Owner = Window.GetWindow(this)
                };
                taskWindow.ShowDialog();

                // The defect is reloaded only when the dialog reports that a task was saved.
                if (taskWindow.TaskSaved)
                {
                    RefreshDefectDetails();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private async void RefreshDefectDetails()
        {
            try
            {
                // Setting _isLoadingDefect makes a Loaded event during the refresh return
                // immediately.
                _isLoadingDefect = true;

                var defect = await Controller.Engine.Defect.GetDefect(DefectId);
                // A null result keeps the current Defect; occurrences and the editor are not
                // reloaded here.
                if (defect is not null)
                {
                    Defect = defect;
                    LoadAssignees();
                    // When this changes the selection, cmbDefectAssignee_SelectionChanged runs and
                    // sends that assignee to the engine.
                    cmbDefectAssignee.SelectedValue = Defect.AssignedUserId;
                    // fait apparaitre le hyperlien directement.
                    OnPropertyChanged(nameof(IsTaskIdNull));
                    RecentActivityControl?.RefreshActivity();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                _isLoadingDefect = false;
            }
        }

        private void OpenDocumentation_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Needs the item's hierarchy id; without one nothing opens.
                var hierarchyId = Defect?.Item?.HierarchyId;
                if (string.IsNullOrEmpty(hierarchyId))
                    return;

                OpenDocumentationUrl(hierarchyId);
            }
            catch (VECustomException)
            {
                MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_Shared_VEWeb_BaseUrlNotSet").ToString(), Environment.NewLine) ?? "", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private async void ExportDefect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The engine builds the export for this defect's id, with no cancellation token.
                AIExport exportFile = await Controller.Engine.Defect.GetAIDefectExportFileAsync(Defect.Id, default);

                if (exportFile != null)
                {
                    // The file name comes from the export and is placed in the global export
                    // folder; WriteAllTextAsync overwrites an existing file with the same name.
                    string exportFilePath = Path.Combine(VEFileSystemHelper.GlobalExportFolder, exportFile.FileName);
                    await System.IO.File.WriteAllTextAsync(exportFilePath, exportFile.Content, Encoding.UTF8);

                    // The confirmation dialog appears only when the file is actually there after
                    // writing.
                    if (System.IO.File.Exists(exportFilePath))
                    {
                        var openWindow = new OpenDocGenerated();
                        openWindow.tbDocGenMessage.Text = TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString();
                        openWindow.btnOpenDoc.Content = TranslationManager.Instance.Translate("VEU_Open").ToString();
                        openWindow.objParent = null;
                        openWindow.DocPath = exportFilePath;
                        // A zero height hides the message row of the dialog.
                        openWindow.RowMsg.Height = new GridLength(0);
                        openWindow.Owner = Window.GetWindow(this);
                        openWindow.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void OpenDocumentationUrl(string hierarchyId)
        {
            // Same sequence as OpenTask: the documentation URL is built first, the base URL is
            // checked, then the combined URL opens in the default handler.
            if (!string.IsNullOrEmpty(hierarchyId))
            {
                string baseUrl = Controller.Engine.GetVEWebBaseUrl();

                int projectId = Controller.Engine.CurrentProject.Id;
                int analysisId = Controller.Engine.CurrentProject.GetLastAnalyseCompleted().Id;

                string docUrl = VEWebUrlHelper.GetCompleteDocumentationUrl(projectId, analysisId, hierarchyId);

                if (baseUrl.IsNullOrEmpty())
                {
                    throw new VECustomException(ExceptionType.VEWebBaseUrlNotConfigured);
                }

                var fullUrl = baseUrl + docUrl;

                ProcessStartInfo info = new ProcessStartInfo
                {
                    FileName = fullUrl,
                    UseShellExecute = true
                };
                Process.Start(info);
            }
        }

        private void cmbDefectStatus_DropDownOpened(object sender, EventArgs e)
        {
            if (Defect is null)
                return;

            // Remembers the status shown when the drop-down opens; ChangeDefectStatusCoreAsync
            // captures it again before use.
            _originalDefectStatus = Defect.Status;
        }

        /// <summary>
        /// _isDefectLoaded is set once per successful load, _isLoadingDefect covers the Loaded
        /// handler and RefreshDefectDetails, and the two update flags cover the status and severity
        /// workflows.
        /// </summary>
        bool _isDefectLoaded = false;
        bool _isLoadingDefect = false;
        bool _isUpdatingDefectStatus = false;
        bool _isUpdatingDefectSeverity = false;

        private async Task ChangeDefectStatusCoreAsync(VEDefectStatus newStatus, ComboBox comboBoxSource = null)
        {
            // Refuses re-entrant calls and calls made while the control is rolling back its own
            // selection.
            if (_isUpdatingDefectStatus || _isRestoringDefectStatus || Defect is null)
                return;

            // keep original defect status to rollback if necessary
            _originalDefectStatus = Defect.Status;

            // A null status leaves nothing to roll back to, so no change starts.
            if (!_originalDefectStatus.HasValue)
                return;

            var originalStatus = _originalDefectStatus.Value;

            // Selecting the current status again does nothing.
            if (newStatus == originalStatus)
                return;

            try
            {
                // The flag is set before the in-memory preview and before the Background-priority
                // dispatcher round trip. That round trip lets pending binding and render work run,
                // so the panel shows the preview before the modal dialog blocks.
                _isUpdatingDefectStatus = true;

                // Preview the new defect status in memory
                Defect.StatusEnum = (int)newStatus;

                // Force pending binding updates before opening modal
                await Application.Current.Dispatcher.InvokeAsync(() => { }, System.Windows.Threading.DispatcherPriority.Background);

                // The dialog gets both the original and the requested status; the user may confirm
                // a different one through SelectedStatus.
                DefectStatusChangeWindow window = new DefectStatusChangeWindow(
                    Defect.Id,
                    originalStatus,
                    newStatus,
                    Defect.CodeRuleName)
                {
                    Owner = Window.GetWindow(this)
                };

                // Only an explicit true counts as confirmation; false or null, as from cancel, the
                // close button or Escape, rolls back.
                bool? result = window.ShowDialog();

                if (result == true)
                {
                    // Apply confirmed local state
                    Defect.StatusEnum = (int)window.SelectedStatus;

                    // The combo box is synced to the confirmed status under the restore flag, so
                    // the resulting SelectionChanged returns early.
                    _isRestoringDefectStatus = true;
                    cmbDefectStatus.SelectedItem = window.SelectedStatus;
                    _isRestoringDefectStatus = false;

                    // StatusEnum changed on the same Defect instance without going through its
                    // setter, so dependent properties are notified by hand.
                    OnPropertyChanged(nameof(Defect));
                    OnPropertyChanged(nameof(CanChangeDefectStatus));
                    OnPropertyChanged(nameof(CanAssignDefect));
                    OnPropertyChanged(nameof(HasPotentialSolutionAI));

                    // refresh de bottom visual elements
                    RecentActivityControl?.RefreshActivity();
                }
                else
                {
                    // Cancel / close cross / ESC => rollback visual state only
                    RestoreDefectStatus(comboBoxSource ?? cmbDefectStatus, originalStatus);
                }

            }
            catch (Exception ex)
            {
                // On error the same rollback as a cancel runs before the exception is logged.
                RestoreDefectStatus(comboBoxSource ?? cmbDefectStatus, originalStatus);
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                // All state is reset here whatever the outcome, so the next change starts clean.
                _isRestoringDefectStatus = false;
                _isUpdatingDefectStatus = false;
                _originalDefectStatus = null;
            }
        }

        /// <summary>
        /// Restores defect status in combobox, local VEDefect, and runtime rule state
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="originalStatus"></param>
        private void RestoreDefectStatus(ComboBox comboBox, VEDefectStatus originalStatus)
        {
            try
            {
                // The flag makes the SelectedItem write below look like an internal change, so the
                // selection handler skips it.
                _isRestoringDefectStatus = true;

                comboBox.SelectedItem = originalStatus;

                if (Defect != null)
                {
                    // The local defect's status goes back too, undoing the in-memory preview.
                    Defect.StatusEnum = (int)originalStatus;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                _isRestoringDefectStatus = false;
            }
        }

    }
}
