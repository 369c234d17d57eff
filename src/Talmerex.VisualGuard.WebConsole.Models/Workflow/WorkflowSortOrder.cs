/*
 * Sort keys for workflow lists. None is fixed at zero, so it is the enum's default value.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Workflow
{
    public enum WorkflowSortOrder
    {
        None = 0,
        Name,
        IsActive,
        LastModificationDate
    }
}
