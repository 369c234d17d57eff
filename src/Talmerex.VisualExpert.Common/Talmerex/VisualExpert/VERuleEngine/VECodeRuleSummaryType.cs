/*
 * Summary kinds for code-rule results, numbered 0 to 14 with Unkown at -1, so the default value 0
 * is IssuesByType, not Unkown.
 */
namespace Talmerex.VisualExpert.VERuleEngine;

public enum VECodeRuleSummaryType
{
    Unkown = -1,
    IssuesByType = 0,
    IssuesBySeverity = 1,
    IssuesHistoricalAnalysis = 2,
    IssuesAnalysisTechnicalDebt = 3,
    IssuesAnalysisRemediationCost = 4,
    AnalysisDate = 5,
    TotalComments = 6,
    TotalLines = 7,
    TotalScore = 8,
    /// <summary>
    /// Values 9 to 14 split the debt and cost kinds by type, severity or analysis.
    /// </summary>
    IssuesAnalysisTechnicalDebtByType = 9,
    IssuesAnalysisRemediationCostByType = 10,
    ActualRemediationCostBySeverityPerAnalysis = 11,
    ActualTechnicalDebtBySeverityPerAnalysis = 12,
    ActualNoOfIssuesInRemediationCostBySeverityPerAnalysis = 13,
    ActualNoOfIssuesInTechnicalDebtBySeverityPerAnalysis = 14,
}
