namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Represente un resultat du rapport annee. C'est a dire, une ligne correspondant a la regle de code et le resultat de la code review de cette regle.
    /// </summary>
    public class VECodeRuleResult
    {
        public string? VECodeRuleId { get; set; }
        public string? VECodeRuleName { get; set; }
        public int ActiveIssues { get; set; }
        public string? Severity { get; set; }
        public string? CodeReviewQualityLevel { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// This is stored as given. Nothing here derives it from ActiveIssues and MaxAllowedIssues.
        /// </summary>
        public bool IsRuleSucceed { get; set; }
        /// <summary>
        /// Message has no default and stays null until set.
        /// </summary>
        public string Message { get; set; }
        public int MaxAllowedIssues { get; set; }
        public string? Url { get; set; }
    }
}
