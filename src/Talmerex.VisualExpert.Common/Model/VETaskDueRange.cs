/*
 * Five due-date ranges, from Overdue at 0 to DueAfter30Days at 4.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VETaskDueRange
{
    Overdue,
    DueWithin7Days,
    DueIn8To14Days,
    DueIn15To30Days,
    DueAfter30Days
}
