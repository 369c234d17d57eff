/*
 * Urgent is 0 and Lowest 4, so an ascending sort puts Urgent first.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VETaskPriority
{
    Urgent,
    High,
    Medium,
    Low,
    Lowest
}
