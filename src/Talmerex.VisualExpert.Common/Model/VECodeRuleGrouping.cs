/*
 * Lists three code rule groupings; None is 0, so it is the default.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VECodeRuleGrouping
    {
        None,
        Severity,
        Type
    }
}
