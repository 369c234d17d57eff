using ActiproSoftware.Windows.Controls;
using DevExpress.Xpf.Charts;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using WPFConsole;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for CodeInspectionDashboard.xaml
    /// </summary>
    public partial class CodeInspectionDashboard : UserControl
    {
        /// <summary>
        /// Looks up the application's main window on first use and caches it in the controller
        /// field. If the main window is not a WPFConsole.MainWindow, the cast yields null, nothing
        /// is cached and the lookup repeats on the next access. The drill-down methods further down
        /// reach the engine, the tree view manager and the macro manager only through this
        /// property.
        /// </summary>
        public WPFConsole.MainWindow Controller
        {
            get
            {
                if (controller == null)
                    controller = Application.Current.MainWindow as WPFConsole.MainWindow;
                return controller;
            }
        }

        /// <summary>
        /// The properties from here on are plain wrappers over private fields and raise no change
        /// notification. The constructor fills them before InitializeComponent, so they already
        /// hold their values when the XAML is loaded; later assignments would not be announced to
        /// any binding.
        /// </summary>
        public DateTime AnalysisDate
        {
            get { return analysisDate; }
            set { analysisDate = value; }
        }
        /// <summary>
        /// Text produced by NumberToOrdinal from the day of the month of the analysis date, kept
        /// apart from MonthYear.
        /// </summary>
        public string DaySufffix
        {
            get { return daySufffix; }
            set { daySufffix = value; }
        }
        public string MonthYear
        {
            get { return monthYear; }
            set { monthYear = value; }
        }
        /// <summary>
        /// Result of CalculateProjectSize on the total line count; SetCodeSizeToolTip recognises
        /// only the letters S, M and L.
        /// </summary>
        public string CodeSizeLetterIndicator
        {
            get { return codeSizeLetterIndicator; }
            set { codeSizeLetterIndicator = value; }
        }
        public Brush CodeSizeBackgroundColor
        {
            get { return codeSizeBackgroundColor; }
            set { codeSizeBackgroundColor = value; }
        }
        /// <summary>
        /// Total line count as culture-formatted text, not as a number.
        /// </summary>
        public string LineOfCode
        {
            get { return lineOfCode; }
            set { lineOfCode = value; }
        }
        public Brush ReliabilityBackgroundColor
        {
            get { return reliabilityBackgroundColor; }
            set { reliabilityBackgroundColor = value; }
        }
        /// <summary>
        /// Grade letter returned by CalculateReliability; SetToolTip turns the letters A to E into
        /// tooltip text and any other value into an empty tooltip.
        /// </summary>
        public string ReliabilityLetterIndicator
        {
            get { return reliabilityLetterIndicator; }
            set { reliabilityLetterIndicator = value; }
        }
        /// <summary>
        /// Count of reliability issues as formatted text; it is also embedded in BugsTooltip and in
        /// the heading of the bug drill-down tab.
        /// </summary>
        public string Bugs
        {
            get { return bugs; }
            set { bugs = value; }
        }
        public string BugsTooltip
        {
            get { return bugsTooltip; }
            set { bugsTooltip = value; }
        }
        public Brush SecurityBackgroundColor
        {
            get { return securityBackgroundColor; }
            set { securityBackgroundColor = value; }
        }
        public string SecurityLetterIndicator
        {
            get { return securityLetterIndicator; }
            set { securityLetterIndicator = value; }
        }
        public Brush MaintainabilityBackgroundColor
        {
            get { return maintainabilityBackgroundColor; }
            set { maintainabilityBackgroundColor = value; }
        }
        public string MaintainabilityLetterIndicator
        {
            get { return maintainabilityLetterIndicator; }
            set { maintainabilityLetterIndicator = value; }
        }
        public string Vulnerabilities
        {
            get { return vulnerabilities; }
            set { vulnerabilities = value; }
        }
        public string VulnerabilitiesTooltip
        {
            get { return vulnerabilitiesTooltip; }
            set { vulnerabilitiesTooltip = value; }
        }
        public string QualityIssues
        {
            get { return qualityIssues; }
            set { qualityIssues = value; }
        }
        public string QualityIssuesTooltip
        {
            get { return qualityIssuesTooltip; }
            set { qualityIssuesTooltip = value; }
        }
        /// <summary>
        /// Pie points per severity, one for each entry of CodeRuleIssuesBySeverity, each carrying
        /// the hex color from GetColorCodeForSeverity. SetSeverityLegend reads this list back to
        /// fill the Severity legend strings.
        /// </summary>
        public List<DataPoint> SeverityCollection
        {
            get { return severityCollection; }
            set { severityCollection = value; }
        }
        /// <summary>
        /// Pie points per issue type, built like SeverityCollection but colored by
        /// GetColorCodeForType; SetTypeLegend reads it back to fill the Type legend strings.
        /// </summary>
        public List<DataPoint> TypeCollection
        {
            get { return typeCollection; }
            set { typeCollection = value; }
        }
        public string TotalIssues
        {
            get { return totalIssues; }
            set { totalIssues = value; }
        }
        /// <summary>
        /// Current total issues minus the total from the last analysis, formatted with the flag
        /// true; the sign of the same difference also chooses TotalIssuesStatusImage.
        /// </summary>
        public string DifferencesInTotalIssues
        {
            get { return differencesInTotalIssues; }
            set { differencesInTotalIssues = value; }
        }
        /// <summary>
        /// Result of CalculateFinalScore converted to an int.
        /// </summary>
        public int TotalIssueMarker
        {
            get { return totalIssueMarker; }
            set { totalIssueMarker = value; }
        }
        /// <summary>
        /// Pack URI of an arrow image, or null when the issue count did not change, because the
        /// assignment is then skipped.
        /// </summary>
        public string TotalIssuesStatusImage
        {
            get { return totalIssuesStatusImage; }
            set { totalIssuesStatusImage = value; }
        }
        /// <summary>
        /// Current remediation minutes passed through CalculateManPerDayCost and then formatted.
        /// RemediationCost holds the change since the last analysis as days text instead.
        /// </summary>
        public string RemediationCostManPerDays
        {
            get { return remediationCostManPerDays; }
            set { remediationCostManPerDays = value; }
        }
        public string RemediationCost
        {
            get { return remediationCost; }
            set { remediationCost = value; }
        }
        public string RemediationCostStatusImage
        {
            get { return remediationCostStatusImage; }
            set { remediationCostStatusImage = value; }
        }
        /// <summary>
        /// The four gauge range ends come from RangeValues at indices 1 to 4; index 0 is not read
        /// here.
        /// </summary>
        public string RemediationCostRangeEnd1
        {
            get { return remediationCostRangeEnd1; }
            set { remediationCostRangeEnd1 = value; }
        }
        /// <summary>
        /// Display text that pairs with RemediationCostRangeEnd1, read from RangeDisplayValues at
        /// the same index.
        /// </summary>
        public string RemediationCostRangeEnd1Display
        {
            get { return remediationCostRangeEnd1Display; }
            set { remediationCostRangeEnd1Display = value; }
        }
        public string RemediationCostRangeEnd2
        {
            get { return remediationCostRangeEnd2; }
            set { remediationCostRangeEnd2 = value; }
        }
        public string RemediationCostRangeEnd2Display
        {
            get { return remediationCostRangeEnd2Display; }
            set { remediationCostRangeEnd2Display = value; }
        }
        public string RemediationCostRangeEnd3
        {
            get { return remediationCostRangeEnd3; }
            set { remediationCostRangeEnd3 = value; }
        }
        public string RemediationCostRangeEnd3Display
        {
            get { return remediationCostRangeEnd3Display; }
            set { remediationCostRangeEnd3Display = value; }
        }
        public string RemediationCostRangeEnd4
        {
            get { return remediationCostRangeEnd4; }
            set { remediationCostRangeEnd4 = value; }
        }
        public string RemediationCostRangeEnd4Display
        {
            get { return remediationCostRangeEnd4Display; }
            set { remediationCostRangeEnd4Display = value; }
        }
        /// <summary>
        /// Gauge value turned into text and parsed back as a double, with both steps using the
        /// current culture.
        /// </summary>
        public double RemediationCostNeedlePosition
        {
            get { return remediationCostNeedlePosition; }
            set { remediationCostNeedlePosition = value; }
        }
        /// <summary>
        /// Bar points for remediation cost per severity, in reverse order of the dictionary's
        /// values.
        /// </summary>
        public List<DataPoint> RemediationCostSeverity
        {
            get { return remediationCostSeverity; }
            set { remediationCostSeverity = value; }
        }
        /// <summary>
        /// Days text for the Critical entry of the remediation-cost dictionary, looked up by its
        /// literal key; the four properties after it do the same for the other severities.
        /// </summary>
        public string RemediationCostCritical
        {
            get { return remediationCostCritical; }
            set { remediationCostCritical = value; }
        }
        public string RemediationCostMajor
        {
            get { return remediationCostMajor; }
            set { remediationCostMajor = value; }
        }
        public string RemediationCostMinor
        {
            get { return remediationCostMinor; }
            set { remediationCostMinor = value; }
        }
        public string RemediationCostLow
        {
            get { return remediationCostLow; }
            set { remediationCostLow = value; }
        }
        public string RemediationCostInformation
        {
            get { return remediationCostInformation; }
            set { remediationCostInformation = value; }
        }
        /// <summary>
        /// Man-day figure for the current technical-debt minutes; the technical-debt properties
        /// that follow mirror the remediation-cost ones and are filled the same way.
        /// </summary>
        public string TechnicalDebtManPerDays
        {
            get { return technicalDebtManPerDays; }
            set { technicalDebtManPerDays = value; }
        }
        public string TechnicalDebt
        {
            get { return technicalDebt; }
            set { technicalDebt = value; }
        }
        public string TechnicalDebtStatusImage
        {
            get { return technicalDebtStatusImage; }
            set { technicalDebtStatusImage = value; }
        }
        /// <summary>
        /// Technical-debt gauge range ends taken from RangeValues at indices 1 to 4; the Display
        /// variants below hold the matching RangeDisplayValues entries.
        /// </summary>
        public string TechnicalDebtRangeEnd1
        {
            get { return technicalDebtRangeEnd1; }
            set { technicalDebtRangeEnd1 = value; }
        }
        public string TechnicalDebtRangeEnd2
        {
            get { return technicalDebtRangeEnd2; }
            set { technicalDebtRangeEnd2 = value; }
        }
        public string TechnicalDebtRangeEnd3
        {
            get { return technicalDebtRangeEnd3; }
            set { technicalDebtRangeEnd3 = value; }
        }
        public string TechnicalDebtRangeEnd4
        {
            get { return technicalDebtRangeEnd4; }
            set { technicalDebtRangeEnd4 = value; }
        }
        public string TechnicalDebtRangeEnd1Display
        {
            get { return technicalDebtRangeEnd1Display; }
            set { technicalDebtRangeEnd1Display = value; }
        }
        public string TechnicalDebtRangeEnd2Display
        {
            get { return technicalDebtRangeEnd2Display; }
            set { technicalDebtRangeEnd2Display = value; }
        }
        public string TechnicalDebtRangeEnd3Display
        {
            get { return technicalDebtRangeEnd3Display; }
            set { technicalDebtRangeEnd3Display = value; }
        }
        public string TechnicalDebtRangeEnd4Display
        {
            get { return technicalDebtRangeEnd4Display; }
            set { technicalDebtRangeEnd4Display = value; }
        }
        public string TechnicalDebtCritical
        {
            get { return technicalDebtCritical; }
            set { technicalDebtCritical = value; }
        }
        public string TechnicalDebtMajor
        {
            get { return technicalDebtMajor; }
            set { technicalDebtMajor = value; }
        }
        public string TechnicalDebtMinor
        {
            get { return technicalDebtMinor; }
            set { technicalDebtMinor = value; }
        }
        public string TechnicalDebtLow
        {
            get { return technicalDebtLow; }
            set { technicalDebtLow = value; }
        }
        public string TechnicalDebtInformation
        {
            get { return technicalDebtInformation; }
            set { technicalDebtInformation = value; }
        }
        /// <summary>
        /// Needle value of the technical-debt gauge, round-tripped through text in the same way as
        /// the remediation needle.
        /// </summary>
        public double TechnicalDebtNeedlePosition
        {
            get { return technicalDebtNeedlePosition; }
            set { technicalDebtNeedlePosition = value; }
        }
        public List<DataPoint> TechnicalDebtSeverity
        {
            get { return technicalDebtSeverity; }
            set { technicalDebtSeverity = value; }
        }
        /// <summary>
        /// Legend counts filled by SetSeverityLegend. A severity that is absent from the chart data
        /// leaves its string null.
        /// </summary>
        public string SeverityCritical
        {
            get { return severityCritical; }
            set { severityCritical = value; }
        }
        public string SeverityMinor
        {
            get { return severityMinor; }
            set { severityMinor = value; }
        }
        public string SeverityMajor
        {
            get { return severityMajor; }
            set { severityMajor = value; }
        }
        public string SeverityLow
        {
            get { return severityLow; }
            set { severityLow = value; }
        }
        public string SeverityInformation
        {
            get { return severityInformation; }
            set { severityInformation = value; }
        }
        /// <summary>
        /// Legend counts filled by SetTypeLegend from TypeCollection, matched on the type names
        /// Bug, Vulnerability, SecurityWarning, Maintainability and Metric.
        /// </summary>
        public string TypeBug
        {
            get { return typeBug; }
            set { typeBug = value; }
        }
        public string TypeVulnerability
        {
            get { return typeVulnerability; }
            set { typeVulnerability = value; }
        }
        public string TypeSecurityWarning
        {
            get { return typeSecurityWarning; }
            set { typeSecurityWarning = value; }
        }
        public string TypeMaintainability
        {
            get { return typeMaintainability; }
            set { typeMaintainability = value; }
        }
        public string TypeMetric
        {
            get { return typeMetric; }
            set { typeMetric = value; }
        }
        /// <summary>
        /// Set only by SetCodeSizeToolTip; it stays null for a size letter that method does not
        /// recognise.
        /// </summary>
        public string CodeSizeToolTip
        {
            get { return codeSizeToolTip; }
            set { codeSizeToolTip = value; }
        }
        public string ReliabilityToolTip
        {
            get { return reliabilityToolTip; }
            set { reliabilityToolTip = value; }
        }
        public string SecurityToolTip
        {
            get { return securityToolTip; }
            set { securityToolTip = value; }
        }
        public string MaintainabilityToolTip
        {
            get { return maintainabilityToolTip; }
            set { maintainabilityToolTip = value; }
        }
        public string TotalIssuesTooltip
        {
            get { return totalIssuesTooltip; }
            set { totalIssuesTooltip = value; }
        }

        /// <summary>
        /// Summary handed to the constructor and exposed read-only. The dashboard copies its
        /// figures out once during construction and does not read it again afterwards.
        /// </summary>
        public VECodeRulesSummary CodeRulesSummary { get; private set; }


        /// <summary>
        /// Cache behind Controller; it stays null until the getter finds a main window of the
        /// expected type.
        /// </summary>
        private WPFConsole.MainWindow controller;
        /// <summary>
        /// Tree item the dashboard was built for. Its Type decides whether the application-level
        /// macro is used, its Name goes into result headings, and it is cloned as the root of each
        /// drill-down tab.
        /// </summary>
        private VEItemUI selectedItemInTreeView;
        /// <summary>
        /// Backing fields for the properties above, one field per property. Each holds what
        /// PopulateCodeInspectionDashboardData assigned, or its default if population stopped
        /// before reaching it.
        /// </summary>
        private DateTime analysisDate;
        private string daySufffix;
        private string monthYear;
        private string codeSizeLetterIndicator;
        private Brush codeSizeBackgroundColor;
        private string lineOfCode;
        private Brush reliabilityBackgroundColor;
        private string reliabilityLetterIndicator;
        private string bugs;
        private string bugsTooltip;
        private Brush securityBackgroundColor;
        private string securityLetterIndicator;
        private Brush maintainabilityBackgroundColor;
        private string maintainabilityLetterIndicator;
        private string vulnerabilities;
        private string vulnerabilitiesTooltip;
        private string qualityIssues;
        private string qualityIssuesTooltip;
        private List<DataPoint> severityCollection;
        private List<DataPoint> typeCollection;
        private string totalIssues;
        private string differencesInTotalIssues;
        private int totalIssueMarker;
        private string totalIssuesStatusImage;
        private string remediationCostManPerDays;
        private string remediationCost;
        private string remediationCostStatusImage;
        private string remediationCostRangeEnd1;
        private string remediationCostRangeEnd1Display;
        private string remediationCostRangeEnd2;
        private string remediationCostRangeEnd2Display;
        private string remediationCostRangeEnd3;
        private string remediationCostRangeEnd3Display;
        private string remediationCostRangeEnd4;
        private string remediationCostRangeEnd4Display;
        private double remediationCostNeedlePosition;
        private List<DataPoint> remediationCostSeverity;
        private string remediationCostCritical;
        private string remediationCostMajor;
        private string remediationCostMinor;
        private string remediationCostLow;
        private string remediationCostInformation;
        private string technicalDebtManPerDays;
        private string technicalDebt;
        private string technicalDebtStatusImage;
        private string technicalDebtRangeEnd1;
        private string technicalDebtRangeEnd2;
        private string technicalDebtRangeEnd3;
        private string technicalDebtRangeEnd4;
        private string technicalDebtRangeEnd1Display;
        private string technicalDebtRangeEnd2Display;
        private string technicalDebtRangeEnd3Display;
        private string technicalDebtRangeEnd4Display;
        private string technicalDebtCritical;
        private string technicalDebtMajor;
        private string technicalDebtMinor;
        private string technicalDebtLow;
        private string technicalDebtInformation;
        private double technicalDebtNeedlePosition;
        private List<DataPoint> technicalDebtSeverity;
        private string severityCritical;
        private string severityMinor;
        private string severityMajor;
        private string severityLow;
        private string severityInformation;
        private string typeBug;
        private string typeVulnerability;
        private string typeSecurityWarning;
        private string typeMaintainability;
        private string typeMetric;
        private string codeSizeToolTip;
        private string reliabilityToolTip;
        private string securityToolTip;
        private string maintainabilityToolTip;
        private string totalIssuesTooltip;

        /// <summary>
        /// Dependency property, unlike the plain properties above, so changes to it do reach
        /// bindings. It defaults to 0.0 and is set once during population to a fraction of one.
        /// </summary>
        public double Percent
        {
            get { return (double)GetValue(PercentProperty); }
            set { SetValue(PercentProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Percent.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PercentProperty =
            DependencyProperty.Register("Percent", typeof(double), typeof(CodeInspectionDashboard), new PropertyMetadata(0.0));
        /// <summary>
        /// Signature of a drill-down request: the grouping kind, the chosen severity or type name
        /// (or ALL), and two flags for the remediation-cost and technical-debt views. In this file
        /// at most one of the two flags is ever true in a given call.
        /// </summary>
        public delegate void LoadSubCodeInspectionResultEventHandler(SubCodeInspectionResultTypeBy subCodeInspectionResultType, string selectedOption, Boolean isRemediationCostResult, Boolean isTechnicalDebtResult);
        /// <summary>
        /// Raised by chart, legend and total-issues clicks; the null-conditional invoke makes a
        /// click do nothing when no one has subscribed.
        /// </summary>
        public event LoadSubCodeInspectionResultEventHandler LoadSubCodeInspectionResult;

        /// <summary>
        /// The order of these calls matters. Data is populated first so the plain properties hold
        /// values when InitializeComponent loads the XAML. SetCustomToolTip comes last because it
        /// writes to severitySeries, typeSeries, costSeries and debtSeries, fields that
        /// InitializeComponent creates.
        /// </summary>
        public CodeInspectionDashboard(VECodeRulesSummary codeRulesSummary, VEItemUI selectedItemInTreeView)
        {
            CodeRulesSummary = codeRulesSummary;
            this.selectedItemInTreeView = selectedItemInTreeView;
            PopulateCodeInspectionDashboardData(codeRulesSummary);
            InitializeComponent();
            SetCustomToolTip();
        }

        /// <summary>
        /// Builds DevExpress tooltip patterns from translated text. {A} is a point's argument, {V}
        /// its value and {VP:P0} its share as a percentage with no decimals, so a slice of 12 out
        /// of 40 issues shows 12 and 30%, followed by the translated chart hint on a second line.
        /// Both pies share one pattern, while the cost and debt bars use {ValuesInDays}. A failed
        /// translation ends the method, and the series patterns not yet assigned stay unset.
        /// </summary>
        private void SetCustomToolTip()
        {
            try
            {
                string severityPointPatternValue = "{A}: {V} " + TranslationManager.Instance.Translate("VEU_CodeInspection_Issues").ToString() + " ({VP:P0})\r\n" + TranslationManager.Instance.Translate("VEU_CodeInspection_ChartToolTip").ToString();
                this.severitySeries.ToolTipPointPattern = severityPointPatternValue;
                this.typeSeries.ToolTipPointPattern = severityPointPatternValue;
                // The cost and debt patterns put the translated Cost or Debt word in front of the
                // argument, and end with the same translated chart hint as the pies.
                string costSeriesPointPatternValue = TranslationManager.Instance.Translate("VEU_CodeInspection_Cost").ToString()+ " {A} " + TranslationManager.Instance.Translate("VEU_CodeInspection_Issues").ToString() + " : {ValuesInDays}\r\n" + TranslationManager.Instance.Translate("VEU_CodeInspection_ChartToolTip").ToString();
                this.costSeries.ToolTipPointPattern = costSeriesPointPatternValue;
                string debtSeriesPointPatternValue = TranslationManager.Instance.Translate("VEU_CodeInspection_Debt").ToString() + " {A} " + TranslationManager.Instance.Translate("VEU_CodeInspection_Issues").ToString() + " : {ValuesInDays} \r\n" + TranslationManager.Instance.Translate("VEU_CodeInspection_ChartToolTip").ToString();
                this.debtSeries.ToolTipPointPattern = debtSeriesPointPatternValue;

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        /// <summary>
        /// Copies figures from the summary into the display properties in a single try block. An
        /// exception at any step is logged, and every later assignment is skipped, so those
        /// properties keep their defaults: null for strings, lists and brushes, zero for numbers.
        /// Helpers that read a property set earlier in this method, such as SetCodeSizeToolTip,
        /// SetToolTip and the two legend methods, must stay after that assignment.
        /// </summary>
        private void PopulateCodeInspectionDashboardData(VECodeRulesSummary codeRulesSummary)
        {
            try
            {
                AnalysisDate = codeRulesSummary.AnalysisDate;
                DaySufffix = codeRulesSummary.AnalysisDate.Day.NumberToOrdinal();
                // The MMM format gives the current culture's abbreviated month name, so the text
                // is that abbreviation, a space and the year number.
                MonthYear = $"{AnalysisDate.ToString("MMM")} {AnalysisDate.Year}";
                // Code size gets a fixed hex color here, whereas the three grade tiles below get
                // their brushes from the Calculate methods.
                CodeSizeBackgroundColor = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#9FADDD"));
                CodeSizeLetterIndicator = codeRulesSummary.TotalLines.CalculateProjectSize();
                // Must stay after the previous line, because it switches on
                // CodeSizeLetterIndicator.
                SetCodeSizeToolTip();
                LineOfCode = codeRulesSummary.TotalLines.ConvertToThousandFormatWithCulture();
                // CalculateReliability returns the grade letter and hands back its brush through
                // the out variable, which is assigned to ReliabilityBackgroundColor a few lines
                // later. The local has the same name as the private field and shadows it here, so
                // the field is set only through the property.
                ReliabilityLetterIndicator = codeRulesSummary.CalculateReliability(out var reliabilityBackgroundColor);
                Bugs = codeRulesSummary.TotalReliabilityIssues.ConvertToThousandFormatWithCulture();
                // The key-indicator template receives the formatted count as {0} and the
                // translated label as {1}; vulnerabilities and quality issues use the same
                // template.
                BugsTooltip = string.Format(TranslationManager.Instance.Translate("VEU_CodeInspection_KeyIndicatorToolTip").ToString(), Bugs, TranslationManager.Instance.Translate("VEU_CodeInspection_Bugs").ToString());
                ReliabilityBackgroundColor = reliabilityBackgroundColor;
                // SetToolTip maps the letter to text, so it must run after the letter has been
                // set.
                ReliabilityToolTip = SetToolTip(ReliabilityLetterIndicator);
                // Security and maintainability follow the same steps as reliability: a grade with
                // an out brush, a formatted count, a tooltip from the shared template, and then
                // the brush and the grade tooltip.
                SecurityLetterIndicator = codeRulesSummary.CalculateSecurity(out var securityBackgroundColor);
                Vulnerabilities = codeRulesSummary.TotalSecurityIssues.ConvertToThousandFormatWithCulture();
                VulnerabilitiesTooltip = string.Format(TranslationManager.Instance.Translate("VEU_CodeInspection_KeyIndicatorToolTip").ToString(), Vulnerabilities, TranslationManager.Instance.Translate("VEU_CodeInspection_Vulnerabilities").ToString());
                SecurityBackgroundColor = securityBackgroundColor;
                SecurityToolTip = SetToolTip(SecurityLetterIndicator);
                MaintainabilityLetterIndicator = codeRulesSummary.CalculateMaintainablity(out var maintainabilityBackgroundColor);
                QualityIssues = codeRulesSummary.TotalMaintainabilityIssues.ConvertToThousandFormatWithCulture();
                QualityIssuesTooltip = string.Format(TranslationManager.Instance.Translate("VEU_CodeInspection_KeyIndicatorToolTip").ToString(), QualityIssues, TranslationManager.Instance.Translate("VEU_CodeInspection_QualityIssues").ToString());
                MaintainabilityBackgroundColor = maintainabilityBackgroundColor;
                MaintainabilityToolTip = SetToolTip(MaintainabilityLetterIndicator);
                // The decimal percentage is divided so it is scaled exactly, then
                // converted to double for the gauge. For example, 37 becomes 0.37.
                Percent = Convert.ToDouble(codeRulesSummary.CalculateCommentPercentage() / 100);

                #region Severity Collection
                // One chart point per severity entry, in the dictionary's enumeration order. A
                // name that GetColorCodeForSeverity does not know gets an empty color string.
                SeverityCollection = new List<DataPoint>();
                foreach (var issueBySeverity in codeRulesSummary.CodeRuleIssuesBySeverity.Values)
                {
                    SeverityCollection.Add(new DataPoint(issueBySeverity.ItemName, issueBySeverity.ItemValue, GetColorCodeForSeverity(issueBySeverity.ItemName)));
                }
                // Reads the finished list, so it has to follow the loop.
                SetSeverityLegend();
                #endregion
                #region Issue Collection
                // Built the same way as the severity list, with colors by issue type.
                TypeCollection = new List<DataPoint>();
                foreach (var issueByType in codeRulesSummary.CodeRuleIssuesByType.Values)
                {
                    TypeCollection.Add(new DataPoint(issueByType.ItemName, issueByType.ItemValue, GetColorCodeForType(issueByType.ItemName)));
                }
                SetTypeLegend();
                #endregion
                // Called before CalculateFinalScore; its result, if any, is not kept here.
                codeRulesSummary.CalculateIssuesGaugeData();
                var issueValue = codeRulesSummary.CalculateFinalScore();
                TotalIssues = codeRulesSummary.TotalIssues.ConvertToThousandFormatWithCulture();
                // If the score has a fractional part, Convert.ToInt32 rounds to the nearest
                // integer with ties to even, so 2.5 gives 2 and 3.5 gives 4.
                TotalIssueMarker = Convert.ToInt32(issueValue);
                // Tooltip text: the translated label, the formatted total, a line break, then a
                // translated prompt to check all issues.
                TotalIssuesTooltip = TranslationManager.Instance.Translate("VEU_CodeInspection_TotalIssuesTooltip").ToString() + " " + TotalIssues.ToString() + " \r\n" + TranslationManager.Instance.Translate("VEU_CodeInspection_CheckAllIssue").ToString();
                // Change since the last analysis. For example, 120 issues now against 150 before
                // gives -30, which selects the down-right arrow below. An equal count gives 0 and
                // leaves the image null.
                int differencesInTotalIssuesValue = codeRulesSummary.TotalIssues - codeRulesSummary.LastAnalysisTotalIssues;
                DifferencesInTotalIssues = differencesInTotalIssuesValue.ConvertToThousandFormatWithCulture(true);
                if (differencesInTotalIssuesValue != 0)
                {
                    TotalIssuesStatusImage = differencesInTotalIssuesValue < 0 ? "/Talmerex.VisualExpert.Console;component/Images/arrow-bottom-right-icon.png" : "/Talmerex.VisualExpert.Console;component/Images/arrow-top-right-icon.png";
                }

                // Remediation cost follows the same pattern in minutes. The signed change drives
                // RemediationCost and the arrow, while the man-day figure is computed from the
                // current total alone.
                int differencesInReminiationCostValue = codeRulesSummary.TotalRemediationCostMinutes - codeRulesSummary.LastAnalysisTotalRemediationCostMinutes;
                Decimal remediationCostManPerDaysValue = codeRulesSummary.TotalRemediationCostMinutes.CalculateManPerDayCost();
                RemediationCostManPerDays = remediationCostManPerDaysValue.ConvertToThousandFormatWithCulture();
                // Formatted with ConvertToDays(true); the per-severity values further down use
                // false.
                RemediationCost = differencesInReminiationCostValue.ConvertToDays(true);
                if (differencesInReminiationCostValue != 0)
                {
                    RemediationCostStatusImage = differencesInReminiationCostValue < 0 ? "/Talmerex.VisualExpert.Console;component/Images/arrow-bottom-right-icon.png" : "/Talmerex.VisualExpert.Console;component/Images/arrow-top-right-icon.png";
                }
                // The gauge data supplies range values and their display texts by index, plus the
                // needle value.
                var remediationGaugeData = codeRulesSummary.CalculateRemediationGaugeData();
                RemediationCostRangeEnd1 = remediationGaugeData.RangeValues[1];
                RemediationCostRangeEnd2 = remediationGaugeData.RangeValues[2];
                RemediationCostRangeEnd3 = remediationGaugeData.RangeValues[3];
                RemediationCostRangeEnd4 = remediationGaugeData.RangeValues[4];
                RemediationCostRangeEnd1Display = remediationGaugeData.RangeDisplayValues[1];
                RemediationCostRangeEnd2Display = remediationGaugeData.RangeDisplayValues[2];
                RemediationCostRangeEnd3Display = remediationGaugeData.RangeDisplayValues[3];
                RemediationCostRangeEnd4Display = remediationGaugeData.RangeDisplayValues[4];
                // Both ToString and double.Parse use the current culture, so a decimal separator
                // written by one is read back by the other; 12.5 returns as 12.5.
                RemediationCostNeedlePosition = double.Parse(remediationGaugeData.Value.ToString());

                #region Remediation Cost Severity Collection
                RemediationCostSeverity = new List<DataPoint>();
                // Values.Reverse is the LINQ extension, so the bars run opposite to the
                // dictionary's order. If it enumerates Critical through Information, the bars
                // start with Information.
                foreach (var issueByAnalysisRemediationCost in codeRulesSummary.CodeRuleIssuesByAnalysisRemediationCost.Values.Reverse())
                {
                    RemediationCostSeverity.Add(new DataPoint(issueByAnalysisRemediationCost.ItemName, issueByAnalysisRemediationCost.ItemValue, GetColorCodeForSeverity(issueByAnalysisRemediationCost.ItemName)));
                }
                // The five severity keys are looked up by literal name. If a lookup throws, the
                // catch below logs it and none of the later assignments, including all the
                // technical-debt values, are made.
                RemediationCostCritical = codeRulesSummary.CodeRuleIssuesByAnalysisRemediationCost["Critical"].ItemValue.ConvertToDays(false);
                RemediationCostMajor = codeRulesSummary.CodeRuleIssuesByAnalysisRemediationCost["Major"].ItemValue.ConvertToDays(false);
                RemediationCostMinor = codeRulesSummary.CodeRuleIssuesByAnalysisRemediationCost["Minor"].ItemValue.ConvertToDays(false);
                RemediationCostLow = codeRulesSummary.CodeRuleIssuesByAnalysisRemediationCost["Low"].ItemValue.ConvertToDays(false);
                RemediationCostInformation = codeRulesSummary.CodeRuleIssuesByAnalysisRemediationCost["Information"].ItemValue.ConvertToDays(false);
                #endregion


                // Technical debt repeats the remediation steps, using the tech-debt minutes, the
                // tech-debt gauge data and the tech-debt severity dictionary.
                int differencesInTechDebtValue = codeRulesSummary.TotalTechDebtMinutes - codeRulesSummary.LastAnalysisTotalTechDebtMinutes;
                Decimal techDebtManPerDaysValue = codeRulesSummary.TotalTechDebtMinutes.CalculateManPerDayCost();
                TechnicalDebtManPerDays = techDebtManPerDaysValue.ConvertToThousandFormatWithCulture();
                TechnicalDebt = differencesInTechDebtValue.ConvertToDays(true);
                if (differencesInTechDebtValue != 0)
                {
                    TechnicalDebtStatusImage = differencesInTechDebtValue < 0 ? "/Talmerex.VisualExpert.Console;component/Images/arrow-bottom-right-icon.png" : "/Talmerex.VisualExpert.Console;component/Images/arrow-top-right-icon.png";
                }
                var techDebtGaugeData = codeRulesSummary.CalculateTechnicalDebtGaugeData();
                TechnicalDebtRangeEnd1 = techDebtGaugeData.RangeValues[1];
                TechnicalDebtRangeEnd2 = techDebtGaugeData.RangeValues[2];
                TechnicalDebtRangeEnd3 = techDebtGaugeData.RangeValues[3];
                TechnicalDebtRangeEnd4 = techDebtGaugeData.RangeValues[4];
                TechnicalDebtRangeEnd1Display = techDebtGaugeData.RangeDisplayValues[1];
                TechnicalDebtRangeEnd2Display = techDebtGaugeData.RangeDisplayValues[2];
                TechnicalDebtRangeEnd3Display = techDebtGaugeData.RangeDisplayValues[3];
                TechnicalDebtRangeEnd4Display = techDebtGaugeData.RangeDisplayValues[4];
                // Same text round-trip as for the remediation needle.
                TechnicalDebtNeedlePosition = double.Parse(techDebtGaugeData.Value.ToString());

                #region Tech Debt Severity Collection
                TechnicalDebtSeverity = new List<DataPoint>();
                // Reversed for the same reason as the remediation bars, so both bar charts list
                // severities in the same order.
                foreach (var issueByAnalysisTechDebt in codeRulesSummary.CodeRuleIssuesByAnalysisTechDebt.Values.Reverse())
                {
                    TechnicalDebtSeverity.Add(new DataPoint(issueByAnalysisTechDebt.ItemName, issueByAnalysisTechDebt.ItemValue, GetColorCodeForSeverity(issueByAnalysisTechDebt.ItemName)));
                }
                // Same literal-key lookups as for remediation cost; a failed lookup here skips
                // only the technical-debt assignments after it.
                TechnicalDebtCritical = codeRulesSummary.CodeRuleIssuesByAnalysisTechDebt["Critical"].ItemValue.ConvertToDays(false);
                TechnicalDebtMajor = codeRulesSummary.CodeRuleIssuesByAnalysisTechDebt["Major"].ItemValue.ConvertToDays(false);
                TechnicalDebtMinor = codeRulesSummary.CodeRuleIssuesByAnalysisTechDebt["Minor"].ItemValue.ConvertToDays(false);
                TechnicalDebtLow = codeRulesSummary.CodeRuleIssuesByAnalysisTechDebt["Low"].ItemValue.ConvertToDays(false);
                TechnicalDebtInformation = codeRulesSummary.CodeRuleIssuesByAnalysisTechDebt["Information"].ItemValue.ConvertToDays(false);
                #endregion
            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        /// <summary>
        /// Maps a grade letter to a translated tooltip. Each letter takes the key named after the
        /// letter before it: A uses the Ideal key, B the A key, C the B key, D the C key and E the
        /// D key. Any other value gives an empty string, and a null letter also reaches the default
        /// case.
        /// </summary>
        private string SetToolTip(string letterIndicator)
        {
            string tooltipValue = string.Empty;
            try
            {
                switch (letterIndicator)
                {
                    case "A":
                        tooltipValue = TranslationManager.Instance.Translate("VEU_CodeInspection_IssuesIdealTooltip").ToString();
                        break;
                    case "B":
                        tooltipValue = TranslationManager.Instance.Translate("VEU_CodeInspection_IssuesATooltip").ToString();
                        break;
                    case "C":
                        tooltipValue = TranslationManager.Instance.Translate("VEU_CodeInspection_IssuesBTooltip").ToString();
                        break;
                    case "D":
                        tooltipValue = TranslationManager.Instance.Translate("VEU_CodeInspection_IssuesCTooltip").ToString();
                        break;
                    case "E":
                        tooltipValue = TranslationManager.Instance.Translate("VEU_CodeInspection_IssuesDTooltip").ToString();
                        break;
                    default:
                        tooltipValue = string.Empty;
                        break;
                }
            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
            return tooltipValue;
        }
        /// <summary>
        /// Sets CodeSizeToolTip from the size letter, with S, M and L using the small, medium and
        /// large keys. Any other letter leaves the tooltip unchanged, and since this runs once
        /// during population it then stays null.
        /// </summary>
        private void SetCodeSizeToolTip()
        {
            try
            {
                switch (CodeSizeLetterIndicator)
                {
                    case "S":
                        CodeSizeToolTip = TranslationManager.Instance.Translate("VEU_CodeInspection_SmallSizeTooltip").ToString();
                        break;
                    case "M":
                        CodeSizeToolTip = TranslationManager.Instance.Translate("VEU_CodeInspection_MediumSizeTooltip").ToString();
                        break;
                    case "L":
                        CodeSizeToolTip = TranslationManager.Instance.Translate("VEU_CodeInspection_LargeSizeTooltip").ToString();
                        break;
                }
            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }
        /// <summary>
        /// Copies each type point's value into the matching Type legend string, converted to int
        /// and formatted for the culture. Names must match exactly; an unknown name is ignored. A
        /// type absent from the data leaves its string null, and if a name appeared twice the later
        /// point would overwrite the earlier one.
        /// </summary>
        private void SetTypeLegend()
        {
            try
            {
                foreach (var typeCollection in TypeCollection)
                {
                    switch (typeCollection.Argument)
                    {
                        case "Vulnerability":
                            TypeVulnerability = Convert.ToInt32(typeCollection.Value).ConvertToThousandFormatWithCulture();
                            break;
                        case "SecurityWarning":
                            TypeSecurityWarning = Convert.ToInt32(typeCollection.Value).ConvertToThousandFormatWithCulture();
                            break;
                        case "Metric":
                            TypeMetric = Convert.ToInt32(typeCollection.Value).ConvertToThousandFormatWithCulture();
                            break;
                        case "Maintainability":
                            TypeMaintainability = Convert.ToInt32(typeCollection.Value).ConvertToThousandFormatWithCulture();
                            break;
                        case "Bug":
                            TypeBug = Convert.ToInt32(typeCollection.Value).ConvertToThousandFormatWithCulture();
                            break;

                    }
                }
            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }
        /// <summary>
        /// Same copy for severities: Critical, Major, Minor, Low and Information each fill their
        /// own Severity string, and other names are ignored.
        /// </summary>
        private void SetSeverityLegend()
        {
            try
            {
                foreach (var severityCollection in SeverityCollection)
                {
                    switch (severityCollection.Argument)
                    {
                        case "Critical":
                            SeverityCritical = Convert.ToInt32(severityCollection.Value).ConvertToThousandFormatWithCulture();
                            break;
                        case "Major":
                            SeverityMajor = Convert.ToInt32(severityCollection.Value).ConvertToThousandFormatWithCulture();
                            break;
                        case "Minor":
                            SeverityMinor = Convert.ToInt32(severityCollection.Value).ConvertToThousandFormatWithCulture();
                            break;
                        case "Low":
                            SeverityLow = Convert.ToInt32(severityCollection.Value).ConvertToThousandFormatWithCulture();
                            break;
                        case "Information":
                            SeverityInformation = Convert.ToInt32(severityCollection.Value).ConvertToThousandFormatWithCulture();
                            break;
                    }
                }
            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        /// <summary>
        /// Returns the hex color string for a severity. The same mapping colors the severity pie
        /// and both bar charts, so one severity looks alike in all three. Unknown names and null
        /// return an empty string.
        /// </summary>
        public string GetColorCodeForSeverity(string severity)
        {
            string colorCode = string.Empty;
            try
            {
                switch (severity)
                {
                    case "Critical":
                        colorCode = "#7B5685";
                        break;
                    case "Major":
                        colorCode = "#7E7CAD";
                        break;
                    case "Minor":
                        colorCode = "#A13D73";
                        break;
                    case "Low":
                        colorCode = "#EEACC5";
                        break;
                    case "Information":
                        colorCode = "#B96F97";
                        break;
                }

            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
            return colorCode;
        }
        /// <summary>
        /// Returns the hex color string for an issue type, matched on the same exact names as
        /// SetTypeLegend; any other value returns an empty string.
        /// </summary>
        public string GetColorCodeForType(string severity)
        {
            string colorCode = string.Empty;
            try
            {
                switch (severity)
                {
                    case "Vulnerability":
                        colorCode = "#BADABF";
                        break;
                    case "SecurityWarning":
                        colorCode = "#E0F0E3";
                        break;
                    case "Metric":
                        colorCode = "#80BB8A";
                        break;
                    case "Maintainability":
                        colorCode = "#8EC196";
                        break;
                    case "Bug":
                        colorCode = "#559F62";
                        break;
                }

            }

            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
            return colorCode;
        }
        #region Events for Cost/SeverityChart Legend

        /// <summary>
        /// Hit-tests the severity pie at the point where the button was released. Only a hit on a
        /// slice raises the request, with SEVERITY, the slice's argument and both view flags false;
        /// a click on empty chart area does nothing. This handler has no try block, so an exception
        /// thrown by a subscriber leaves the handler.
        /// </summary>
        private void severityChartControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            ChartHitInfo chartHitInfo = severityChartControl.CalcHitInfo(e.GetPosition(severityChartControl));
            if (chartHitInfo != null && chartHitInfo.SeriesPoint != null)
            {
                SeriesPoint pie = chartHitInfo.SeriesPoint;

                // Writes the hit slice's argument to the console output before the request is
                // raised.
                System.Console.WriteLine(pie.Argument);
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, pie.Argument, false, false);
            }
        }

        /// <summary>
        /// Same hit test on the type pie, raising the request with TYPE instead of SEVERITY.
        /// </summary>
        private void typeChartControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            ChartHitInfo chartHitInfo = typeChartControl.CalcHitInfo(e.GetPosition(typeChartControl));
            if (chartHitInfo != null && chartHitInfo.SeriesPoint != null)
            {
                SeriesPoint pie = chartHitInfo.SeriesPoint;

                System.Console.WriteLine(pie.Argument);
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.TYPE, pie.Argument, false, false);
            }
        }

        /// <summary>
        /// A hit on a remediation bar sends the severity with isRemediationCostResult set to true.
        /// </summary>
        private void RemediationCostBarChart_MouseUp(object sender, MouseButtonEventArgs e)
        {
            ChartHitInfo chartHitInfo = RemediationCostBarChart.CalcHitInfo(e.GetPosition(RemediationCostBarChart));
            if (chartHitInfo != null && chartHitInfo.SeriesPoint != null)
            {
                SeriesPoint pie = chartHitInfo.SeriesPoint;

                System.Console.WriteLine(pie.Argument);
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, pie.Argument, true, false);
            }
        }

        /// <summary>
        /// A hit on a technical-debt bar sends the severity with isTechnicalDebtResult set to true.
        /// </summary>
        private void TechnicalDebtBarChart_MouseUp(object sender, MouseButtonEventArgs e)
        {
            ChartHitInfo chartHitInfo = TechnicalDebtBarChart.CalcHitInfo(e.GetPosition(TechnicalDebtBarChart));
            if (chartHitInfo != null && chartHitInfo.SeriesPoint != null)
            {
                SeriesPoint pie = chartHitInfo.SeriesPoint;

                System.Console.WriteLine(pie.Argument);
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, pie.Argument, false, true);
            }
        }

        /// <summary>
        /// Legend entries raise the same request as clicking the matching slice, passing the
        /// severity name as a literal. These literals are the same names the summary dictionaries
        /// are indexed by and the legend and color switches match.
        /// </summary>
        private void spCritical_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Critical", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }


        }

        private void spInformation_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Information", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spMajor_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Major", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spLow_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Low", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spMinor_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Minor", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        /// <summary>
        /// Remediation-cost legend entries pass the remediation flag, mirroring a click on the
        /// matching bar.
        /// </summary>
        private void spCriticalRC_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Critical", true, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }


        }

        private void spInformationRC_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Information", true, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spMajorRC_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Major", true, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spLowRC_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Low", true, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spMinorRC_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Minor", true, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        /// <summary>
        /// Technical-debt legend entries pass the technical-debt flag, mirroring a click on the
        /// matching bar.
        /// </summary>
        private void spCriticalTD_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Critical", false, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }


        }

        private void spInformationTD_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Information", false, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spMajorTD_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Major", false, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spLowTD_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Low", false, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spMinorTD_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.SEVERITY, "Minor", false, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        /// <summary>
        /// Type legend entries raise a TYPE request with the literal type names used by
        /// SetTypeLegend and GetColorCodeForType.
        /// </summary>
        private void spBug_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.TYPE, "Bug", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }


        private void spVulnerability_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.TYPE, "Vulnerability", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spSecurityWarning_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.TYPE, "SecurityWarning", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spMaintainability_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.TYPE, "Maintainability", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }

        private void spMetric_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.TYPE, "Metric", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);

            }
        }


        #endregion

        private void CodeSize_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// The grade tile and the bug-count label both lead to ShowReliabilityResult.
        /// </summary>
        private void Reliability_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ShowReliabilityResult();
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        private void lblReliabilityIssues_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ShowReliabilityResult();
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Opens a result tab listing the bug rules for the selected tree item. Root, RootProvider
        /// and DatabaseServersRootNode items count as an application selection, which switches the
        /// macro used for the tab's grouping node. If selectedItemInTreeView is null, reading its
        /// Type throws and the catch below logs it.
        /// </summary>
        private void ShowReliabilityResult()
        {
            try
            {
                bool isApplicationSelected = false;
                if (selectedItemInTreeView.Type == VEItemType.Root || selectedItemInTreeView.Type == VEItemType.RootProvider || selectedItemInTreeView.Type == VEItemType.DatabaseServersRootNode)
                {
                    isApplicationSelected = true;
                }
                // Fetches the rule items of the Bug rule type for the selected item, passing the
                // filter as the enum's Type together with the member cast to int.
                List<VEItemUI> allrules = Controller.Engine.Macro.GetCodeRules(selectedItemInTreeView, typeof(VERuleType), (int)VERuleType.Bug);
                string bugsCounts = string.Empty;

                if (isApplicationSelected)
                {
                    // Heading for the grouping node: the formatted Bugs count, the words Bugs
                    // found in, the item's name and the sort note.
                    bugsCounts = Bugs + " Bugs found in " + selectedItemInTreeView.Name + ", sorted by broken rules";
                }
                else
                {
                    bugsCounts = Bugs + " Bugs found in " + selectedItemInTreeView.Name + ", sorted by broken rules";

                }
                // The last argument becomes the new tab's title.
                GenerateKeyIndicatorResults(isApplicationSelected, allrules, bugsCounts, "Bugs");
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }

        }
        /// <summary>
        /// Builds and shows a drill-down tab: a clone of the selected item with, appended to its
        /// children, a macro node named itemName that holds the given rules. The tab is added and a
        /// rule is selected on the UI thread. The method then waits on the dispatcher, runs the
        /// CR_GetCodeRuleImpact macro and waits for its execution against the selected rule's tree
        /// element. It has no try block of its own, so failures reach the catch of the calling Show
        /// method.
        /// </summary>
        private void GenerateKeyIndicatorResults(bool isApplicationSelected, List<VEItemUI> allrules, string itemName, string newTabName)
        {
            // The application-level macro id replaces the default when the selection is a
            // root-type node; both ids are matched exactly against the list of all macros.
            var macroId = "CR_GetAllCodeRules";
            if (isApplicationSelected)
                macroId = "CR_GetAllCodeRulesOnApplication";

            var clonedSelectedItem = selectedItemInTreeView.CloneComplete();

            var allMacros = Controller.Engine.Macro.GetAllMacros();
            // FirstOrDefault yields null when no macro has that id, and that null is passed on to
            // the VEItemMacroUI constructor.
            var foundMacro = allMacros.FirstOrDefault(x => x.Id == macroId);

            VEItemMacroUI itemMacroUI = new VEItemMacroUI(foundMacro) { Name = itemName };

            // Rules are appended in the order GetCodeRules returned them.
            allrules.ForEach(x => itemMacroUI.Children.Add(x));
            var clonedSelectedItemUI = clonedSelectedItem.CloneToVEItemUI();
            clonedSelectedItemUI.Children.Add(itemMacroUI);

            var clonelist = new List<VEItemUI> { clonedSelectedItemUI };

            // The tab icon is the image stored under the clone's DisplayIcon key in
            // VEItemUI.Images.
            Uri img = VEItemUI.Images[clonedSelectedItem.DisplayIcon].UriSource;

            VEItemUI veruleItemUI = null;

            UCTreeView newTreeView = null;
            // Dispatcher.Invoke runs this block synchronously at Loaded priority, so the tab
            // exists and a rule is selected before the waits and the macro below. An exception
            // inside the block propagates out of Invoke to the caller.
            Dispatcher.Invoke(() =>
            {
                newTreeView = Controller.TreeViewManager.AddTreeView(newTabName, img, clonelist);
                // The code takes the root's last child, where the macro node was appended in the
                // list handed to AddTreeView, as the grouping node, and that node's first child as
                // the fallback selection.
                var rootItem = newTreeView.RootItems.FirstOrDefault();
                var issueTypeItem = rootItem.Children.LastOrDefault();
                var issuesItem = issueTypeItem.Children.FirstOrDefault();

                // Picks the first child whose Description parses as an integer above zero. For
                // Descriptions 0, empty and 3, the third child is chosen. Non-numeric text makes
                // int.Parse throw, which is logged before the scan moves on; if nothing qualifies,
                // the first child stays selected.
                foreach (var item in issueTypeItem.Children)
                {
                    if (item.IsVEItem)
                    {
                        var veItem = (VEItemUI)item;
                        if (!string.IsNullOrEmpty(veItem.Description))
                        {
                            try
                            {
                                int count = int.Parse(veItem.Description);
                                if (count > 0)
                                {
                                    issuesItem = item;
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                }


                // Clears any earlier selection in the new tree before marking the chosen rule.
                // With no children under the grouping node, issuesItem is null and nothing gets
                // selected.
                if (issuesItem != null && issuesItem.IsVEItem)
                {
                    veruleItemUI = issuesItem as VEItemUI;

                    newTreeView.VeItemsSeletedReset();
                    newTreeView.SetTreeItemAsSelected(veruleItemUI);
                    veruleItemUI.IsSelected = true;
                }
            }, DispatcherPriority.Loaded);

            // Waits on the dispatcher through UIElementFinder before the impact macro is started.
            UIElementFinder.WaitForBackgroundProcess(Dispatcher);

            var rulemacroId = "CR_GetCodeRuleImpact";
            var macro = allMacros.FirstOrDefault(x => x.Id == rulemacroId);

            // The impact macro is wrapped with the controller and run through the main window's
            // macro manager, only after the selection inside the dispatcher block has completed.
            var macroUI = new VEMacroUI(macro, Controller);
            Controller.MacroManager.ExecuteMacroEx(macroUI, false);

            // newTreeView and veruleItemUI were assigned inside the dispatcher block; the element
            // found for the selected rule is handed to the wait below, whose callback is empty.
            var scrollViewer = newTreeView.GetTreeViewItem(newTreeView.treeView1, veruleItemUI, true);

            UIElementFinder.WaitForMacroExecution(
               Controller,
               scrollViewer,
               () =>
               {
               },
               true,
               300,
               10000);

        }
        /// <summary>
        /// The grade tile and the vulnerability label both open the vulnerability drill-down.
        /// </summary>
        private void Security_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ShowSecurityIssues();
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        private void lblSecurityIssues_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ShowSecurityIssues();
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same flow as ShowReliabilityResult, but for rules of type Vulnerability, with a heading
        /// built from the Vulnerabilities count and a tab titled Vulnerability.
        /// </summary>
        private void ShowSecurityIssues()
        {
            try
            {
                bool isApplicationSelected = false;
                if (selectedItemInTreeView.Type == VEItemType.Root ||
                    selectedItemInTreeView.Type == VEItemType.RootProvider ||
                    selectedItemInTreeView.Type == VEItemType.DatabaseServersRootNode)
                {
                    isApplicationSelected = true;
                }
                var allrules = Controller.Engine.Macro
                   .GetCodeRules(selectedItemInTreeView, typeof(VERuleType), (int)VERuleType.Vulnerability);
                string bugsCounts = string.Empty;

                if (isApplicationSelected)
                {
                    bugsCounts = $"{Vulnerabilities} Vulnerability found in {selectedItemInTreeView.Name}, sorted by broken rules";
                }
                else
                {
                    bugsCounts = $"{Vulnerabilities} Vulnerability found in {selectedItemInTreeView.Name}, sorted by broken rules";
                }

                GenerateKeyIndicatorResults(isApplicationSelected, allrules, bugsCounts, "Vulnerability");
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }

        }
        /// <summary>
        /// The grade tile and the quality-issues label both open the maintainability drill-down.
        /// </summary>
        private void Maintainability_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ShowMaintainabilityResult();
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }

        private void lblMaintainabilityIssues_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ShowMaintainabilityResult();
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Same flow for Maintainability rules; the heading uses the QualityIssues count and the
        /// tab is titled Maintainability.
        /// </summary>
        private void ShowMaintainabilityResult()
        {
            try
            {
                bool isApplicationSelected = false;
                if (selectedItemInTreeView.Type == VEItemType.Root || selectedItemInTreeView.Type == VEItemType.RootProvider || selectedItemInTreeView.Type == VEItemType.DatabaseServersRootNode)
                {
                    isApplicationSelected = true;
                }
                List<VEItemUI> allrules = Controller.Engine.Macro.GetCodeRules(selectedItemInTreeView, typeof(VERuleType), (int)VERuleType.Maintainability);
                string bugsCounts = string.Empty;

                if (isApplicationSelected)
                {
                    bugsCounts = QualityIssues + " Quality Issues found in " + selectedItemInTreeView.Name + ", sorted by broken rules";
                }
                else
                {
                    bugsCounts = QualityIssues + " Quality Issues found in " + selectedItemInTreeView.Name + ", sorted by broken rules";

                }
                GenerateKeyIndicatorResults(isApplicationSelected, allrules, bugsCounts, "Maintainability");
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// Requests the full list: the ALL grouping, ALL as the option and both view flags false.
        /// </summary>
        private void TotalIssues_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                LoadSubCodeInspectionResult?.Invoke(SubCodeInspectionResultTypeBy.ALL, "ALL", false, false);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
