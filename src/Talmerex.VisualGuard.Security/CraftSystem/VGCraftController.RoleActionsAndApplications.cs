/*
 * Runs role-related custom actions and creates and lists applications, all through the shared
 * Connection, Administration and logging members of the controller. MakeCustomActionRole picks a
 * case by the action's ActionType, reads its inputs from ParamsEntry, writes its result into
 * ParamsReturn and returns the same action object. Each case that changes a role follows the same
 * steps. It reloads the stored role, builds the new permission-set or granted-permission list, and
 * opens a connection link with a transaction on it. It then calls UpdateRole and writes a log
 * entry through WriteLogCore before committing. The log entry is filed under the console
 * application id for shared roles and under the role's own application otherwise. The application
 * methods check rights through Administration first. Creation runs inside a transaction together
 * with its log entry, and listing sorts by name and then filters by read rights.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.User;
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using VGPermissionSet = Talmerex.VisualGuard.Security.Permission.VGPermissionSet;
using VGPermission = Talmerex.VisualGuard.Security.Permission.VGPermission;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
    {
        /// <summary>
        /// Callers get the outcome from the action object they passed in, not from a separate
        /// value: each case fills ParamsReturn with a bool or an entity and hands back
        /// customAction. An ActionType with no case throws InvalidOperationException. Inputs are
        /// read by key with ParamsEntry.Get; only some cases check first with HasParam that the
        /// keys are present.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionRole> MakeCustomActionRole(VGICraftCustomAction<VGCraftCustomActionRole> customAction)
        {
            VGCraftCustomActionHelper helper = new VGCraftCustomActionHelper(this);
            switch (customAction.ActionType)
            {
                // Existence rests only on whether GetRole completes: any exception it throws is
                // traced and turned into a false result, so a lookup failure is never passed on to
                // the caller.
                case VGCraftCustomActionRole.RoleIdExists:
                    bool roleIdExist = false;
                    Guid roleId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
                    try
                    {
                        VGIRoleInformation roleOld = this.Connection.GetRole(roleId);
                        // The returned role is not inspected; reaching this line without an
                        // exception is what sets the flag to true.
                        roleIdExist = true;
                    }
                    catch (System.Exception ex)
                    {
                        VGTrace.TraceException(ex);
                    }
                    customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetBool(roleIdExist));
                    return customAction;
                // Existence by name comes from a paged finder query. The result is true if the
                // first page holds any match, and any exception, including one raised by
                // StartsWith on a null name, is traced and yields false.
                case VGCraftCustomActionRole.RoleNameExists:
                    bool roleNameExist = false;
                    string roleName = customAction.ParamsEntry.Get<string>(VGCraftFinderParamType.NameEntity);
                    try
                    {
                        // Only one leading '#' is stripped before the search, so "#Admins" is
                        // searched as "Admins", while "##Admins" is searched as "#Admins".
                        if (roleName.StartsWith("#"))
                        {
                            roleName = roleName.Remove(0, 1);
                        }

                        VGRoleFinderArgs finderArgs1 = new VGRoleFinderArgs();
                        finderArgs1.SetParam(VGRoleFinderParameterTypes.Name, roleName);
                        // Page 0 with a size of 10 is enough here, because the result depends only
                        // on whether Count is above zero, not on how many roles match.
                        finderArgs1.SetParam(VGRoleFinderParameterTypes.PageIndex, 0);
                        finderArgs1.SetParam(VGRoleFinderParameterTypes.PageSize, 10);
                        VGCraftList<VGIRoleInformation> roleFinderList = this.Connection.FindRoles(finderArgs1);
                        roleNameExist = roleFinderList.Count > 0;

                    }
                    catch (System.Exception ex)
                    {
                        VGTrace.TraceException(ex);
                    }
                    customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetBool(roleNameExist));
                    return customAction;
                // Adds one permission set to a role's PermissionSets list, stores the role, and
                // logs the full old and new lists of set names together with the repository ids of
                // the new list.
                case VGCraftCustomActionRole.GrantPermissionSetToRole:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGEntityInformation, VGCraftFinderParamType.IdEntity))
                    {
                        throw new System.InvalidOperationException("Parameters is missing,this operation needs VGEntityInformation and  IdEntity");
                    }
                    // The passed role supplies only its Id. The role is reloaded from Connection,
                    // so the new list is built from the stored assignments rather than from the
                    // caller's copy.
                    VGIRoleInformation roleSource = customAction.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
                    Guid permissionSetId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

                    VGIRoleInformation role = Connection.GetRole(roleSource.Id);
                    VGPermissionSet permissionSet = Connection.GetPermissionSet(permissionSetId);
                    // Both rules are checked before anything changes: the set must allow grants to
                    // roles, and for a role that is not shared the set's application must equal
                    // the role's application. Shared roles skip the application match.
                    if (!permissionSet.CanBeGrantedToRole)
                    {
                        throw new System.InvalidOperationException("This permissionSet can not be grant to role");
                    }
                    if (!role.IsSharedRole)
                    {
                        if (permissionSet.Application != role.Application)
                        {
                            throw new System.InvalidOperationException(string.Format("The permissionSet '{0}' can not be assigned to role - '{1}', " +
                              "because both of them, do not belong to same application", permissionSet.Name, role.Name));
                        }
                    }
                    // This dictionary caches loaded permission sets by Id, so the logging loops
                    // below reuse sets already fetched instead of calling GetPermissionSet again
                    // for the same id.
                    Dictionary<Guid, VGPermissionSet> permissionSetDic = new Dictionary<Guid, VGPermissionSet>();
                    List<Guid> permissionSetGuids = new List<Guid>(role.PermissionSets);
                    var oldPermissionSetIds = permissionSetGuids.AsReadOnly();
                    // If the set is already assigned, the reloaded role is returned unchanged, and
                    // no update or log entry is written.
                    if (permissionSetGuids.Contains(permissionSetId))
                    {
                        customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(role));
                        return customAction;
                    }
                    else
                    {
                        // Every currently assigned set is loaded up front. Exceptions from
                        // GetPermissionSet are not caught in this loop, so a failing lookup here
                        // stops the grant before any connection is opened.
                        foreach (Guid guid2 in role.PermissionSets)
                        {
                            VGPermissionSet permissionSet1 = Connection.GetPermissionSet(guid2);
                            if (!permissionSetDic.ContainsKey(guid2))
                            {
                                permissionSetDic.Add(guid2, permissionSet1);
                            }
                        }

                        // The new id is added at the end of the list, and the list is copied into
                        // role.PermissionSets as an array so that UpdateRole stores the extended
                        // list.
                        permissionSetGuids.Add(permissionSet.Id);
                        if (!permissionSetDic.ContainsKey(permissionSet.Id))
                        {
                            permissionSetDic.Add(permissionSet.Id, permissionSet);
                        }
                        role.PermissionSets = permissionSetGuids.ToArray();
                        // The update and the log entry run on one opened connection link inside
                        // one transaction. Commit is reached only after both UpdateRole and
                        // WriteLogCore return, so an exception in either leaves the transaction
                        // uncommitted.
                        using (VGICraftConnectionLink connection = Connection.GetConnection())
                        {
                            VGIRoleInformation roleUpdated;
                            connection.Open();
                            // The old text is built as logging names, one per line. A set that
                            // fails to load is traced and skipped, so it simply leaves no line in
                            // the text instead of aborting the grant.
                            string old = string.Empty;
                            foreach (Guid guid3 in oldPermissionSetIds)
                            {
                                try
                                {
                                    VGPermissionSet permissionSet2;
                                    if (!permissionSetDic.ContainsKey(guid3))
                                    {
                                        VGPermissionSet permissionSet1 = Connection.GetPermissionSet(guid3);
                                        permissionSetDic.Add(permissionSet1.Id, permissionSet1);
                                    }
                                    permissionSet2 = permissionSetDic[guid3];
                                    old = old + permissionSet2.GetLoggingName() + Environment.NewLine;
                                }
                                catch (System.Exception ex)
                                {
                                    VGTrace.TraceException(ex);
                                }
                            }
                            string newd = string.Empty;
                            // For each set in the new list, permissionSetIDs adds its RepositoryId
                            // followed by "|". For example, two sets with repository ids r1 and r2
                            // give "r1|r2|", and this string goes into the log entry.
                            string permissionSetIDs = string.Empty;
                            foreach (Guid guid4 in permissionSetGuids)
                            {
                                try
                                {
                                    VGPermissionSet permissionSet2;
                                    if (!permissionSetDic.ContainsKey(guid4))
                                    {
                                        VGPermissionSet permissionSet1 = Connection.GetPermissionSet(guid4);
                                        permissionSetDic.Add(permissionSet1.Id, permissionSet1);
                                    }
                                    permissionSet2 = permissionSetDic[guid4];
                                    newd = newd + permissionSet2.GetLoggingName() + Environment.NewLine;
                                    permissionSetIDs = permissionSetIDs + permissionSet2.RepositoryId + "|";
                                }
                                catch (System.Exception ex)
                                {
                                    VGTrace.TraceException(ex);
                                }
                            }

                            using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                            {
                                roleUpdated = Connection.UpdateRole(role);
                                VGLogEntry logEntry = VGLogEntry.GetLogEntryForRolePermissionSetAdded(roleSource.Id.ToString(), roleSource.Name, old, newd, permissionSetIDs);
                                // Shared roles belong to no single application, so their log entry
                                // is filed under the console application id; other roles log under
                                // their own Application.
                                if (roleUpdated.IsSharedRole)
                                {
                                    logEntry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                                }
                                else
                                {
                                    logEntry.SetApplicationId(roleUpdated.Application);
                                }
                                WriteLogCore(logEntry, false);

                                transaction.Commit();
                                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(roleUpdated));
                            }
                        }
                    }                    
                    return customAction;
                // Removes one permission set from a role. If the set is not in the stored role's
                // list, the stored role is returned unchanged and nothing is written or logged.
                case VGCraftCustomActionRole.RevokePermissionSetToRole:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGEntityInformation, VGCraftFinderParamType.IdEntity))
                    {
                        throw new System.InvalidOperationException("Parameters is missing,this operation needs VGEntityInformation and  IdEntity");
                    }
                    VGIRoleInformation roleSource1 = customAction.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
                    Guid permissionSetId1 = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

                    VGIRoleInformation role1 = Connection.GetRole(roleSource1.Id);
                    List<Guid> permissionSetGuids1 = new List<Guid>(role1.PermissionSets);
                    if (!permissionSetGuids1.Contains(permissionSetId1))
                    {
                        customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(role1));
                        return customAction;
                    }
                    if (permissionSetGuids1.Contains(permissionSetId1))
                    {
                        // List.Remove deletes only the first occurrence of the id, so if the
                        // stored list held the same id twice, one copy stays.
                        permissionSetGuids1.Remove(permissionSetId1);
                    }
                    // The reduced list is written onto the caller-supplied roleSource1, and that
                    // object, not the reloaded role1, is what UpdateRole receives below.
                    roleSource1.PermissionSets = permissionSetGuids1.ToArray();
                    using (VGICraftConnectionLink connection = Connection.GetConnection())
                    {
                        VGIRoleInformation roleUpdated;
                        connection.Open();
                        // In this case both the old text and permissionSetIDs come from the stored
                        // role's list before the removal, so the logged repository ids include the
                        // removed set. In the grant case they describe the list after the change.
                        Dictionary<Guid, VGPermissionSet> permissionSetDic1 = new Dictionary<Guid, VGPermissionSet>();
                        string old = string.Empty;
                        string permissionSetIDs = string.Empty;
                        foreach (Guid guid5 in role1.PermissionSets)
                        {
                            try
                            {
                                VGPermissionSet permissionSet2;
                                if (!permissionSetDic1.ContainsKey(guid5))
                                {
                                    VGPermissionSet permissionSet1 = Connection.GetPermissionSet(guid5);
                                    permissionSetDic1.Add(permissionSet1.Id, permissionSet1);
                                }
                                permissionSet2 = permissionSetDic1[guid5];
                                old = old + permissionSet2.GetLoggingName() + Environment.NewLine;
                                permissionSetIDs = permissionSetIDs + permissionSet2.RepositoryId + "|";
                            }
                            catch (System.Exception ex)
                            {
                                VGTrace.TraceException(ex);
                            }
                        }
                        // An empty side of the log is replaced by "No PermissionSet". For example,
                        // removing a role's only set logs that text as the new value instead of a
                        // blank string.
                        if (string.IsNullOrEmpty(old))
                        {
                            old = "No PermissionSet";
                        }
                        string newd = string.Empty;
                        foreach (Guid guid6 in roleSource1.PermissionSets)
                        {
                            try
                            {
                                VGPermissionSet permissionSet2;
                                if (!permissionSetDic1.ContainsKey(guid6))
                                {
                                    VGPermissionSet permissionSet1 = Connection.GetPermissionSet(guid6);
                                    permissionSetDic1.Add(permissionSet1.Id, permissionSet1);
                                }
                                permissionSet2 = permissionSetDic1[guid6];
                                newd = newd + permissionSet2.GetLoggingName() + Environment.NewLine;
                            }
                            catch (System.Exception ex)
                            {
                                VGTrace.TraceException(ex);
                            }
                        }
                        if (string.IsNullOrEmpty(newd))
                        {
                            newd = "No PermissionSet";
                        }
                        // As in the grant case, the UpdateRole call and the log write share one
                        // transaction and are committed together at the end.
                        using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                        {
                            roleUpdated = Connection.UpdateRole(roleSource1);
                            VGLogEntry logEntry = VGLogEntry.GetLogEntryForRolePermissionSetRemoved(roleUpdated.Id.ToString(), roleUpdated.Name, old, newd, permissionSetIDs);
                            if (roleUpdated.IsSharedRole)
                            {
                                logEntry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                            }
                            else
                            {
                                logEntry.SetApplicationId(roleUpdated.Application);
                            }
                            WriteLogCore(logEntry, false);

                            transaction.Commit();
                            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(roleUpdated));
                        }
                    }                    
                    return customAction;
                // Reloads a role by its id alone and returns the stored version. Only IdEntity is
                // checked with HasParam, and the role object itself is not needed as input.
                case VGCraftCustomActionRole.Refresh:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
                    {
                        throw new System.InvalidOperationException("Parameters is missing,this operation needs VGEntityInformation and  IdEntity");
                    }
                    Guid roleIdSource2 = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
                    VGIRoleInformation roleResult = Connection.GetRole(roleIdSource2);
                    customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(roleResult));
                    return customAction;
                // Adds one directly granted permission to a role, then logs only the added
                // permission's name as the new value with an empty old value.
                case VGCraftCustomActionRole.GrantPermissionToRole:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGEntityInformation, VGCraftFinderParamType.IdEntity))
                    {
                        throw new System.InvalidOperationException("Required Parameters for 'GrantPermissionToRole' opreation are missing, this operation needs VGEntityInformation and IdEntity");
                    }
                    VGIRoleInformation roleSource2 = customAction.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
                    Guid permissionId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

                    VGIRoleInformation role3 = Connection.GetRole(roleSource2.Id);
                    VGIPermissionInformation permission = Connection.GetPermission(permissionId);
                    // A null role or permission throws VGInvalidOperationException before the
                    // rights check runs, so Administration always receives a loaded permission and
                    // role.
                    if (role3 == null)
                    {
                        throw new VGInvalidOperationException("role does not exist");
                    }
                    if (permission == null)
                    {
                        throw new VGInvalidOperationException("permission does not exist");
                    }
                    Administration.CheckGrantRevokePermissionToRole(permission, new VGRole(role3));
                    // The application match uses the caller's roleSource2 for IsSharedRole and
                    // Application, not the reloaded role3.
                    if (!roleSource2.IsSharedRole)
                    {
                        if (roleSource2.Application != permission.Application)
                        {
                            throw new VGInvalidOperationException("role and permission both do not belong to same application");
                        }
                    }

                    // The stored granted permissions are keyed by Id. Duplicate ids in the stored
                    // list collapse to their first occurrence, so the saved list can come out
                    // shorter than the stored one.
                    Dictionary<Guid, VGIGrantedPermission> grantedPermissions = new Dictionary<Guid, VGIGrantedPermission>();
                    foreach (VGIGrantedPermission permissiontmp in role3.GrantedPermissions)
                    {
                        if (!grantedPermissions.ContainsKey(permissiontmp.Id))
                        {
                            grantedPermissions.Add(permissiontmp.Id, permissiontmp);
                        }
                    }

                    // A permission that is already granted returns the stored role as it is,
                    // without an update or a log entry.
                    if (grantedPermissions.ContainsKey(permissionId))
                    {
                        customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(role3));
                        return customAction;
                    }
                    else
                    {
                        // The new entry is built from the loaded permission and its IsBuiltIn
                        // flag. It is then added to the dictionary, whose values become the role's
                        // new GrantedPermissions array.
                        VGGrantedPermission adding = new VGGrantedPermission(permission, permission.IsBuiltIn);
                        grantedPermissions.Add(permissionId, adding);
                        roleSource2.GrantedPermissions = new List<VGIGrantedPermission>(grantedPermissions.Values).ToArray();
                        StringBuilder newGrantPermissions = new StringBuilder();
                        // The cast needs a concrete VGPermission. Any other implementation of
                        // VGIPermissionInformation throws InvalidCastException here, before the
                        // connection is opened.
                        newGrantPermissions.AppendLine(((VGPermission)permission).GetLoggingName());

                        using (VGICraftConnectionLink connection = Connection.GetConnection())
                        {
                            connection.Open();
                            using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                            {
                                VGIRoleInformation roleUpdated = Connection.UpdateRole(roleSource2);
                                // Only the change is logged: the old value is empty and the new
                                // value holds the single added permission's logging name, not the
                                // full granted list.
                                VGLogEntry logEntry = VGLogEntry.GetLogEntryForRolePermissionAdded(roleSource2.Id.ToString(), roleSource2.Name, string.Empty, newGrantPermissions.ToString());
                                if (roleUpdated.IsSharedRole)
                                {
                                    logEntry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                                }
                                else
                                {
                                    logEntry.SetApplicationId(roleUpdated.Application);
                                }
                                WriteLogCore(logEntry, false);

                                transaction.Commit();
                                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(roleUpdated));
                            }
                        };
                    }                  
                    return customAction;
                // Removes one directly granted permission from a role. It follows the same checks
                // as the grant case, and returns the stored role unchanged when the permission is
                // not granted.
                case VGCraftCustomActionRole.RevokePermissionToRole:
                    if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGEntityInformation, VGCraftFinderParamType.IdEntity))
                    {
                        throw new System.InvalidOperationException("Required Parameters for 'RevokePermissionToRole' opreation are missing, this operation needs VGEntityInformation and IdEntity");
                    }
                    VGIRoleInformation roleSource3 = customAction.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
                    Guid permissionId1 = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

                    VGIRoleInformation role4 = Connection.GetRole(roleSource3.Id);
                    VGIPermissionInformation permission1 = Connection.GetPermission(permissionId1);
                    if (role4 == null)
                    {
                        throw new VGInvalidOperationException("role does not exist");
                    }
                    if (permission1 == null)
                    {
                        throw new VGInvalidOperationException("permission does not exist");
                    }
                    Administration.CheckGrantRevokePermissionToRole(permission1, new VGRole(role4));
                    if (!roleSource3.IsSharedRole)
                    {
                        if (roleSource3.Application != permission1.Application)
                        {
                            throw new VGInvalidOperationException("role and permission both do not belong to same application");
                        }
                    }

                    Dictionary<Guid, VGIGrantedPermission> grantedPermission2 = new Dictionary<Guid, VGIGrantedPermission>();
                    foreach (VGIGrantedPermission permissiontmp in role4.GrantedPermissions)
                    {
                        if (!grantedPermission2.ContainsKey(permissiontmp.Id))
                        {
                            grantedPermission2.Add(permissiontmp.Id, permissiontmp);
                        }
                    }

                    if (!grantedPermission2.ContainsKey(permissionId1))
                    {
                        customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(role4));
                        return customAction;
                    }
                    else
                    {
                        // The dictionary rebuilt from the stored role's granted permissions drops
                        // the revoked id. Its remaining values are written onto the caller's
                        // roleSource3, which is then stored.
                        grantedPermission2.Remove(permissionId1);
                        roleSource3.GrantedPermissions = new List<VGIGrantedPermission>(grantedPermission2.Values).ToArray();
                        StringBuilder newGrantPermissions = new StringBuilder();
                        newGrantPermissions.AppendLine(((VGPermission)permission1).GetLoggingName());
                        using (VGICraftConnectionLink connection = Connection.GetConnection())
                        {
                            connection.Open();
                            using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                            {
                                VGIRoleInformation roleUpdated = Connection.UpdateRole(roleSource3);
                                // The removal is logged the opposite way from the grant: the
                                // removed permission's name is the old value and the new value is
                                // empty.
                                VGLogEntry logEntry = VGLogEntry.GetLogEntryForRolePermissionRemoved(roleSource3.Id.ToString(), roleSource3.Name, newGrantPermissions.ToString(), string.Empty);
                                if (roleUpdated.IsSharedRole)
                                {
                                    logEntry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                                }
                                else
                                {
                                    logEntry.SetApplicationId(roleUpdated.Application);
                                }
                                WriteLogCore(logEntry, false);

                                transaction.Commit();
                                customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(roleUpdated));
                            }
                        }                      
                    }                    
                    return customAction;
                // Reports whether a role holds a permission, either granted directly or through
                // any of its permission sets. It stops at the first match.
                case VGCraftCustomActionRole.RoleContainsPermission:
                    bool permissionIsExist = false;
                    roleId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.RoleId);
                    Guid permissionId2 = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.PermissionId);
                    // The membership manager role id is not looked up at all, so for that role the
                    // result is always false.
                    if (roleId != VGRoleId.MembershipManagerRoleId)
                    {
                        VGIRoleInformation roleInformation = Connection.GetRole(roleId);
                        if (roleInformation == null)
                        {
                            throw new VGInvalidOperationException(string.Format("role with Id: {0} does not exists", roleId.ToString()));
                        }

                        foreach (VGIGrantedPermission permission2 in roleInformation.GrantedPermissions)
                        {
                            // The flag is overwritten on each pass, but the loop breaks as soon as
                            // it turns true, so a match is never reset by a later item.
                            permissionIsExist = permissionId2 == permission2.Id;
                            if (permissionIsExist)
                            {
                                break;
                            }
                        }

                        // Permission sets are searched only when no direct grant matched. Sets
                        // that load as null are skipped, and the outer loop breaks once the inner
                        // loop finds a match.
                        if (!permissionIsExist)
                        {
                            foreach (Guid psetId in roleInformation.PermissionSets)
                            {
                                VGPermissionSet permissionSetOfRole = Connection.GetPermissionSet(psetId);
                                if (permissionSetOfRole != null)
                                {
                                    VGIGrantedPermission[] permissions = permissionSetOfRole.GetAllPermissions();
                                    foreach (VGIGrantedPermission permission2 in permissions)
                                    {
                                        permissionIsExist = permissionId2 == permission2.Id;
                                        if (permissionIsExist)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (permissionIsExist)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetBool(permissionIsExist));
                    return customAction;
                // Duplication is handed to _roleHelper, which receives the whole action and so
                // reads its inputs and sets its results on that same object.
                case VGCraftCustomActionRole.DuplicateRole:
                    this._roleHelper.DuplicateRole(customAction);
                    return customAction;
                default:
                    throw new InvalidOperationException("This operation is not contain in Controller");
            }
        }

        /// <summary>
        /// Checks creation rights, then in one transaction creates the application, logs its
        /// creation under the console application id and stores an MFA policy for the new
        /// application id. PowerBuilder applications also get a default native identity client in
        /// the same transaction before commit.
        /// </summary>
        public VGIApplicationInformation CreateApplication(VGIApplicationInformation application)
        {
            this.Administration.CheckCreateApplication(application);
            VGIApplicationInformation applicationResult;
            using (VGICraftConnectionLink connection = this.Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connection))
                {
                    applicationResult = this.Connection.CreateApplication(application);
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForAppCreation(applicationResult.Name, applicationResult.Id.ToString(), applicationResult.Version, "", "", VGMembershipAccessLevel.Default);
                    logEntry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                    this.WriteLogCore(logEntry, false);

                    // The MFA policy is built from the id of the created application, so it has to
                    // come after CreateApplication and inside the same transaction to be committed
                    // along with it.
                    VGMFAPolicyApplicationInformation mfaPolicyInformation = new VGMFAPolicyApplicationInformation(applicationResult.Id);
                    this.Connection.SetMFAPolicy(mfaPolicyInformation);

                    if (applicationResult.ApplicationType == VGApplicationType.PowerBuilder)
                    {
                        VGIdentityAppClientInformation identityClientInformation = this.ApplicationHelper.CreateDefaultPBNativeIdentityClient(applicationResult);
                    }

                    transaction.Commit();
                }
            };            
            return applicationResult;
        }

        /// <summary>
        /// Creates a new version of an existing application. Rights are checked against the old
        /// application, and a non-VGApplicationInformation instance is refused before any
        /// connection is opened.
        /// </summary>
        public VGIApplicationInformation CreateApplicationNewVersion(VGIApplicationInformation applicationOld, Version version)
        {
            this.Administration.CheckCreateApplication(applicationOld);
            if (!(applicationOld is VGApplicationInformation))
            {
                throw new InvalidOperationException("The application is not VGApplicationInformation");
            }
            VGApplicationInformation applicationOld1 = (VGApplicationInformation)applicationOld;
            VGIApplicationInformation applicationResult;
            using (VGICraftConnectionLink connection = this.Connection.GetConnection())
            {
                connection.Open();
                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connection))
                {
                    // ApplicationHelper builds the new version from the old application and the
                    // given Version, and the result's Name, Id and Version feed the creation log
                    // entry.
                    applicationResult = this.ApplicationHelper.CreateNewVersion(applicationOld1, version);
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForAppCreation(applicationResult.Name, applicationResult.Id.ToString(), applicationResult.Version, "", "", VGMembershipAccessLevel.Default);
                    logEntry.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);
                    this.WriteLogCore(logEntry, false);
                    transaction.Commit();
                }
            };
            return applicationResult;
        }

        /// <summary>
        /// Returns one page of applications sorted by Name. The whole page is returned when the
        /// caller may read all applications; otherwise each application the caller cannot read is
        /// removed.
        /// </summary>
        public VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            VGCraftList<VGIApplicationInformation> applications = this._connection.GetAllApplication(pageIndex, pageSize);
            if (applications != null && applications.Count() > 0) {
                // Sorting happens before filtering, so the filtered page stays in name order. For
                // example, a page of B, A, C where only C is readable returns just C, and with
                // full read rights it returns A, B, C.
                applications = new VGCraftList<VGIApplicationInformation>(applications.OrderBy(a => a.Name));
            }
            if (this.Administration.CanReadAllApplication() == true)
            {
                return applications;
            }

            // RemoveAll asks Administration.CanReadApplication for each application id and drops
            // those that return false, so the returned page can hold fewer items than pageSize.
            applications.RemoveAll((VGIApplicationInformation appTmp) => { return !Administration.CanReadApplication(appTmp.Id); });
            return applications;
        }
    }
}
