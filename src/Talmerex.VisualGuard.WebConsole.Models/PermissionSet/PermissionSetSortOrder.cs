/*
 * Keys a permission set list can be sorted by: name, description, modification date.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.PermissionSet
{
    public enum PermissionSetSortOrder
    {
        Name,
        Description,
        LastModificationDate
    }
}
