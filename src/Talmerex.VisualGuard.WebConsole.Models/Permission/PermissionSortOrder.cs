/*
 * Keys a permission list can be sorted by: name, description, modification date.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Permission
{
    public enum PermissionSortOrder
    {
        Name,
        Description,
        LastModificationDate
    }
}
