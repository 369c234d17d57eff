/*
 * Defines serializable enums for event-log query parameters, sortable columns, named message
 * variables and variable value kinds.
 */
using System;

namespace Talmerex.VisualGuard.Security.Logging
{
    [Serializable]
    public enum VGEventLogParams
    {
        ApplicationId,
        EventId,
        UserId,
        UserName,
        StartDate,
        EndDate,
        LogCategory,
        SortOrder,
        SortBy
    }

    [Serializable]
    public enum VGEventLogSortByColumnType
    {
        /// <summary>
        /// The first four members share names and values (0-3) with VGEventLogParams; after
        /// UserName the two enums diverge.
        /// </summary>
        ApplicationId,
        EventId,
        UserId,
        UserName,
        MachineName,
        Title,
        Severity,
        TimeStamp
    }

    [Serializable]
    public enum VGEventLogVariableName
    {
        None,
        UserExecutor,
        UserAffected,
        RoleAffected,
        GroupAffected,
        PermissionSetsAffected,
        PermissionSetAffected,
        PermissionAffected,
        ApplicationExecutedOn,
        MachineName,
        WorkFlowAffected,
        EventAffected,
        EventTitle,
        EventSeverity,
        EventMessage,
        EntityProfileAttributes,
        /// <summary>
        /// UserLastName restarts the count at 100, so UserFirstName is 101 through UserName at 104,
        /// while the earlier members run from 0 to 15.
        /// </summary>
        UserLastName = 100,
        UserFirstName,
        UserEmail,
        UserPassword,
        UserName
    }

    [Serializable]
    public enum VGEventLogVariableType
    {
        /// <summary>
        /// Primitive kinds take 0 to 5 and entity kinds take 100 to 113, so a value of 100 or more
        /// marks an entity type.
        /// </summary>
        Boolean,
        Int32,
        String,
        DateTime,
        TimeStamp,
        Email,

        // `100` is a shift here
        VGUser = 100,
        VGUsers,
        VGRole,
        VGRoles,
        VGGroup,
        VGGroups,
        VGPermissionSet,
        VGPermissionSets,
        VGPermission,
        VGPermissions,
        VGApplication,
        VGWorkFlow,
        VGEvent,
        VGEntityProfileAttributes
    }
}
