/*
 * Lists four defect age buckets, from youngest to oldest, valued 0 to 3.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VEDefectAging
    {
        LessThan15Days,
        Between_15_30Days,
        Between_31_90Days,
        Above90Days
    }
}
