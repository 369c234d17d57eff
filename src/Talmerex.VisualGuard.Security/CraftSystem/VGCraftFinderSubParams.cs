/*
 * Builds tagged request arguments. Every factory method creates a new VGCraftFinderSubParams. Its
 * ParamType names the role the argument plays, and its Value holds the argument itself as an
 * object. Many entries carry the same CLR type (Guid, DateTime, string, bool, int, byte[]) and
 * differ only in ParamType, so the tag is what keeps a start date apart from an end date, or one
 * id from another. Factories for passwords, secure codes, the encrypted string, credentials,
 * identities, tokens and crypto keys also set IsEncrypted to true. One generic factory lets the
 * caller choose the tag. No method validates or transforms its input, and null references pass
 * straight into Value.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Deployment;
using Talmerex.VisualGuard.Security.Deployment.Common;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// A single tagged value. Instances are mutable through public setters and keep the implicit
    /// parameterless constructor, so they can be built without the factories. In that case
    /// ParamType holds the enum's default value and IsEncrypted stays false until set. The
    /// Serializable attribute covers this object's own properties. If an instance goes through
    /// runtime serialization, the object held in Value must be serializable too, or serializing the
    /// graph fails.
    /// </summary>
    [Serializable]
    public class VGCraftFinderSubParams
    {
        /// <summary>
        /// Tag that tells the reader how to interpret Value. A factory that writes the wrong tag
        /// puts its argument into the wrong slot, and nothing here raises an error.
        /// </summary>
        public VGCraftFinderParamType ParamType { get; set; }

        /// <summary>
        /// Payload typed as object. Value types such as Guid, DateTime, TimeSpan, bool, int and the
        /// enums are boxed on assignment, so reading one back needs an unboxing cast to the exact
        /// type. For example, a value from GetCount must be read as (int), and casting the object
        /// straight to long throws InvalidCastException. Reference arguments such as lists,
        /// dictionaries and byte arrays are stored by reference, so later changes by the caller
        /// show through Value.
        /// </summary>
        public Object Value { get; set; }

        /// <summary>
        /// Marker flag only. Nothing in this class encrypts, hashes or alters Value, which holds
        /// the argument exactly as passed. The factories that do not set it to true leave it false,
        /// either by default or by writing false explicitly, and both give the same result.
        /// </summary>
        public bool IsEncrypted { get; set; }

        #region Factory methods

        /// <summary>
        /// Gets the subparam that is the list of role ids.
        /// </summary>
        public static VGCraftFinderSubParams GetRolesId(List<Talmerex.VisualGuard.Security.Role.VGRoleId> rolesId)
        {
            // The list is stored by reference under the VGRolesID tag. GetRoleId below is
            // different: it holds a single Guid under RoleId. An empty list is accepted as is.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGRolesID, Value = rolesId };
        }

        /// <summary>
        /// Gets the subparam that is the role information.
        /// </summary>
        public static VGCraftFinderSubParams GetRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation roleInformation)
        {
            // Holds one role object under VGRoleInformation. GetRoles uses the separate
            // VGRolesInformation tag for a list. GetNewDuplicatedRole and GetRoleToDuplicateFrom
            // take the same interface type under their own tags.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGRoleInformation, Value = roleInformation };
        }

        /// <summary>
        /// Plain date tagged Date. GetStartDate, GetEndDate, GetUserLastActivityDate and
        /// GetVGIdentityServerDetailsLastUpdatedData also take a DateTime and leave IsEncrypted
        /// false, so these entries differ from this one only in ParamType.
        /// </summary>
        public static VGCraftFinderSubParams GetDate(DateTime date)
        {
            // Example: GetDate(d) yields ParamType Date, Value a boxed copy of d, and IsEncrypted
            // false.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Date, Value = date };
        }

        /// <summary>
        /// Wraps a list of deployment actions under VGIDeploymentActionList. The list reference is
        /// kept, and its elements are not copied.
        /// </summary>
        public static VGCraftFinderSubParams GetDeployActions(List<VGIDeploymentAction> actions)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGIDeploymentActionList, Value = actions };
        }

        /// <summary>
        /// Raw bytes of a deployment file, tagged DeploymentFileData. GetModuleData, GetImageByte
        /// and one GetVGWorkFlowProcessData overload also take byte[], each under its own tag.
        /// </summary>
        public static VGCraftFinderSubParams GetDeployFile(byte[] deploymentFileData)
        {
            // The array is held by reference. If the caller overwrites its bytes before the entry
            // is consumed, the consumer sees the new contents.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.DeploymentFileData, Value = deploymentFileData };
        }

        /// <summary>
        /// Gets the subparam bytes[] that represent the module data (dll).
        /// </summary>
        public static VGCraftFinderSubParams GetModuleData(byte[] moduleData)
        {
            // Tagged ModuleData. It shares the byte[] parameter type with GetDeployFile, so the
            // tag alone says which payload this is.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.ModuleData, Value = moduleData };
        }

        /// <summary>
        /// Gets the subparam Guid that is the id of the group.
        /// </summary>
        public static VGCraftFinderSubParams GetGroupId(Guid groupId)
        {
            // The Guid is boxed under GroupId. Other Guid factories, including GetFolderId,
            // GetApplicationId, GetPermissionId, GetRequestId, GetWebPortalId, GetParentGroupId
            // and both entity id factories, produce entries that differ from this one only in
            // ParamType.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.GroupId, Value = groupId };
        }

        /// <summary>
        /// Gets the subparam Guid that is the id of the folder
        /// </summary>
        public static VGCraftFinderSubParams GetFolderId(Guid folderId)
        {
            // Tagged FolderId. The value is boxed and not checked against anything.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.FolderId, Value = folderId };
        }

        /// <summary>
        /// Gets the subparam string that is the description of the module.
        /// </summary>
        public static VGCraftFinderSubParams GetDescription(string description)
        {
            // A null description is stored as a null Value, and the entry is still tagged
            // Description.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Description, Value = description };
        }


        /// <summary>
        /// Gets the subparam moduletype.
        /// </summary>
        public static VGCraftFinderSubParams GetModuleType(Talmerex.VisualGuard.Security.Module.VGModuleType moduleType)
        {
            // The enum is boxed under VGModuleType, so a reader unboxes it as that enum type or as
            // its underlying integer type.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGModuleType, Value = moduleType };
        }
        /// <summary>
        /// Get the subparam roles that is the list of roles.
        /// </summary>
        public static VGCraftFinderSubParams GetRoles(List<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> roles)
        {
            // List counterpart of GetRole. VGRolesInformation holds the whole list by reference.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGRolesInformation, Value = roles };
        }

        /// <summary>
        /// Gets the subparam Group that is the target group information.
        /// </summary>
        public static VGCraftFinderSubParams GetGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            // GetGroup and GetNewParentGroup accept the same VGGroupInformation type. Only the
            // tag, VGGroupInformation versus VGParentGroupInformation, records whether the group
            // is the target or the new parent.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGGroupInformation, Value = group };
        }

        /// <summary>
        /// Gets the subparam Group that is the new parent group.
        /// </summary>
        public static VGCraftFinderSubParams GetNewParentGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            // When a request carries both groups, the tags keep them apart. Building the parent
            // with GetGroup instead would put it in the target's slot, and nothing here raises an
            // error.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGParentGroupInformation, Value = group };
        }

        /// <summary>
        /// Gets the subparam boolean.
        /// </summary>
        public static VGCraftFinderSubParams GetBool(bool state)
        {
            // Generic boolean under the Boolean tag. GetIsDataRequired,
            // GetIsExcludeNewlyCreatedNotAuthenticatedUsers and GeGroupIsMultiProfileSupported
            // hold a bool under more specific tags.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Boolean, Value = state };
        }

        /// <summary>
        /// Tagged StartDate, distinct from Date and EndDate. Nothing here checks that this date
        /// comes before the one given to GetEndDate.
        /// </summary>
        public static VGCraftFinderSubParams GetStartDate(DateTime date)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.StartDate, Value = date };
        }

        /// <summary>
        /// Stores one graph data point under VGGraphDataPoint, by reference.
        /// </summary>
        public static VGCraftFinderSubParams GetVGGraphDataPoint(Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint.VGIGraphDataPoint dataPoint)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGGraphDataPoint, Value = dataPoint };
        }

        /// <summary>
        /// Tagged EndDate. The value is kept as passed and is not compared with any StartDate
        /// entry.
        /// </summary>
        public static VGCraftFinderSubParams GetEndDate(DateTime date)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.EndDate, Value = date };
        }

        /// <summary>
        /// The TimeSpan is boxed under VGTimeDiff. Negative or zero spans are stored unchanged.
        /// </summary>
        public static VGCraftFinderSubParams GetDiffTime(TimeSpan time)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGTimeDiff, Value = time };
        }

        /// <summary>
        /// Single application id under ApplicationId. GetApplicationIds uses the separate
        /// ApplicationIds tag for a List&lt;Guid&gt;, so a reader must check which tag it has
        /// before choosing the cast.
        /// </summary>
        public static VGCraftFinderSubParams GetApplicationId(Guid appId)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.ApplicationId, Value = appId };
        }

        /// <summary>
        /// Permission id, boxed under PermissionId.
        /// </summary>
        public static VGCraftFinderSubParams GetPermissionId(Guid permissionId)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.PermissionId, Value = permissionId };
        }

        /// <summary>
        /// The list is kept by reference, so duplicate ids or an empty list reach the consumer
        /// unchanged.
        /// </summary>
        public static VGCraftFinderSubParams GetApplicationIds(List<Guid> appIds)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.ApplicationIds, Value = appIds };
        }

        /// <summary>
        /// List form of GetGroupId, tagged GroupIds, stored by reference.
        /// </summary>
        public static VGCraftFinderSubParams GetGroupIds(List<Guid> groupIds)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.GroupIds, Value = groupIds };
        }

        /// <summary>
        /// Accepts any object under the Custom tag. Nothing here records the actual type, so the
        /// code that builds the entry and the code that reads it must agree on it.
        /// </summary>
        public static VGCraftFinderSubParams GetCustom(object obj)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Custom, Value = obj };
        }

        /// <summary>
        /// The parameter is typed object although the tag is specific, so any argument compiles.
        /// The reader of MFATransportMode has to cast Value to the type it expects.
        /// </summary>
        public static VGCraftFinderSubParams GetMFATransportMode(object obj)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.MFATransportMode, Value = obj };
        }

        /// <summary>
        /// Gets the subparam properties stored in a dictionary.
        /// </summary>
        public static VGCraftFinderSubParams GetProperties(Dictionary<string, string> obj)
        {
            // The dictionary is stored by reference under Properties. Its keys and values are
            // whatever the caller put in, and a later change to the dictionary is visible through
            // this entry.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Properties, Value = obj };
        }

        /// <summary>
        /// Gets the subparam of type VGMFAEnrollmentTransientDataInformation.
        /// </summary>
        public static VGCraftFinderSubParams GetMFAEnrollmentTransientInformation(VGMFAEnrollmentTransientDataInformation mfaTransientInformation)
        {
            // Holds the transient MFA enrollment object by reference. IsEncrypted stays false for
            // it.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMFAEnrollmentTransientInformation, Value = mfaTransientInformation };
        }

        /// <summary>
        /// Gets the subparam byte[] that stores the image.
        /// </summary>
        public static VGCraftFinderSubParams GetImageByte(byte[] image)
        {
            // Image bytes under the Bitmap tag. The bytes are not decoded here or checked to be an
            // image.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Bitmap, Value = image };
        }

        /// <summary>
        /// Gets the eventId where VGEventLogEntry.EventId can be mapped to an event defined in VGEventId structure or can be custom defined.
        /// <para>identifier that qualifies a message description. Together with the event log source and an impersonation level, the category identifies a string resource within a message resource file that is used to build a human-readable message to be displayed in an event viewer.</para>Default is zero.
        /// </summary>
        public static VGCraftFinderSubParams GetEventId(int eventId)
        {
            // The int is boxed under the EvenId tag. GetVGEventId stores a VGEventId object under
            // the VGEventId tag instead, and GetVGEventIds stores a list under VGEventIds, so
            // three different shapes of event identifier each have their own tag.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.EvenId, Value = eventId };
        }

        /// <summary>
        /// Gets a list of eventIds defined by VGEventObject. All the entries logged will have an EventId from this list. 
        /// </summary>
        public static VGCraftFinderSubParams GetVGEventIds(List<Talmerex.VisualGuard.Security.VGEventId> lstEventId)
        {
            // List kept by reference under VGEventIds. Its entries are not checked or deduplicated
            // here.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGEventIds, Value = lstEventId };
        }

        /// <summary>
        /// Gets the severity.
        /// <para>Specifies one of the VGEventLogSeverity values that qualifies the severity of the event. Default is Information.</para>
        /// </summary>
        public static VGCraftFinderSubParams GetSeverity(int traceEventType)
        {
            // Stored as a boxed int under Severity and not converted to any enum here, so the
            // reader must unbox it as int.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Severity, Value = traceEventType };
        }

        /// <summary>
        /// Gets the user.
        /// </summary>
        internal static VGCraftFinderSubParams GetUser(VGCraftPrincipal principal)
        {
            // Overload that takes the principal object and writes the VGCraftPrincipal tag. The
            // other GetUser overload writes VGMembershipUser, so the overload the compiler picks
            // from the argument's static type decides the tag.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGCraftPrincipal, Value = principal };
        }

        internal static VGCraftFinderSubParams GetUser(Talmerex.VisualGuard.Security.Membership.VGMembershipUser user)
        {
            // Tagged VGMembershipUser, separate from the VGCraftPrincipal tag of the other
            // overload, so a reader can tell which user object it received.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMembershipUser, Value = user };
        }

        /// <summary>
        /// Gets the subparam string that stores the user id.
        /// </summary>
        public static VGCraftFinderSubParams GetUserId(string userId)
        {
            // The user id is a string here, tagged UserId. GetUserIds stores a List<string> under
            // UserIds.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.UserId, Value = userId };
        }

        /// <summary>
        /// Gets the subparam Guid that stores the request id.
        /// </summary>
        /// <param name="requestId">Request Id</param>
        /// <returns>Subparam</returns>
        public static VGCraftFinderSubParams GetRequestId(Guid requestId)
        {
            // Boxed Guid under RequestId.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.RequestId, Value = requestId };
        }

       
        /// <summary>
        /// List of string user ids, kept by reference under UserIds.
        /// </summary>
        public static VGCraftFinderSubParams GetUserIds(List<string> userIds)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.UserIds, Value = userIds };
        }

        /// <summary>
        /// Paging pair. GetPageIndex and GetPageSize each box an int under their own tag, and
        /// neither checks sign or range, so a negative index or a zero page size is stored as
        /// given.
        /// </summary>
        public static VGCraftFinderSubParams GetPageIndex(int pageIndex)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.PageIndex, Value = pageIndex };
        }

        public static VGCraftFinderSubParams GetPageSize(int pageSize)
        {
            // Example: GetPageSize(50) yields ParamType PageSize with Value a boxed 50, and
            // GetPageIndex(50) differs only in ParamType.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.PageSize, Value = pageSize };
        }

        /// <summary>
        /// Takes only a Guid and boxes it under VGIdentityServerId. Whole entry objects go through
        /// GetVGIdentityServerEntry instead.
        /// </summary>
        public static VGCraftFinderSubParams GetVGIdentityServer(Guid id)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGIdentityServerId, Value = id };
        }

        /// <summary>
        /// Client Guid under VGIdentityClientId, a separate tag from the server id above.
        /// </summary>
        public static VGCraftFinderSubParams GetVGIdentityAppClient(Guid id)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGIdentityClientId, Value = id };
        }


        /// <summary>
        /// Sort direction enum under VGSortOrder. The column arrives separately through GetSortBy,
        /// GetGroupsSortBy, GetRolesSortBy or GetEventLogsSortBy.
        /// </summary>
        public static VGCraftFinderSubParams GetSortOrder(VGSortOrderType sortOrder)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGSortOrder, Value = sortOrder };
        }

        /// <summary>
        /// Principal sort column under VGSortBy. Groups, roles and event logs use their own enum
        /// types and tags below.
        /// </summary>
        public static VGCraftFinderSubParams GetSortBy(VGPrincipalSortByColumnType sortBy)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGSortBy, Value = sortBy };
        }

        /// <summary>
        /// DateTime under VGUserLastActivityDate. It is the same CLR type as the other date entries
        /// but has its own tag.
        /// </summary>
        public static VGCraftFinderSubParams GetUserLastActivityDate(DateTime date)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGUserLastActivityDate, Value = date };
        }

        /// <summary>
        /// Bool under IsExcludeNewlyCreatedNotAuthenticatedUsers.
        /// </summary>
        public static VGCraftFinderSubParams GetIsExcludeNewlyCreatedNotAuthenticatedUsers(bool excludeNewlyCreatedNotAuthenticated)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.IsExcludeNewlyCreatedNotAuthenticatedUsers, Value = excludeNewlyCreatedNotAuthenticated };
        }

         /// <summary>
         /// Group column enum under VGGroupSortBy, so it cannot be mistaken for a principal column
         /// in VGSortBy.
         /// </summary>
         public static VGCraftFinderSubParams GetGroupsSortBy(Talmerex.VisualGuard.Security.Group.VGGroupSortByColumnType sortBy)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGGroupSortBy, Value = sortBy };
        }

        /// <summary>
        /// Role column enum under VGRoleSortBy.
        /// </summary>
        public static VGCraftFinderSubParams GetRolesSortBy(Talmerex.VisualGuard.Security.Role.VGRoleSortByColumnType sortBy)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGRoleSortBy, Value = sortBy };
        }

        /// <summary>
        /// Event log column enum under VGEventLogSortBy.
        /// </summary>
        public static VGCraftFinderSubParams GetEventLogsSortBy(Talmerex.VisualGuard.Security.Logging.VGEventLogSortByColumnType sortBy)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGEventLogSortBy, Value = sortBy };
        }

        /// <summary>
        /// Bool under IsDataRequired.
        /// </summary>
        public static VGCraftFinderSubParams GetIsDataRequired(bool isDataRequired)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.IsDataRequired, Value = isDataRequired };
        }

        /// <summary>
        /// Authentication mode enum, boxed under AuthenticationMode.
        /// </summary>
        public static VGCraftFinderSubParams GetAuthenticationMode(VGAuthenticationMode mode)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.AuthenticationMode, Value = mode };
        }

        /// <summary>
        /// Searcher object kept by reference under VGActiveDirectorySearcher.
        /// </summary>
        public static VGCraftFinderSubParams GetActiveDirectoryDomainSearcher(VGActiveDirectoryDomainSearcher domainSearcher)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGActiveDirectorySearcher, Value = domainSearcher };
        }

        /// <summary>
        /// Entity name under NameEntity. The tag puts the words in the reverse order of the method
        /// name, as IdEntity does for GetEntityId, which matters when searching for readers of this
        /// entry.
        /// </summary>
        public static VGCraftFinderSubParams GetEntityName(string entityName)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.NameEntity, Value = entityName };
        }

        /// <summary>
        /// Untyped value under FromValue, the counterpart of ToValue. Any object can be passed, and
        /// a value-type argument is boxed at the call.
        /// </summary>
        public static VGCraftFinderSubParams GetFromValue(object fromValue)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.FromValue, Value = fromValue };
        }

        /// <summary>
        /// ToValue counterpart. Nothing checks that it has the same type as the FromValue entry.
        /// </summary>
        public static VGCraftFinderSubParams GetToValue(object toValue)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.ToValue, Value = toValue };
        }

        /// <summary>
        /// First entity Guid under IdEntity.
        /// </summary>
        public static VGCraftFinderSubParams GetEntityId(Guid entityId)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.IdEntity, Value = entityId };
        }

        /// <summary>
        /// Second entity Guid under IdEntity2, so one request can carry two entity ids. Using
        /// GetEntityId where GetEntityId2 was meant swaps them without any error here.
        /// </summary>
        public static VGCraftFinderSubParams GetEntityId2(Guid entityId)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.IdEntity2, Value = entityId };
        }

        /// <summary>
        /// User state enum, boxed under UserState.
        /// </summary>
        public static VGCraftFinderSubParams GetUserState(VGMemberShipUserState userState)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.UserState, Value = userState };
        }

        /// <summary>
        /// Any VGIInformation implementation, kept by reference under VGEntityInformation. The
        /// reader must check its runtime type to know which kind of entity it holds.
        /// </summary>
        public static VGCraftFinderSubParams GetVGEntity(Talmerex.VisualGuard.Security.Common.VGIInformation entity)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGEntityInformation, Value = entity };
        }

        /// <summary>
        /// Log category under Category.
        /// </summary>
        public static VGCraftFinderSubParams GetLogCategory(Talmerex.VisualGuard.Security.Logging.VGLogCategory category)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Category, Value = category };
        }

        /// <summary>
        /// Directory location under ActiveDirectoryILocation, kept by reference.
        /// </summary>
        public static VGCraftFinderSubParams GetActiveDirectoryILocation(VGIActiveDirectoryLocation vgILocation)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.ActiveDirectoryILocation, Value = vgILocation };
        }

        /// <summary>
        /// Flagged with IsEncrypted true, while Value stays the string exactly as passed.
        /// GetOldPassword does the same under its own tag.
        /// </summary>
        public static VGCraftFinderSubParams GetNewPassword(string newPassword)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.NewPassword, Value = newPassword, IsEncrypted = true };
        }

        /// <summary>
        /// Old password under OldPassword, flagged IsEncrypted true. It is separate from
        /// NewPassword so both can travel in one request.
        /// </summary>
        public static VGCraftFinderSubParams GetOldPassword(string oldPassword)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.OldPassword, Value = oldPassword, IsEncrypted = true };
        }

        /// <summary>
        /// Search filter object under ActiveDirectoryFilter.
        /// </summary>
        public static VGCraftFinderSubParams GetActiveDirectoryFilter(Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectorySearch.SearchFilter filter)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.ActiveDirectoryFilter, Value = filter };
        }

        /// <summary>
        /// Plain string under the String tag, with IsEncrypted left false.
        /// </summary>
        public static VGCraftFinderSubParams GetString(String value)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.String, Value = value };
        }

        /// <summary>
        /// Email string under Email. Its format is not checked.
        /// </summary>
        public static VGCraftFinderSubParams GetEmail(String value)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Email, Value = value };
        }
        
        /// <summary>
        /// Secure code string, flagged IsEncrypted true.
        /// </summary>
        public static VGCraftFinderSubParams GetSecureCode(String value)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.SecureCode, Value = value, IsEncrypted = true };
        }

        /// <summary>
        /// Phone number string under MobilePhone. It is neither flagged nor checked.
        /// </summary>
        public static VGCraftFinderSubParams GetMobilePhone(String value)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.MobilePhone, Value = value };
        }

        /// <summary>
        /// Reuses the String tag, so only IsEncrypted tells it apart from GetString. Example:
        /// GetString("abc") and GetStringEncrypted("abc") give equal ParamType and Value, with
        /// IsEncrypted false versus true.
        /// </summary>
        public static VGCraftFinderSubParams GetStringEncrypted(String value)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.String, Value = value, IsEncrypted = true };
        }

        /// <summary>
        /// Credential object flagged IsEncrypted true and kept by reference.
        /// </summary>
        public static VGCraftFinderSubParams GetCredential(Talmerex.VisualGuard.Security.AuthenticationModule.VGICredential credential)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGICredential, Value = credential, IsEncrypted = true };
        }

        /// <summary>
        /// Any System.Security.Principal.IIdentity implementation, such as GenericIdentity or
        /// WindowsIdentity, flagged IsEncrypted true.
        /// </summary>
        public static VGCraftFinderSubParams GetIdentity(IIdentity identity)
        {
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.IIdentity, Value = identity, IsEncrypted = true };
        }
        
        public static VGCraftFinderSubParams GetVGPasswordModificationStatus(VGPasswordModificationStatus status)
        {
            // Writes IsEncrypted false explicitly, which matches the default.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGPasswordModificationStatus, Value = status, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the VGDeploymentOptions for deployment
        /// </summary>
        public static VGCraftFinderSubParams GetVGDeploymentOptions(VGDeploymentOptions deployOptions)
        {
            // Deployment options under VGDeploymentOptions, kept by reference.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGDeploymentOptions, Value = deployOptions, IsEncrypted = false };
        }

        /// <summary>
        /// Implementation of IProgressReporter to get progress reports on the VGDeploymentManager side.
        /// </summary>
        public static VGCraftFinderSubParams GetVGDeploymentProgressReporter(VGIProgressReporter progressReporter)
        {
            // The reporter is stored by reference, so whoever reads this entry calls into the
            // caller's own reporter instance.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGProgressReporterForDeployment, Value = progressReporter, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the token.
        /// </summary>
        public static VGCraftFinderSubParams GetVGToken(VGToken token)
        {
            // Token flagged IsEncrypted true.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGToken, Value = token, IsEncrypted = true };
        }

        /// <summary>
        /// Gets the module name.
        /// </summary>
        public static VGCraftFinderSubParams GetModuleName(string moduleName)
        {
            // Module name string under ModuleName.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.ModuleName, Value = moduleName, IsEncrypted = false };
        }
        
        /// <summary>
        /// Gets an int number
        /// </summary>
        public static VGCraftFinderSubParams GetNumber(int number)
        {
            // GetNumber and GetCount both box an int, and only ParamType, Number versus Count,
            // separates them.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Number, Value = number, IsEncrypted = false };
        }

        /// <summary>
        /// Gets an int number
        /// </summary>
        public static VGCraftFinderSubParams GetCount(int count)
        {
            // Example: GetCount(3) yields ParamType Count, Value a boxed 3, and IsEncrypted false.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.Count, Value = count, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the profile attribut.
        /// </summary>
        public static VGCraftFinderSubParams GetVGProfileAttributeInformation(Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation profileAttribut)
        {
            // User profile attribute under VGProfileAttributeInformation. Role, group and
            // application attributes use their own factories and tags.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGProfileAttributeInformation, Value = profileAttribut };
        }

        /// <summary>
        /// Gets the identity module profile attribute.
        /// </summary>
        public static VGCraftFinderSubParams GetVGIdentityModuleProfileAttribute(Talmerex.VisualGuard.Security.IdentityModule.VGIdentityModuleProfileAttribute profileAttribut)
        {
            // Identity module profile attribute under its own tag, distinct from
            // VGProfileAttributeInformation.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGIdentityModuleProfileAttribute, Value = profileAttribut };
        }

        public static VGCraftFinderSubParams GetVGEventLogArgs(Talmerex.VisualGuard.Security.Logging.VGEventLogArgs eventArgs)
        {
            // Event log arguments under VGEventLogArgs, kept by reference.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGEventLogArgs, Value = eventArgs };
        }

        internal static VGCraftFinderSubParams GetCryptoKey(Talmerex.VisualGuard.Security.Common.Crypto.VGCryptoKeyInformation key)
        {
            // Internal to the assembly and flagged IsEncrypted true, like the other secret-bearing
            // entries.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGCryptoKey, Value = key, IsEncrypted = true };
        }

        /// <summary>
        /// Gets the new user to duplicate.
        /// </summary>
        internal static VGCraftFinderSubParams GetNewDuplicatedPrincipal(VGCraftPrincipal craftPrincipal)
        {
            // The new principal, the source principal and the duplication event args each get
            // their own tag, so one request can carry all three.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = craftPrincipal, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the principal to duplicate.
        /// </summary>
        internal static VGCraftFinderSubParams GetPrincipalToDuplicateFrom(VGCraftPrincipal principalToDuplicateFrom)
        {
            // The source principal uses the same VGCraftPrincipal type as the new one, so only
            // VGPrincipalToDuplicateFrom versus VGNewDuplicatedPrincipal says which is which.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGPrincipalToDuplicateFrom, Value = principalToDuplicateFrom, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the VGDuplicateUserEventArgs to be used by CraftPrincipalManager.DuplicatePrincipal method.
        /// </summary>
        internal static VGCraftFinderSubParams GetDuplicatePrincipalEventArgs(VGDuplicateUserEventArgs eventArgsDuplicateUser)
        {
            // Event args for principal duplication, under VGPrincipalDuplicateArgs.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGPrincipalDuplicateArgs, Value = eventArgsDuplicateUser, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the new role to duplicate.
        /// </summary>
        internal static VGCraftFinderSubParams GetNewDuplicatedRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role)
        {
            // Role duplication mirrors the principal trio above. This entry is the new role under
            // VGNewDuplicatedRole.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGNewDuplicatedRole, Value = role, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the role to duplicate from.
        /// </summary>
        internal static VGCraftFinderSubParams GetRoleToDuplicateFrom(Talmerex.VisualGuard.Security.Role.VGIRoleInformation roleToDuplicateFrom)
        {
            // Source role under VGRoleToDuplicateFrom. It has the same interface type as the new
            // role, so the tag is what separates them.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGRoleToDuplicateFrom, Value = roleToDuplicateFrom, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the VGDuplicateRoleEventArgs to be used by the CraftRoleManager.DuplicateRole method.
        /// </summary>
        internal static VGCraftFinderSubParams GetDuplicateRoleEventArgs(VGDuplicateRoleEventArgs eventArgsDuplicateRole)
        {
            // Role duplication event args under VGRoleDuplicateArgs.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGRoleDuplicateArgs, Value = eventArgsDuplicateRole, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the role id.
        /// </summary>
        internal static VGCraftFinderSubParams GetRoleId(Guid roleId)
        {
            // Unlike GetRolesId, this holds a single Guid under RoleId.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.RoleId, Value = roleId, IsEncrypted = false };
        }

        /// <summary>
        /// Gets the role profile attribute id.
        /// </summary>
        internal static VGCraftFinderSubParams GetRoleProfileAttributeId(Guid roleProfileAttributeId)
        {
            // Guid under RoleProfileAttributeId.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.RoleProfileAttributeId, Value = roleProfileAttributeId };
        }

        public static VGCraftFinderSubParams GetVGRoleProfileAttributeInformation(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation profileAttribut)
        {
            // Role profile attribute object under VGRoleProfileAttributeInformation.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGRoleProfileAttributeInformation, Value = profileAttribut };
        }

        public static VGCraftFinderSubParams GetStatistics(Talmerex.VisualGuard.Security.Membership.VGEntityStats stats)
        {
            // Entity statistics under VGEntityStats, kept by reference.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGEntityStats, Value = stats };
        }
         

        /// <summary>
        /// Gets the list of profile attributes (Role, Group, Application or User).
        /// </summary>
        internal static VGCraftFinderSubParams GetVGProfileAttributesInformation<T>(VGCraftFinderParamType paranType, VGCraftList<T> profileAttributes)
        {
            // The only factory where the caller supplies the tag. paranType is stored as given,
            // and T does not constrain it, so a list of one attribute kind can be filed under
            // another kind's tag without any error here.
            return new VGCraftFinderSubParams { ParamType = paranType, Value = profileAttributes };
        }

        /// <summary>
        /// Gets the group profile attribut.
        /// </summary>
        internal static VGCraftFinderSubParams GetGroupProfileAttributeId(Guid groupProfileAttributeId)
        {
            // Guid under GroupProfileAttributeId.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.GroupProfileAttributeId, Value = groupProfileAttributeId };
        }

        /// <summary>
        /// Gets the application
        /// </summary>
        internal static VGCraftFinderSubParams GetApplicationInformation(Talmerex.VisualGuard.Security.App.VGIApplicationInformation applicationInformation)
        {
            // Application object under VGApplicationInformation.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGApplicationInformation, Value = applicationInformation };
        }

        /// <summary>
        /// Gets the property name.
        /// </summary>
        internal static VGCraftFinderSubParams GetPropertyName(string propertyName)
        {
            // GetPropertyName and GetPropertyValue box nothing: both store strings, under
            // PropertyName and PropertyValue.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.PropertyName, Value = propertyName };
        }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        internal static VGCraftFinderSubParams GetPropertyValue(string propertyValue)
        {
            // Value string under PropertyValue. It is not checked against the PropertyName entry.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.PropertyValue, Value = propertyValue };
        }

        /// <summary>
        /// Gets the WebPortal Id.
        /// </summary>
        internal static VGCraftFinderSubParams GetWebPortalId(Guid webPortalId)
        {
            // Guid under WebPortalId.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.WebPortalId, Value = webPortalId };
        }

        /// <summary>
        /// Gets the application profile attribute.
        /// </summary>
        internal static VGCraftFinderSubParams GetApplicationProfileAttributeInformation(Talmerex.VisualGuard.Security.App.VGApplicationProfileAttributeInformation applicationProfileAttribute)
        {
            // Application profile attribute under its own tag.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGApplicationProfileAttributeInformation, Value = applicationProfileAttribute };
        }

        /// <summary>
        /// Gets the VGGroupFriendlyType
        /// </summary>
        internal static VGCraftFinderSubParams GetVGGroupFriendlyType(VGGroupFriendlyType friendlyType)
        {
            // Group friendly type enum, boxed under VGGroupFriendlyType.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGGroupFriendlyType, Value = friendlyType };
        }

        /// <summary>
        /// Gets the VGWorkFlowData
        /// </summary>
        internal static VGCraftFinderSubParams GetVGWorkFlowData(Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowDataInformation workFlowData)
        {
            // Workflow data object under VGWorkFlowData.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGWorkFlowData, Value = workFlowData };
        }

        /// <summary>
        /// Gets the VGWorkFlowProcessInformation
        /// </summary>
        internal static VGCraftFinderSubParams GetVGWorkFlowProcessData(Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation workFlowProcessData)
        {
            // Both GetVGWorkFlowProcessData overloads write the VGWorkFlowProcessData tag, one
            // with the information object and one with a byte[]. A reader of that tag therefore
            // has to check the runtime type of Value.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGWorkFlowProcessData, Value = workFlowProcessData };
        }

        /// <summary>
        /// Gets the VGWorkFlowProcessInformation
        /// </summary>
        internal static VGCraftFinderSubParams GetVGWorkFlowProcessData(byte[] workFlowProcessData)
        {
            // Byte array overload, stored by reference under the same tag as the object overload.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGWorkFlowProcessData, Value = workFlowProcessData };
        }

        
        /// <summary>
        /// Gets the VGSmtpData
        /// </summary>
        internal static VGCraftFinderSubParams GetVGSmtpData(Talmerex.VisualGuard.Security.Repository.VGSmtpDataInformation smtpData)
        {
            // SMTP data object under VGSmtpData.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGSmtpData, Value = smtpData };
        }

        /// <summary>
        /// Gets the VGIdentityServerDetailsLastUpdatedData
        /// </summary>
        internal static VGCraftFinderSubParams GetVGIdentityServerDetailsLastUpdatedData(DateTime datetime)
        {
            // DateTime under VGIdentityServerDetailsLastUpdatedData, one more date entry told
            // apart only by its tag.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGIdentityServerDetailsLastUpdatedData, Value = datetime };
        }

        /// <summary>
        /// Gets the VGIdentityServerEntryList
        /// </summary>
        internal static VGCraftFinderSubParams GetVGIdentityServerEntryList(Talmerex.VisualGuard.Security.Repository.VGIdentityServeryEntryList identityServerEntryList)
        {
            // Entry list object under VGIdentityServerEntryList.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGIdentityServerEntryList, Value = identityServerEntryList };
        }

        /// <summary>
        /// Gets the VGIdentityServerEntry
        /// </summary>
        internal static VGCraftFinderSubParams GetVGIdentityServerEntry(Talmerex.VisualGuard.Security.Repository.VGIdentityServeryEntry identityServerEntry)
        {
            // Single entry under VGIdentityServerEntry. It is separate from the list tag above and
            // from the Guid-only GetVGIdentityServer.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGIdentityServerEntry, Value = identityServerEntry };
        }


        /// <summary>
        /// Gets the VGWorkFlowServerDataInformation
        /// </summary>
        internal static VGCraftFinderSubParams GetVGWorkFlowServerData(Talmerex.VisualGuard.Security.Repository.VGWorkFlowServerDataInformation vgWorkFlowServerDataInformation)
        {
            // Workflow server data under VGWorkFlowServerData.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGWorkFlowServerData, Value = vgWorkFlowServerDataInformation };
        }

        /// <summary>
        /// Gets the VGWorkFlowVariables
        /// </summary>
        internal static VGCraftFinderSubParams GetVGWorkFlowVariables(Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowVariables workFlowVariables)
        {
            // Workflow variables under VGWorkFlowVariables.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGWorkFlowVariables, Value = workFlowVariables };
        }

        /// <summary>
        /// Gets the VGGroupProfileAttributeInformation.
        /// </summary>
        internal static VGCraftFinderSubParams GetVGGroupProfileAttributeInformation(Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation vGGroupProfileAttributeInformation)
        {
            // Group profile attribute object under its own tag.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGGroupProfileAttributeInformation, Value = vGGroupProfileAttributeInformation };
        }

        /// <summary>
        /// Gets the Name of the Group
        /// </summary>
        internal static VGCraftFinderSubParams GetGroupName(string groupName)
        {
            // Group name string under VGGroupName. It is distinct from the NameEntity tag of
            // GetEntityName.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGGroupName, Value = groupName };
        }

        /// <summary>
        /// Gets the IsMultiProfileSupported of the Group
        /// </summary>
        internal static VGCraftFinderSubParams GeGroupIsMultiProfileSupported(bool isMultiprofileSupported)
        {
            // Bool under VGGroupIsMultiprofileSupported.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGGroupIsMultiprofileSupported, Value = isMultiprofileSupported };
        }

        /// <summary>
        /// Gets the VGParentGroupId.
        /// </summary>
        internal static VGCraftFinderSubParams GetParentGroupId(Guid parentGroupId)
        {
            // Parent group Guid under VGParentGroupId. GetNewParentGroup carries a whole group
            // object under a different tag.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGParentGroupId, Value = parentGroupId };
        }

        /// <summary>
        /// Gets the a list of VGPermissionsAudit. 
        /// </summary>
        internal static VGCraftFinderSubParams GetVGAuditPermissions(List<Talmerex.VisualGuard.Security.Membership.VGPermissionAudit> lstPermissionsAudit)
        {
            // List of permission audits under VGPermissionsAudit. GetVGAuditPermission below
            // stores a single one under VGPermissionAudit.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGPermissionsAudit, Value = lstPermissionsAudit };
        }

        /// <summary>
        /// Gets rolesAudit.
        /// </summary>
        internal static VGCraftFinderSubParams GetVGAuditRoles(Talmerex.VisualGuard.Security.Membership.VGAuditHierarchyRolesTree lstRolesAudit)
        {
            // Roles audit tree under VGRolesAudit.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGRolesAudit, Value = lstRolesAudit };
        }

        internal static VGCraftFinderSubParams GetPermissionSet(Talmerex.VisualGuard.Security.Membership.VGPermissionSet permissionSet)
        {
            // Permission set under VGPermissionSet.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGPermissionSet, Value = permissionSet };
        }

        /// <summary>
        /// Gets the VGPermission of the audit
        /// </summary>
        internal static VGCraftFinderSubParams GetVGAuditPermission(Talmerex.VisualGuard.Security.Membership.VGPermissionAudit permissionAudit)
        {
            // Single permission audit under VGPermissionAudit.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGPermissionAudit, Value = permissionAudit };
        }

        /// <summary>
        /// Gets the list of permission audit hierarchy items.
        /// </summary>
        internal static VGCraftFinderSubParams GetVGPermissionAuditHierarchyItems(List<Talmerex.VisualGuard.Security.Membership.VGAuditHierarchyItem> lstVGPermissionAuditHierarchyItems)
        {
            // GetVGPermissionAuditHierarchyItems and GetVGAuditHierarchyItems take the same list
            // type, and only the tag separates them.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGPermissionAuditHierarchyItems, Value = lstVGPermissionAuditHierarchyItems };
        }

        internal static VGCraftFinderSubParams GetVGAuditHierarchyItems(List<Talmerex.VisualGuard.Security.Membership.VGAuditHierarchyItem> lstVGPermissionAuditHierarchyItems)
        {
            // Same parameter type as the method above, written under VGAuditHierarchyItems.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGAuditHierarchyItems, Value = lstVGPermissionAuditHierarchyItems };
        }
        /// <summary>
        /// Gets the monitoringgraphdurationtype
        /// </summary>
        internal static VGCraftFinderSubParams GetMonitoringGraphDurationType(Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDurationTypes graphDurationType)
        {
            // Graph duration enum, boxed under VGGraphDurationType.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGGraphDurationType, Value = graphDurationType };
        }

        /// <summary>
        /// Gets the Monitoring GraphSeriesTypes List.
        /// </summary>
        internal static VGCraftFinderSubParams GetMonitoringGraphSeriesTypes(List<Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer.VGIGraphSeries> lstGraphSeriesTypes)
        {
            // List of graph series under VGGraphSeriesTypesList, kept by reference.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGGraphSeriesTypesList, Value = lstGraphSeriesTypes };
        }

        /// <summary>
        /// Gets the Monitoring MonitoringGraphInformation.
        /// </summary>
        internal static VGCraftFinderSubParams GetMonitoringGraphInformation(Talmerex.VisualGuard.Security.Monitoring.Graphs.VGMonitoringGraphInformation graphInformation)
        {
            // Graph information object under VGMonitoringGraphInformation.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMonitoringGraphInformation, Value = graphInformation };
        }

        /// <summary>
        /// Gets the VGMonitoringGraphTypes.
        /// </summary>
        internal static VGCraftFinderSubParams GetMonitoringGraphTypes(Talmerex.VisualGuard.Security.Monitoring.Graphs.VGMonitoringGraphTypes monitoringType)
        {
            // Graph type enum, boxed under VGMonitoringGraphType.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMonitoringGraphType, Value = monitoringType };
        }

        /// <summary>
        /// Gets the eventId where VGEventLogEntry.EventId can be mapped to an event defined in VGEventId structure.
        /// <para>identifier that qualifies a message description. Together with the event log source and an impersonation level, the category identifies a string resource within a message resource file that is used to build a human-readable message to be displayed in an event viewer.</para>Default is zero.
        /// </summary>
        public static VGCraftFinderSubParams GetVGEventId(Talmerex.VisualGuard.Security.VGEventId eventId)
        {
            // Event id object under VGEventId, distinct from the int stored by GetEventId.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGEventId, Value = eventId };
        }

        /// <summary>
        /// Gets a list of eventLogEntries
        /// </summary>
        public static VGCraftFinderSubParams GetVGEventLogEntries(List<Talmerex.VisualGuard.Security.Logging.VGLogEntry> lsteventLogEntries)
        {
            // List of log entries under VGEventLogEntries, kept by reference.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGEventLogEntries, Value = lsteventLogEntries };
        }

        /// <summary>
        /// Gets the profile value collection.
        /// </summary>
        public static VGCraftFinderSubParams GetVGProfileValueCollection(Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection profileValueCollection)
        {
            // Profile value collection under VGProfileValueCollection.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGProfileValueCollection, Value = profileValueCollection };
        }

        internal static VGCraftFinderSubParams GetPBTargetStruture(Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure.VGPBTargetStructureInformation targetStructure)
        {
            // Target structure object under VGPBTargetStructure.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGPBTargetStructure, Value = targetStructure };
        }

        internal static VGCraftFinderSubParams GetDBItemsToComponentsMapping(Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping.VGPBPSDBItemsToComponentsMappingsInformation componentsMappingsInfo)
        {
            // Mapping information under VGPBPSDBItemsToComponentsMappings.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGPBPSDBItemsToComponentsMappings, Value = componentsMappingsInfo };
        }

        /// <summary>
        /// Gets the VGMFAActionResponse for a validation after a MFA challenge (on IdentityServer side).
        /// </summary>
        internal static VGCraftFinderSubParams GetValidateOperation(Talmerex.VisualGuard.Security.MFA.Action.VGMFAActionResponse response)
        {
            // Both GetValidateOperation overloads write the VGMFAValidateOperation tag, one with a
            // response and one with a request. A reader must check Value's runtime type to know
            // which it got.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMFAValidateOperation, Value = response };
        }

        /// <summary>
        /// Gets the VGMFAActionRequest public data for a MFA challenge (on UserApp side).
        /// </summary>
        internal static VGCraftFinderSubParams GetValidateOperation(Talmerex.VisualGuard.Security.MFA.Action.VGMFAActionRequest request)
        {
            // Request overload, under the same tag as the response overload above.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMFAValidateOperation, Value = request };
        }

        /// <summary>
        /// Gets the VGMFAAvailableRequest public data  (on UserApp side).
        /// </summary>
        internal static VGCraftFinderSubParams GetMFAAvailables(Talmerex.VisualGuard.Security.MFA.Action.VGMFAAvailableRequest request)
        {
            // GetMFAAvailables follows the same pattern, with request and response under one
            // VGMFAAvailables tag.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMFAAvailables, Value = request };
        }

        /// <summary>
        /// Gets the VGMFAAvailableResponse public data (on IdentityServer side).
        /// </summary>
        internal static VGCraftFinderSubParams GetMFAAvailables(Talmerex.VisualGuard.Security.MFA.Action.VGMFAAvailableResponse response)
        {
            // Response overload sharing the VGMFAAvailables tag.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMFAAvailables, Value = response };
        }

        /// <summary>
        /// Gets the VGIMFAPolicyInformation.
        /// </summary>
        internal static VGCraftFinderSubParams GetMFAPolicy(Talmerex.VisualGuard.Security.MFA.Policy.VGIMFAPolicyInformation mfaPolicy)
        {
            // MFA policy object under VGMFAPolicy.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMFAPolicy, Value = mfaPolicy };
        }

        /// <summary>
        /// Gets the VGMFAEnrollmentResponse.
        /// </summary>
        internal static VGCraftFinderSubParams GetVGMFAEnrollmentResponse(Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity.VGMFAEnrollmentResponse response)
        {
            // Enrollment response under VGMFAEnrollmentResponse.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGMFAEnrollmentResponse, Value = response };
        }

        /// <summary>
        /// Gets the authentication OTP provider.
        /// </summary>
        internal static VGCraftFinderSubParams GetAuthenticatorOTPProvider(Talmerex.VisualGuard.Security.MFA.Enrollment.VGOTPAuthenticatorProvider authenticatorOTPProvider)
        {
            // OTP provider object under VGAuthenticatorOTPProvider.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGAuthenticatorOTPProvider, Value = authenticatorOTPProvider };
        }

        /// <summary>
        /// Gets the authenticator OTP information.
        /// </summary>
        internal static VGCraftFinderSubParams GetAuthenticatorOTPInformation(Talmerex.VisualGuard.Security.MFA.Enrollment.VGAuthenticatorOTPInformation authenticatorOTPInformation)
        {
            // Authenticator OTP information under VGAuthenticatorOTPInformation. IsEncrypted stays
            // false for it.
            return new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGAuthenticatorOTPInformation, Value = authenticatorOTPInformation };
        }
        #endregion
    }
}
