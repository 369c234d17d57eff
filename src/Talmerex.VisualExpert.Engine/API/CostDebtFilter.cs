using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Filter choices for cost and debt results: all, technical debt, or remediation cost.
    /// </summary>
    public enum CostDebtFilter
    {
        ALL,
        TECHNICALDEBT,
        REMEDIATIONCOST
    }
}
