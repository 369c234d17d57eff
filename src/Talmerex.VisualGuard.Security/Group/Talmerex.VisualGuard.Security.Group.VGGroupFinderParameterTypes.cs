using System;

namespace Talmerex.VisualGuard.Security.Group
{
    /// <summary>
    /// Represents the different possible parameters for the group finder parameter. 
    /// </summary>
    [Serializable]
    public enum VGGroupFinderParameterTypes
    {
        /// <summary>
        /// It is used to find a group by its id.
        /// </summary>
        GroupId,

        /// <summary>
        /// It is used to find a group by its name.
        /// </summary>
        Name,

        /// <summary>
        /// It is used to find groups by the last update date.
        /// </summary>
        LastModification,

        /// <summary>
        /// It is used to find sub groups that belong to a given parent group.
        /// </summary>
        ParentGroupId,

        /// <summary>
        /// Further filter, paging and sorting keys; members are implicitly numbered, so inserting
        /// one shifts every later value.
        /// </summary>
        UserId,
        RoleId,
        AppId,
        VGGroupProfileAttributeInformation,
        profile_FromValue,
        profile_ToValue,
        PageIndex,
        PageSize,
        SortBy,
        SortOrder,
        VGGroupIsMulitProfileSupported,
        // file repository (006): each of these keys empties the result
        GroupNotValidParentGroup,
        GroupnotInSubGroup,
        GroupnotInSelectedGroup
    }
}
