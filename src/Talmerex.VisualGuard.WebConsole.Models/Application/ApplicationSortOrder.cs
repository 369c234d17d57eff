/*
 * Fields that an application list can be sorted by.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Application
{
    public enum ApplicationSortOrder
    {
        Name,
        Description,
        LastModificationDate
    }
}
