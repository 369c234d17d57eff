using System;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Column of the role store that a role list is sorted on.
    /// </summary>
    public static class VGRolSortingHelper
    {
        public static string GetColumnName(VGRoleSortByColumnType sortBy)
        {
            switch (sortBy)
            {
                case VGRoleSortByColumnType.Name:
                    return "[Name]";
                case VGRoleSortByColumnType.LastModificationDate:
                    return "[LastModification]";
                default:
                    throw new ArgumentOutOfRangeException("sortBy");
            }
        }
    }
}
