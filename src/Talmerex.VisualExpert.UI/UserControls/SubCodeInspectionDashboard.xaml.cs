/*
 * Builds the data behind a WPF dashboard that drills code-inspection results down to one selected
 * severity, one rule type, or all issues. The constructor stores its inputs and works out which
 * technical-debt and remediation-cost panels to show. It then fills the chart series and the rule
 * grid through one of two populate methods, and only after that calls InitializeComponent. Since
 * most bound properties raise no PropertyChanged, the data must already be in place when the XAML
 * bindings are created. Each series is read from VECodeRulesSummary snapshots, which hold an
 * analysis date and dictionaries keyed by option; grid rows come from the engine's rule list and
 * the issue counts returned by a macro. Clicking a rule name opens a new tree view tab for that
 * rule and runs an impact macro, and the help button opens a per-rule help page.
 */
using WPFConsole;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Diagnostics;
using System.IO;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for SubCodeInspectionDashboard.xaml
    /// </summary>
    public partial class SubCodeInspectionDashboard : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Cached main window, filled lazily by the Controller getter; it stays null, and the
        /// lookup is retried on each access, while the application's main window is not a
        /// WPFConsole.MainWindow.
        /// </summary>
        private WPFConsole.MainWindow controller;
        /// <summary>
        /// Every engine, tree view and macro call below goes through this getter, so code that
        /// reads the controller field directly must run after some Controller access has filled it.
        /// </summary>
        public WPFConsole.MainWindow Controller
        {
            get
            {
                if (controller == null)
                {
                    controller = System.Windows.Application.Current.MainWindow as WPFConsole.MainWindow;
                }

                return controller;
            }
        }

        /// <summary>
        /// Picks the drill-down mode: ALL is handled by PopulateSubCodeInspectionDashboardAllData,
        /// and any other value by PopulateSubCodeInspectionDashboardData, which also derives
        /// IsSeverityResultType and IsTypeResultType from it.
        /// </summary>
        private readonly SubCodeInspectionResultTypeBy subCodeInspectionResultType;
        /// <summary>
        /// Tree item whose code rules the engine macro counts for the grid; GenerateRuleResults
        /// also clones it as the root of the new tab.
        /// </summary>
        private readonly VEItemUI selectedItemInTreeView = null;
        /// <summary>
        /// Severity or type text chosen by the caller; it is the key into every per-analysis
        /// dictionary read below, the bar series name, and the text parsed into an impact level or
        /// a rule type when rules are filtered.
        /// </summary>
        private readonly string selectedOption = string.Empty;
        private bool isSeverityResultType = false;

        /// <summary>
        /// Raises PropertyChanged, unlike most properties here, so the XAML can react to it; only
        /// PopulateSubCodeInspectionDashboardData sets it, so it stays false in ALL mode.
        /// </summary>
        public bool IsSeverityResultType
        {
            get { return isSeverityResultType; }
            set { isSeverityResultType = value; OnPropertyChanged(nameof(IsSeverityResultType)); }
        }

        private bool isTypeResultType = false;

        /// <summary>
        /// True only in TYPE mode; in ALL mode both mode flags keep their false defaults.
        /// </summary>
        public bool IsTypeResultType
        {
            get { return isTypeResultType; }
            set { isTypeResultType = value; OnPropertyChanged(nameof(IsTypeResultType)); }
        }

        private bool showTechnicalDebtResult = false;

        /// <summary>
        /// Derived in the constructor from the two caller flags, and also used to choose which
        /// dictionaries the severity branches read.
        /// </summary>
        public bool ShowTechnicalDebtResult
        {
            get { return showTechnicalDebtResult; }
            set { showTechnicalDebtResult = value; OnPropertyChanged(nameof(ShowTechnicalDebtResult)); }
        }

        private bool showRemediationCostResult = false;

        public bool ShowRemediationCostResult
        {
            get { return showRemediationCostResult; }
            set { showRemediationCostResult = value; OnPropertyChanged(nameof(ShowRemediationCostResult)); }
        }

        /// <summary>
        /// The caller's two focus flags decide which panels show and, outside ALL mode, which grid
        /// rows are kept.
        /// </summary>
        public bool IsRemediationCostResult { get; private set; }
        public bool IsTechnicalDebtResult { get; private set; }
        public ObservableCollection<DataSeries> Data { get; private set; }

        private List<DataPointOverDate> totalCollection;
        public List<DataPointOverDate> TotalCollection
        {
            get { return totalCollection; }
            set { totalCollection = value; }
        }

        private string chartTitle;
        public string ChartTitle
        {
            get { return chartTitle; }
            set { chartTitle = value; }
        }

        private string chart2Title;
        public string Chart2Title
        {
            get { return chart2Title; }
            set { chart2Title = value; }
        }

        private List<DataPointOverDate> technicalDebtOverMonths;
        public List<DataPointOverDate> TechnicalDebtOverMonths
        {
            get { return technicalDebtOverMonths; }
            set { technicalDebtOverMonths = value; }
        }

        private List<DataPointOverDate> remediationCostOverMonths;
        public List<DataPointOverDate> RemediationCostOverMonths
        {
            get { return remediationCostOverMonths; }
            set { remediationCostOverMonths = value; }
        }

        /// <summary>
        /// One bar per dated analysis: the issue count for the selected option, or the total over
        /// all severities in ALL mode, together with the series color string.
        /// </summary>
        private ObservableCollection<DataPointOverDate> historyValues;
        public ObservableCollection<DataPointOverDate> HistoryValues
        {
            get { return historyValues; }
            set { historyValues = value; }
        }

        private string barChartSeriesName;
        public string BarChartSeriesName
        {
            get { return barChartSeriesName; }
            set { barChartSeriesName = value; }
        }

        private SolidColorBrush barChartSeriesColorCode;
        public SolidColorBrush BarChartSeriesColorCode
        {
            get { return barChartSeriesColorCode; }
            set { barChartSeriesColorCode = value; }
        }

        /// <summary>
        /// Rows of the rule grid; each row pairs an engine rule with its issue count and the debt
        /// and cost derived from that count.
        /// </summary>
        private ObservableCollection<VERuleSummary> codeRuleSummary;
        public ObservableCollection<VERuleSummary> CodeRuleSummaryList
        {
            get { return codeRuleSummary; }
            set { codeRuleSummary = value; }

        }
        private VERuleSummary selectedRuleSummary;
        public VERuleSummary SelectedRuleSummary
        {
            get { return selectedRuleSummary; }
            set { selectedRuleSummary = value; }
        }

        /// <summary>
        /// Axis labels pairing each HistoryValues date with its short date text; they are filled
        /// only after HistoryValues is complete, so there is one label per bar.
        /// </summary>
        public List<Tuple<DateTime, string>> CustomLabels { get; private set; }

        public SubCodeInspectionDashboard(List<VECodeRulesSummary> codeRulesSummaries, SubCodeInspectionResultTypeBy subCodeInspectionResultType,
            string selectedOption, VELanguage veLanguage, VEItemUI selectedItemInTreeView, bool isRemediationCostResult, bool isTechnicalDebtResult)
        {
            // Inputs are stored before any data is built because both populate methods read the
            // selected option, the tree item and the flags from fields.
            this.subCodeInspectionResultType = subCodeInspectionResultType;
            this.selectedItemInTreeView = selectedItemInTreeView;
            this.selectedOption = selectedOption;
            IsTechnicalDebtResult = isTechnicalDebtResult;
            IsRemediationCostResult = isRemediationCostResult;
            // Set through the type name, so this static grid setting applies to every grid in the
            // process, not just this control.
            DataControlBase.AllowInfiniteGridSize = true;
            // Caller flags map to panels like this: debt only shows debt; cost only shows cost;
            // neither shows both. If both flags are true, the debt branch wins and only debt is
            // shown.
            if (IsTechnicalDebtResult)
            {
                ShowTechnicalDebtResult = true;
                ShowRemediationCostResult = false;
            }
            else if (IsRemediationCostResult)
            {
                ShowTechnicalDebtResult = false;
                ShowRemediationCostResult = true;
            }
            else
            {
                ShowTechnicalDebtResult = true;
                ShowRemediationCostResult = true;
            }

            // Created here because both populate methods append to it instead of creating it.
            this.CustomLabels = new List<Tuple<DateTime, string>>();

            if (this.subCodeInspectionResultType == SubCodeInspectionResultTypeBy.ALL)
            {
                PopulateSubCodeInspectionDashboardAllData(codeRulesSummaries, veLanguage);
            }
            else
            {
                PopulateSubCodeInspectionDashboardData(codeRulesSummaries, veLanguage);
            }
            // Runs last so that bindings read the lists and titles that are already filled.
            InitializeComponent();
        }

        /// <summary>
        /// Populate model data for charts and column data grid
        /// </summary>
        /// <param name="codeRulesSummaries"></param>
        /// <param name="veLanguage"></param>
        private void PopulateSubCodeInspectionDashboardAllData(List<VECodeRulesSummary> codeRulesSummaries, VELanguage veLanguage)
        {
            try
            {
                this.HistoryValues = new ObservableCollection<DataPointOverDate>();
                string BarChartSeriesColorCode = "#A7AAE1";
                // In ALL mode the bar series takes the option text as its name and a fixed color,
                // because there is no single severity or type to color by.
                this.BarChartSeriesName = selectedOption;
                this.BarChartSeriesColorCode = new SolidColorBrush((Color)ColorConverter.ConvertFromString(BarChartSeriesColorCode));
                var allIssueName = TranslationManager.Instance.Translate("VEU_CodeInspection_AllIssuesTitle").ToString();
                // Add history data
                foreach (VECodeRulesSummary item in codeRulesSummaries)
                {
                    // Summaries with no analysis date contribute no point to any series; the same
                    // check is repeated in each loop below.
                    if (item.AnalysisDate.Equals(DateTime.MinValue))
                    {
                        continue;
                    }
                    // Assigned inside the loop, so both titles stay null when no summary carries a
                    // date.
                    this.ChartTitle = TranslationManager.Instance.Translate("VEU_CodeInspection_AllIssuesTitle").ToString();
                    int total = 0;
                    // The bar is the sum across all severities, e.g. Critical 2 and Major 5 give a
                    // bar of 7 for that date.
                    foreach (KeyValuePair<string, VECodeRuleDetails> keyValue in item.CodeRuleIssuesBySeverity)
                    {
                        VECodeRuleDetails details = keyValue.Value;
                        total = total + details.ItemValue;
                    }
                    this.HistoryValues.Add(new DataPointOverDate(item.AnalysisDate, total, BarChartSeriesColorCode));
                    this.Chart2Title = TranslationManager.Instance.Translate("VEU_CodeInspection_CostAndDebtOverTimeTitle").ToString();
                }

                foreach (DataPointOverDate val in this.HistoryValues)
                {
                    this.CustomLabels.Add(new Tuple<DateTime, string>(val.Argument, val.Argument.ToShortDateString()));
                }

                // Debt per date is the sum over every key of CodeRuleIssuesByAnalysisTechDebt,
                // e.g. 120 and 30 give a point of 150.
                this.TechnicalDebtOverMonths = new List<DataPointOverDate>();
                foreach (VECodeRulesSummary item in codeRulesSummaries)
                {
                    if (item.AnalysisDate.Equals(DateTime.MinValue))
                    {
                        continue;
                    }
                    int total = 0;

                    foreach (KeyValuePair<string, VECodeRuleDetails> keyValue in item.CodeRuleIssuesByAnalysisTechDebt)
                    {
                        VECodeRuleDetails details = keyValue.Value;
                        total = total + details.ItemValue;
                    }
                    this.TechnicalDebtOverMonths.Add(new DataPointOverDate(item.AnalysisDate, total));
                }

                // Cost per date is summed in the same way from
                // CodeRuleIssuesByAnalysisRemediationCost.
                this.RemediationCostOverMonths = new List<DataPointOverDate>();
                foreach (VECodeRulesSummary item in codeRulesSummaries)
                {
                    if (item.AnalysisDate.Equals(DateTime.MinValue))
                    {
                        continue;
                    }
                    int total = 0;

                    foreach (KeyValuePair<string, VECodeRuleDetails> keyValue in item.CodeRuleIssuesByAnalysisRemediationCost)
                    {
                        VECodeRuleDetails details = keyValue.Value;
                        total = total + details.ItemValue;
                    }
                    this.RemediationCostOverMonths.Add(new DataPointOverDate(item.AnalysisDate, total));
                }

                // Populate summary grid column
                List<VEItemUI> summaryList = Controller.Engine.Macro.GetCodeRules(selectedItemInTreeView, null, int.MaxValue);

                // Reads the field directly, relying on the Controller call just above to have
                // filled it; GetCodeRules returns items whose Name matches a rule name and whose
                // Description is parsed as that rule's issue count.
                List<VERule> codeRulesList = controller.Engine.CodeRules;
                List<VERule> finalCodeRules = new List<VERule>();

                // Only the language filter applies in ALL mode, so every rule for the language
                // gets a row, including rules with zero issues.
                IEnumerable<VERule> rules = codeRulesList.Where((VERule x) => x.VELanguage == veLanguage);
                finalCodeRules.AddRange(rules);

                this.CodeRuleSummaryList = new ObservableCollection<VERuleSummary>();


                // Populate model data for column summary grid control
                foreach (VERule rule in finalCodeRules)
                {
                    // Matching is by name and takes the first hit; a rule with no matching item
                    // keeps a count of 0.
                    VEItemUI getVEItem = summaryList.FirstOrDefault(x => x.Name == rule.Name);
                    VERuleSummary ruleSummary = new VERuleSummary();
                    ruleSummary.CodeRule = rule;
                    ruleSummary.NoOfIssues = 0;
                    ruleSummary.Option = selectedOption;

                    if (getVEItem != null)
                    {
                        // A Description that is not numeric throws here; the outer catch then
                        // stops the loop, and the grid keeps only the rows added so far.
                        ruleSummary.NoOfIssues = Convert.ToInt32(getVEItem.Description);
                    }

                    // Totals scale the per-rule figures by the count, e.g. 4 issues at a TechDebt
                    // of 30 give 120.
                    ruleSummary.TechDebt = ruleSummary.NoOfIssues * ruleSummary.CodeRule.TechDebt;
                    ruleSummary.RemediationCost = ruleSummary.NoOfIssues * ruleSummary.CodeRule.RemediationCost;

                    // Icons come from the rule as base64 text and are decoded by GetBitmapImage.
                    ruleSummary.CategoryImageSource = GetBitmapImage(rule.GetRuleCategoryIcon());
                    ruleSummary.SeverityImageSource = GetBitmapImage(rule.GetRuleImpactLevelIcon());
                    this.CodeRuleSummaryList.Add(ruleSummary);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, leaving the properties partly filled; the
                // constructor still goes on to InitializeComponent.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Populate model data for charts and column data grid
        /// </summary>
        /// <param name="codeRulesSummaries"></param>
        /// <param name="veLanguage"></param>
        private void PopulateSubCodeInspectionDashboardData(List<VECodeRulesSummary> codeRulesSummaries, VELanguage veLanguage)
        {
            try
            {
                // Mode flags are set first because LoadSeverityData, the series loops and the XAML
                // all depend on them.
                this.IsSeverityResultType = subCodeInspectionResultType == SubCodeInspectionResultTypeBy.SEVERITY;
                this.IsTypeResultType = subCodeInspectionResultType == SubCodeInspectionResultTypeBy.TYPE;

                this.HistoryValues = new ObservableCollection<DataPointOverDate>();

                // Any mode other than SEVERITY is loaded as a type breakdown.
                if (IsSeverityResultType)
                {
                    LoadSeverityData(codeRulesSummaries);
                }
                else
                {
                    LoadTypeData(codeRulesSummaries);
                }
                foreach (DataPointOverDate val in this.HistoryValues)
                {
                    this.CustomLabels.Add(new Tuple<DateTime, string>(val.Argument, val.Argument.ToShortDateString()));
                }

                // One point per dated analysis whose dictionary holds the option; a missing key
                // adds no point rather than a zero, so this line can have fewer points than there
                // are bars.
                this.TechnicalDebtOverMonths = new List<DataPointOverDate>();
                foreach (VECodeRulesSummary item in codeRulesSummaries)
                {
                    if (item.AnalysisDate.Equals(DateTime.MinValue))
                    {
                        continue;
                    }
                    // In severity mode with only debt shown, the ActualValues dictionary is used;
                    // when cost is shown as well, the combined CodeRuleIssuesByAnalysisTechDebt is
                    // used. Type mode always uses the ByType dictionary, whatever the flags are.
                    if (IsSeverityResultType)
                    {
                        if (ShowTechnicalDebtResult && !ShowRemediationCostResult)
                        {
                            if (item.ActualValuesOfTechnicalDebtBySeverityPerAnalysis.TryGetValue(selectedOption, out VECodeRuleDetails details))
                            {
                                this.TechnicalDebtOverMonths.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue));
                            }
                        }
                        else
                        {
                            if (item.CodeRuleIssuesByAnalysisTechDebt.TryGetValue(selectedOption, out VECodeRuleDetails details))
                            {
                                this.TechnicalDebtOverMonths.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue));
                            }
                        }
                    }
                    else
                    {
                        if (item.CodeRuleIssuesByAnalysisTechDebtByType.TryGetValue(selectedOption, out VECodeRuleDetails details))
                        {
                            this.TechnicalDebtOverMonths.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue));
                        }
                    }
                }

                this.RemediationCostOverMonths = new List<DataPointOverDate>();
                foreach (VECodeRulesSummary item in codeRulesSummaries)
                {
                    if (item.AnalysisDate.Equals(DateTime.MinValue))
                    {
                        continue;
                    }

                    if (IsSeverityResultType)
                    {
                        // Mirrors the debt loop: the ActualValues dictionary is used only when
                        // cost is shown without debt.
                        if (ShowRemediationCostResult && !ShowTechnicalDebtResult)
                        {
                            if (item.ActualValuesOfRemediationCostBySeverityPerAnalysis.TryGetValue(selectedOption, out VECodeRuleDetails details))
                            {
                                this.RemediationCostOverMonths.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue));
                            }
                        }
                        else
                        {
                            if (item.CodeRuleIssuesByAnalysisRemediationCost.TryGetValue(selectedOption, out VECodeRuleDetails details))
                            {
                                this.RemediationCostOverMonths.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue));
                            }
                        }
                    } else
                    {
                        if (item.CodeRuleIssuesByAnalysisRemediationCostByType.TryGetValue(selectedOption, out VECodeRuleDetails details))
                        {
                            this.RemediationCostOverMonths.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue));
                        }
                    }
                }

                // Populate summary grid column
                List<VEItemUI> summaryList = Controller.Engine.Macro.GetCodeRules(selectedItemInTreeView, null, int.MaxValue);

                // Same rule source as ALL mode, but then narrowed to the selected severity or
                // type.
                List<VERule> codeRulesList = Controller.Engine.CodeRules;
                List<VERule> finalCodeRules = new List<VERule>();

                IEnumerable<VERule> rules = codeRulesList.Where((VERule x) => x.VELanguage == veLanguage);

                if (subCodeInspectionResultType == SubCodeInspectionResultTypeBy.SEVERITY)
                {
                    // The parse result is ignored; if the text does not parse, impactLevel holds
                    // the enum's default value, and rules at that level are the ones listed.
                    Enum.TryParse(selectedOption, out VERuleImpactLevel impactLevel);
                    finalCodeRules.AddRange(rules.Where((VERule x) => x.ImpactLevel == impactLevel));
                }
                else if (subCodeInspectionResultType == SubCodeInspectionResultTypeBy.TYPE)
                {
                    // Type mode compares each rule's Category with the parsed VERuleType, under
                    // the same rule for failed parses.
                    Enum.TryParse(selectedOption, out VERuleType type);
                    finalCodeRules.AddRange(rules.Where((VERule x) => x.Category == type));
                }

                this.CodeRuleSummaryList = new ObservableCollection<VERuleSummary>();
                // Populate model data for column summary grid control
                foreach (VERule rule in finalCodeRules)
                {
                    VEItemUI getVEItem = summaryList.FirstOrDefault(x => x.Name == rule.Name);
                    VERuleSummary ruleSummary = new VERuleSummary();
                    ruleSummary.CodeRule = rule;
                    ruleSummary.NoOfIssues = 0;
                    ruleSummary.Option = selectedOption;

                    if (getVEItem != null)
                    {
                        ruleSummary.NoOfIssues = Convert.ToInt32(getVEItem.Description);
                    }

                    ruleSummary.TechDebt = ruleSummary.NoOfIssues * ruleSummary.CodeRule.TechDebt;
                    ruleSummary.RemediationCost = ruleSummary.NoOfIssues * ruleSummary.CodeRule.RemediationCost;

                    ruleSummary.CategoryImageSource = GetBitmapImage(rule.GetRuleCategoryIcon());
                    ruleSummary.SeverityImageSource = GetBitmapImage(rule.GetRuleImpactLevelIcon());
                    // Row filter: in debt focus only rules with TechDebt above 0 are kept; in cost
                    // focus only those with RemediationCost above 0. If both flags are set, a rule
                    // with TechDebt 0 and RemediationCost 50 still gets in through the else
                    // branch.
                    if (IsTechnicalDebtResult && ruleSummary.TechDebt > 0)
                    {
                        this.CodeRuleSummaryList.Add(ruleSummary);
                    }

                    else if (IsRemediationCostResult && ruleSummary.RemediationCost > 0)
                    {
                        this.CodeRuleSummaryList.Add(ruleSummary);
                    }

                    // With neither focus flag set, every filtered rule is listed, including rules
                    // with zero issues.
                    if (!IsTechnicalDebtResult && !IsRemediationCostResult)
                    {
                        this.CodeRuleSummaryList.Add(ruleSummary);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Turns base64 icon text into a BitmapImage; on any failure it logs the error and returns
        /// the BitmapImage without image data instead of throwing.
        /// </summary>
        private static BitmapImage GetBitmapImage(string imageBase64String)
        {
            BitmapImage sourceImage = new BitmapImage();

            try
            {
                // Only the text after the last comma is decoded, so a data URI header such as
                // "data:image/png;base64," is dropped, and plain base64 passes through unchanged.
                string[] test = imageBase64String.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                byte[] imageBytes = Convert.FromBase64String(test.LastOrDefault());

                sourceImage.BeginInit();
                sourceImage.StreamSource = new MemoryStream(imageBytes);
                // The bytes are decoded by EndInit, so a stream that is not an image fails here
                // and is caught below.
                sourceImage.EndInit();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return sourceImage;

        }

        /// <summary>
        /// Fills HistoryValues for one severity, choosing the bar color from the severity name and
        /// the counts and titles from the panel flags.
        /// </summary>
        private void LoadSeverityData(List<VECodeRulesSummary> codeRulesSummaries)
        {
            string color = string.Empty;
            string severity = selectedOption;
            // Ordinal string match, so the option must equal one of these names exactly, including
            // case.
            switch (selectedOption)
            {
                case "Critical":
                    color = "#7B5685";
                    break;
                case "Major":
                    color = "#7E7CAD";
                    break;
                case "Minor":
                    color = "#A13D73";
                    break;
                case "Low":
                    color = "#EEACC5";
                    break;
                case "Information":
                    color = "#B96F97";
                    break;
            }

            this.BarChartSeriesName = selectedOption;
            this.BarChartSeriesColorCode = new SolidColorBrush((Color)ColorConverter.ConvertFromString(color));

            var allIssueName = TranslationManager.Instance.Translate("VEU_CodeInspection_AllIssuesTitle").ToString();
            // The three branches follow the panel flags: debt only, cost only, or both, and each
            // reads its own per-severity dictionary and sets its own titles.
            foreach (VECodeRulesSummary item in codeRulesSummaries)
            {
                if (item.AnalysisDate.Equals(DateTime.MinValue))
                {
                    continue;
                }
                else if (ShowTechnicalDebtResult && !ShowRemediationCostResult)
                {
                    ChartTitle = TranslationManager.Instance.Translate("VEU_CodeInspection_TechnicalDebtSectionTitle").ToString();
                    // Debt-only view: bars count the issues that carry technical debt for this
                    // severity in each analysis.
                    if (item.ActualValuesOfNoOfIssuesInTechnicalDebtBySeverityPerAnalysis.TryGetValue(severity, out VECodeRuleDetails details))
                    {
                        HistoryValues.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue, color));
                    }
                    Chart2Title = TranslationManager.Instance.Translate("VEU_CodeInspection_DebtOverTimeTitle").ToString();
                }
                else if (ShowRemediationCostResult && !ShowTechnicalDebtResult)
                {
                    ChartTitle = TranslationManager.Instance.Translate("VEU_CodeInspection_RemediationCostSectionTitle").ToString();
                    // Cost-only view: bars count the issues that carry remediation cost for this
                    // severity.
                    if (item.ActualValuesOfNoOfIssuesInRemediationCostBySeverityPerAnalysis.TryGetValue(severity, out VECodeRuleDetails details))
                    {
                        HistoryValues.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue, color));
                    }
                    Chart2Title = TranslationManager.Instance.Translate("VEU_CodeInspection_CostOverTimeTitle").ToString();
                }
                else
                {
                    ChartTitle = TranslationManager.Instance.Translate("VEU_CodeInspection_AllIssuesTitle").ToString();
                    // A non-empty option replaces the all-issues title with the generic section
                    // title formatted with the option text.
                    if (!string.IsNullOrEmpty(selectedOption))
                    {
                        ChartTitle = string.Format(TranslationManager.Instance.Translate("VEU_CodeInspection_GenericSectionTitle").ToString(), selectedOption);
                    }
                    if (item.CodeRuleIssuesBySeverity.TryGetValue(severity, out VECodeRuleDetails details))
                    {
                        HistoryValues.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue, color));
                    }
                    Chart2Title = TranslationManager.Instance.Translate("VEU_CodeInspection_CostAndDebtOverTimeTitle").ToString();
                }
            }
        }

        /// <summary>
        /// Fills HistoryValues for one rule type; unlike LoadSeverityData, it reads the same
        /// CodeRuleIssuesByType dictionary whatever the panel flags are.
        /// </summary>
        private void LoadTypeData(List<VECodeRulesSummary> codeRulesSummaries)
        {
            string color = string.Empty;
            string type = selectedOption;
            var allIssueName = TranslationManager.Instance.Translate("VEU_CodeInspection_AllIssuesTitle").ToString();
            // SecurityWarning and Bug have their own title keys, while the other types format the
            // generic section title with the option text.
            switch (selectedOption)
            {
                case "Vulnerability":
                    color = "#BADABF";
                    allIssueName = string.Format(TranslationManager.Instance.Translate("VEU_CodeInspection_GenericSectionTitle").ToString(), selectedOption);
                    break;

                case "SecurityWarning":
                    color = "#E0F0E3";
                    allIssueName = TranslationManager.Instance.Translate("VEU_CodeInspection_SecurityWarningTitle").ToString();
                    break;

                case "Metric":
                    color = "#80BB8A";
                    allIssueName = string.Format(TranslationManager.Instance.Translate("VEU_CodeInspection_GenericSectionTitle").ToString(), selectedOption);
                    break;

                case "Maintainability":
                    color = "#8EC197";
                    allIssueName = string.Format(TranslationManager.Instance.Translate("VEU_CodeInspection_GenericSectionTitle").ToString(), selectedOption);
                    break;

                case "Bug":
                    color = "#559F62";
                    allIssueName = TranslationManager.Instance.Translate("VEU_CodeInspection_BugsTitle").ToString();
                    break;
            }

            this.BarChartSeriesName = selectedOption;
            this.BarChartSeriesColorCode = new SolidColorBrush((Color)ColorConverter.ConvertFromString(color));

            foreach (VECodeRulesSummary item in codeRulesSummaries)
            {
                if (item.AnalysisDate.Equals(DateTime.MinValue))
                {
                    continue;
                }
                // A date whose dictionary lacks this type adds no bar, so HistoryValues and
                // CustomLabels skip it.
                if (item.CodeRuleIssuesByType.TryGetValue(type, out VECodeRuleDetails details))
                {
                    HistoryValues.Add(new DataPointOverDate(item.AnalysisDate, details.ItemValue, color));
                }
            }
            // Titles are set after the loop, so unlike in LoadSeverityData they are filled even
            // when no summary carries a date.
            ChartTitle = allIssueName;
            Chart2Title = TranslationManager.Instance.Translate("VEU_CodeInspection_CostAndDebtOverTimeTitle").ToString();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; only the four notifying boolean
        /// properties call it.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Opens the help page for the grid's selected rule; nothing happens when no row is
        /// selected.
        /// </summary>
        private void btnHelp_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                VERuleSummary selectedRuleSummary = gridControlRuleSummary.SelectedItem as VERuleSummary;
                if (selectedRuleSummary != null)
                {
                    // The rule ID is lower-cased before it is placed into the page address.
                    var helpFileUrl = string.Format("https://rules.product-docs.example/EN/code-rule-{0}.html", selectedRuleSummary.CodeRule.VERuleID.ToLowerInvariant());
                    // explorer.exe receives the address as its argument, and the shell opens it in
                    // the default handler.
                    ProcessStartInfo processStartInfo = new ProcessStartInfo("explorer.exe", helpFileUrl);
                    Process.Start(processStartInfo);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Opens a new tree view tab whose tree is the cloned source item, then the all-rules
        /// macro, then the selected rule, and runs the rule-impact macro there. The dispatcher and
        /// UIElementFinder waits keep these steps in order.
        /// </summary>
        private void GenerateRuleResults()
        {
            try
            {
                bool isCodeRulesOnApplication = false;
                // The three selection and search item types use the application-wide variant of
                // the all-rules macro.
                if (selectedItemInTreeView.Type == VEItemType.VEUseSelectionCodeRules || selectedItemInTreeView.Type == VEItemType.VEUseSearchCodeRules ||
                    selectedItemInTreeView.Type == VEItemType.VEUseSelectionElementCodeRules)
                {
                    isCodeRulesOnApplication = true;
                }

                string macroId = "CR_GetAllCodeRules";
                if (isCodeRulesOnApplication)
                    macroId = "CR_GetAllCodeRulesOnApplication";

                // Fetched again at click time, so the rule node added to the new tree comes from a
                // fresh macro result.
                List<VEItemUI> summaryList = Controller.Engine.Macro.GetCodeRules(selectedItemInTreeView, null, int.MaxValue);

                VEItemUI clonedItem = this.selectedItemInTreeView.CloneComplete();
                VEMacroBase veMacro = Controller.Engine.Macro.GetAllMacros().FirstOrDefault(x => x.Id == macroId);
                VEItemMacroUI veItemMacroUI = new VEItemMacroUI(veMacro);

                // With no row selected this is null, and the name lookup below throws; the catch
                // logs it and no tab is opened.
                VERuleSummary selectedRuleSummary = gridControlRuleSummary.SelectedItem as VERuleSummary;
                // Get selected rule from summary list that matches the rule selected in sub control
                VEItemUI ruleForMacroExecution = summaryList.FirstOrDefault(x => x.Name == selectedRuleSummary.CodeRule.Name);
                // If the engine's list has no item with the rule's name, the method returns before
                // any tab is created.
                if (ruleForMacroExecution == null)
                    return;
                veItemMacroUI.Children.Add(ruleForMacroExecution);

                // Builds the new tab's tree: the cloned root holds the macro node, which holds the
                // matched rule.
                VEItemUI parent = clonedItem.CloneToVEItemUI();
                parent.Children.Add(veItemMacroUI);

                List<VEItemUI> clonelist = new List<VEItemUI>() { parent };
                // The tab icon is looked up from the shared image table using the source item's
                // DisplayIcon key.
                Uri img = VEItemUI.Images[clonedItem.DisplayIcon].UriSource;

                VEItemUI veruleItemUI = null;
                UCTreeView newTreeView = null;
                string tabViewTitle = selectedRuleSummary.CodeRule.Name;
                // Long rule names are shortened for the tab, e.g. a 20-character name becomes its
                // first 15 characters plus "..", while the full name goes into the tooltip.
                if (tabViewTitle.Length > 15)
                {
                    tabViewTitle = tabViewTitle.Substring(0, 15) + "..";
                }
                // Invoke is synchronous, so the tab exists and the rule item is selected before
                // the waits and the impact macro below run.
                this.Dispatcher.Invoke(delegate
                {
                    // Add new tabview
                    newTreeView = Controller.TreeViewManager.AddTreeView(tabViewTitle, img, clonelist);
                    UCTreeViewPanel utTreeViewPanel = Controller.TreeViewManager.GetAllTreeviewPanels().FirstOrDefault(x => x.Treeview == newTreeView);
                    if (utTreeViewPanel != null)
                        utTreeViewPanel.ToolTip = selectedRuleSummary.CodeRule.Name; // Set item details as tooltip
                    VETreeviewItem visualExpertTreeView = newTreeView.RootItems.FirstOrDefault();
                    // The rule node is expected as the first child of the last child under the
                    // first root; if it is not a VEItemUI, veruleItemUI stays null and nothing is
                    // selected.
                    VETreeviewItem veProjectUI = visualExpertTreeView.Children.LastOrDefault();
                    VETreeviewItem firstChild = veProjectUI.Children.FirstOrDefault();
                    if (firstChild != null && firstChild.IsVEItem)
                    {
                        veruleItemUI = firstChild as VEItemUI;
                        newTreeView.VeItemsSeletedReset();
                        newTreeView.SetTreeItemAsSelected(veruleItemUI);
                        veruleItemUI.IsSelected = true;
                    }
                }, System.Windows.Threading.DispatcherPriority.Loaded);
                // Lets pending dispatcher work on the new tab finish before the impact macro is
                // started.
                UIElementFinder.WaitForBackgroundProcess(this.Dispatcher);

                string macroIdEx = "CR_GetCodeRuleImpact";

                // Runs after the new tab's rule item has been selected inside the dispatcher call
                // above.
                VEMacroBase veMacroEx = Controller.Engine.Macro.GetAllMacros().FirstOrDefault(x => x.Id == macroIdEx);
                VEMacroUI runMacroUI = new VEMacroUI(veMacroEx, Controller);

               Controller.MacroManager.ExecuteMacroEx(runMacroUI, false);

                // Finds the visual tree item for the selected rule node so that the wait below can
                // watch it while the macro runs.
                TreeViewItem selectedItemUI = newTreeView.GetTreeViewItem(newTreeView.treeView1, veruleItemUI, true);

                UIElementFinder.WaitForMacroExecution(Controller, selectedItemUI, () => { }, true, 300, 10000);
                
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Rule-name link handler; GenerateRuleResults already logs its own failures, and this
        /// catch covers anything that escapes it.
        /// </summary>
        private void hlCodeRuleName_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                GenerateRuleResults();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
