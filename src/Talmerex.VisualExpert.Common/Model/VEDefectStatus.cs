/*
 * Lists six defect statuses with explicit values; Open is 0, so it is the default.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VEDefectStatus
    {
        Open = 0,
        RiskAccepted = 1,
        FalsePositive = 2,
        OnHold = 3,
        PendingValidation = 4,
        Resolved = 5
    }
}
