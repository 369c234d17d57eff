/*
 * Column choices for sorting groups, with explicit values 0 to 2.
 */
using System;

namespace Talmerex.VisualGuard.Security.Group
{
    [Serializable]
    public enum VGGroupSortByColumnType
    {
        GroupName = 0,
        LastModificationDate = 1,
        ParentGroupId = 2
    }
}
