/*
 * Answers auditing requests passed in as custom actions. It reads typed parameters from the
 * action's entry bag and computes one of three results: flat permission audits, a pruned
 * permission hierarchy, or a role tree for each application. It writes that result into the
 * action's return bag and hands the same action back. MakeCustomActionAuditing is the dispatcher:
 * the four permission cases go through GetPermissionAudit, the hierarchy cases through the
 * GetHierarchicalItemsFor methods, and the roles case through GetRolesForUser. Lookups go through
 * the controller's Connection, PrincipalHelper and PermSetHelper, with dictionaries created per
 * call serving as caches for applications and permission sets. Flat audits merge every path to a
 * permission into one VGPermissionAudit keyed by permission Id, while hierarchy builders collect
 * items keyed by Id and parent Id and then keep only the audited permission and its parent chain.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using VGPermissionSet = Talmerex.VisualGuard.Security.Permission.VGPermissionSet;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// Auditing helper
    /// Helper for calculating data for all audit functions.
    /// </summary>
    internal class VGCraftAuditingHelper
    {
        /// <summary>
        /// Controller behind every lookup in this class; the constructor sets it and the shown code
        /// only reads it afterwards.
        /// </summary>
        private VGCraftController _controller;

        /// <summary>
        /// Stores the controller exactly as given, with no null check, so a null controller only
        /// fails at the first lookup through Connection or a helper.
        /// </summary>
        internal VGCraftAuditingHelper(VGCraftController controller)
        {
            this._controller = controller;
        }

        /// <summary>
        /// Read-only access to the stored controller; methods use this property and the field
        /// interchangeably, and both return the same object.
        /// </summary>
        private VGCraftController Controller
        {
            get { return this._controller; }
        }

        /// <summary>
        /// Routes an auditing action by its ActionType and returns the same action object with
        /// ParamsReturn filled. Each case checks its required parameters with HasParam before any
        /// Get or lookup, and a missing one raises InvalidOperationException naming the parameter.
        /// An unsupported type raises VGInvalidActionException instead. Hierarchy cases need the
        /// subject plus a VGPermissionAudit whose Permission.Id is the permission to trace; they
        /// store a list of VGAuditHierarchyItem, while GetRolesForUser stores the items of a role
        /// tree.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionAuditing> MakeCustomActionAuditing(VGICraftCustomAction<VGCraftCustomActionAuditing> action)
        {
            List<VGAuditHierarchyItem> hierarchicalItems = new List<VGAuditHierarchyItem>();
            // Example: for GetRolesForUser the formatted title is
            // "<VGCraftController>MakeCustomActionAuditing -> GetRolesForUser", since an enum's
            // ToString gives the member name.
            string traceTitle = "<VGCraftController>MakeCustomActionAuditing -> {0}";
            // The tracer is disposed when the using block is left, whether by the early return of
            // the permission cases, a break, or any exception thrown inside a case.
            using (VGTimeTracer craftTimer = new VGTimeTracer(string.Format(traceTitle, action.ActionType.ToString())))
            {
                switch (action.ActionType)
                {
                    // All four permission cases share one handler, which repeats its own parameter
                    // check; its return leaves from inside the using block, so the tracer is still
                    // disposed.
                    case VGCraftCustomActionAuditing.GetPermissionsForUser:
                    case VGCraftCustomActionAuditing.GetPermissionsForGroup:
                    case VGCraftCustomActionAuditing.GetPermissionsForRole:
                    case VGCraftCustomActionAuditing.GetPermissionsForPermissionSet:
                        return this.GetPermissionAudit(action);

                    case VGCraftCustomActionAuditing.GetHierarchicalItemsForUser:
                        {
                            // Both checks run before any parameter is read, so a request missing
                            // either one fails without touching the connection.
                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGCraftPrincipal))
                            {
                                throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGCraftPrincipal + " param");
                            }

                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionAudit))
                            {
                                throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGPermissionAudit + " param");
                            }

                            VGCraftPrincipal craftPrincipal = action.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);
                            VGPermissionAudit permissionAudit = action.ParamsEntry.Get<VGPermissionAudit>(VGCraftFinderParamType.VGPermissionAudit);
                            // The principal's RepositoryId is the key the builder passes to
                            // GetPrincipal; the permission audit only supplies the permission Id
                            // to trace and match.
                            hierarchicalItems = this.GetHierarchicalItemsForUser(craftPrincipal.Principal.RepositoryId, permissionAudit);

                            // The list is wrapped by the sub-params factory so the caller reads it
                            // back from ParamsReturn under the hierarchy-items parameter type.
                            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPermissionAuditHierarchyItems(hierarchicalItems));
                            break;
                        }

                    case VGCraftCustomActionAuditing.GetHierarchicalItemsForGroup:
                        {
                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation))
                            {
                                throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGGroupInformation + " param");
                            }

                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionAudit))
                            {
                                throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGPermissionAudit + " param");
                            }

                            VGGroupInformation groupInformation = action.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
                            VGPermissionAudit permissionAudit = action.ParamsEntry.Get<VGPermissionAudit>(VGCraftFinderParamType.VGPermissionAudit);
                            // Only the group's Id is used; the builder reloads the group from the
                            // connection and throws VGInvalidActionException if that returns null.
                            hierarchicalItems = this.GetHierarchicalItemsForGroup(groupInformation.Id, permissionAudit);

                            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPermissionAuditHierarchyItems(hierarchicalItems));
                            break;
                        }

                    case VGCraftCustomActionAuditing.GetHierarchicalItemsForRole:
                        {
                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGRoleInformation))
                            {
                                throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGRoleInformation + " param");
                            }

                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionAudit))
                            {
                                throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGPermissionAudit + " param");
                            }

                            VGIRoleInformation roleInformation = action.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGRoleInformation);
                            VGPermissionAudit permissionAudit = action.ParamsEntry.Get<VGPermissionAudit>(VGCraftFinderParamType.VGPermissionAudit);
                            // Membership manager roles get an empty hierarchy without any lookup;
                            // GetPermissionAudit applies the same rule to their flat permission
                            // list.
                            if (roleInformation.RoleId.IsMembershipManagerRole)
                            {
                                hierarchicalItems = new List<VGAuditHierarchyItem>();
                            }
                            else
                            {
                                hierarchicalItems = this.GetHierarchicalItemsForRole(roleInformation.Id, permissionAudit);
                            }

                            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPermissionAuditHierarchyItems(hierarchicalItems));
                            break;
                        }

                    case VGCraftCustomActionAuditing.GetHierarchicalItemsForPermissionSet:
                        {
                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionSet))
                            {
                                throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGPermissionSet + " param");
                            }

                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionAudit))
                            {
                                throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGPermissionAudit + " param");
                            }

                            // The parameter is read as Membership.VGPermissionSet, not as the
                            // Permission.VGPermissionSet named by the alias at the top; only its
                            // Id is used, and the builder reloads the set through the connection.
                            Membership.VGPermissionSet permissionSet = action.ParamsEntry.Get<Membership.VGPermissionSet>(VGCraftFinderParamType.VGPermissionSet);
                            VGPermissionAudit permissionAudit = action.ParamsEntry.Get<VGPermissionAudit>(VGCraftFinderParamType.VGPermissionAudit);
                            hierarchicalItems = this.GetHierarchicalItemsForPermissionSet(permissionSet.Id, permissionAudit);

                            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPermissionAuditHierarchyItems(hierarchicalItems));
                            break;
                        }

                        // Needs UserId, GroupIds and ApplicationIds; UserIds is optional. An empty
                        // GroupIds list is accepted and makes GetRolesForUser list roles directly
                        // under each application.
                        case VGCraftCustomActionAuditing.GetRolesForUser:
                        {
                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.UserId))
                            {
                                throw new InvalidOperationException("This request needs userId param");
                            }

                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.GroupIds))
                            {
                                throw new InvalidOperationException("This request needs GroupIds param");
                            }

                            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.ApplicationIds))
                            {
                                throw new InvalidOperationException("This request needs ApplicationIds param");
                            }

                            string principalId = action.ParamsEntry.Get<string>(VGCraftFinderParamType.UserId);
                            List<Guid> appIds = action.ParamsEntry.Get<List<Guid>>(VGCraftFinderParamType.ApplicationIds);
                            List<Guid> contextualGroupIds = action.ParamsEntry.Get<List<Guid>>(VGCraftFinderParamType.GroupIds);
                            
                            List<string> principalIds = new List<string>();
                            // Example: UserIds [a, b] with UserId c gives [a, b, c]; with UserId a
                            // the list stays [a, b], so the single user is loaded only once.
                            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.UserIds))
                            {
                                List<string> allUserIds = action.ParamsEntry.Get<List<string>>(VGCraftFinderParamType.UserIds);
                                principalIds.AddRange(allUserIds);
                            }

                            if (!principalIds.Contains(principalId))
                            {
                                principalIds.Add(principalId);
                            }

                            // Only the tree's Items list is returned, one item for each
                            // application that could be loaded.
                            VGAuditHierarchyRolesTree auditTree = this.GetRolesForUser(principalIds, contextualGroupIds, appIds);
                            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGAuditHierarchyItems(auditTree.Items));
                            break;                            
                        }

                    default:
                        // Reached for any ActionType not listed above, including values handled by
                        // other helpers.
                        throw new VGInvalidActionException("This request is not supported, please contact Talmerex support.");
                }
            }

            // Every path that gets here without throwing has already written its result into
            // ParamsReturn, and the caller receives the same instance it passed in.
            return action;
        }

        /// <summary>
        /// Builds the flat list of VGPermissionAudit for a user, group, role or permission set.
        /// Each entry describes one permission, with flags for the grant paths found. Any other
        /// action type falls to the default branch and yields an empty list rather than an error.
        /// When an IdEntity Guid is supplied, the list is narrowed to that one permission. The
        /// result is stored in ParamsReturn on the same action that is returned.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionAuditing> GetPermissionAudit(
            VGICraftCustomAction<VGCraftCustomActionAuditing> action)
        {
            // Stays empty on the default branch, so an unlisted action type still writes an empty
            // audit list.
            List<VGPermissionAudit> permissionsAuditing = new List<VGPermissionAudit>();

            switch (action.ActionType)
            {
                case VGCraftCustomActionAuditing.GetPermissionsForUser:
                    if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGCraftPrincipal))
                    {
                        throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGCraftPrincipal + " param");
                    }

                    VGCraftPrincipal craftPrincipal = action.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);
                    // GetPermissionsForUser throws VGInvalidActionException when no principal is
                    // found for this RepositoryId.
                    permissionsAuditing = this.GetPermissionsForUser(craftPrincipal.Principal.RepositoryId);
                    break;

                case VGCraftCustomActionAuditing.GetPermissionsForGroup:
                    if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation))
                    {
                        throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGGroupInformation + " param");
                    }

                    VGGroupInformation groupInformation = action.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
                    permissionsAuditing = this.GetPermissionsForGroup(groupInformation.Id);
                    break;

                case VGCraftCustomActionAuditing.GetPermissionsForRole:
                    if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGRoleInformation))
                    {
                        throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGRoleInformation + " param");
                    }

                    VGIRoleInformation roleInformation = action.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGRoleInformation);
                    // Same membership-manager rule as the hierarchy case: no permissions are
                    // reported and no role lookup is made.
                    if (roleInformation.RoleId.IsMembershipManagerRole)
                    {
                        permissionsAuditing = new List<VGPermissionAudit>();
                    }
                    else
                    {
                        permissionsAuditing = this.GetPermissionsForRole(roleInformation.Id);
                    }
                    break;

                case VGCraftCustomActionAuditing.GetPermissionsForPermissionSet:
                    if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionSet))
                    {
                        throw new InvalidOperationException("This request needs " + VGCraftFinderParamType.VGPermissionSet + " param");
                    }

                    Membership.VGPermissionSet permissionSet = action.ParamsEntry.Get<Membership.VGPermissionSet>(VGCraftFinderParamType.VGPermissionSet);
                    // Walks the set and every set it grants, recursively, tagging each permission
                    // as granted via a permission set.
                    permissionsAuditing = this.GetPermissionsFromPermissionSet(permissionSet.Id);
                    break;
                default:
                    break;
            }

            // Filter applied after the audit list is built. Example: audits for permissions P1, P2
            // and P3 with IdEntity equal to P2's Id leave only P2's audit; an Id matching none
            // leaves an empty list, which is still written back.
            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
            {
                Guid entityId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
                permissionsAuditing.RemoveAll(x => x.Permission.Id != entityId);
            }

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGAuditPermissions(permissionsAuditing));

            return action;
        }

        /// <summary>
        /// Retrieve all roles granted or inherited by/from roles granted to the users, per application.
        /// </summary>
        /// <param name="userIds">Ids of the users</param>
        /// <param name="contextualGroupIds">Ids of the contextual groups</param>
        /// <param name="appIds">Ids of the applications</param>
        /// <returns>Tree with the roles of the users for each application</returns>
        private VGAuditHierarchyRolesTree GetRolesForUser(List<string> userIds, List<Guid> contextualGroupIds, List<Guid> appIds)
        {
            // Each application in appIds becomes one top-level item. Applications that are missing
            // or throw on lookup are traced and skipped, so the tree can hold fewer items than
            // appIds. Role, special role and group collections are created fresh inside the loop,
            // so nothing carries over from one application to the next.
            VGAuditHierarchyRolesTree auditTree = new VGAuditHierarchyRolesTree();

            foreach (Guid appId in appIds)
            {
                // Keyed by role Id, so a role reached through several users or inheritance paths
                // is kept once per application.
                Dictionary<Guid, VGGrantedRole> lstDistinctGrantedRoleId = new Dictionary<Guid, VGGrantedRole>();
                // Keyed by a string that combines role Id and application Id, because a shared
                // role Id alone does not tell its applications apart.
                Dictionary<string, VGGrantedRole> lstDistinctSpecialRoleId = new Dictionary<string, VGGrantedRole>();
                List<VGGrantedGroup> lstGrantedGroups = new List<VGGrantedGroup>();
                List<VGContextualGroup> lstContextualGroups = new List<VGContextualGroup>();

                VGIApplicationInformation application = null;
                try
                {
                    // A null result and an exception both skip this application; the exception is
                    // traced, the null is not.
                    application = this.Controller.Connection.GetApplication(appId);

                    if (application == null)
                    {
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    // Continue with next application.
                    continue;
                }

                // Root item for the application; its parent is the Guid.Empty string, and the role
                // or group items below use the application id string as their parent.
                VGAuditHierarchyItem appItem = new VGAuditHierarchyItem(application.Id.ToString(), application.Name, application.Description, VGAuditHierarchyItemType.Aplication, Guid.Empty.ToString());               

                // One loader per application: LoadSecurity is called on it for each principal
                // found, and SecurityResult is read once after all those calls, before the loader
                // is disposed at the end of the block.
                using (VGCraftPrincipalLoader loader = new VGCraftPrincipalLoader(this.Controller, appId))
                {
                    foreach (string userId in userIds)
                    {
                        // A failure for one user is traced and that user is left out; the
                        // remaining users are still loaded. An id that finds no principal is
                        // skipped without tracing.
                        try
                        {
                            VGIPrincipalInformation principal = this.Controller.Connection.GetPrincipal(userId);
                            if (principal == null)
                            {
                                continue;
                            }

                            loader.LoadSecurity(principal);
                        }
                        catch (Exception ex)
                        {
                            VGTrace.TraceException(ex);
                        }
                    }

                    VGSecurityLoaded result = loader.SecurityResult;

                    // Add roles to lst.
                    foreach (VGGrantedRole role in result.GetRoles())
                    {
                        // We accept inherit role and direct role.
                        // Never replace Inherit role by direct one.
                        if (!lstDistinctGrantedRoleId.ContainsKey(role.Id))
                        {
                            // The first role seen for an Id is stored as is.
                            lstDistinctGrantedRoleId.Add(role.Id, role);
                        }
                        else if (role.IsUserGranted)
                        {
                            // A user-granted role replaces a stored one that is not user granted,
                            // and never the reverse. Example: role R seen first with IsUserGranted
                            // false and later with true ends as the later entry; if the first was
                            // true, later entries never replace it.
                            if (!lstDistinctGrantedRoleId[role.Id].IsUserGranted)
                            {
                                lstDistinctGrantedRoleId[role.Id] = role;
                            }
                        }
                    }

                    // Add shared roles to lst.
                    foreach (VGGrantedRole role in result.GetSpecialRoles())
                    {
                        // Example: shared role X seen for applications A and B gives keys "X_A"
                        // and "X_B", so both are kept; a second X in A is ignored and the first
                        // one stays.
                        string uniqueSpecialRoleId = role.Id.ToString() + "_" + role.RoleId.AppId.ToString();
                        if (!lstDistinctSpecialRoleId.ContainsKey(uniqueSpecialRoleId))
                        {
                            lstDistinctSpecialRoleId.Add(uniqueSpecialRoleId, role);
                        }
                    }

                    // Add groups to lst.
                    lstGrantedGroups = result.GetGroups();

                    // Get VGContextualGroups.
                    lstContextualGroups = this.Controller.PrincipalHelper.GetContextualGroup(appId, result.GetGroups(), VGGroupSelectionDisplayMode.Name);
                }

                // Roles are listed flat under the application when the caller asked for no
                // contextual groups, or when no contextual group was found for this application
                // among the loaded groups; each role's parent is then the application id string.
                if (contextualGroupIds.Count == 0 || lstContextualGroups.Count == 0)
                {
                    // Process roles without contextual groups
                    foreach (VGGrantedRole role in lstDistinctGrantedRoleId.Values)
                    {
                        VGAuditHierarchyItem roleItem = this.CreateRoleAuditItem(role, appId, appId.ToString());

                        // CreateRoleAuditItem returns null when the role cannot be resolved, and
                        // such roles are left out instead of stopping the tree.
                        if (roleItem != null)
                        {
                            appItem.AddItem(roleItem);
                        }
                    }
                }
                else
                {
                    // Process roles for contextual groups.
                    foreach (Guid groupId in contextualGroupIds)
                    {
                        // Get Craft Contextual group.
                        VGGroupInformation groupInformation = null;

                        try
                        {
                            // A requested group that is missing or throws is skipped for this
                            // application only; it is looked up again for the next application.
                            groupInformation = this.Controller.Connection.GetGroup(groupId);

                            if (groupInformation == null)
                            {
                                continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            VGTrace.TraceException(ex);
                            continue;
                        }

                        // Get VG contextual group.
                        VGContextualGroup contextualGroup = lstContextualGroups.Find(x => x.Id == groupInformation.Id);

                        // Only requested groups found among this application's contextual groups
                        // get an item; other requested ids are passed over without tracing.
                        if (contextualGroup != null)
                        {                            
                            // This constructor also carries the group information object, and the
                            // item's parent is the application id string, so the group sits
                            // directly under the application.
                            VGAuditHierarchyItem groupItem = new VGAuditHierarchyItem(groupInformation.Id.ToString(),
                                                                                        groupInformation.Name,
                                                                                        groupInformation.Description,
                                                                                        VGAuditHierarchyItemType.Group,
                                                                                        appId.ToString(),
                                                                                        groupInformation);                         

                            // Attached before its roles are computed, so the group still appears
                            // even if no active roles end up under it.
                            appItem.AddItem(groupItem);

                            // Create VGPrincipal to retrieve all roles.
                            VGToken tok = new VGToken(string.Empty);
                            // The token information carries only the application id, which the
                            // authorization step below receives.
                            VGTokenSecureInformation tokInfo = new VGTokenSecureInformation();
                            tokInfo.ApplicationId = appId;
                            // An in-memory principal built from the merged roles, special roles,
                            // granted groups and all contextual groups of this application, with
                            // no membership access and empty profile, claims and granted
                            // applications, so the authorization step can run without a real login
                            // for any one user.
                            VGPrincipal principal = new VGPrincipal(tok,
                                                                    new VGIdentity("test", VGAuthenticationMode.VisualGuard, true),
                                                                    new List<VGGrantedRole>(lstDistinctGrantedRoleId.Values).ToArray(),
                                                                    "test",
                                                                    new List<string>(),
                                                                    null,
                                                                    VGMembershipPermissionAccess.NoAccess, 
                                                                    new List<VGGrantedRole>(lstDistinctSpecialRoleId.Values), 
                                                                    lstGrantedGroups,
                                                                    new VGProfileValueCollection(),
                                                                    lstContextualGroups,
                                                                    new List<VGGrantedApplication>(),
                                                                    new VGClaimSet());

                            List<VGGrantedRole> lstRoles = new List<VGGrantedRole>();
                            List<VGGrantedRole> lstSpecialRoles = new List<VGGrantedRole>();
                            // Both lists are taken from the principal before the authorization
                            // call; the empty lists created just above are discarded.
                            lstSpecialRoles = principal.SpecialRole;
                            lstRoles = principal.AllRoles;
                            // Simulate craft that retrieves roles for this contextual group.
                            List<VGContextualGroup> lstTheGroups = new List<VGContextualGroup>();
                            // Only this one contextual group is passed, so the authorization step
                            // is evaluated for this group alone and repeated for each requested
                            // group.
                            lstTheGroups.Add(contextualGroup);
                            this.Controller.PrincipalHelper.ProcessAuthorizationForPrincipal(principal,
                                null,
                                tokInfo,
                                lstTheGroups,
                                null,
                                lstRoles);

                            // Get only roles for this contextual group.
                            List<VGGrantedRole> lstActiveRolesForGroup = lstRoles.FindAll(x => x.IsActive == true);
                            // Only roles whose IsActive is true after the call are kept. Shared
                            // roles are also limited to those whose RoleId.AppId is the current
                            // application, so a shared role active for another application is
                            // dropped here.
                            List<VGGrantedRole> lstSharedRolesForGroup = lstSpecialRoles.FindAll(x => (x.IsActive == true && x.RoleId.AppId == appId));
                            // Process roles for this contextual group.
                            foreach (VGGrantedRole role in lstActiveRolesForGroup)
                            {
                                // Role items here hang under the group id rather than the
                                // application id, nesting them one level deeper than in the flat
                                // branch.
                                VGAuditHierarchyItem roleItem = this.CreateRoleAuditItem(role, appId, groupInformation.Id.ToString());

                                if (roleItem != null)
                                {
                                    groupItem.AddItem(roleItem);
                                }
                            }
                            // Process shared roles for this contextual group.
                            foreach (VGGrantedRole role in lstSharedRolesForGroup)
                            {
                                VGAuditHierarchyItem roleItem = this.CreateRoleAuditItem(role, appId, groupInformation.Id.ToString());

                                if (roleItem != null)
                                {
                                    groupItem.AddItem(roleItem);
                                }
                            }
                        }
                    }
                }
                
                // Added even when no role or group item was attached, so every application that
                // loaded appears in the result.
                auditTree.Items.Add(appItem);
            }

            return auditTree;
        }

        /// <summary>
        /// Turns a granted role into a tree item, or returns null when it cannot be resolved.
        /// Membership roles are described by a virtual information object built from the
        /// application id, with no connection lookup. Other roles are fetched by Id, and a null
        /// result or any exception, which is traced, gives null. Unlike CreateRoleHierarchyItem,
        /// the name is not prefixed for shared roles; only the item type changes.
        /// </summary>
        private VGAuditHierarchyItem CreateRoleAuditItem(VGGrantedRole role, Guid appId, string parentId)
        {
            VGAuditHierarchyItem result = null;

            try
            {
                VGIRoleInformation roleInformation = null;

                if (role.IsMembershipRole)
                {
                    roleInformation = new VGRoleMemberShipVirtualInformation(appId);
                }
                else
                {
                    roleInformation = this.Controller.Connection.GetRole(role.Id);
                }

                if (roleInformation == null)
                {
                    return null;
                }

                // Shared roles get the SharedRole type and all others Role; the item also keeps
                // the granted role object through the six-argument constructor.
                VGAuditHierarchyItemType type = roleInformation.IsSharedRole ? VGAuditHierarchyItemType.SharedRole : VGAuditHierarchyItemType.Role;                
                result = new VGAuditHierarchyItem(roleInformation.Id.ToString(), 
                                                    roleInformation.Name, 
                                                    roleInformation.Description, 
                                                    type,
                                                    parentId, 
                                                    role);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return null;
            }

            return result;
        }

        /// <summary>
        /// Flattens a permission set and every set under it into a dictionary keyed by set Id,
        /// depth first. A set reached along two paths is stored once, and the first object stored
        /// wins, but its children are walked each time it is reached. Example: A grants B and C,
        /// and B grants C; the dictionary ends with A, B and C, and C is visited twice.
        /// </summary>
        private void PrepareListofAllGrantedPermissionSets(VGPermissionSet permissionSet, ref Dictionary<Guid, VGPermissionSet> lstPermissionSets)
        {
            if (!lstPermissionSets.ContainsKey(permissionSet.Id))
            {
                lstPermissionSets.Add(permissionSet.Id, permissionSet);
            }
            
            if (permissionSet.GrantedPermissionSets.Length == 0)
            {
                return;
            }
            
            foreach (VGPermissionSet childPermissionSet in permissionSet.GrantedPermissionSets)
            {
                this.PrepareListofAllGrantedPermissionSets(childPermissionSet, ref lstPermissionSets);
            }
        }

        /// <summary>
        /// Audits one permission set: the set and every set under it are flattened, and each
        /// permission found is merged into one audit per permission Id, with type PermissionSet. An
        /// Id that finds no set raises VGInvalidActionException.
        /// </summary>
        private List<VGPermissionAudit> GetPermissionsFromPermissionSet(Guid permissionSetId)
        {
            VGPermissionSet ps = this._controller.Connection.GetPermissionSet(permissionSetId);
            if (ps == null)
            {
                throw new VGInvalidActionException("Could not find permissionSet with this id->" + permissionSetId);
            }

            //Get all permission set and all ancestor permission sets from permissionsetid.
            Dictionary<Guid, VGPermissionAudit> lstPermissionsAudit_Result = new Dictionary<Guid, VGPermissionAudit>();
            // One lookup for the root set's application; its Name is written on every audit
            // produced here.
            VGIApplicationInformation lstApps = this._controller.Connection.GetApplication(ps.Application);

            Dictionary<Guid, VGPermissionSet> lstPermissionSets = new Dictionary<Guid, VGPermissionSet>();
            PrepareListofAllGrantedPermissionSets(ps, ref lstPermissionSets);
            foreach (var permissionSet in lstPermissionSets.Values)
            {
                foreach (VGIGrantedPermission permission in permissionSet.GrantedPermissions)
                {
                    //Build PermissionAudit object
                    VGPermissionAudit pAudit = null;
                    // A permission granted by several sets in the tree keeps a single audit; later
                    // sightings only OR flags into the existing entry.
                    if (!lstPermissionsAudit_Result.ContainsKey(permission.Id))
                    {
                        pAudit = new VGPermissionAudit(permission, VGAuditInformationType.PermissionSet);
                        lstPermissionsAudit_Result.Add(permission.Id, pAudit);
                    }
                    else
                    {
                        pAudit = lstPermissionsAudit_Result[permission.Id];
                    }

                    pAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
                    pAudit.ApplicationName = lstApps.Name;

                    lstPermissionsAudit_Result[permission.Id] = pAudit;
                }
            }

            return new List<VGPermissionAudit>(lstPermissionsAudit_Result.Values);
        }

        /// <summary>
        /// Retrieve all permissions granted to the role directly or through its permission sets.
        /// </summary>
        /// <param name="roleId">Id of the role</param>
        /// <returns>List with all permissions of the role</returns>
        private List<VGPermissionAudit> GetPermissionsForRole(Guid roleId)
        {
            // Audits a single role; an unknown Id raises VGInvalidActionException before the
            // application list is loaded.
            VGIRoleInformation ri = this._controller.Connection.GetRole(roleId);
            if (ri == null)
            {
                throw new VGInvalidActionException("Could not find Role with this id->" + roleId);
            }

            // Holds only the requested role, built with the single-argument wrapper; no ancestor
            // roles are looked up here, so the loop below runs once.
            Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstAncestorRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();
            lstAncestorRoles.Add(ri.RoleId, new VGCraftAuditRoleInformation(ri));

            Dictionary<Guid, VGIApplicationInformation> lstApps = new Dictionary<Guid, VGIApplicationInformation>();
            // All applications are loaded once, with start 0 and count int.MaxValue, so each
            // permission's application name comes from a dictionary lookup instead of a connection
            // call.
            Controller.Connection.GetAllApplication(0, int.MaxValue).ForEach(x => lstApps.Add(x.Id, x));

            Dictionary<Guid, VGPermissionAudit> lstPermissionsAudit_Result = new Dictionary<Guid, VGPermissionAudit>();
            Dictionary<Guid, VGPermissionSet> lstPermissionSetsCache = new Dictionary<Guid, VGPermissionSet>();

            string applicationName = string.Empty;

            foreach (var roleInformation in lstAncestorRoles.Values)
            {
                foreach (VGIGrantedPermission gp in roleInformation.RoleInformation.GrantedPermissions)
                {
                    if (lstApps.ContainsKey(gp.Permission.Application))
                    {
                        applicationName = lstApps[gp.Permission.Application].Name;
                    }

                    VGPermissionAudit pAudit = null;

                    if (!lstPermissionsAudit_Result.ContainsKey(gp.Id))
                    {
                        pAudit = new VGPermissionAudit(gp, VGAuditInformationType.Role);
                        lstPermissionsAudit_Result.Add(gp.Id, pAudit);
                    }
                    else
                    {
                        pAudit = lstPermissionsAudit_Result[gp.Id];
                    }

                    // GrantedToType gains Group or User only when the wrapper's Type says so;
                    // otherwise only the via flag is set.
                    if (roleInformation.Type == VGCraftAuditRoleInformationType.Group)
                    {
                        pAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
                    }
                    else if (roleInformation.Type == VGCraftAuditRoleInformationType.User)
                    {
                        pAudit.GrantedToType |= VGPermissionAuditGrantedToType.User;
                    }

                    // Flags accumulate with OR. Example: a permission granted directly and again
                    // through one of the role's sets ends with GrantedViaType Role |
                    // PermissionSet.
                    pAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.Role;
                    pAudit.ApplicationName = applicationName;

                    lstPermissionsAudit_Result[gp.Id] = pAudit;
                }

                foreach (Guid psId in roleInformation.RoleInformation.PermissionSets)
                {
                    // Resolved through the shared cache so that sets of the same application are
                    // fetched at most once per call; null means the set could not be found and it
                    // is skipped.
                    VGPermissionSet ps = GetPermissionSetFromCache(psId, roleInformation, lstPermissionSetsCache);

                    if (ps != null)
                    {
                        // A fresh dictionary for each root set, so a set reached from two roles,
                        // or from two root sets, is walked once for each of them.
                        Dictionary<Guid, VGPermissionSet> lstPermissionSets = new Dictionary<Guid, VGPermissionSet>();
                        PrepareListofAllGrantedPermissionSets(ps, ref lstPermissionSets);
                        
                        foreach (var permissionSet in lstPermissionSets.Values)
                        {
                            foreach (VGIGrantedPermission gp in permissionSet.GrantedPermissions)
                            {
                                if (lstApps.ContainsKey(gp.Permission.Application))
                                {
                                    applicationName = lstApps[gp.Permission.Application].Name;
                                }

                                VGPermissionAudit pAudit = null;

                                if (!lstPermissionsAudit_Result.ContainsKey(gp.Id))
                                {
                                    pAudit = new VGPermissionAudit(gp, VGAuditInformationType.Role);
                                    lstPermissionsAudit_Result.Add(gp.Id, pAudit);
                                }
                                else
                                {
                                    pAudit = lstPermissionsAudit_Result[gp.Id];
                                }

                                // On this path only the via flag is set; GrantedToType is left as
                                // the direct-permission loop set it, if it did.
                                pAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
                                pAudit.ApplicationName = applicationName;

                                lstPermissionsAudit_Result[gp.Id] = pAudit;
                            }
                        }
                    }
                }
            }

            return new List<VGPermissionAudit>(lstPermissionsAudit_Result.Values);
        }

        /// <summary>
        /// Retrieve all permission granted or inherited by/from roles granted to the user.
        /// </summary>
        /// <param name="userId">Id the user</param>
        /// <returns>List with all permission that have or belongs to one of the role the user have</returns>
        private List<VGPermissionAudit> GetPermissionsForUser(string userId)
        {
            //Get all role and all ancestor roles from user.
            Dictionary<Guid, VGPermissionAudit> lstPermissionsAudit_Result = new Dictionary<Guid, VGPermissionAudit>();
            // Keyed by VGRoleId, so a role listed both in Roles and in SpecialRoles is wrapped
            // once, with its first sighting kept.
            Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstAncestorRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();

            // An unknown user raises VGInvalidActionException before any role or group lookup.
            VGIPrincipalInformation principal = this._controller.Connection.GetPrincipal(userId);
            if (principal == null)
            {
                throw new VGInvalidActionException("Could not find user with this userId-> " + userId);
            }

            foreach (VGRoleId lRole in principal.Roles)
            {
                // Membership roles are skipped; every other role is fetched from the connection
                // and wrapped with the principal, which marks it as reached through the user.
                if (!lRole.IsMembershipRole && !lstAncestorRoles.ContainsKey(lRole))
                {
                    VGCraftAuditRoleInformation roleInformation = new VGCraftAuditRoleInformation(this.Controller.Connection.GetRole(lRole.RoleId), principal);
                    lstAncestorRoles.Add(lRole, roleInformation);
                }
            }

            foreach (VGRoleId lRole in principal.SpecialRoles)
            {
                if (!lRole.IsMembershipRole && !lstAncestorRoles.ContainsKey(lRole))
                {
                    VGCraftAuditRoleInformation roleInformation = new VGCraftAuditRoleInformation(this.Controller.Connection.GetRole(lRole.RoleId), principal);
                    lstAncestorRoles.Add(lRole, roleInformation);
                }
            }

            //Get all roles from Contextual groups.
            Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstGroupsAncestorRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();

            //Get all groups of the user.
            VGGroupFinderArgs args = new VGGroupFinderArgs();
            // Finds the groups that contain this user, searching by the principal's RepositoryId.
            args.SetParam<string>(VGGroupFinderParameterTypes.UserId, principal.RepositoryId);
            VGCraftList<VGGroupInformation> groups = this.Controller.Connection.FindGroups(args);

            VGCraftCustomActionHelper actionHelper = new VGCraftCustomActionHelper(this._controller);
            foreach (VGGroupInformation group in groups)
            {
                foreach (VGRoleId lRole in group.VGRoleIds)
                {
                    // Deduplicated across all groups by VGRoleId, so a role held by two groups is
                    // recorded with the first group only.
                    if (!lRole.IsMembershipRole && !lstGroupsAncestorRoles.ContainsKey(lRole))
                    {
                        VGIRoleInformation role = this._controller.Connection.GetRole(lRole.RoleId);
                        lstGroupsAncestorRoles.Add(lRole, new VGCraftAuditRoleInformation(role, group));
                    }
                }

                //GetAllAncestorRoles for the group
                VGCraftCustomAction<VGCraftCustomActionType> ac = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetAncestorRolesFromGroup);
                ac.ParamsEntry.Set(VGCraftFinderSubParams.GetGroup(group));
                // Ancestor roles come from the custom action helper through a
                // GetAncestorRolesFromGroup action built here, with the group placed in its entry
                // bag and the roles read back from its return bag.
                List<VGIRoleInformation> lstAncestorRoleInformation = actionHelper.GetAncestorRolesFromGroup(ac).ParamsReturn.Get<List<VGIRoleInformation>>(VGCraftFinderParamType.VGRolesInformation);
                foreach (VGIRoleInformation role in lstAncestorRoleInformation)
                {
                    // Ancestor roles are filtered with IsMembershipManagerRole, unlike the group's
                    // direct roles, which are filtered with IsMembershipRole.
                    if (!role.RoleId.IsMembershipManagerRole && !lstGroupsAncestorRoles.ContainsKey(role.RoleId))
                    {
                        lstGroupsAncestorRoles.Add(role.RoleId, new VGCraftAuditRoleInformation(role, group));
                    }
                }
            }
            
            //Get All app and ps cache
            Dictionary<Guid, VGIApplicationInformation> lstApps = new Dictionary<Guid, VGIApplicationInformation>();
            Controller.Connection.GetAllApplication(0, int.MaxValue).ForEach(x => lstApps.Add(x.Id, x));
            Dictionary<Guid, VGPermissionSet> lstPermissionSetsCache = new Dictionary<Guid, VGPermissionSet>();

            string applicationName = string.Empty;

            //Build Object
            foreach (var roleInformation in lstAncestorRoles.Values)
            {
                foreach (VGIGrantedPermission gp in roleInformation.RoleInformation.GrantedPermissions)
                {
                    if (lstApps.ContainsKey(gp.Permission.Application))
                    {
                        applicationName = lstApps[gp.Permission.Application].Name;
                    }

                    VGPermissionAudit pAudit = null;

                    if (!lstPermissionsAudit_Result.ContainsKey(gp.Id))
                    {
                        pAudit = new VGPermissionAudit(gp, VGAuditInformationType.User);
                        lstPermissionsAudit_Result.Add(gp.Id, pAudit);
                    }
                    else
                    {
                        pAudit = lstPermissionsAudit_Result[gp.Id];
                    }

                    // Example: a permission reached through one of the user's own roles and again
                    // through a group's role ends with GrantedToType User | Group; every audit
                    // created in this method uses the User information type.
                    pAudit.GrantedToType |= VGPermissionAuditGrantedToType.User;
                    pAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.Role;
                    pAudit.ApplicationName = applicationName;

                    lstPermissionsAudit_Result[gp.Id] = pAudit;
                }

                foreach (Guid psId in roleInformation.RoleInformation.PermissionSets)
                {
                    VGPermissionSet ps = GetPermissionSetFromCache(psId, roleInformation, lstPermissionSetsCache);

                    if (ps != null)
                    {
                        Dictionary<Guid, VGPermissionSet> lstPermissionSets = new Dictionary<Guid, VGPermissionSet>();
                        PrepareListofAllGrantedPermissionSets(ps, ref lstPermissionSets);

                        foreach (var permissionSet in lstPermissionSets.Values)
                        {
                            foreach (VGIGrantedPermission gp in permissionSet.GrantedPermissions)
                            {                                
                                if (lstApps.ContainsKey(gp.Permission.Application))
                                {
                                    applicationName = lstApps[gp.Permission.Application].Name;
                                }

                                VGPermissionAudit pAudit = null;

                                if (!lstPermissionsAudit_Result.ContainsKey(gp.Id))
                                {
                                    pAudit = new VGPermissionAudit(gp, VGAuditInformationType.User);
                                    lstPermissionsAudit_Result.Add(gp.Id, pAudit);
                                }
                                else
                                {
                                    pAudit = lstPermissionsAudit_Result[gp.Id];
                                }

                                pAudit.GrantedToType |= VGPermissionAuditGrantedToType.User;
                                pAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
                                pAudit.ApplicationName = applicationName;

                                lstPermissionsAudit_Result[gp.Id] = pAudit;
                            }
                        }
                    }
                }
            }

            //Same as user roles but apply on Contextual groups roles.
            foreach (var roleInformation in lstGroupsAncestorRoles.Values)
            {
                // Same merge as the user-role pass above, except that GrantedToType gains Group
                // instead of User.
                foreach (VGIGrantedPermission gp in roleInformation.RoleInformation.GrantedPermissions)
                {
                    if (lstApps.ContainsKey(gp.Permission.Application))
                    {
                        applicationName = lstApps[gp.Permission.Application].Name;
                    }

                    VGPermissionAudit pAudit = null;

                    if (!lstPermissionsAudit_Result.ContainsKey(gp.Id))
                    {
                        pAudit = new VGPermissionAudit(gp, VGAuditInformationType.User);
                        lstPermissionsAudit_Result.Add(gp.Id, pAudit);
                    }
                    else
                    {
                        pAudit = lstPermissionsAudit_Result[gp.Id];
                    }

                    pAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
                    pAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.Role;
                    pAudit.ApplicationName = applicationName;

                    lstPermissionsAudit_Result[gp.Id] = pAudit;
                }

                foreach (Guid psId in roleInformation.RoleInformation.PermissionSets)
                {
                    VGPermissionSet ps = GetPermissionSetFromCache(psId, roleInformation, lstPermissionSetsCache);

                    if (ps != null)
                    {
                        Dictionary<Guid, VGPermissionSet> lstPermissionSets = new Dictionary<Guid, VGPermissionSet>();
                        PrepareListofAllGrantedPermissionSets(ps, ref lstPermissionSets);

                        foreach (var permissionSet in lstPermissionSets.Values)
                        {
                            foreach (VGIGrantedPermission gp in permissionSet.GrantedPermissions)
                            {                                
                                if (lstApps.ContainsKey(gp.Permission.Application))
                                {
                                    applicationName = lstApps[gp.Permission.Application].Name;
                                }

                                VGPermissionAudit pAudit = null;

                                if (!lstPermissionsAudit_Result.ContainsKey(gp.Id))
                                {
                                    pAudit = new VGPermissionAudit(gp, VGAuditInformationType.User);
                                    lstPermissionsAudit_Result.Add(gp.Id, pAudit);
                                }
                                else
                                {
                                    pAudit = lstPermissionsAudit_Result[gp.Id];
                                }

                                pAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
                                pAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
                                pAudit.ApplicationName = applicationName;

                                lstPermissionsAudit_Result[gp.Id] = pAudit;
                            }
                        }
                    }
                }
            }

            return new List<VGPermissionAudit>(lstPermissionsAudit_Result.Values);
        }

        /// <summary>
        /// Retrieve all permissions granted or inherited by/from roles granted to the group.
        /// </summary>
        /// <param name="groupId">Id group</param>
        /// <returns>List with all permissions that belong to one of the roles the group has</returns>
        private List<VGPermissionAudit> GetPermissionsForGroup(Guid groupId)
        {
            //Get all roles and all ancestor roles from group.
            Dictionary<Guid, VGPermissionAudit> lstPermissionsAudit_Result = new Dictionary<Guid, VGPermissionAudit>();
            Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstGroupsAncestorRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();

            VGGroupInformation groupInformation = this._controller.Connection.GetGroup(groupId);
            if (groupInformation == null)
            {
                throw new VGInvalidActionException("Could not find Group with this id->" + groupId);
            }

            foreach (VGRoleId lRole in groupInformation.VGRoleIds)
            {
                // Membership roles are skipped and each remaining role is wrapped with the group
                // as its source.
                if (!lRole.IsMembershipRole && !lstGroupsAncestorRoles.ContainsKey(lRole))
                {
                    VGIRoleInformation role = this._controller.Connection.GetRole(lRole.RoleId);
                    lstGroupsAncestorRoles.Add(lRole, new VGCraftAuditRoleInformation(role, groupInformation));
                }
            }

            Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstAncestorRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();
            VGCraftCustomActionHelper actionHelper = new VGCraftCustomActionHelper(this._controller);

            //GetAllAncestorRoles for the group
            VGCraftCustomAction<VGCraftCustomActionType> ac = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetAncestorRolesFromGroup);
            ac.ParamsEntry.Set(VGCraftFinderSubParams.GetGroup(groupInformation));
            // Each ancestor role is added with Add keyed by its RoleId, into a dictionary separate
            // from the direct roles.
            actionHelper.GetAncestorRolesFromGroup(ac).ParamsReturn.Get<List<VGIRoleInformation>>(VGCraftFinderParamType.VGRolesInformation).ForEach(x => 
                {
                    lstAncestorRoles.Add(x.RoleId, new VGCraftAuditRoleInformation(x, groupInformation));
                });

            //Get All app and ps cache
            Dictionary<Guid, VGIApplicationInformation> lstApps = new Dictionary<Guid, VGIApplicationInformation>();
            Controller.Connection.GetAllApplication(0, int.MaxValue).ForEach(x => lstApps.Add(x.Id, x));
            Dictionary<Guid, VGPermissionSet> lstPermissionSetsCache = new Dictionary<Guid, VGPermissionSet>();

            // Order matters: the second call runs last and sets IsInherited to true on every audit
            // it touches. Example: a permission granted by a direct role and also by an ancestor
            // role ends with IsInherited true, while one reached only directly stays false.
            GetPermissionsFromGroupRoles(false,lstGroupsAncestorRoles, lstApps, lstPermissionSetsCache, lstPermissionsAudit_Result);
            GetPermissionsFromGroupRoles(true, lstAncestorRoles, lstApps, lstPermissionSetsCache, lstPermissionsAudit_Result);

            return new List<VGPermissionAudit>(lstPermissionsAudit_Result.Values);
        }        

        #region Hierarchical Items

        /// <summary>
        /// Metodo para guardar todos los padres de un item en concreto.
        /// El parametro resultItems no sobra ya que las llamadas recursivas internas pueden añadir padres que no estuvieran en la lista por defecto o ya explorada.
        /// Si solo cambiamos la lista original y esa se reutiliza no tendremos que usar resultItems, pero la lista original no sera utilizable.
        /// </summary>
        /// <param name="tempList"></param>
        /// <param name="Item"></param>
        private void GetParentItemsForHierarchy(List<VGAuditHierarchyItem> tempList, VGAuditHierarchyItem Item, Dictionary<string, VGAuditHierarchyItem> resultItems)
        {
            // Parents are matched by exact string equality between an item's Id and the child's
            // ParentId, so every item with that Id is taken, whatever its own parent is, and each
            // becomes a separate branch. Recursion ends when no item has the parent's Id, as for
            // roots whose parent is the Guid.Empty string.
            foreach (VGAuditHierarchyItem parentX in tempList.FindAll(x => x.Id == Item.ParentId))
            {
                AddIntoList(parentX, resultItems);
                GetParentItemsForHierarchy(tempList, parentX, resultItems);
            }
        }

        /// <summary>
        /// Retrieve a hierachical array of roles granted or inherited by/from roles granted 
        /// to the user.
        /// </summary>
        /// <param name="userId">Id the user</param>
        /// <returns>Hierarchical array of the roles that have or belongs to one of the role the user has</returns>
        private List<VGAuditHierarchyItem> GetHierarchicalItemsForUser(string userId, VGPermissionAudit permissionAudit)
        {
            // Keyed by Id and ParentId through AddIntoList, so an item can appear once under each
            // distinct parent.
            Dictionary<string, VGAuditHierarchyItem> resultItems = new Dictionary<string, VGAuditHierarchyItem>();

            //Get all roles and all ancestor roles from user.   
            VGIPrincipalInformation principal = this._controller.Connection.GetPrincipal(userId);
            // An unknown user raises VGInvalidActionException before any hierarchy item is
            // created.
            if (principal == null)
            {
                throw new VGInvalidActionException("Could not find user with this userId-> " + userId);
            }

            Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstAncestorRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();
            foreach (VGRoleId lRole in principal.Roles)
            {
                if (!lRole.IsMembershipRole && !lstAncestorRoles.ContainsKey(lRole))
                {
                    VGCraftAuditRoleInformation roleInformation = new VGCraftAuditRoleInformation(this.Controller.Connection.GetRole(lRole.RoleId), principal);
                    lstAncestorRoles.Add(lRole, roleInformation);
                }
            }

            foreach (VGRoleId lRole in principal.SpecialRoles)
            {
                if (!lRole.IsMembershipRole && !lstAncestorRoles.ContainsKey(lRole))
                {
                    VGCraftAuditRoleInformation roleInformation = new VGCraftAuditRoleInformation(this.Controller.Connection.GetRole(lRole.RoleId), principal);
                    lstAncestorRoles.Add(lRole, roleInformation);
                }
            }

            // Unlike the flat audit, group roles here are keyed by role and group. Example: role R
            // held by groups G1 and G2 gives the keys "R;G1" and "R;G2", so R appears under both
            // groups in the hierarchy.
            Dictionary<string, VGCraftAuditRoleInformation> lstGroupsAncestorRoles = new Dictionary<string, VGCraftAuditRoleInformation>();
            VGGroupFinderArgs args = new VGGroupFinderArgs();
            args.SetParam<string>(VGGroupFinderParameterTypes.UserId, principal.RepositoryId);
            VGCraftList<VGGroupInformation> groups = this.Controller.Connection.FindGroups(args);

            VGCraftCustomActionHelper actionHelper = new VGCraftCustomActionHelper(this._controller);
            foreach (VGGroupInformation group in groups)
            {
                foreach (VGRoleId lRole in group.VGRoleIds)
                {
                    if (!lRole.IsMembershipRole)
                    {
                        string key = lRole.RoleId.ToString() + ";" + group.Id.ToString();
                        if (!lstGroupsAncestorRoles.ContainsKey(key))
                        {
                            VGIRoleInformation role = this._controller.Connection.GetRole(lRole.RoleId);
                            lstGroupsAncestorRoles.Add(key, new VGCraftAuditRoleInformation(role, group));
                        }
                    }
                }

                //GetAllAncestorRoles for the group
                VGCraftCustomAction<VGCraftCustomActionType> ac = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetAncestorRolesFromGroup);
                ac.ParamsEntry.Set(VGCraftFinderSubParams.GetGroup(group));
                List<VGIRoleInformation> lstRoleInformation = actionHelper.GetAncestorRolesFromGroup(ac).ParamsReturn.Get<List<VGIRoleInformation>>(VGCraftFinderParamType.VGRolesInformation);
                foreach (VGIRoleInformation role in lstRoleInformation)
                {
                    // Ancestor roles use role.Id in the key and are filtered with
                    // IsMembershipManagerRole, while direct group roles use RoleId and are
                    // filtered with IsMembershipRole.
                    if (!role.RoleId.IsMembershipManagerRole)
                    {
                        string key = role.Id.ToString() + ";" + group.Id.ToString();
                        if (!lstGroupsAncestorRoles.ContainsKey(key))
                        {
                            lstGroupsAncestorRoles.Add(key, new VGCraftAuditRoleInformation(role, group));
                        }
                    }
                }
            }

            Dictionary<Guid, VGPermissionSet> lstPermissionSetsCache = new Dictionary<Guid, VGPermissionSet>();

            // Adds the user root, each user role under it, and the audited permission and
            // permission sets under each role; the permission set cache is then reused for the
            // group roles.
            PrepareHierarchicalItemsFromUserRoles(permissionAudit, lstAncestorRoles, lstPermissionSetsCache, resultItems);

            // Every group of the user is added as a root item on each pass; AddIntoList keeps the
            // first copy, so repeats add nothing. If the user has no group roles, no group item is
            // added at all.
            foreach (VGCraftAuditRoleInformation roleInformation in lstGroupsAncestorRoles.Values)
            {
                foreach (VGGroupInformation group in groups)
                {
                    string groupId = group.Id.ToString();
                    string groupName = group.Name;
                    string groupComment = group.Description;
                    VGAuditHierarchyItem groupItem = this.CreateHierarchyItem(groupId, groupName, groupComment, VGAuditHierarchyItemType.Group, Guid.Empty.ToString());
                    this.AddIntoList(groupItem, resultItems);
                }


                // The role hangs under the group recorded in its wrapper, which is the group it
                // was found through.
                string roleParentGroupId = roleInformation.GroupInformation.Id.ToString();
                VGAuditHierarchyItem roleItem = this.CreateRoleHierarchyItem(roleInformation, roleParentGroupId);
                this.AddIntoList(roleItem, resultItems);

            }

            // Fills in the audited permission and the permission sets under each group role; role
            // and group items already exist from the loop above.
            PrepareHierarchicalItemsFromGroupRoles(permissionAudit, new List<VGCraftAuditRoleInformation>(lstGroupsAncestorRoles.Values), lstPermissionSetsCache, resultItems);

            //Order
            List<VGAuditHierarchyItem> tempList = new List<VGAuditHierarchyItem>(resultItems.Values);
            resultItems = new Dictionary<string, VGAuditHierarchyItem>();
            // Pruning step: only Permission items whose Id equals the audited permission Id,
            // compared case-insensitively, are kept, each with its parent chain. Example: items U,
            // R with parent U, S with parent R, P with parent S, and R2 with parent U give P, S, R
            // and U; R2 is dropped because it leads to no P.
            foreach (VGAuditHierarchyItem itemX in tempList.FindAll(x => x.Id.Equals(permissionAudit.Permission.Id.ToString(), StringComparison.InvariantCultureIgnoreCase) && x.Type == VGAuditHierarchyItemType.Permission))
            {
                this.AddIntoList(itemX, resultItems);
                GetParentItemsForHierarchy(tempList, itemX, resultItems);
            }
            
            return new List<VGAuditHierarchyItem>(resultItems.Values);
        }

        /// <summary>
        /// Retrieve a hierachical array of roles granted or inherited by/from roles granted 
        /// to the group.
        /// </summary>
        /// <param name="groupId">Id the group</param>
        /// <returns>Hierarchical array of the roles that have or belongs to one of the role the user has</returns>
        private List<VGAuditHierarchyItem> GetHierarchicalItemsForGroup(Guid groupId, VGPermissionAudit permissionAudit)
        {
            // Same key scheme as the user version: items keyed by Id and ParentId, so one role can
            // sit under several parents.
            Dictionary<string, VGAuditHierarchyItem> resultItems = new Dictionary<string, VGAuditHierarchyItem>();

            //Get all roles and all ancestor roles from group.   
            VGGroupInformation groupInformation = this._controller.Connection.GetGroup(groupId);
            if (groupInformation == null)
            {
                // An unknown group raises VGInvalidActionException before any hierarchy item is
                // built.
                throw new VGInvalidActionException("Could not find Group with this id->" + groupId);
            }

            Dictionary<string, VGCraftAuditRoleInformation> lstGroupsAncestorRoles = new Dictionary<string, VGCraftAuditRoleInformation>();

            foreach (VGRoleId lRole in groupInformation.VGRoleIds)
            {
                if (!lRole.IsMembershipRole)
                {
                    // Direct roles are keyed by role and group; with a single group, duplicates
                    // can only come from the same role listed twice, and only its first sighting
                    // is kept.
                    string key = lRole.RoleId.ToString() + ";" + groupInformation.Id.ToString();
                    if (!lstGroupsAncestorRoles.ContainsKey(key))
                    {
                        VGIRoleInformation role = this._controller.Connection.GetRole(lRole.RoleId);
                        lstGroupsAncestorRoles.Add(key, new VGCraftAuditRoleInformation(role, groupInformation));
                    }
                }
            }

            Dictionary<string, VGCraftAuditRoleInformation> lstAncestorRoles = new Dictionary<string, VGCraftAuditRoleInformation>();
            VGCraftCustomActionHelper actionHelper = new VGCraftCustomActionHelper(this._controller);

            //GetAllAncestorRoles for the group
            VGCraftCustomAction<VGCraftCustomActionType> ac = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetAncestorRolesFromGroup);
            ac.ParamsEntry.Set(VGCraftFinderSubParams.GetGroup(groupInformation));
            // Ancestor roles are added with Add using the same key format and are not filtered for
            // membership roles.
            foreach (VGIRoleInformation role in actionHelper.GetAncestorRolesFromGroup(ac).ParamsReturn.Get<List<VGIRoleInformation>>(VGCraftFinderParamType.VGRolesInformation))
            {                
                string key = role.Id.ToString() + ";" + groupInformation.Id.ToString();
                lstAncestorRoles.Add(key, new VGCraftAuditRoleInformation(role, groupInformation));
            }

            Dictionary<Guid, VGPermissionSet> lstPermissionSetsCache = new Dictionary<Guid, VGPermissionSet>();

            // Holds only the audited group, so the loop below always adds that single group as the
            // root.
            VGCraftList<VGGroupInformation> lstGroups = new VGCraftList<VGGroupInformation>();// Store the groupInformation
            lstGroups.Add(groupInformation);

            //Add group roles
            Dictionary<string, VGCraftAuditRoleInformation> lstGroupRoles = new Dictionary<string, VGCraftAuditRoleInformation>(lstGroupsAncestorRoles);
            foreach (VGCraftAuditRoleInformation roleInformationX in lstAncestorRoles.Values)
            {
                string key = roleInformationX.RoleInformation.Id.ToString() + ";" + groupInformation.Id.ToString();
                if (!lstGroupRoles.ContainsKey(key))
                {
                    lstGroupRoles.Add(key, roleInformationX);
                }
            }

            // The group root is re-added on each pass but stored once; each role then hangs under
            // its wrapper's group, which here is always the audited group.
            foreach (var roleInformation in lstGroupRoles.Values)
            {
                foreach (VGGroupInformation group in lstGroups)
                {
                    string groupId = group.Id.ToString();
                    string groupName = group.Name;
                    string groupComment = group.Description;
                    VGAuditHierarchyItem groupItem = this.CreateHierarchyItem(groupId, groupName, groupComment, VGAuditHierarchyItemType.Group, Guid.Empty.ToString());
                    this.AddIntoList(groupItem, resultItems);
                }

                string roleParentGroupId = roleInformation.GroupInformation.Id.ToString();
                VGAuditHierarchyItem roleItem = this.CreateRoleHierarchyItem(roleInformation, roleParentGroupId);
                this.AddIntoList(roleItem, resultItems);
            }

            // Direct and ancestor roles are processed separately; overlapping items collapse in
            // AddIntoList because they share Id and ParentId.
            PrepareHierarchicalItemsFromGroupRoles(permissionAudit, new List<VGCraftAuditRoleInformation>(lstGroupsAncestorRoles.Values), lstPermissionSetsCache, resultItems);
            PrepareHierarchicalItemsFromGroupRoles(permissionAudit, new List<VGCraftAuditRoleInformation>(lstAncestorRoles.Values), lstPermissionSetsCache, resultItems);
            
            //Order
            List<VGAuditHierarchyItem> tempList = new List<VGAuditHierarchyItem>(resultItems.Values);
            resultItems = new Dictionary<string, VGAuditHierarchyItem>();
            foreach (VGAuditHierarchyItem itemX in tempList.FindAll(x => x.Id.Equals(permissionAudit.Permission.Id.ToString(), StringComparison.InvariantCultureIgnoreCase) && x.Type == VGAuditHierarchyItemType.Permission))
            {
                this.AddIntoList(itemX, resultItems);
                GetParentItemsForHierarchy(tempList, itemX, resultItems);
            }

            return new List<VGAuditHierarchyItem>(resultItems.Values);
        }

        /// <summary>
        /// Slightly more difficult to manage since a role can be shared. So can be the permission set of the role.
        /// This means that 2 same ID can have to different object.
        /// We need to check the AppId of the permission set or the app of the role to actually know which object we need
        /// This is why we try to get it but if an exception occurs, this mean that current application is different from the one stated, 
        /// so we parse the entire object for the current application and keep them in cache.
        /// </summary>
        /// <param name="roleId"></param>
        /// <param name="permissionAudit"></param>
        /// <returns></returns>
        private List<VGAuditHierarchyItem> GetHierarchicalItemsForRole(Guid roleId, VGPermissionAudit permissionAudit)
        {
            // Items keyed by Id and ParentId through AddIntoList, as in the other hierarchy
            // builders.
            Dictionary<string, VGAuditHierarchyItem> resultItems = new Dictionary<string, VGAuditHierarchyItem>();

            //Get the role.   
            VGIRoleInformation role = this._controller.Connection.GetRole(roleId);
            if (role == null)
            {
                throw new VGInvalidActionException("Could not find Role with this id->" + roleId);
            }

            Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstAncestorRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();            
            // Only the requested role is wrapped, so the loop below runs once and the role is the
            // single root.
            lstAncestorRoles.Add(role.RoleId, new VGCraftAuditRoleInformation(role));

            Dictionary<Guid, VGPermissionSet> lstPermissionSetsCache = new Dictionary<Guid, VGPermissionSet>();
            VGIGrantedPermission gp = null;

            foreach (VGCraftAuditRoleInformation roleInformation in lstAncestorRoles.Values)
            {
                Guid parentGroupId = Guid.Empty;
                // The Guid.Empty string as parent makes the role a root, which ends the parent
                // walk during pruning.
                string roleParentGroupId = parentGroupId.ToString();
                VGAuditHierarchyItem roleItem = this.CreateRoleHierarchyItem(roleInformation, roleParentGroupId);
                this.AddIntoList(roleItem, resultItems);
                
                // A permission granted directly by the role hangs directly under the role item.
                gp = new List<VGIGrantedPermission>(roleInformation.RoleInformation.GrantedPermissions).Find(x => x.Id == permissionAudit.Permission.Id);
                if (gp != null)
                {
                    VGAuditHierarchyItem permissionItem = this.CreateHierarchyItem(gp.Id.ToString(), gp.Name, gp.Description, VGAuditHierarchyItemType.Permission, roleInformation.RoleInformation.Id.ToString());
                    this.AddIntoList(permissionItem, resultItems);
                }

                foreach (Guid psId in roleInformation.RoleInformation.PermissionSets)
                {
                    VGPermissionSet ps = null;

                    if (!lstPermissionSetsCache.ContainsKey(psId))
                    {
                        // Any exception, including a null result whose Id is then read, is
                        // swallowed; ps stays null and the set is skipped. This bypasses
                        // GetPermissionSetFromCache, so sets are fetched one by one.
                        try
                        {
                            ps = Controller.Connection.GetPermissionSet(psId);
                            lstPermissionSetsCache.Add(ps.Id, ps);
                        }
                        catch
                        { }
                    }
                    else
                    {
                        ps = lstPermissionSetsCache[psId];
                    }

                    if (ps != null)
                    {
                        string permissionSetId = ps.Id.ToString();
                        string permissionSetName = ps.Name;
                        string permissionSetComment = ps.Description;
                        VGAuditHierarchyItem permissionSetItem = this.CreateHierarchyItem(permissionSetId, permissionSetName, permissionSetComment, VGAuditHierarchyItemType.PermissionSet, roleInformation.RoleInformation.Id.ToString());
                        this.AddIntoList(permissionSetItem, resultItems);

                        // The set is wrapped in its Membership form, which exposes the granted
                        // permissions and child sets that the recursion walks.
                        Membership.VGPermissionSet rootPS = new Membership.VGPermissionSet(ps);
                        this.PreparePermissionSetHierarchicalItemsRecursive(null, rootPS, permissionAudit, ref resultItems);
                    }
                }
            }

            //Order
            List<VGAuditHierarchyItem> tempList = new List<VGAuditHierarchyItem>(resultItems.Values);
            resultItems = new Dictionary<string, VGAuditHierarchyItem>();
            foreach (VGAuditHierarchyItem itemX in tempList.FindAll(x => x.Id.Equals(permissionAudit.Permission.Id.ToString(), StringComparison.InvariantCultureIgnoreCase) && x.Type == VGAuditHierarchyItemType.Permission))
            {
                this.AddIntoList(itemX, resultItems);
                GetParentItemsForHierarchy(tempList, itemX, resultItems);
            }

            return new List<VGAuditHierarchyItem>(resultItems.Values);
        }

        /// <summary>
        /// Slightly more difficult to manage since a permission set can target a permission on an another application.
        /// This means that 2 same ID can have to different object.
        /// We need to check the AppId of the permission.
        /// </summary>
        /// <param name="permissionSetId"></param>
        /// <param name="permissionAudit"></param>
        /// <returns></returns>
        private List<VGAuditHierarchyItem> GetHierarchicalItemsForPermissionSet(Guid permissionSetId, VGPermissionAudit permissionAudit)
        {
            Dictionary<string, VGAuditHierarchyItem> resultItems = new Dictionary<string, VGAuditHierarchyItem>();

            // An unknown set raises VGInvalidActionException before any item is built.
            VGPermissionSet ps = this._controller.Connection.GetPermissionSet(permissionSetId);            
            if (ps == null)
            {
                throw new VGInvalidActionException("Could not find permissionSet with this id->" + permissionSetId);
            }
            Membership.VGPermissionSet rootPS = new Membership.VGPermissionSet(ps);

            //Create root item
            string permissionSetId2 = rootPS.Id.ToString();
            string permissionSetName = rootPS.Name;
            string permissionSetComment = rootPS.Comment;
            // The root set's item takes its text from the wrapper's Comment, and its parent is the
            // Guid.Empty string.
            VGAuditHierarchyItem permissionSetItem = this.CreateHierarchyItem(permissionSetId2, permissionSetName, permissionSetComment, VGAuditHierarchyItemType.PermissionSet, Guid.Empty.ToString());
            this.AddIntoList(permissionSetItem, resultItems);

            // Adds the audited permission under every set in the tree that grants it, and each
            // child set under its parent, so pruning can rebuild the chain up to the root.
            PreparePermissionSetHierarchicalItemsRecursive(null, rootPS, permissionAudit, ref resultItems);

            //Order
            List<VGAuditHierarchyItem> tempList = new List<VGAuditHierarchyItem>(resultItems.Values);
            resultItems = new Dictionary<string, VGAuditHierarchyItem>();
            foreach (VGAuditHierarchyItem itemX in tempList.FindAll(x => x.Id.Equals(permissionAudit.Permission.Id.ToString(), StringComparison.InvariantCultureIgnoreCase) && x.Type == VGAuditHierarchyItemType.Permission))
            {
                this.AddIntoList(itemX, resultItems);
                GetParentItemsForHierarchy(tempList, itemX, resultItems);
            }

            return new List<VGAuditHierarchyItem>(resultItems.Values);
        }

        /// <summary>
        /// Walks one Membership permission set tree, depth first. At each set, the audited
        /// permission, if granted there, is added under that set. Each child set is then searched
        /// before its own SubPermissionSet item is added under its parent. Because items are keyed
        /// by Id and ParentId, a set reached from two parents yields one item for each parent.
        /// </summary>
        private void PreparePermissionSetHierarchicalItemsRecursive(Membership.VGPermissionSet ParentPS, Membership.VGPermissionSet PS, VGPermissionAudit permissionAudit, ref Dictionary<string, VGAuditHierarchyItem> resultItems)
        {
            // Matched by permission Id only; the first match in the set's permission list is used.
            Membership.VGPermission targetPerm = PS.GrantedPermissions.Permissions.Find(x => x.Id == permissionAudit.Permission.Id);
            if (targetPerm != null)
            {
                VGAuditHierarchyItem permissionItem = this.CreateHierarchyItem(targetPerm.Id.ToString(), targetPerm.Name, targetPerm.Description, VGAuditHierarchyItemType.Permission, PS.Id.ToString());
                this.AddIntoList(permissionItem, resultItems);
            }

            foreach (Membership.VGPermissionSet cPS in PS.GrantedPermissionSets)
            {
                this.PreparePermissionSetHierarchicalItemsRecursive(PS,cPS, permissionAudit, ref resultItems);
                // Child sets get the SubPermissionSet type, whereas sets attached to roles get
                // PermissionSet; pruning matches parents by Id only, so both link the same way.
                VGAuditHierarchyItem permissionSetItem = this.CreateHierarchyItem(cPS.Id.ToString(), cPS.Name, cPS.Comment, VGAuditHierarchyItemType.SubPermissionSet, PS.Id.ToString());
                this.AddIntoList(permissionSetItem, resultItems);
            }
        }

        /// <summary>
        /// Merges the permissions of group roles into the shared result dictionary, with the Group
        /// information type and the Group granted-to flag. IsInherited is assigned rather than
        /// OR-ed, so whichever call touches an audit last decides its value.
        /// </summary>
        private void GetPermissionsFromGroupRoles(bool isAncestorGroups, Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstGroupRoles, Dictionary<Guid, VGIApplicationInformation> lstApps, Dictionary<Guid, VGPermissionSet> lstPermissionSetsCache, Dictionary<Guid, VGPermissionAudit> lstPermissionsAudit_Result)
        {
            string applicationName = string.Empty;

            foreach (var roleInformation in lstGroupRoles.Values)
            {
                foreach (VGIGrantedPermission gp in roleInformation.RoleInformation.GrantedPermissions)
                {
                    if (lstApps.ContainsKey(gp.Permission.Application))
                    {
                        applicationName = lstApps[gp.Permission.Application].Name;
                    }

                    VGPermissionAudit pAudit = null;

                    if (!lstPermissionsAudit_Result.ContainsKey(gp.Id))
                    {
                        pAudit = new VGPermissionAudit(gp, VGAuditInformationType.Group);
                        lstPermissionsAudit_Result.Add(gp.Id, pAudit);
                    }
                    else
                    {
                        pAudit = lstPermissionsAudit_Result[gp.Id];
                    }
                    // Overwrites any earlier value; see the call order in GetPermissionsForGroup.
                    pAudit.IsInherited = isAncestorGroups;
                    pAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
                    pAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.Role;
                    pAudit.ApplicationName = applicationName;

                    lstPermissionsAudit_Result[gp.Id] = pAudit;
                }

                foreach (Guid psId in roleInformation.RoleInformation.PermissionSets)
                {
                    // Resolved through the shared cache, so sets of one application are fetched at
                    // most once across both calls that share the cache.
                    VGPermissionSet ps = GetPermissionSetFromCache(psId, roleInformation, lstPermissionSetsCache);

                    if (ps != null)
                    {
                        Dictionary<Guid, VGPermissionSet> lstPermissionSets = new Dictionary<Guid, VGPermissionSet>();
                        PrepareListofAllGrantedPermissionSets(ps, ref lstPermissionSets);
                        
                        foreach (var permissionSet in lstPermissionSets.Values)
                        {
                            foreach (VGIGrantedPermission gp in permissionSet.GrantedPermissions)
                            {                                
                                if (lstApps.ContainsKey(gp.Permission.Application))
                                {
                                    applicationName = lstApps[gp.Permission.Application].Name;
                                }

                                VGPermissionAudit pAudit = null;

                                if (!lstPermissionsAudit_Result.ContainsKey(gp.Id))
                                {
                                    pAudit = new VGPermissionAudit(gp, VGAuditInformationType.Group);
                                    lstPermissionsAudit_Result.Add(gp.Id, pAudit);
                                }
                                else
                                {
                                    pAudit = lstPermissionsAudit_Result[gp.Id];
                                }
                                pAudit.IsInherited = isAncestorGroups;
                                pAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
                                pAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
                                pAudit.ApplicationName = applicationName;

                                lstPermissionsAudit_Result[gp.Id] = pAudit;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the audited permission and the permission sets, with their subtrees, under each
        /// given role; it does not add the role or group items, which callers create beforehand.
        /// The set cache is shared with the caller and filled as sets are fetched.
        /// </summary>
        private void PrepareHierarchicalItemsFromGroupRoles(VGPermissionAudit permissionAudit, List<VGCraftAuditRoleInformation> lstRoles, Dictionary<Guid, VGPermissionSet> lstPermissionSets, Dictionary<string, VGAuditHierarchyItem> resultItems)
        {
            VGIGrantedPermission gp = null;
            foreach (VGCraftAuditRoleInformation roleInformation in lstRoles)
            {
                //Check if that role has the permission
                gp = new List<VGIGrantedPermission>(roleInformation.RoleInformation.GrantedPermissions).Find(x => x.Id == permissionAudit.Permission.Id);
                if (gp != null)
                {
                    VGAuditHierarchyItem permissionItem = this.CreateHierarchyItem(gp.Id.ToString(), gp.Name, gp.Description, VGAuditHierarchyItemType.Permission, roleInformation.RoleInformation.Id.ToString());
                    this.AddIntoList(permissionItem, resultItems);
                }

                foreach (Guid psId in roleInformation.RoleInformation.PermissionSets)
                {
                    VGPermissionSet ps = null;

                    if (!lstPermissionSets.ContainsKey(psId))
                    {
                        // Exceptions, including a null result whose Id is then read, are
                        // swallowed; the set is then left out of the hierarchy.
                        try
                        {
                            ps = Controller.Connection.GetPermissionSet(psId);
                            lstPermissionSets.Add(ps.Id, ps);
                        }
                        catch
                        { }
                    }
                    else
                    {
                        ps = lstPermissionSets[psId];                         
                    }

                    if (ps != null)
                    {
                        string permissionSetId = ps.Id.ToString();
                        string permissionSetName = ps.Name;
                        string permissionSetComment = ps.Description;
                        // The set hangs under the role, and the recursion below then adds its
                        // children and the audited permission inside it.
                        VGAuditHierarchyItem permissionSetItem = this.CreateHierarchyItem(permissionSetId, permissionSetName, permissionSetComment, VGAuditHierarchyItemType.PermissionSet, roleInformation.RoleInformation.Id.ToString());
                        this.AddIntoList(permissionSetItem, resultItems);

                        Membership.VGPermissionSet rootPS = new Membership.VGPermissionSet(ps);
                        this.PreparePermissionSetHierarchicalItemsRecursive(null, rootPS, permissionAudit, ref resultItems);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the user root, each role under it, and under each role the audited permission and
        /// the permission sets with their subtrees. The user item comes from the first role's
        /// PrincipalInformation; the caller wraps every role with the same principal, so one user
        /// item covers all of them. With no roles, no user item is added.
        /// </summary>
        private void PrepareHierarchicalItemsFromUserRoles(VGPermissionAudit permissionAudit, Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstRoles, Dictionary<Guid, VGPermissionSet> lstPermissionSets, Dictionary<string, VGAuditHierarchyItem> resultItems)
        {
            VGIGrantedPermission gp = null;
            // Ensures the user item is built only once, on the first role.
            bool userVisited = false;

            foreach (VGCraftAuditRoleInformation roleInformation in lstRoles.Values)
            {
                if (!userVisited)
                {
                    //UserId
                    string userId = roleInformation.PrincipalInformation.RepositoryId;
                    string userName = roleInformation.PrincipalInformation.Name;
                    // The item's description comes from the comment in the principal's claims.
                    string userComment = roleInformation.PrincipalInformation.Claims.GetComment();                    
                    VGAuditHierarchyItem userItem = this.CreateHierarchyItem(userId, userName, userComment, VGAuditHierarchyItemType.User, Guid.Empty.ToString());
                    this.AddIntoList(userItem, resultItems);
                    userVisited = true;
                }

                //Role Item
                string roleVisitedParentUserId = roleInformation.PrincipalInformation.RepositoryId;
                VGAuditHierarchyItem roleItem = this.CreateRoleHierarchyItem(roleInformation, roleVisitedParentUserId);
                this.AddIntoList(roleItem, resultItems);

                //Check if that role has the permission
                gp = new List<VGIGrantedPermission>(roleInformation.RoleInformation.GrantedPermissions).Find(x => x.Id == permissionAudit.Permission.Id);
                if (gp != null)
                {
                    VGAuditHierarchyItem permissionItem = this.CreateHierarchyItem(gp.Id.ToString(), gp.Name, gp.Description, VGAuditHierarchyItemType.Permission, roleInformation.RoleInformation.Id.ToString());
                    this.AddIntoList(permissionItem, resultItems);
                }

                foreach (Guid psId in roleInformation.RoleInformation.PermissionSets)
                {
                    VGPermissionSet ps = null;

                    // Same lookup and swallow rule as the group version: a set that fails to load
                    // is left out.
                    if (!lstPermissionSets.ContainsKey(psId))
                    {
                        try
                        {
                            ps = Controller.Connection.GetPermissionSet(psId);
                            lstPermissionSets.Add(ps.Id, ps);
                        }
                        catch
                        { }
                    }
                    else
                    {
                        ps = lstPermissionSets[psId];
                    }
                    
                    if (ps != null)
                    {
                        string permissionSetId = ps.Id.ToString();
                        string permissionSetName = ps.Name;
                        string permissionSetComment = ps.Description;
                        VGAuditHierarchyItem permissionSetItem = this.CreateHierarchyItem(permissionSetId, permissionSetName, permissionSetComment, VGAuditHierarchyItemType.PermissionSet, roleInformation.RoleInformation.Id.ToString());
                        this.AddIntoList(permissionSetItem, resultItems);

                        Membership.VGPermissionSet rootPS = new Membership.VGPermissionSet(ps);
                        this.PreparePermissionSetHierarchicalItemsRecursive(null, rootPS, permissionAudit, ref resultItems);
                    }
                }
            }
        }

        #endregion Hierarchical Items

        #region Private

        /// <summary>
        /// Example: a shared role named Admin becomes "#Admin"; other names are returned unchanged.
        /// CreateRoleHierarchyItem applies the same prefix rule on its own.
        /// </summary>
        private string GetRoleName(VGIRoleInformation roleInformation)
        {
            string roleName = roleInformation.Name;

            if (roleInformation.IsSharedRole)
            {
                roleName = "#" + roleName;
            }

            return roleName;
        }

        /// <summary>
        /// The key joins Id and ParentId, so the first item for a pair wins and later ones are
        /// dropped. Example: role R under user U and under group G gives keys "R;U" and "R;G", and
        /// both are kept.
        /// </summary>
        private void AddIntoList(VGAuditHierarchyItem item, Dictionary<string, VGAuditHierarchyItem> resultItems)
        {
            string key = string.Format("{0};{1}", item.Id.ToString(), item.ParentId.ToString());
            if (!resultItems.ContainsKey(key))
            {
                resultItems.Add(key, item);
            }
        }

        /// <summary>
        /// Five-argument constructor, used for items that carry no source object, unlike the role
        /// and group items built in GetRolesForUser.
        /// </summary>
        private VGAuditHierarchyItem CreateHierarchyItem(string id, string name, string description, VGAuditHierarchyItemType type, string parentId)
        {
            return new VGAuditHierarchyItem(id, name, description, type, parentId);
        }

        /// <summary>
        /// Shared roles are shown as "#" plus the name with the SharedRole type; other roles keep
        /// their name with the Role type.
        /// </summary>
        private VGAuditHierarchyItem CreateRoleHierarchyItem(VGCraftAuditRoleInformation role, string parentId)
        {
            string roleName = string.Empty;
            VGAuditHierarchyItemType type;
            if (role.RoleInformation.IsSharedRole)
            {
                roleName = string.Format("#{0}", role.RoleInformation.Name);
                type = VGAuditHierarchyItemType.SharedRole;
            }
            else
            {
                roleName = role.RoleInformation.Name;
                type = VGAuditHierarchyItemType.Role;
            }

            return this.CreateHierarchyItem(role.RoleInformation.Id.ToString(), roleName, role.RoleInformation.Description, type, parentId.ToString());
        }
        
        /// <summary>
        /// Resolves a role's permission set through the cache shared for one audit call, returning
        /// null when it cannot be found. For a role that is not shared, a miss loads every set of
        /// the role's application in one call. If the Id is still absent, the set is fetched by Id
        /// from the connection. Shared roles fetch only the requested set.
        /// </summary>
        private VGPermissionSet GetPermissionSetFromCache(Guid psId, VGCraftAuditRoleInformation role, Dictionary<Guid, VGPermissionSet> lstPermissionSetsCache)
        {
            VGPermissionSet ps = null;
                                
            if (!role.RoleInformation.IsSharedRole)
            {
                if (!lstPermissionSetsCache.ContainsKey(psId))
                {
                    //Build a dictionary for all applications.
                    var lstPS = Controller.PermSetHelper.GetAllPermissionSetByAppId(role.RoleInformation.Application, false, string.Empty, 0, int.MaxValue);
                    foreach (VGPermissionSet tempPS in lstPS)
                    {
                        if (!lstPermissionSetsCache.ContainsKey(tempPS.Id))
                        {
                            lstPermissionSetsCache.Add(tempPS.Id, tempPS);
                        }
                    }

                    //The roleId is not part of the Role then we get it with the main repository.
                    if (!lstPermissionSetsCache.ContainsKey(psId))
                    {
                        VGPermissionSet tempPS = Controller.Connection.GetPermissionSet(psId);
                        if (tempPS != null && !lstPermissionSetsCache.ContainsKey(tempPS.Id))
                        {
                            lstPermissionSetsCache.Add(tempPS.Id, tempPS);
                        }
                    }
                }
                // Leaves ps null when neither lookup found the Id.
                lstPermissionSetsCache.TryGetValue(psId, out ps);
            }
            else
            {
                if (!lstPermissionSetsCache.ContainsKey(psId))
                {
                    // Any exception, including a null result whose Id is then read, is swallowed,
                    // so ps ends null and the caller skips this set.
                    try
                    {
                        ps = Controller.Connection.GetPermissionSet(psId);
                        lstPermissionSetsCache.Add(ps.Id, ps);
                    }
                    catch (Exception)
                    { }
                }
                else
                {
                    ps = lstPermissionSetsCache[psId];
                }
            }

            return ps;
        }

        #endregion Private
    }
}
