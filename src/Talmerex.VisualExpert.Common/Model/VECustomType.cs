/*
 * Holds a single member, EXPORT_RESULT, valued 0; the trailing comma adds none.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VECustomType
    {
        EXPORT_RESULT,
    }
}
