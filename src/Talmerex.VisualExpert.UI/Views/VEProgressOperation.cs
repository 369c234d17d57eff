/*
 * ProcessDefectHistory is the sole member, value zero, and the default.
 */
namespace Talmerex.VisualExpert.UI.Views
{
    public enum VEProgressOperation
    {
        ProcessDefectHistory
    }
}
