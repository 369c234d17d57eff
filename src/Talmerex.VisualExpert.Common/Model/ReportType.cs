/*
 * Lists two report bases with explicit values 0 and 1.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum ReportType
    {
        DefectSummaryBased = 0,
        CodeRuleBased = 1
    }
}
