/*
 * Lists three result filters; All is 0, so it is the default.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VECodeRuleResultStatusFilter
    {
        All,
        Passed,
        Failed
    }
}
