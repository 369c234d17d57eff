/*
 * Builds a VGSecurityLoaded result for one principal in one application. LoadSecurity collects
 * role ids from the principal's special roles, its own roles, its security groups and roles
 * propagated from ancestor groups, and passes most of them through LoadRoleById. LoadRoleById
 * fetches each role from the repository connection, splits its granted permissions and permission
 * sets between the loader's AppId and VGApplicationInformation.VisualGuardConsoleId, and records
 * each side in SecurityResult as a normal or special role. After all roles are in,
 * PrepareGrantedGroupRoles builds one VGGrantedGroup per group and attaches only role ids that
 * already reached SecurityResult. VGSecurityLoaded deduplicates by id, letting an entry with
 * IsUserGranted or IsUserAssign set replace a stored one without it.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// One loader serves one controller and one application id; SecurityResult is created once and
    /// only grows, so repeated LoadSecurity calls on the same loader merge into the same result.
    /// </summary>
    internal class VGCraftPrincipalLoader : IDisposable
    {
        #region Private Fields

        private static readonly List<VGIPermissionSet> Empty_VGIPermissionSet = new List<VGIPermissionSet>();
        private static readonly List<VGIGrantedPermission> Empty_VGIGrantedPermission = new List<VGIGrantedPermission>();
        private static readonly VGCommonProfileValueCollection Empty_VGCommonProfileValueCollection = new VGCommonProfileValueCollection();

        private VGCraftController _controller;

        #endregion Private Fields

        #region Internal Constructors

        /// <summary>
        /// SecurityResult is set only here, so a fresh loader is needed to get an empty result for
        /// another principal.
        /// </summary>
        internal VGCraftPrincipalLoader(VGCraftController controller, Guid appId)
        {
            _controller = controller;
            AppId = appId;
            SecurityResult = new VGSecurityLoaded();
        }

        #endregion Internal Constructors

        #region Private Properties

        private VGCraftController Controller
        {
            get { return _controller; }
        }

        /// <summary>
        /// The application whose permissions become normal roles; a plain role of any other
        /// application, apart from VisualGuardConsoleId, only has its application id recorded as
        /// granted.
        /// </summary>
        private Guid AppId { get; set; }

        #endregion Private Properties

        #region Internal Properties

        internal VGSecurityLoaded SecurityResult { get; private set; }

        /// <summary>
        /// Read from the controller on every access, so it always follows whatever connection the
        /// controller holds at that moment.
        /// </summary>
        private VGIRepositoryConnection Connection
        {
            get { return _controller.Connection; }
        }

        #endregion Internal Properties

        #region Internal Methods

        /// <summary>
        /// A null principal leaves SecurityResult untouched. The order of the blocks matters: every
        /// role is loaded first, because PrepareGrantedGroupRoles at the end keeps a group role id
        /// only if LoadRoleById put that role into SecurityResult.
        /// </summary>
        internal void LoadSecurity(VGIPrincipalInformation principal)
        {
            if (principal == null)
            {
                return;
            }

            VGTrace.WriteVerbose("VGCraftPrincipalLoader.LoadSecurity -> Loading security for principal.RepositoryId = {0}", principal.RepositoryId);

            #region Load Special Security

            foreach (VGRoleId roleId in principal.SpecialRoles)
            {
                VGTrace.WriteVerbose("VGCraftPrincipalLoader.LoadSecurity -> Loading principal.specialrole -> AppId: {0}, RoleId: {1}", roleId.AppId.ToString(), roleId.RoleId.ToString());

                // Special role ids are recorded as they are, with no name, empty permission lists
                // and empty profile values and without a repository lookup, passing true where
                // LoadRoleById passes isAssignDirectly.
                SecurityResult.AddSpecialRole(new VGGrantedRole(null, roleId, new List<VGIPermissionSet>(), new List<VGIGrantedPermission>(), new VGCommonProfileValueCollection(), principal.RepositoryId, true));
            }

            #endregion

            #region Load User Security

            foreach (VGRoleId roleId in principal.Roles)
            {
                VGTrace.WriteVerbose("VGCraftPrincipalLoader.LoadSecurity -> Loading principal.role -> AppId: {0}, RoleId: {1}", roleId.AppId.ToString(), roleId.RoleId.ToString());
                // The principal's own roles pass true for isAssignDirectly; every group-derived
                // role below passes false.
                LoadRoleById(roleId, principal.RepositoryId, true);
            }

            #endregion

            #region Load Groups Security

            List<VGGroupInformation> lstSecurityGroups_Ancestors = new List<VGGroupInformation>();
            // The out list is the one whose roles are loaded just below and that
            // PrepareGrantedGroupRoles receives as lstUserGroups, so it decides which groups are
            // flagged as user-assigned; the returned list is passed on as lstAllGroups.
            List<VGGroupInformation> lstSecurityGroups = Controller.GroupHelper.GetAllSecurityGroupsFromUser(principal.RepositoryId, out lstSecurityGroups_Ancestors);

            // Load All Assigned Roles in Groups
            foreach (VGGroupInformation group in lstSecurityGroups_Ancestors)
            {
                VGTrace.WriteVerbose("VGCraftPrincipalLoader.LoadSecurity -> Loading group -> GroupId: {0}, GroupName: {1}", group.Id.ToString(), Convert.ToString(group.Name));

                foreach (VGRoleId roleId in group.VGRoleIds)
                {
                    VGTrace.WriteVerbose("VGCraftPrincipalLoader.LoadSecurity -> Loading group.role -> AppId: {0}, RoleId: {1}", roleId.AppId.ToString(), roleId.RoleId.ToString());
                    LoadRoleById(roleId, principal.RepositoryId, false);
                }
            }

            // Load All Ancestors Roles in Groups
            // First Check RolePropagation

            foreach (VGRoleId roleId in Controller.CustomActionHelper.GetAncestorRolesFromGroups_CheckRolePropogation(lstSecurityGroups))
            {
                // Roles inherited from ancestor groups come from CustomActionHelper, which gets
                // the full returned group list, and are loaded as not directly assigned.
                VGTrace.WriteVerbose("VGCraftPrincipalLoader.LoadSecurity -> Loading ancestor group.role -> AppId: {0}, RoleId: {1}", roleId.AppId.ToString(), roleId.RoleId.ToString());
                LoadRoleById(roleId, principal.RepositoryId, false);
            }

            // Must stay after every LoadRoleById call above, since it filters group roles against
            // what SecurityResult already holds.
            PrepareGrantedGroupRoles(lstSecurityGroups, lstSecurityGroups_Ancestors);

            #endregion
        }

        #endregion Internal Methods

        #region Private Methods

        #region Load Group Security

        /// <summary>
        /// Creates one VGGrantedGroup per entry of lstAllGroups, flagged user-assigned when an
        /// entry of lstUserGroups has the same Id, and registers it in SecurityResult. Then, in
        /// HierarchyCode order, each group gets its own VGRoleIds plus parent role ids marked
        /// IsRoleAssignedToDescendantGroups, keeping only ids found among SecurityResult roles or
        /// special roles and skipping ids it already has.
        /// </summary>
        private void PrepareGrantedGroupRoles(List<VGGroupInformation> lstAllGroups, List<VGGroupInformation> lstUserGroups)
        {
            // Snapshots taken once; this method adds only groups and group role ids, never roles,
            // so they stay current for the whole method.
            List<VGGrantedRole> lstSecurity_Roles = SecurityResult.GetRoles();
            List<VGGrantedRole> lstSecurity_SpecialRoles = SecurityResult.GetSpecialRoles();

            // Maps each new VGGrantedGroup back to its source group so that its VGRoleIds can
            // still be read after the keys are sorted.
            Dictionary<VGGrantedGroup, VGGroupInformation> dictGrantedGroup = new Dictionary<VGGrantedGroup, VGGroupInformation>();

            foreach (VGGroupInformation group in lstAllGroups)
            {
                bool isUserAssigned = (lstUserGroups.Exists(delegate(VGGroupInformation X) { return X.Id == group.Id; }));
                VGGrantedGroup grantedGroup = new VGGrantedGroup(group, isUserAssigned);

                dictGrantedGroup.Add(grantedGroup, group);

                // AddGroup deduplicates by Id, preferring a user-assigned entry over one that is
                // not.
                SecurityResult.AddGroup(grantedGroup);
            }

            List<VGGrantedGroup> lstAll = new List<VGGrantedGroup>(dictGrantedGroup.Keys);
            // Ordered by HierarchyCode with CompareTo; a group whose parent sorts earlier finds
            // that parent already in dictCacheRoles below.
            lstAll.Sort(delegate(VGGrantedGroup X, VGGrantedGroup Y) { return X.HierarchyCode.CompareTo(Y.HierarchyCode); });

            // Groups already processed, keyed by Id, so a child can reuse its parent's finished
            // role list instead of walking up the tree.
            Dictionary<System.Guid, VGGrantedGroup> dictCacheRoles = new Dictionary<Guid, VGGrantedGroup>();

            foreach (VGGrantedGroup grantedGroup in lstAll)
            {
                foreach (VGRoleId roleId in dictGrantedGroup[grantedGroup].VGRoleIds)
                {
                    if (IsRoleContainedInSecurityResult(lstSecurity_Roles, lstSecurity_SpecialRoles, roleId))
                    {
                        if (grantedGroup.Roles.Contains(roleId) == false)
                        {
                            grantedGroup.Roles.Add(roleId);
                        }
                    }
                }

                // Parent already processed: its Roles already hold what it inherited, so one level
                // is enough. Example: grandparent G has role R marked for descendants, parent P
                // got R from G, and child C then reads R from P without visiting G.
                if (dictCacheRoles.ContainsKey(grantedGroup.ParentId))
                {
                    VGGrantedGroup parentGrantedGroup = dictCacheRoles[grantedGroup.ParentId];

                    List<VGRoleId> descendantRoleList = parentGrantedGroup.Roles.FindAll(delegate(VGRoleId x) { return x.IsRoleAssignedToDescendantGroups; });

                    foreach (VGRoleId roleId in descendantRoleList)
                    {
                        if (IsRoleContainedInSecurityResult(lstSecurity_Roles, lstSecurity_SpecialRoles, roleId))
                        {
                            if (grantedGroup.Roles.Contains(roleId) == false)
                            {
                                grantedGroup.Roles.Add(roleId);
                            }
                        }
                    }
                }
                else
                {
                    // we didnt find, we looking for any assignment
                    VGGroupInformation parentGroup = lstAllGroups.Find(delegate(VGGroupInformation x) { return x.Id == grantedGroup.ParentId; });

                    // Parent not in the cache (not processed yet, or absent from lstAllGroups):
                    // walk up through lstAllGroups by VGGroupParent, taking every ancestor's raw
                    // VGRoleIds marked for descendants; the walk ends at the first ancestor that
                    // Find cannot locate.
                    while (parentGroup != null)
                    {
                        List<VGRoleId> descendantRoleList = parentGroup.VGRoleIds.FindAll(delegate(VGRoleId x) { return x.IsRoleAssignedToDescendantGroups; });

                        foreach (VGRoleId roleId in descendantRoleList)
                        {
                            if (IsRoleContainedInSecurityResult(lstSecurity_Roles, lstSecurity_SpecialRoles, roleId))
                            {
                                if (grantedGroup.Roles.Contains(roleId) == false)
                                {
                                    grantedGroup.Roles.Add(roleId);
                                }
                            }
                        }

                        parentGroup = lstAllGroups.Find(delegate(VGGroupInformation x) { return x.Id == parentGroup.VGGroupParent; });
                    }
                }

                // Dictionary.Add throws if two entries of lstAllGroups share an Id.
                dictCacheRoles.Add(grantedGroup.Id, grantedGroup);
            }
        }

        /// <summary>
        /// Matches with == on RoleId, so the answer depends on VGRoleId equality; normal roles are
        /// searched first, then the special list, which GetSpecialRoles builds from both special
        /// and membership roles.
        /// </summary>
        private bool IsRoleContainedInSecurityResult(List<VGGrantedRole> lstSecurity_Roles, List<VGGrantedRole> lstSecurity_SpecialRoles, VGRoleId roleId)
        {
            VGGrantedRole role = lstSecurity_Roles.Find(delegate(VGGrantedRole x) { return x.RoleId == roleId; });

            if (role != null)
            {
                return true;
            }

            role = lstSecurity_SpecialRoles.Find(delegate(VGGrantedRole x) { return x.RoleId == roleId; });

            if (role != null)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Load Roles

        /// <summary>
        /// Returns the loaded role's RoleId, or null when the role belongs to another application,
        /// cannot be fetched or is dropped by the second application check. Some paths that return
        /// null still record granted application ids in SecurityResult first.
        /// </summary>
        private VGRoleId LoadRoleById(VGRoleId roleId, string principalId, bool isAssignDirectly)
        {
            // check for appid
            if ((roleId.AppId != VGApplicationInformation.VisualGuardConsoleId)
                && (roleId.AppId != AppId)
                && (roleId.IsMembershipRole == false)
                && (roleId.IsIdForSharedRole == false)
                )
            {
                if (roleId.IsMembershipRole == true)
                {
                    return null;
                }
                else
                {
                    // A plain role of a third application (neither AppId nor VisualGuardConsoleId,
                    // not membership, not shared) is not loaded; only its AppId is recorded as
                    // granted.
                    SecurityResult.AddGrantedApplicationId(roleId.AppId);
                    return null;
                }
            }
            else
            {
                // Membership-manager and shared roles record no AppId here; shared roles record
                // applications later, per permission and per permission set.
                if ((roleId.IsMembershipManagerRole == false) && (roleId.IsIdForSharedRole == false))
                {
                    SecurityResult.AddGrantedApplicationId(roleId.AppId);
                }
            }

            VGIRoleInformation roleInfo = null;

            try
            {
                if (roleId.IsMembershipManagerRole)
                {
                    // create a virtual roleInfo for membershipManager
                    roleInfo = new VGRoleMemberShipVirtualInformation(roleId.AppId);
                }
                else
                {
                    // RepositoryId is parsed as a Guid; a bad format or a repository failure
                    // throws, is traced by the catch below, and leaves roleInfo null so the method
                    // returns null.
                    roleInfo = Connection.GetRole(new Guid(roleId.RepositoryId));
                }
            }
            catch(Exception exc)
            {
                VGTrace.TraceException(exc);
            }

            if (roleInfo == null)
            {
                return null;
            }

            // check for security role of another application
            if (roleInfo.IsSharedRole == false)
            {
                // Second check on the fetched role: a non-shared, non-membership role whose
                // Application is neither AppId nor VisualGuardConsoleId is dropped here even when
                // its roleId passed the first check.
                if ((roleInfo.RoleId.IsMembershipRole == false)
                    && (roleInfo.Application != AppId)
                    && (roleInfo.Application != VGApplicationInformation.VisualGuardConsoleId))
                {
                    return null;
                }
            }

            List<VGIGrantedPermission> lstPermissions_UserApplication;

            List<VGIGrantedPermission> lstPermissions_SpecialApplication;

            List<VGIPermissionSet> lstPermissionSets_UserApplication;

            List<VGIPermissionSet> lstPermissionSets_SpecialApplication;

            // Initialize the lists with empty result
            lstPermissions_UserApplication = new List<VGIGrantedPermission>();
            lstPermissions_SpecialApplication = new List<VGIGrantedPermission>();
            lstPermissionSets_UserApplication = new List<VGIPermissionSet>();
            lstPermissionSets_SpecialApplication = new List<VGIPermissionSet>();

            // Check the membershipManagerRole : action with no granted Permission and  PermissionSet
            if (roleInfo.RoleId.IsMembershipRole)
            {
                // no additional computing
                SecurityResult.AddSpecialRole(new VGGrantedRole(roleInfo.Name, roleInfo.RoleId, lstPermissionSets_UserApplication, lstPermissions_UserApplication, new VGCommonProfileValueCollection(), principalId, isAssignDirectly));

                // Membership roles stop here; AddSpecialRole keys a granted role that reports
                // IsMembershipRole by application id, so only the first one per application is
                // kept.
                return roleInfo.RoleId;
            }

            // Granted Permissions for the role
            if (roleInfo.GrantedPermissions.Length > 0)
            {
                List<VGIGrantedPermission> lstPermissions_Result = new List<VGIGrantedPermission>(roleInfo.GrantedPermissions);

                // split the current granted permission according to visualguard app
                if (roleInfo.IsSharedRole)
                {
                    foreach (VGIGrantedPermission permission in lstPermissions_Result)
                    {
                        // A shared role grants every application that any of its permissions
                        // belongs to; a non-shared role grants only its own Application.
                        SecurityResult.AddGrantedApplicationId(permission.Permission.Application);
                    }
                }
                else
                {
                    SecurityResult.AddGrantedApplicationId(roleInfo.Application);
                }

                // A permission of a third application lands in neither list, though its
                // application may already be recorded above. When AppId equals
                // VisualGuardConsoleId the same permission lands in both lists.
                lstPermissions_UserApplication = lstPermissions_Result.FindAll(delegate(VGIGrantedPermission x) { return x.Permission.Application == AppId; });

                lstPermissions_SpecialApplication = lstPermissions_Result.FindAll(delegate(VGIGrantedPermission x) { return x.Permission.Application == VGApplicationInformation.VisualGuardConsoleId; });
            }

            if (roleInfo.PermissionSets.Length > 0)
            {
                // Overwrites both empty permission set lists; the special one comes back through
                // the out parameter.
                lstPermissionSets_UserApplication = LoadPermissionSetsForRole(roleInfo, out lstPermissionSets_SpecialApplication);
            }

            // Process for user/special application
            if ((lstPermissionSets_UserApplication.Count > 0)
                || (lstPermissions_UserApplication.Count > 0)
                || (roleInfo.Application == AppId))
            {
                // Added as a normal role when it gives anything to AppId, or when it belongs to
                // AppId even with no permissions at all. This and the special branch below are
                // independent, so one role can end up in both collections.
                VGGrantedRole grantedRole = new VGGrantedRole(roleInfo.Name, roleInfo.RoleId, lstPermissionSets_UserApplication, lstPermissions_UserApplication, roleInfo.ProfileValueCollection, principalId, isAssignDirectly);

                SecurityResult.AddRole(grantedRole);
            }

            if ((lstPermissionSets_SpecialApplication.Count > 0)
                || (lstPermissions_SpecialApplication.Count > 0)
                || (roleInfo.Application == VGApplicationInformation.VisualGuardConsoleId))
            {
                VGGrantedRole grantedRole = new VGGrantedRole(roleInfo.Name, roleInfo.RoleId, lstPermissionSets_SpecialApplication, lstPermissions_SpecialApplication, roleInfo.ProfileValueCollection, principalId, isAssignDirectly);

                // Same test for VisualGuardConsoleId; AddSpecialRole drops it if a special role
                // with the same Id is already stored.
                SecurityResult.AddSpecialRole(grantedRole);
            }

            return roleInfo.RoleId;
        }

        /// <summary>
        /// Returns the permission sets for AppId and fills specialPermSet with those for
        /// VisualGuardConsoleId; sets that GetPermssionSet cannot load are skipped. Shared roles
        /// sort each set by the set's own Application, non-shared roles by the role's Application.
        /// </summary>
        private List<VGIPermissionSet> LoadPermissionSetsForRole(VGIRoleInformation role, out List<VGIPermissionSet> specialPermSet)
        {
            List<VGIPermissionSet> resultPermSet = new List<VGIPermissionSet>();

            specialPermSet = new List<VGIPermissionSet>();

            if (role.PermissionSets.Length == 0)
            {
                return resultPermSet;
            }

            if (role.IsSharedRole == true)
            {
                foreach (Guid id in role.PermissionSets)
                {
                    VGPermissionSet permSet = this.GetPermssionSet(id);

                    if (permSet == null)
                    {
                        continue;
                    }

                    // if permset application is still reachable, we add it to security results
                    SecurityResult.AddGrantedApplicationId(permSet.Application);

                    // Process for user/special application
                    if (permSet.Application == AppId)
                    {
                        // For a shared role, a set of a third application is recorded as granted
                        // but added to neither list.
                        resultPermSet.Add(permSet);
                    }

                    if (permSet.Application == VGApplicationInformation.VisualGuardConsoleId)
                    {
                        specialPermSet.Add(permSet);
                    }
                }

                return resultPermSet;
            }

            // Recorded once for a non-shared role, even if none of its sets can be loaded.
            SecurityResult.AddGrantedApplicationId(role.Application);

            foreach (Guid id in role.PermissionSets)
            {
                VGPermissionSet permSet = this.GetPermssionSet(id);

                if (permSet != null)
                {
                    // Both AppId and the role are VisualGuardConsoleId: the set goes to both
                    // lists. A VisualGuardConsoleId role loaded for another application goes only
                    // to the special list; any other role's sets go to the result list without
                    // looking at the set's own Application.
                    if (((AppId == VGApplicationInformation.VisualGuardConsoleId) && (role.Application == VGApplicationInformation.VisualGuardConsoleId)))
                    {
                        specialPermSet.Add(permSet);
                        resultPermSet.Add(permSet);
                    }
                    else if (role.Application == VGApplicationInformation.VisualGuardConsoleId)
                    {
                        specialPermSet.Add(permSet);
                    }
                    else
                    {
                        resultPermSet.Add(permSet);
                    }
                }
            }

            return resultPermSet;
        }

        /// <summary>
        /// Any exception from the connection is traced and turned into null, which both callers
        /// treat as a set to skip.
        /// </summary>
        private VGPermissionSet GetPermssionSet(Guid id)
        {
            VGPermissionSet permSet = null;

            try
            {
                permSet = Connection.GetPermissionSet(id);
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
            }

            return permSet;
        }

        #endregion

        #endregion Private Methods

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }

    #region Helper class

    /// <summary>
    /// Accumulates one load: normal, special and membership roles in separate dictionaries, groups
    /// by Id, and granted application ids as a list in first-seen order without duplicates.
    /// GetRoles, GetSpecialRoles and GetGroups return new lists; GetGrantedApplicationIds returns
    /// the internal list itself.
    /// </summary>
    internal class VGSecurityLoaded
    {
        private Dictionary<Guid, VGGrantedRole> _roles = new Dictionary<Guid, VGGrantedRole>();
        private Dictionary<Guid, VGGrantedRole> _specialRoles = new Dictionary<Guid, VGGrantedRole>();
        private Dictionary<Guid, VGGrantedRole> _membershipRoles = new Dictionary<Guid, VGGrantedRole>();
        private Dictionary<Guid, VGGrantedGroup> _groups = new Dictionary<Guid, VGGrantedGroup>();
        private List<Guid> _lstGrantedAppIds = new List<Guid>();

        internal VGSecurityLoaded()
        {
        }

        /// <summary>
        /// Membership roles are keyed by RoleId.AppId, so the first one per application wins; other
        /// special roles are keyed by Id and the first one wins regardless of any flag.
        /// </summary>
        internal void AddSpecialRole(VGGrantedRole role)
        {
            if (role.IsMembershipRole)
            {
                if (_membershipRoles.ContainsKey(role.RoleId.AppId) == false)
                {
                    _membershipRoles.Add(role.RoleId.AppId, role);
                }
            }
            else
            {
                if (_specialRoles.ContainsKey(role.Id) == false)
                {
                    _specialRoles.Add(role.Id, role);
                }
            }
        }

        /// <summary>
        /// The first role per Id is kept unless a later one has IsUserGranted set and the stored
        /// one does not. Example: a copy with IsUserGranted false arrives first and one with true
        /// replaces it; in the reverse order the first copy stays.
        /// </summary>
        internal void AddRole(VGGrantedRole role)
        {
            if (_roles.ContainsKey(role.Id) == false)
            {
                _roles.Add(role.Id, role);
            }
            else if (role.IsUserGranted == true)
            {
                if (_roles[role.Id].IsUserGranted == false)
                {
                    _roles[role.Id] = role;
                }
            }
        }

        /// <summary>
        /// Same rule as AddRole, using IsUserAssign: a user-assigned group replaces a stored one
        /// that is not, and otherwise the first entry stays.
        /// </summary>
        internal void AddGroup(VGGrantedGroup group)
        {
            if (_groups.ContainsKey(group.Id) == false)
            {
                _groups.Add(group.Id, group);
            }
            else
            {
                if (group.IsUserAssign)
                {
                    if (_groups[group.Id].IsUserAssign == false)
                    {
                        _groups[group.Id] = group;
                    }
                }
            }
        }

        internal void AddGrantedApplicationId(Guid appId)
        {
            if (_lstGrantedAppIds.Contains(appId) == false)
            {
                _lstGrantedAppIds.Add(appId);
            }
        }

        internal List<Guid> GetGrantedApplicationIds()
        {
            // Returns the live list, so a caller's changes to it change this result.
            return _lstGrantedAppIds;
        }

        internal List<VGGrantedRole> GetSpecialRoles()
        {
            List<VGGrantedRole> lstRoles = new List<VGGrantedRole>(_specialRoles.Values);
            // Membership roles follow the special roles in the returned list.
            lstRoles.AddRange(_membershipRoles.Values);
            return lstRoles;
        }

        internal List<VGGrantedRole> GetRoles()
        {
            return new List<VGGrantedRole>(_roles.Values);
        }

        internal List<VGGrantedGroup> GetGroups()
        {
            return new List<VGGrantedGroup>(_groups.Values);
        }
    }

    #endregion
}
