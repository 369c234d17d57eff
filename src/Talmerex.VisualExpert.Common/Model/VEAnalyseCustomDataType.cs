/*
 * Holds one custom data kind, DefectSummary, with the value 0.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VEAnalyseCustomDataType
    {
        DefectSummary
    }
}
