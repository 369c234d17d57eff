/*
 * Per-rule settings: an active flag, remediation cost, tech debt and raw parameter bytes, tied to
 * at most one quality level through a nullable key.
 */
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class CodeRuleConfiguration
    {
        public string Id { get; set; } = null;
        public bool IsActive { get; set; }
        public long RemediationCost { get; set; }
        public long TechDebt { get; set; }
        public byte[] Parameters { get; set; }
        public int? CodeReviewQualityLevelId { get; set; }
        public virtual CodeReviewQualityLevel CodeReviewQualityLevel { get; set; }
    }
}
