/*
 * Declares a ten-member enum with no Default member, so an unset value is 0,
 * AllowedForMultiProfileValuesByUserId.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    public enum VGGroupFinder
    {
        AllowedForMultiProfileValuesByUserId,
        GetAllParents,
        GroupId,
        GroupName,
        IsMultiProfileAllowed,
        LastModification,
        ParentGroupId,
        ProfileValue,
        RoleId,
        UserId,
    }
}
