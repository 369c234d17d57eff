/*
 * Collects the results of one code-rules analysis: line, comment and issue totals, cost minutes
 * for this and the previous analysis, and several breakdown dictionaries. The constructor creates
 * every dictionary, so none starts out null. The three Calculate methods pass the summary itself
 * to the gauge calculators, so the totals must be set before they are called.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.API
{
    public class VECodeRulesSummary
    {
        public VECodeRulesSummary()
        {
            // Keys compare ordinally ignoring case, so "Major" and "major" address the same entry.
            CodeRuleIssuesByType = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
            CodeRuleIssuesBySeverity = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
            CodeRuleIssuesByAnalysisTechDebt = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
            CodeRuleIssuesByAnalysisRemediationCost = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
            CodeRuleIssuesByAnalysisTechDebtByType = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
            CodeRuleIssuesByAnalysisRemediationCostByType = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
            ActualValuesOfRemediationCostBySeverityPerAnalysis = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
            ActualValuesOfTechnicalDebtBySeverityPerAnalysis = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
            ActualValuesOfNoOfIssuesInRemediationCostBySeverityPerAnalysis = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
            ActualValuesOfNoOfIssuesInTechnicalDebtBySeverityPerAnalysis = new Dictionary<string, VECodeRuleDetails>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Fills fixed sample totals; with them the project size is M, remediation comes to 52
        /// man-days and technical debt to 38, the remediation needle sits at 63 + 21 * 10 / 42 =
        /// 68, and the final score is 81.7.
        /// </summary>
        private void SetDummayData()
        {
            AnalysisDate = new DateTime(2020, 08, 15);
            TotalLines = 42000;
            TotalComments = 9786;
            LastAnalysisTotalIssues = 124;
            TotalIssues = 92;
            TotalReliabilityIssues = 2;
            TotalSecurityIssues = 4;
            TotalMaintainabilityIssues = 28;
            TotalRemediationCostMinutes = 24960;
            TotalTechDebtMinutes = 18240;
            LastAnalysisTotalRemediationCostMinutes = 21840;
            LastAnalysisTotalTechDebtMinutes = 37080;
        }

        public Dictionary<string, VECodeRuleDetails> CodeRuleIssuesByType { get; set; }
        //key is severity and the value is total issues per severity
        public Dictionary<string, VECodeRuleDetails> CodeRuleIssuesBySeverity { get; set; }
        public Dictionary<string, VECodeRuleDetails> CodeRuleIssuesByAnalysisTechDebt { get; set; }
        public Dictionary<string, VECodeRuleDetails> CodeRuleIssuesByAnalysisRemediationCost { get; set; }
        public Dictionary<string, VECodeRuleDetails> CodeRuleIssuesByAnalysisTechDebtByType { get; set; }
        public Dictionary<string, VECodeRuleDetails> CodeRuleIssuesByAnalysisRemediationCostByType { get; set; }
        public Dictionary<string, VECodeRuleDetails> ActualValuesOfRemediationCostBySeverityPerAnalysis { get; set; }
        public Dictionary<string, VECodeRuleDetails> ActualValuesOfTechnicalDebtBySeverityPerAnalysis { get; set; }
        public Dictionary<string, VECodeRuleDetails> ActualValuesOfNoOfIssuesInRemediationCostBySeverityPerAnalysis { get; set; }
        public Dictionary<string, VECodeRuleDetails> ActualValuesOfNoOfIssuesInTechnicalDebtBySeverityPerAnalysis { get; set; }

        public DateTime AnalysisDate { get; set; }
        /// <summary>
        /// Line count that scales every per-10,000-line limit, grade and score.
        /// </summary>
        public int TotalLines { get; set; }
        public int TotalReliabilityIssues { get; set; }
        public int TotalSecurityIssues { get; set; }
        public int TotalMaintainabilityIssues { get; set; }
        public int TotalComments { get; set; } 
        public int TotalIssues { get; set; }
        public int LastAnalysisTotalIssues { get; set; }
        
        /// <summary>
        /// Minutes of effort; the cost gauges divide them by 480 to get man-days.
        /// </summary>
        public int TotalRemediationCostMinutes { get; set; }
        public int TotalTechDebtMinutes { get; set; }
        
        public int LastAnalysisTotalRemediationCostMinutes { get; set; }
        public int LastAnalysisTotalTechDebtMinutes { get; set; }
        public int TotalScore { get; set; }
        /// <summary>
        /// Uses the fixed 0 to 100 scale, with the raw issue count as the value.
        /// </summary>
        public GaugeData CalculateIssuesGaugeData()
        {
            return CodeRuleIssuesGaugeDataCalculator.Calculate(this);
        }
        /// <summary>
        /// Man-day gauge whose bands grow with TotalLines.
        /// </summary>
        public GaugeData CalculateRemediationGaugeData()
        {
            return CodeRuleCostDataCalculator.CalculateRemediationCost(this);
        }
        /// <summary>
        /// Same path as the remediation gauge, fed from TotalTechDebtMinutes.
        /// </summary>
        public GaugeData CalculateTechnicalDebtGaugeData()
        {
            return CodeRuleCostDataCalculator.CalculateTechDebtCost(this);
        }
    }
}
