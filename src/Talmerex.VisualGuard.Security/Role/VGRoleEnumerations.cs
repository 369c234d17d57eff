using System;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Specifies the result of the creation of a role.
    /// </summary>
    public enum VGRoleCreateStatus
    {
        /// <summary>
        /// Zero means success, so an unassigned status reads as Success.
        /// </summary>
        Success = 0,
        DuplicateRole = 1,
        Failed = 2
    }

    /// <summary>
    /// This enumeration defines the different role finder parameters.
    /// </summary>
    [Serializable]
    public enum VGRoleFinderParameterTypes
    {
        /// <summary>
        /// The values are explicit and serializable; keep each number unchanged when members are
        /// added.
        /// </summary>
        Name = 0,
        LastModification = 1,
        RoleId = 2,
        UserId = 3,
        GroupId = 4,
        AppId = 5,
        IsSharedRoleOnly = 6,
        VGRoleProfileAttributeInformation = 7,
        /// <summary>
        /// Lowercase names are kept as they stand because they form the text of the serialized
        /// value.
        /// </summary>
        profile_FromValue = 8,
        profile_ToValue = 9,
        PageIndex = 10,
        PageSize = 11,
        SortBy = 12,
        SortOrder = 13,
        // file repository (006): each of these keys empties the result
        IsEmptyRoleList = 14,
        IsAppEmpty = 15,
        IsIdEmpty = 16
    }

    /// <summary>
    /// Specifies the column used to sort the roles.
    /// </summary>
    [Serializable]
    public enum VGRoleSortByColumnType
    {
        /// <summary>
        /// Zero makes Name the default sort column.
        /// </summary>
        Name = 0,
        LastModificationDate = 1
    }
}
