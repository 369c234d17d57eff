using System;

namespace Talmerex.VisualGuard.Security.Repository.Principal
{
    /// <summary>
    /// This enumeration defines the different account finder parameters.
    /// </summary>
    [Serializable]
    public enum VGPrincipalParametersType
    {
        /// <summary>
        /// Specifies the User Id.
        /// </summary>
        UserId = 0,

        /// <summary>
        /// Specifies the User name.
        /// </summary>
        UserName = 1,

        /// <summary>
        /// Specifies the Email address.
        /// </summary>
        EmailAddress = 2,

        /// <summary>
        /// Specifies the Page Index.
        /// </summary>
        PageIndex = 3,

        /// <summary>
        /// Specifies the Page Size.
        /// </summary>
        PageSize = 4,

        /// <summary>
        /// Specifies if the user is approved.
        /// </summary>
        IsApproved = 5,

        /// <summary>
        /// Specifies if the user is Locked.
        /// </summary>
        IsLocked = 6,

        /// <summary>
        /// Specifies the Role Id.
        /// </summary>
        Role = 7,

        /// <summary>
        /// Specifies the group Id.
        /// </summary>
        GroupId = 8,

        /// <summary>
        /// Specifies the module name.
        /// </summary>
        ModuleName = 9,


        /// <summary>
        /// Specifies the direction of sorting.
        /// </summary>
        SortOrder = 10,

        /// <summary>
        /// Specifies the column used for sorting.
        /// </summary>
        SortBy = 11,


        /// <summary>
        /// This parameter indicates the profile attribute.
        /// </summary>
        ProfileAttributeId = 12,

        /// <summary>
        /// This parameter indicates the from value.
        /// </summary>
        ProfileAttributeFromValue = 13,

        /// <summary>
        /// This parameter indicates the to value.
        /// </summary>
        ProfileAttributeToValue = 14,

        /// <summary>
        /// This parameter indicates the profile attribute information.
        /// </summary>
        ProfileAttributeInformation = 15,

        /// <summary>
        /// This parameter indicates the restricted user Ids.
        /// </summary>
        RestrictedUserIds = 16,

        /// <summary>
        /// This parameter indicates the managed group Ids.
        /// </summary>
        GroupIds = 17,

        /// <summary>
        /// This parameter indicates the last activity date.
        /// </summary>
        LastActivityDate = 18,

        /// <summary>
        /// This parameter indicates whether to exlude the non authenticated users.
        /// </summary>
        IsExcludeNewlyCreatedNotAuthenticatedUsers = 19,

        /// <summary>
        /// This parameter indicates the value of the roles id.
        /// </summary>
        RolesIds = 20,

        /// <summary>
        /// This parameter indicates the value of the Operator, if it's AND or OR.
        /// </summary>
        Operator = 21,

        // file repository (006): application and profile-attribute matches it does not search
        MatchingApplications = 22,

        MatchingAttributes = 23,

        MatchingAttributeNames = 24
    }
}
