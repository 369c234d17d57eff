/*
 * Collects everything a principal is granted for one application into a VGSecurityLoaded result.
 * LoadSecurity takes the principal's special roles, its own roles, the roles of the groups
 * returned as its user groups and the ancestor roles computed for all its groups, and passes each
 * role id to LoadRoleById. LoadRoleById reads the role through the controller's repository
 * connection, files it as a regular role, a special role or both, and records each application id
 * it meets. Only after all roles are in does PrepareGrantedGroupRoles build the granted groups,
 * because it only attaches roles that the result already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Graphic;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// One loader serves one application id, and SecurityResult is created once in the constructor,
    /// so several LoadSecurity calls add into the same result, with duplicates resolved by
    /// VGSecurityLoaded.
    /// </summary>
    internal class VGCraftPrincipalLoader : IDisposable
    {
        #region Const / static

        private static readonly List<VGIPermissionSet> Empty_VGIPermissionSet;
        private static readonly List<VGIGrantedPermission> Empty_VGIGrantedPermission;
        private static readonly VGCommonProfileValueCollection Empty_VGCommonProfileValueCollection;

        static VGCraftPrincipalLoader()
        {
            Empty_VGIPermissionSet = new List<VGIPermissionSet>(0);
            Empty_VGIGrantedPermission = new List<VGIGrantedPermission>(0);
            Empty_VGCommonProfileValueCollection = new VGCommonProfileValueCollection();
        }

        #endregion

        #region Fields

        private VGCraftController _controller;

        #endregion

        #region Constructor and Destructor

        internal VGCraftPrincipalLoader(VGCraftController controller, Guid appId)
        {
            _controller = controller;
            AppId = appId;
            this.SecurityResult = new VGSecurityLoaded();
        }

        #endregion


        #region Properties

        private VGCraftController Controller
        {
            get { return _controller; }
        }

        /// <summary>
        /// Application being loaded: permissions and permission sets for this id become regular
        /// grants, and those for VisualGuardConsoleId become special grants.
        /// </summary>
        private Guid AppId { get; set; }

        /// <summary>
        /// Fixed source name passed to every VGTrace call in this class.
        /// </summary>
        private string ClassName
        {
            get { return "VGCraftPrincipalLoader"; }
        }

        internal VGSecurityLoaded SecurityResult { get; private set; }

        /// <summary>
        /// Read from the controller on each access rather than held here.
        /// </summary>
        private VGIRepositoryConnection Connection
        {
            get
            {
                return _controller.Connection;
            }
        }

        #endregion

        #region Methods
        internal void LoadSecurity(Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation principal)
        {
            // A null principal leaves SecurityResult untouched.
            if (principal == null)
                return;

            VGTrace.WriteVerbose("Loading security for principal.RepositoryId = " + principal.RepositoryId, ClassName, "LoadSecurity");
            // <--Special Roles -->
            foreach (Talmerex.VisualGuard.Security.Role.VGRoleId spRoleId in principal.SpecialRoles)
            {
                VGTrace.WriteVerbose("Loading principal.SpecialRoles -> AppId: " + spRoleId.AppId.ToString() + ", RoleId: " + spRoleId.RoleId.ToString(), ClassName, "LoadSecurity");
                // Special roles are stored as given, with no repository lookup: no name, empty
                // permission and profile lists, and marked as directly assigned.
                this.SecurityResult.AddSpecialRole(new VGGrantedRole(null, spRoleId,
                        new List<VGIPermissionSet>(),
                        new List<VGIGrantedPermission>(),
                        new VGCommonProfileValueCollection(), principal.RepositoryId, true));
            }

            // <--Roles -->
            foreach (Talmerex.VisualGuard.Security.Role.VGRoleId roleId in principal.Roles)
            {
                VGTrace.WriteVerbose("Loading principal.role -> AppId: " + roleId.AppId.ToString() + ", RoleId: " + roleId.RoleId.ToString(), ClassName, "LoadSecurity");
                // Direct roles are loaded with isAssignDirectly true, while group and ancestor
                // roles below use false.
                this.LoadRoleById(roleId, principal.RepositoryId, true);
            }

            // <--All Groups / AllUser Groups--> 

            List<VGGroupInformation> lstAllUserGroups = new List<VGGroupInformation>();
            // The two lists are used differently: the out list supplies the groups whose own roles
            // are loaded here, and the returned list feeds the ancestor-role lookup and the
            // granted groups built at the end. The empty list made above is replaced by the out
            // value.
            List<VGGroupInformation> lstAllGroups = this.Controller.GroupHelper.GetAllSecurityGroupsFromUser(principal.RepositoryId, out lstAllUserGroups);
            //RoleObjects of Groups
            foreach (VGGroupInformation group in lstAllUserGroups)
            {
                VGTrace.WriteVerbose("Loading group -> GroupId: " + group.Id.ToString() + ", GroupName: " + Convert.ToString(group.Name), ClassName, "LoadSecurity");
                foreach (VGRoleId roleId in group.VGRoleIds)
                {
                    VGTrace.WriteVerbose("Loading group.role -> AppId: " + roleId.AppId.ToString() + ", RoleId: " + roleId.RoleId.ToString(), ClassName, "LoadSecurity");
                    // LoadRoleById records the role's application id even when it returns null for
                    // a role of another application.
                    VGRoleId grantedId = this.LoadRoleById(roleId, principal.RepositoryId, false);
                }
            }

            // <--Roles of Ancestor Groups -->
            List<VGRoleId> lstGrantedGroupAncestorRoles = this.Controller.CustomActionHelper.GetAncestorRolesFromGroups_CheckRolePropogation(lstAllGroups);
            foreach (VGRoleId roleId in lstGrantedGroupAncestorRoles)
            {
                VGTrace.WriteVerbose("Loading ancestor group.role -> AppId: " + roleId.AppId.ToString() + ", RoleId: " + roleId.RoleId.ToString(), ClassName, "LoadSecurity");
                VGRoleId grantedId = this.LoadRoleById(roleId, principal.RepositoryId, false);
            }

            // Must run last, because the group roles it keeps are only those already present in
            // SecurityResult from the loops above.
            PrepareGrantedGroupRoles(lstAllGroups, lstAllUserGroups);
        }

        /// <summary>
        /// Turns every group of lstAllGroups into a VGGrantedGroup registered in SecurityResult,
        /// flagged as user assigned when its Id also appears in lstUserGroups. It then fills each
        /// group's Roles with its own roles plus the roles its ancestors pass down through
        /// IsRoleAssignedToDescendantGroups, leaving out any role not already among
        /// SecurityResult's regular or special roles.
        /// </summary>
        private void PrepareGrantedGroupRoles(List<VGGroupInformation> lstAllGroups, List<VGGroupInformation> lstUserGroups)
        {
            // GetRoles and GetSpecialRoles return copies, so these snapshots are taken once and
            // reused for every membership check below.
            List<VGGrantedRole> lstSecurity_Roles = SecurityResult.GetRoles();
            List<VGGrantedRole> lstSecurity_SpecialRoles = SecurityResult.GetSpecialRoles();

            Dictionary<VGGrantedGroup, VGGroupInformation> dictGrantedGroup = new Dictionary<VGGrantedGroup, VGGroupInformation>();
            foreach (VGGroupInformation group in lstAllGroups)
            {
                bool isUserAssign = false;
                isUserAssign = lstUserGroups.Exists(X => X.Id == group.Id);

                VGGrantedGroup grantedGroup = new VGGrantedGroup(group, isUserAssign);

                // Maps each granted group back to its source information so its VGRoleIds can
                // still be read after sorting.
                dictGrantedGroup.Add(grantedGroup, group);
                SecurityResult.AddGroup(grantedGroup);
            }

            //SortGranted Group and Assign Roles
            List<VGGrantedGroup> lstHierarchyCodes = new List<VGGrantedGroup>(dictGrantedGroup.Keys);
            // Sorted by HierarchyCode so that, where the codes order parents before children, a
            // parent is already in prossedGroups when its child is reached; the else branch below
            // covers the cases where it is not.
            lstHierarchyCodes.Sort(new Comparison<VGGrantedGroup>(delegate (VGGrantedGroup X, VGGrantedGroup Y)
                                                             {
                                                                 return X.HierarchyCode.CompareTo(Y.HierarchyCode);
                                                             }));

            //Groups are returned as flat list so cannot assume that parent group will come first. 
            Dictionary<Guid, VGGrantedGroup> prossedGroups = new Dictionary<Guid, VGGrantedGroup>();
            foreach (VGGrantedGroup grantedGroup in lstHierarchyCodes)
            {
                VGGroupInformation group = dictGrantedGroup[grantedGroup];
                foreach (VGRoleId roleId in group.VGRoleIds)
                {
                    if (!IsRoleContainedInSecurityResult(lstSecurity_Roles, lstSecurity_SpecialRoles, roleId))
                        continue;
                    if (!grantedGroup.Roles.Contains(roleId))
                        grantedGroup.Roles.Add(roleId);
                }
                // The processed parent's Roles already hold its own roles and those it inherited,
                // so copying its descendant-flagged roles passes grants down the whole chain.
                // Example: Administrator holds role R flagged for descendants; in the order
                // Administrator, MyCompany, SalesOps, MyCompany copies R from Administrator and
                // SalesOps copies R from MyCompany.
                if (prossedGroups.ContainsKey(grantedGroup.ParentId)) // Usual Case
                {
                    VGGrantedGroup prossedGroup = prossedGroups[grantedGroup.ParentId];

                    foreach (VGRoleId roleId in prossedGroup.Roles.FindAll(x => x.IsRoleAssignedToDescendantGroups))
                    {
                        if (!IsRoleContainedInSecurityResult(lstSecurity_Roles, lstSecurity_SpecialRoles, roleId))
                            continue;
                        if (!grantedGroup.Roles.Contains(roleId))
                            grantedGroup.Roles.Add(roleId);
                    }
                }
                else // Groups and Parent Info is Not Loaded as Usual, then reteieve it via old approach.
                {
                    /*
                     * How this will work 
                     * Example  
                     * Administrator
                     * - MyCompany
                     * -- SalesOps <<Current Group from userGroups>>
                     * <<Result>>
                     * in cse of prossedGroups are not contains parent info then try via lstAllGroup and take parent role and check for desecdantGroup permission
                     */

                    VGGroupInformation parentGroup = lstAllGroups.Find(x => x.Id == grantedGroup.ParentId);
                    // Walks up through lstAllGroups via VGGroupParent, reading each ancestor's own
                    // VGRoleIds, until a parent id matches no group in the list.
                    while (parentGroup != null)
                    {
                        foreach (VGRoleId roleId in parentGroup.VGRoleIds.FindAll(x => x.IsRoleAssignedToDescendantGroups))
                        {
                            if (!IsRoleContainedInSecurityResult(lstSecurity_Roles, lstSecurity_SpecialRoles, roleId))
                                continue;
                            if (!grantedGroup.Roles.Contains(roleId))
                                grantedGroup.Roles.Add(roleId);
                        }
                        parentGroup = lstAllGroups.Find(x => x.Id == parentGroup.VGGroupParent);
                    }
                }
                // Registered only after its roles are complete, so children copy the full set;
                // Dictionary.Add throws if two groups in lstAllGroups share an Id.
                prossedGroups.Add(grantedGroup.Id, grantedGroup);
            }
        }

        /// <summary>
        /// Checks regular roles first, then special and membership roles, comparing with the == of
        /// VGRoleId; a group role that LoadRoleById dropped or filed nowhere fails this test.
        /// </summary>
        private bool IsRoleContainedInSecurityResult(List<VGGrantedRole> lstSecurity_Roles,
            List<VGGrantedRole> lstSecurity_SpecialRoles, VGRoleId roleId)
        {
            //Find in Security_Role
            VGGrantedRole resultRole = null;
            resultRole = lstSecurity_Roles.Find(x => x.RoleId == roleId);
            if (resultRole != null) //Found in Security_Role 
                return true;
            //Find in Security_SpecialRole
            resultRole = lstSecurity_SpecialRoles.Find(x => x.RoleId == roleId);
            if (resultRole != null) //Found in Security_SpecialRole 
                return true;
            return false;
        }

        /// <summary>
        /// Loads one role into SecurityResult and returns its RoleId, or null when nothing was
        /// loaded. Only roles of the console application or of AppId, membership roles and
        /// shared-role ids are read from the repository; any other role only has its AppId recorded
        /// as granted at the end. After reading, a role that is neither shared nor membership and
        /// belongs to neither AppId nor the console is also dropped.
        /// </summary>
        private VGRoleId LoadRoleById(VGRoleId roleId, string principalId, bool isAssignDirectly)
        {
            #region Process

            // Check if the role is a Visual Guard Special Role
            if (roleId.AppId == VGApplicationInformation.VisualGuardConsoleId || roleId.AppId == AppId || roleId.IsMembershipRole || roleId.IsIdForSharedRole)
            {
                // Membership manager and shared-role ids do not add their AppId here; a shared
                // role records the applications of its permissions and permission sets further
                // down instead.
                if (!roleId.IsMembershipManagerRole && !roleId.IsIdForSharedRole)
                {
                    this.SecurityResult.AddGrantedApplicationId(roleId.AppId);
                }

                VGIRoleInformation roleInformation = null;
                try
                {
                    if (roleId.IsMembershipManagerRole)
                    {
                        // NOTE : In case of membership management RoleId passed by user does not represent database id so cannot be used to get VGRoleInformation from repository.
                        // For membership management roleId is mimiced so that same logic of permission set is applicable to it.
                        roleInformation = new VGRoleMemberShipVirtualInformation(roleId.AppId);
                    }
                    else
                    {
                        // RepositoryId is parsed as a Guid; a malformed string or a failed read is
                        // traced by the catch and leaves roleInformation null, so the role is
                        // skipped.
                        roleInformation = Connection.GetRole(new Guid(roleId.RepositoryId));
                    }
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                }
                //if no role was found or it was not a special role
                if (roleInformation == null)
                    return null;
                else if (roleInformation.IsSharedRole == false && roleInformation.RoleId.IsMembershipRole == false && (roleInformation.Application != AppId && roleInformation.Application != VGApplicationInformation.VisualGuardConsoleId))
                    return null;

                #region Embeded Process

                List<VGIGrantedPermission> lstGrantedPermissions = new List<VGIGrantedPermission>();
                List<VGIGrantedPermission> lstSpecialGrantedPermissions = new List<VGIGrantedPermission>();
                List<VGIPermissionSet> lstPermissionSets = new List<VGIPermissionSet>();
                List<VGIPermissionSet> lstSpecialPermissionSets = new List<VGIPermissionSet>();

                // <--card ONLY for special roles -->
                if (roleInformation.RoleId.IsMembershipRole)
                {
                    // Membership roles stop here with empty permissions and profile values;
                    // AddSpecialRole keys them by application, so only the first per application
                    // is kept.
                    SecurityResult.AddSpecialRole(new VGGrantedRole(roleInformation.Name, roleInformation.RoleId, lstPermissionSets,
                            lstGrantedPermissions, new VGCommonProfileValueCollection(), principalId, isAssignDirectly));
                    return roleInformation.RoleId;
                }

                // <--Role Permissions-->
                if (roleInformation.GrantedPermissions.Length > 0)
                {
                    var grantedPermission = new List<VGIGrantedPermission>(roleInformation.GrantedPermissions);
                    if (roleInformation.IsSharedRole)
                    {
                        foreach (var gp in grantedPermission)
                        {
                            // A shared role spans applications, so each permission's own
                            // application is recorded.
                            this.SecurityResult.AddGrantedApplicationId(gp.Permission.Application);
                        }
                    }
                    else
                    {
                        this.SecurityResult.AddGrantedApplicationId(roleInformation.Application);
                    }
                    // Permissions of other applications are recorded above but kept on neither
                    // role.
                    lstGrantedPermissions = grantedPermission.FindAll(x => x.Permission.Application == AppId);
                    lstSpecialGrantedPermissions = grantedPermission.FindAll(x => x.Permission.Application == VGApplicationInformation.VisualGuardConsoleId);

                }

                // <--Role PermissionSets-->

                if (roleInformation.PermissionSets.Length > 0)
                {
                    // Returns the sets for AppId and fills lstSpecialPermissionSets with the
                    // console sets.
                    lstPermissionSets = this.LoadPermissionSetsForRole(roleInformation, out lstSpecialPermissionSets);
                }

                // A role owned by AppId is added even with nothing granted, while a role of
                // another application needs at least one grant for AppId. When AppId is the
                // console id and the role is a console role, both pairs of lists hold the same
                // items, so the role is added here and again as a special role below.
                if (lstPermissionSets.Count > 0 || lstGrantedPermissions.Count > 0 || roleInformation.Application == AppId)
                {
                    VGGrantedRole grantedRole = new VGGrantedRole(roleInformation.Name, roleInformation.RoleId, lstPermissionSets,
                                            lstGrantedPermissions, roleInformation.ProfileValueCollection, principalId, isAssignDirectly);
                    SecurityResult.AddRole(grantedRole);
                }

                // The console side follows the same rule, so one role can be stored both as a
                // regular and as a special role.
                if (lstSpecialPermissionSets.Count > 0 || lstSpecialGrantedPermissions.Count > 0 || roleInformation.Application == VGApplicationInformation.VisualGuardConsoleId)
                {

                    VGGrantedRole grantedSpecialRole = new VGGrantedRole(roleInformation.Name, roleInformation.RoleId, lstSpecialPermissionSets,
                            lstSpecialGrantedPermissions, roleInformation.ProfileValueCollection, principalId, isAssignDirectly);
                    SecurityResult.AddSpecialRole(grantedSpecialRole);
                }

                return roleInformation.RoleId;
                #endregion
            }// End if special role
            // Role of an unrelated application: nothing is loaded, but its application still
            // counts as granted.
            this.SecurityResult.AddGrantedApplicationId(roleId.AppId);
            return null;
            #endregion
        }//END LoadRoleById

        /// <summary>
        /// Splits the role's permission sets into sets for AppId, which are returned, and sets for
        /// the console, which go to specialPermSet. Shared roles are split by each set's own
        /// Application and other roles by the role's Application, so a non-shared role of AppId
        /// puts every set in the returned list whatever application the set names.
        /// </summary>
        private List<VGIPermissionSet> LoadPermissionSetsForRole(VGIRoleInformation role, out List<VGIPermissionSet> specialPermSet)
        {
            List<VGIPermissionSet> lstPermissionSets = new List<VGIPermissionSet>();
            specialPermSet = new List<VGIPermissionSet>();

            if (role.PermissionSets.Length == 0)
            {
                return lstPermissionSets;
            }

            if (role.IsSharedRole)
            {
                foreach (Guid permissionSetId in role.PermissionSets)
                {
                    VGPermissionSet detailPermSet = this.GetPermssionSet(permissionSetId);

                    if (detailPermSet == null)
                    {
                        continue;
                    }
                    // Every resolved set of a shared role records its application, even when it
                    // goes into neither list.
                    this.SecurityResult.AddGrantedApplicationId(detailPermSet.Application);
                    // Include if the permissionSet was for this application
                    if (detailPermSet.Application == this.AppId)
                    {
                        lstPermissionSets.Add(detailPermSet);
                    }
                    // Include if the permissionSet was for Visual Guard
                    if (detailPermSet.Application == VGApplicationInformation.VisualGuardConsoleId)
                    {
                        specialPermSet.Add(detailPermSet);
                    }
                }
                return lstPermissionSets;
            }
            else
            {
                this.SecurityResult.AddGrantedApplicationId(role.Application);
                foreach (Guid permissionSetId in role.PermissionSets)
                {
                    // Gets detail of the permission
                    VGPermissionSet detailPermSet = this.GetPermssionSet(permissionSetId);

                    if (detailPermSet == null)
                    {
                        continue;
                    }
                    // Include if the permissionSet was for the SPECIAL roles.
                    if (this.AppId == VGApplicationInformation.VisualGuardConsoleId && role.Application == VGApplicationInformation.VisualGuardConsoleId)
                    {
                        // When the console loads one of its own roles, each set is both a regular
                        // and a special grant.
                        specialPermSet.Add(detailPermSet);
                        lstPermissionSets.Add(detailPermSet);
                    }
                    else if (role.Application == VGApplicationInformation.VisualGuardConsoleId)
                    {
                        specialPermSet.Add(detailPermSet);
                    }
                    else
                    {
                        lstPermissionSets.Add(detailPermSet);
                    }
                }
                return lstPermissionSets;
            }
        }

        /// <summary>
        /// Any exception from the connection is traced and reported as null, which callers treat as
        /// a missing set and skip.
        /// </summary>
        private VGPermissionSet GetPermssionSet(Guid id)
        {
            VGPermissionSet permSet = null;

            try
            {
                permSet = Connection.GetPermissionSet(id);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            return permSet;
        }

        #endregion

       

        public void Dispose()
        {
        }
    }
}
