/*
 * Maps a sort choice to a fixed, bracket-quoted column name of the group store. The result is
 * always one of three literals, never text from the caller.
 */
using System;

namespace Talmerex.VisualGuard.Security.Group
{
    /// <summary>
    /// Column of the group store that a group list is sorted on.
    /// </summary>
    public static class VGGroupSortingHelper
    {
        public static string GetColumnName(VGGroupSortByColumnType sortBy)
        {
            switch (sortBy)
            {
                case VGGroupSortByColumnType.GroupName:
                    return "[Name]";
                case VGGroupSortByColumnType.LastModificationDate:
                    return "[LastModification]";
                case VGGroupSortByColumnType.ParentGroupId:
                    return "[ParentGroupId]";
                // Any other value, including an undefined number cast to the enum, throws.
                default:
                    throw new ArgumentOutOfRangeException("sortBy");
            }
        }
    }
}
