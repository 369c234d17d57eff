namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// BetaFeatures and WebUrl sit well apart from the run ending at 28, which leaves room to extend
/// the main run without colliding with them.
/// </summary>
public enum VEMacroType
{
    Generic = 0,
    AI = 1,
    CodeDocumentation = 2,
    CrossReferences = 3,
    Custom = 4,
    Definition = 5,
    Description = 6,
    PowerBuilder = 7,
    TransacSql= 8,
    PlSql = 9,
    Dotnet = 10,
    Database = 11,
    ImpactAnalysis = 12,
    Architecture = 13,
    System = 14,
    CodeMetrics = 15,
    IssuesByGroup = 16,
    AllIssues = 17,
    IssuesByType = 18,
    IssuesBySeverity = 19,
    CodeReview = 20,
    Statistics = 21,
    AddressBar = 22,
    /// <summary>
    /// Macro to compare two source codes (side-by-side).
    /// </summary>
    CodeCompare = 23,
    Documentation = 24,
    Performance = 25,
    PerformanceProfiling = 26,
    Miscellaneous = 27,
    Diagram = 28,
    BetaFeatures = 100,
    WebUrl = 200,
    /// <summary>code-inspection comparison macros, told apart from code comparison in the same switch.</summary>
    CodeInspectionComparison = 29
}
