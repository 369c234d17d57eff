/*
 * Task states implicitly 0 to 4; Open, at 0, is the default.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VETaskStatus
{
    Open,
    InProgress,
    OnHold,
    Completed,
    Cancelled
}
