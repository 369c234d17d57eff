namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Classe complète du rapport de code review
    /// </summary>
    public class CodeInspectionReport
    {
        /// <summary>
        /// The result list starts empty so rule results can be added directly, though callers may
        /// still assign null.
        /// </summary>
        public CodeInspectionReport()
        {
            CodeRuleResults = new List<VECodeRuleResult>();
        }

        public int AnalysisId { get; set; }
        public DateTime AnalysisDate { get; set; }
        public string? ProjectName { get; set; }
        public string? LineOfCode { get; set; }
        /// <summary>
        /// Reliability, security and maintainability values are plain text. No grade format is
        /// enforced here.
        /// </summary>
        public string ReliabilityValue { get; set; }
        public string SecurityValue { get; set; }
        public string MaintainabilityValue { get; set; }
        public double CommentsPercentage { get; set; }
        public List<VECodeRuleResult>? CodeRuleResults { get; set; }
        /// <summary>
        /// Name of the data source (e.g. DBName, PBSolution, SQL file name, etc ...)
        /// </summary>
        public string SourceName { get; set; }
        /// <summary>
        /// Description of the data source (e.g. DBName, PBSolution, SQL file name, etc ...)
        /// </summary>
        public string SourceDescription { get; set; }
        /// <summary>
        /// Code review profile name used during the analysis
        /// </summary>
        public string CodeReviewProfile { get; set; }
    }
}
