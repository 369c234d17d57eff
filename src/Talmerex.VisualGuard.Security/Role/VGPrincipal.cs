using System;
using System.Security;
using System.Security.Principal;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Token;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Text;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.CraftSystem;
using System.Globalization;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.RuntimeModule;
using Talmerex.VisualGuard.Security.RuntimeModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.App;
using System.Linq;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security;
using VGPermission = Talmerex.VisualGuard.Security.Membership.VGPermission;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Defines the current user principal.
    /// </summary>
    /// <remarks>
    /// <para>This class represents the current user principal and its roles</para>
    /// <para>The class is accessible through the current thread in the VGCraft context
    /// VGSecurityManager.GetAssemblyCraft().CurrentPrincipal;</para>
    /// <para>or in static context</para>
    /// <para>VGCraft.Default.CurrentPrincipal;</para>
    /// </remarks>    
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{NameAndRolesValue}")]
    public class VGPrincipal : MarshalByRefObject, VGIPrincipal, IPrincipal, ISerializable
    {
        #region Fields

        /// <summary>
        /// Used as the class name argument in trace messages.
        /// </summary>
        private string ClassName { get { return typeof(VGPrincipal).Name; } }

        /// <summary>
        /// Claims are not written by GetObjectData, so a deserialized principal always gets an
        /// empty VGClaimSet.
        /// </summary>
        internal VGClaimSet Claims { get; private set; }

        /// <summary>
        /// All Sub Users ID.
        /// </summary>
        private List<String> _subUsersID = new List<string>();
        /// <summary>
        /// Identity of the current user.
        /// </summary>
        private IIdentity identity;
        /// <summary>
        /// Roles of the current user.
        /// </summary>
        private VGGrantedRole[] roles;

        /// <summary>
        /// Kept for serialization; role and permission checks use newSpecialRoles (SpecialRole)
        /// instead.
        /// </summary>
        private VGGrantedRole[] specialRoles;
        /// <summary>
        /// all roles of the current user
        /// </summary>
        private VGGrantedRole[] allRoles;

        /// <summary>
        /// Derived from allRoles in SetAllGroups: every role flagged IsContextual, active or not.
        /// </summary>
        private VGGrantedRole[] _allAvailableContextualRoles;

        /// <summary>
        /// Derived from allRoles in SetAllGroups: roles that are both IsContextual and IsActive.
        /// </summary>
        private VGGrantedRole[] _selectedContextualRoles;
        /// <summary>
        /// Permissions of the user.
        /// </summary>
        private IDictionary<Guid, VGIGrantedPermission> permissions;
        /// <summary>
        /// Permissions of the special roles, filled once by LoadVGPermissions. ResetSecurity does
        /// not clear this cache, so it lasts for the principal's lifetime.
        /// </summary>
        private IDictionary<Guid, VGIGrantedPermission> internalPermissions;
        /// <summary>
        /// Repository id of the user.
        /// </summary>
        private String repositoryId;

        private readonly VGMembershipPermissionAccess membershipPermission;
        /// <summary>
        /// Cached by GetTraceHashCode; zero means "not computed yet".
        /// </summary>
        private int traceHashcode;

        private List<VGGrantedRole> newSpecialRoles;
        /// <summary>
        /// All groups of the user.
        /// </summary>
        private List<VGGrantedGroup> _allGroups;

        /// <summary>
        /// Replaced by a fresh copy on every SetAllGroups call, so callers holding the old list do
        /// not see later changes.
        /// </summary>
        private List<VGContextualGroup> _contextualGroups;


        private VGProfileValueCollectionExtended _profileValues;

        private VGToken _token;
        /// <summary>
        /// Backing field for SelectedContextualGroups; its setter also writes the selection into
        /// the profile values.
        /// </summary>
        private ReadOnlyCollection<VGContextualGroup> _selectedContextualGroups;

        #endregion Fields

        #region Public Properties

        /// <summary>
        /// Get All Granted Application associated with this Principal Object
        /// </summary>
        private List<VGGrantedApplication> _grantedApplications = new List<VGGrantedApplication>();

        #endregion Public Properties

        #region ToSerialize Properties

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPrincipal">VGPrincipal</see> class.
        /// </summary>
        /// <param name="token"></param>
        /// <param name="identity"></param>
        /// <param name="allRoles"></param>
        internal VGPrincipal(VGToken token, IIdentity identity, VGGrantedRole[] allRoles, String repositoryId, List<String> subIdentitiesID, VGGrantedRole[] specialRoles, VGMembershipPermissionAccess membershipPermission,
            List<VGGrantedRole> newSpecialRoles, List<VGGrantedGroup> allGroup, VGProfileValueCollection profileValues,
            List<VGContextualGroup> contextualGroups, List<VGGrantedApplication> grantedApplications, VGClaimSet claims)
        {
            // Only these three arguments are required; token, specialRoles, claims and the others
            // may be null.
            VGArgumentValidation.CheckForNullReference(identity, "identity");
            VGArgumentValidation.CheckForNullReference(allRoles, "allRoles");
            VGArgumentValidation.CheckForNullReference(subIdentitiesID, "subIdentitiesID");

            // Must run before SetAllGroups (line 150): the SelectedContextualGroups setter writes
            // into ProfileValues and would fail on a null collection.
            _profileValues = new VGProfileValueCollectionExtended(this, profileValues);

            // A null list becomes an empty one, so the CanAccessApplication overloads can search
            // it without a null check.
            if (grantedApplications == null)
                _grantedApplications = new List<VGGrantedApplication>();
            else
                _grantedApplications = grantedApplications;

            // Stored by reference, not copied; GetAllUsersId can hand this same list back to
            // callers.
            _subUsersID = subIdentitiesID;

            this.identity = identity;

            // Must run before SetAllGroups, which reads the allRoles field to derive the
            // contextual roles.
            SetAllRoles(allRoles);

            this.specialRoles = specialRoles;
            this.repositoryId = repositoryId;

            this.membershipPermission = membershipPermission;

            this.newSpecialRoles = newSpecialRoles;

            _token = token;

            Claims = claims;

            // contextualGroups must not be null here; SetAllGroups copies it into a new list.
            this.SetAllGroups(allGroup, contextualGroups);
        }

        /// <summary>
        /// Initializes a new instance of the<see cref="VGPrincipal">VGPrincipal</see> class by deserialization.
        /// </summary>
        /// <param name="info">The object containing the serialization information.</param>
        /// <param name="context">The context of the deserialization.</param>
        private VGPrincipal(SerializationInfo info, StreamingContext context)
        {
            // Keys read here must match the names written in GetObjectData.
            _subUsersID = (List<String>)info.GetValue("_subUsersID", typeof(List<String>));

            identity = (IIdentity)info.GetValue("identity", typeof(IIdentity));
            // The active roles are restored as saved rather than recomputed from allRoles with
            // SetAllRoles.
            roles = (VGGrantedRole[])info.GetValue("roles", typeof(VGGrantedRole[]));

            allRoles = (VGGrantedRole[])info.GetValue("allRoles", typeof(VGGrantedRole[]));

            repositoryId = (string)info.GetValue("repositoryId", typeof(string));

            specialRoles = (VGGrantedRole[])info.GetValue("specialRoles", typeof(VGGrantedRole[]));

            this.membershipPermission = (VGMembershipPermissionAccess)info.GetValue("membershipPermission", typeof(VGMembershipPermissionAccess));

            // Gets the special roles
            Object obj = info.GetValue("newSpecialRoles", typeof(Object));

            // newSpecialRoles is read as Object so that a stored List or a stored array are both
            // accepted; any other value, including null, leaves an empty list.
            if (obj is List<VGGrantedRole>)
            {
                this.newSpecialRoles = (List<VGGrantedRole>)obj;
            }
            else
            {
                if (obj is VGGrantedRole[])
                {
                    VGGrantedRole[] roles = (VGGrantedRole[])obj;
                    this.newSpecialRoles = new List<VGGrantedRole>(roles);
                }
                else
                {
                    this.newSpecialRoles = new List<VGGrantedRole>();
                }
            }

            // Gets the list of groups.
            VGGrantedGroup[] groups = (VGGrantedGroup[])info.GetValue("allGroups", typeof(VGGrantedGroup[]));

            _token = (VGToken)info.GetValue("_token", typeof(VGToken));

            VGProfileValueCollection profVal = (VGProfileValueCollection)info.GetValue("profileValues", typeof(VGProfileValueCollection));
            // Created before SetAllGroups runs (line 206), because the SelectedContextualGroups
            // setter writes into ProfileValues.
            _profileValues = new VGProfileValueCollectionExtended(this, profVal);

            // Get the contextual groups
            VGContextualGroup[] ctxGroups = (VGContextualGroup[])info.GetValue("contextualGroups", typeof(VGContextualGroup[]));
            // A missing contextualGroups entry makes this constructor throw. The same applies to
            // allGroups and allGrantedApps.
            this._contextualGroups = new List<VGContextualGroup>(ctxGroups);

            // Set all groups
            SetAllGroups(new List<VGGrantedGroup>(groups), this._contextualGroups);

            // Get all Granted Apps and Convert it to List<>
            VGGrantedApplication[] allGrantedApps = (VGGrantedApplication[])info.GetValue("allGrantedApps", typeof(VGGrantedApplication[]));
            // Converted from the stored array back into a List; CanAccessApplication searches this
            // list.
            _grantedApplications = new List<VGGrantedApplication>(allGrantedApps);

            // Claims are not serialized, default claims are used.
            if (Claims == null)
                Claims = new VGClaimSet();
        }

        /// <summary>
        /// Gets the serialized data.
        /// </summary>
        /// <param name="info">The object to stock the serialized data into.</param>
        /// <param name="context">The context of the serialization.</param>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Every key written here must match the key read by the deserialization constructor.
            info.AddValue("_subUsersID", _subUsersID);

            info.AddValue("identity", identity);
            info.AddValue("roles", roles);

            info.AddValue("allRoles", allRoles);

            info.AddValue("repositoryId", repositoryId);
            info.AddValue("specialRoles", specialRoles);
            info.AddValue("membershipPermission", membershipPermission);
            info.AddValue("newSpecialRoles", this.newSpecialRoles);

            // Stores the list of groups.
            info.AddValue("allGroups", this._allGroups.ToArray());

            // The group ids are also stored for backward compatibility
            List<Guid> groupsIds = _allGroups.ConvertAll<Guid>(delegate(VGGrantedGroup X) { return X.Id; });
            // The id list under "_allGroups" is written but never read back by this class; the
            // full groups are restored from "allGroups".
            info.AddValue("_allGroups", groupsIds);

            info.AddValue("_token", this._token);

            // Only the underlying collection is stored; the deserialization constructor wraps it
            // again in a VGProfileValueCollectionExtended.
            info.AddValue("profileValues", _profileValues.ProfileValuesOriginal);

            info.AddValue("contextualGroups", this._contextualGroups.ToArray());

            // Store all Granted Applications info
            info.AddValue("allGrantedApps", this._grantedApplications.ToArray());
        }
        
        /// <summary>
        /// Replaces only the identity; roles, groups and cached permissions are left as they are.
        /// </summary>
        internal void SetIdentity(IIdentity Identity)
        {
            this.identity = Identity;
        }

        #endregion ToSerialize Properties

        /// <summary>
        /// Gets all the sub users identifier.
        /// </summary>
        internal List<string> SubIdentities
        {
            // Returns the live list, not a copy.
            get { return _subUsersID; }
        }

        /// <summary>
        /// Gets all roles and groups available for the principal
        /// </summary>
        internal List<VGGrantedGroup> AllGroups
        {
            get { return this._allGroups; }
        }

        /// <summary>
        /// Returns the live list; callers can change IsActive on its groups, as
        /// ProcessAuthorizationForPrincipal does.
        /// </summary>
        internal List<VGContextualGroup> AllContextualGroups
        {
            get { return this._contextualGroups; }
        }
        
        /// <summary>
        /// A new list each call, but it holds the same role objects, so setting IsActive through it
        /// changes this principal's roles.
        /// </summary>
        internal List<VGGrantedRole> AllRoles
        {
            get { return new List<VGGrantedRole>(allRoles); }
        }

        /// <summary>
        /// Gets the allowed applications
        /// </summary>
        internal List<VGGrantedApplication> GrantedApplications
        {
            // Returns a copy, so callers cannot add or remove granted applications.
            get
            {
                return new List<VGGrantedApplication>(_grantedApplications);
            }
        }

        /// <summary>
        /// Ids of the all Groups ( dynamic group and role grouped by management rule )
        /// </summary>
        internal List<Guid> GroupIds { get; set; }

        #region Granted Application

        /// <summary>
        /// Gets the flag if the  the user can access the application
        /// </summary>
        /// <param name="applicationName"></param>
        /// <returns></returns>
        public bool CanAccessApplication(String applicationName)
        {
            // Name matching uses the current culture and is case-sensitive, unlike IsInRole, which
            // ignores case. A null name never matches.
            VGGrantedApplication tempGrantedApplications = GrantedApplications.Find(x => x.ApplicationName.Equals(applicationName, StringComparison.CurrentCulture));
            return tempGrantedApplications != null;
        }

        /// <summary>
        /// Gets the flag if the user can access the application
        /// </summary>
        /// <param name="applicationId"></param>
        /// <returns></returns>
        public bool CanAccessApplication(Guid applicationId)
        {
            // Matches on ApplicationId only.
            VGGrantedApplication tempGrantedApplications = GrantedApplications.Find(x => x.ApplicationId.Equals(applicationId));
            return tempGrantedApplications != null;
        }
        /// <summary>
        /// Gets the flag if the user can access the application
        /// </summary>
        /// <param name="application"></param>
        /// <returns></returns>
        public bool CanAccessApplication(VGApplication application)
        {
            // A null application throws here before any lookup.
            return CanAccessApplication(application.Id);
        }

        #endregion Granted Application

        #region Contextual Group Selection
        /// <summary>
        /// Select the contextual groups for the current principal
        /// </summary>
        /// <param name="groups"></param>
        [Obsolete("Modified to VGContextualGroup", true)]
        public void SelectContextualGroups(List<VGGrantedGroup> groups)
        {
        }

        /// <summary>
        /// Select the contextual group for the current principal.<para />
        /// </summary>
        /// <param name="group"></param>
        public VGAuthorizationStatus SelectContextualGroup(VGContextualGroup group)
        {
            // Uses the process-wide VGSecurityManager.Runtime.
            return SelectContextualGroup(VGSecurityManager.Runtime, group);
        }

        /// <summary>
        /// Select the contextual group for the current principal.<para />
        /// </summary>
        /// <param name="runtime">The runtime where the user is logged.</param>
        /// <param name="group"></param>
        public VGAuthorizationStatus SelectContextualGroup(VGSecurityRuntime runtime, VGContextualGroup group)
        {
            // A null group is rejected here; the list overload does not check for null.
            VGArgumentValidation.CheckForNullReference(group, "group");

            List<VGContextualGroup> groups = new List<VGContextualGroup>();
            groups.Add(group);

            return SelectContextualGroups(runtime, groups);
        }

        /// <summary>
        /// Select the contextual groups for the current principal.<para />
        /// </summary>
        /// <param name="groups"></param>
        public VGAuthorizationStatus SelectContextualGroups(List<VGContextualGroup> groups)
        {
            return this.SelectContextualGroups(VGSecurityManager.Runtime, groups);
        }

        /// <summary>
        /// Select the contextual groups for the current principal.<para />
        /// </summary>
        /// <param name="groups"></param>
        /// <param name="runtime">The runtime where the user is logged.</param>
        public VGAuthorizationStatus SelectContextualGroups(VGSecurityRuntime runtime, List<VGContextualGroup> groups)
        {
            // With no current application, no selection-mode check is made and any number of
            // groups is accepted.
            VGApplication application = runtime.Application.GetCurrentApplication();
            if (application != null)
            {
                if (application.GroupSelectionMode == VGGroupSelectionMode.Single)
                {
                    // In Single mode, two or more groups are refused. Nothing is sent to the
                    // runtime, and the result combines GroupSelectionInvalid with InProgress. An
                    // empty list still passes this check.
                    if (groups.Count > 1)
                    {
                        VGTrace.TraceException(new VGInvalidOperationException(string.Format(CultureInfo.InstalledUICulture, "Application:{0} -> GroupSelectionMode: {1}, Hence, You can not set multiple contextual groups.", runtime.ApplicationId.ToString(), application.GroupSelectionMode.ToString())));
                        return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                }
            }

            // The selection is sent to the runtime with this principal's token. A new principal
            // comes back, and only its roles and groups are copied into this one.
            VGCraftAuthorizationUpdate craftAuthData = new VGCraftAuthorizationUpdate(this.Token);
            craftAuthData.SelectedGroups = groups;

            VGCraftAuthorizationTransfer tranfer = runtime.UpdateAuthorizationSecurity(craftAuthData);
            VGPrincipal principal = tranfer.Principal;

            // Order matters: SetAllGroups reads allRoles, which is set here.
            this.SetAllRoles(principal.allRoles);
            this.SetAllGroups(principal.AllGroups, principal.AllContextualGroups);

            // Clears cached permissions so that the next check rebuilds them from the new active
            // roles.
            ResetSecurity();

            return tranfer.AuthorizationStatus;
        }

        /// <summary>
        /// The roles array holds only the active roles; IsInRole, permission loading and ToString
        /// all use it.
        /// </summary>
        private void SetAllRoles(VGGrantedRole[] allRoles)
        {
            this.allRoles = allRoles;
            List<VGGrantedRole> rolesLocal = new List<VGGrantedRole>(allRoles);
            // Example: three roles, two of them IsActive, gives roles.Length == 2 while allRoles
            // keeps all three.
            this.roles = rolesLocal.FindAll(X => X.IsActive).ToArray();
        }

        /// <summary>
        /// Depends on the allRoles field being current, so SetAllRoles must be called first.
        /// </summary>
        private void SetAllGroups(List<VGGrantedGroup> allGroups, List<VGContextualGroup> contextualGroups)
        {
            _allGroups = allGroups;

            // GrantedGroups holds only the groups assigned to the user; Groups narrows that
            // further to the groups active in the current context.
            List<VGGrantedGroup> userGrantedGroups = _allGroups.FindAll(X => X.IsUserAssign);

            this.GrantedGroups = new ReadOnlyCollection<VGGrantedGroup>(userGrantedGroups);

            List<VGGrantedGroup> userActiveGroup = userGrantedGroups.FindAll(X => X.IsActiveOnContext);
            Groups = new ReadOnlyCollection<VGGrantedGroup>(userActiveGroup);

            // GroupIds is taken from the user-assigned groups, not from all groups.
            GroupIds = userGrantedGroups.ConvertAll<Guid>(delegate(VGGrantedGroup X) { return X.Id; });

            _contextualGroups = new List<VGContextualGroup>(contextualGroups);
            ContextualGroups = new ReadOnlyCollection<VGContextualGroup>(_contextualGroups);

            // Setting SelectedContextualGroups also updates ContextualGroupSeleted in the profile
            // values.
            List<VGContextualGroup> selectedContextualGroups = _contextualGroups.FindAll(X => X.IsActive);
            SelectedContextualGroups = new ReadOnlyCollection<VGContextualGroup>(selectedContextualGroups);

            List<VGGrantedRole> allRolesLocal = new List<VGGrantedRole>(allRoles);

            _allAvailableContextualRoles = allRolesLocal.FindAll(x => x.IsContextual).ToArray();
            _selectedContextualRoles = allRolesLocal.FindAll(x => x.IsContextual && x.IsActive).ToArray();
        }

        #endregion Contextual Group Selection

        #region Contextual Role selection

        /// <summary>
        /// Select the contextual role for the current principal.<para />
        /// </summary>
        /// <param name="role"></param>
        public VGAuthorizationStatus SelectContextualRole(VGGrantedRole role)
        {
            // Uses the process-wide VGSecurityManager.Runtime.
            return SelectContextualRole(VGSecurityManager.Runtime, role);
        }

        /// <summary>
        /// Select the contextual role for the current principal.
        /// </summary>
        /// <param name="role"></param>
        /// <param name="runtime">The runtime where the user is logged.</param>
        public VGAuthorizationStatus SelectContextualRole(VGSecurityRuntime runtime, VGGrantedRole role)
        {
            // A null role is rejected here; the list overload does not check for null.
            VGArgumentValidation.CheckForNullReference(role, "Role");
            List<VGGrantedRole> roles = new List<VGGrantedRole>();
            roles.Add(role);
            return SelectContextualRoles(runtime, roles);
        }

        /// <summary>
        /// Select the contextual roles for the current principal.
        /// </summary>
        /// <param name="roles"></param>
        public VGAuthorizationStatus SelectContextualRoles(List<VGGrantedRole> roles)
        {
            return SelectContextualRoles(VGSecurityManager.Runtime, roles);
        }

        /// <summary>
        /// Select the contextual roles for the current principal.
        /// </summary>
        /// <param name="roles"></param>
        /// <param name="runtime">The runtime where the user is logged.</param>
        public VGAuthorizationStatus SelectContextualRoles(VGSecurityRuntime runtime, List<VGGrantedRole> roles)
        {
            #region Check the role selection mode

            // With no current application, no selection-mode check is made.
            VGApplication application = runtime.Application.GetCurrentApplication();
            if (application != null)
            {
                // In Single mode, two or more roles are refused without calling the runtime. The
                // result combines RoleSelectionInvalid with InProgress.
                if (application.RoleSelectionMode == VGRoleSelectionMode.Single)
                {
                    if (roles.Count > 1)
                    {
                        VGTrace.TraceException(new VGInvalidOperationException(string.Format(CultureInfo.InstalledUICulture, "Application:{0} -> RoleSelectionMode: {1}, Hence, You can not set multiple roles.", runtime.ApplicationId.ToString(), application.RoleSelectionMode.ToString())));
                        return VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                }
            }

            #endregion

            VGCraftAuthorizationUpdate craftAuthData = new VGCraftAuthorizationUpdate(this.Token);

            #region Transmit Roles' Info Into CraftAuthData

            // Only role ids are sent to the runtime, not the role objects.
            List<VGRoleId> roleIds = new List<VGRoleId>();
            foreach (VGGrantedRole role in roles)
            {
                roleIds.Add(role.RoleId);
            }

            craftAuthData.SelectedRoles = roleIds;

            #endregion Transmit Roles' Info Into CraftAuthData

            #region Transmit groups Info Into CraftAuthData

            // The current group selection is sent along with the roles, so choosing roles keeps
            // the selected groups. With no selected groups, SelectedGroups is left at its default.
            if (this.SelectedContextualGroups != null && this.SelectedContextualGroups.Count > 0)
            {
                craftAuthData.SelectedGroups = new List<VGContextualGroup>();
                craftAuthData.SelectedGroups.AddRange(this.SelectedContextualGroups);
            }

            #endregion Transmit groups Info Into CraftAuthData

            VGCraftAuthorizationTransfer tranfer = runtime.UpdateAuthorizationSecurity(craftAuthData);
            VGPrincipal principal = tranfer.Principal;

            // Roles and groups are taken from the principal the runtime returns; SetAllRoles must
            // come before SetAllGroups.
            this.SetAllRoles(principal.allRoles);
            this.SetAllGroups(principal.AllGroups, principal.AllContextualGroups);

            ResetSecurity();

            return tranfer.AuthorizationStatus;
        }

        #endregion Contextual Role selection

        #region Contextual Selection By Runtime

        /// <summary>
        /// Runs locally, without calling the runtime: activity flags are recomputed on this
        /// principal's own objects.
        /// </summary>
        public void SelectContextualGroupByRuntime(VGContextualGroup group)
        {
            VGArgumentValidation.CheckForNullReference(group, "group");

            List<VGContextualGroup> contextualGroups = new List<VGContextualGroup>();
            contextualGroups.Add(group);

            this.SelectContextualGroupsByRuntime(contextualGroups);
        }

        public void SelectContextualGroupsByRuntime(List<VGContextualGroup> groups)
        {
            VGArgumentValidation.CheckForNullReference(groups, "groups");

            // Passing null roles means role activity comes only from user grants and the selected
            // groups.
            ProcessAuthorizationForPrincipal(this, groups, null, AllRoles);

            // Re-applies the allRoles field so that roles and the derived collections follow the
            // IsActive flags just changed.
            this.SetAllRoles(allRoles);
            this.SetAllGroups(AllGroups, AllContextualGroups);

            ResetSecurity();
        }

        public void SelectContextualRoleByRuntime(VGGrantedRole role)
        {
            VGArgumentValidation.CheckForNullReference(role, "Role");

            List<VGGrantedRole> roles = new List<VGGrantedRole>();
            roles.Add(role);

            this.SelectContextualRolesByRuntime(roles);
        }

        /// <summary>
        /// Runs locally, without calling the runtime. The current group selection is kept, and the
        /// given role ids then decide which roles are active.
        /// </summary>
        public void SelectContextualRolesByRuntime(List<VGGrantedRole> roles)
        {
            VGArgumentValidation.CheckForNullReference(roles, "roles");

            List<VGRoleId> roleIds = new List<VGRoleId>();

            foreach (VGGrantedRole role in roles)
            {
                roleIds.Add(role.RoleId);
            }

            // Group-based activation runs first; the selectedRoles branch then overrides it with
            // the explicit role ids.
            ProcessAuthorizationForPrincipal(this, this.SelectedContextualGroups.ToList(), roleIds, AllRoles);

            this.SetAllRoles(allRoles);
            this.SetAllGroups(AllGroups, AllContextualGroups);

            ResetSecurity();
        }

        /// <summary>
        /// This method is called when user selects groups/roles after user login. We process the authorization for principal in this method.
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="selectedContextualGroups"></param>
        /// <param name="selectedRoles"></param>
        /// <param name="allRoles"></param>
        private void ProcessAuthorizationForPrincipal(VGPrincipal principal, List<VGContextualGroup> selectedContextualGroups,
                                             List<VGRoleId> selectedRoles, List<VGGrantedRole> allRoles)
        {

            // Without a group selection this stays as all groups; it is only narrowed inside the
            // selection branch.
            List<VGGrantedGroup> allActiveGroups = principal.AllGroups;    //No need active group in process authorization.

            // Resets every role to its direct user grant before any group or explicit selection is
            // applied.
            allRoles.ForEach(delegate(VGGrantedRole X)
            {
                X.IsActive = X.IsUserGranted;
            });

            // A null selection leaves group and special-role flags untouched. An empty list
            // deactivates every group, so only user-granted roles stay active.
            if (selectedContextualGroups != null)
            {
                principal.AllGroups.ForEach(X => X.IsActive = false);
                principal.AllContextualGroups.ForEach(X => X.IsActive = false);

                List<Guid> selectedContextualGroupIds = new List<Guid>();
                selectedContextualGroups.ForEach(X => selectedContextualGroupIds.Add(X.Id));

                // A contextual group is active only if its id was passed in the selection.
                principal.AllContextualGroups.ForEach(X => X.IsActive = selectedContextualGroupIds.Contains(X.Id));

                List<Guid> userSelectedGroupsIds = new List<Guid>();
                // Each selected contextual group lists the granted group ids it switches on.
                selectedContextualGroups.ForEach(X => userSelectedGroupsIds.AddRange(X.ActiveGroups));

                principal.AllGroups.ForEach(X => X.IsActive = userSelectedGroupsIds.Contains(X.Id));

                //user active groups associated with role..
                allActiveGroups = principal.AllGroups.FindAll(X => X.IsActiveOnContext);

                List<VGRoleId> roleIds = new List<VGRoleId>();
                // Collects the distinct role ids of the active groups. Example: groups carrying
                // roles {A,B} and {B,C} give {A,B,C}.
                allActiveGroups.ForEach(X => X.Roles.ForEach(Y =>
                {
                    if (roleIds.Contains(Y)) return;
                    roleIds.Add(Y);
                }));

                // A role becomes active if the user holds it directly or an active group carries
                // it.
                List<VGGrantedRole> contextualAuthorizedRoles = allRoles.FindAll(X =>
                {
                    if (X.IsUserGranted) return true;
                    return roleIds.Contains(X.RoleId);
                });

                contextualAuthorizedRoles.ForEach(X => X.IsActive = true);

                // Special roles follow the same rule as the other roles: all are cleared, then
                // re-enabled if user-granted or carried by an active group.
                principal.SpecialRole.ForEach(x => x.IsActive = false);

                List<VGGrantedRole> specialRoles = principal.SpecialRole.FindAll(X =>
                {
                    if (X.IsUserGranted) return true;
                    return roleIds.Contains(X.RoleId);
                });

                foreach (VGGrantedRole grantedRole in principal.SpecialRole)
                {
                    if (specialRoles.Contains(grantedRole))
                        grantedRole.IsActive = true;
                }
            }

            // An explicit role selection replaces every earlier flag: only the listed ids stay
            // active, and user grants are not kept.
            if (selectedRoles != null)
            {
                principal.AllRoles.ForEach(X => X.IsActive = false);

                List<VGRoleId> roleIds = new List<VGRoleId>();
                selectedRoles.ForEach(X => roleIds.Add(X));

                // All roles were just cleared, so this keeps every role whose id is in the
                // selection. Ids that do not exist are ignored.
                List<VGGrantedRole> roles = principal.AllRoles.FindAll(X => !X.IsActive && roleIds.Contains(X.RoleId));

                roles.ForEach(X => X.IsActive = true);
            }
        }

        #endregion Contextual Selection By Runtime

        #region Properties

        /// <summary>
        /// Gets the list of non-automatic groups attached to the user.
        /// </summary>
        public ReadOnlyCollection<VGGrantedGroup> GrantedGroups { get; private set; }

        /// <summary>
        /// Gets the list of groups attached to the user.
        /// </summary>
        public ReadOnlyCollection<VGGrantedGroup> Groups { get; private set; }

        /// <summary>
        /// Wraps the live _contextualGroups list that SetAllGroups created.
        /// </summary>
        public ReadOnlyCollection<VGContextualGroup> ContextualGroups { get; private set; }

        public ReadOnlyCollection<VGContextualGroup> SelectedContextualGroups
        {
            get
            {
                return _selectedContextualGroups;
            }
            // Every assignment also stores the selected group ids in the profile values, so
            // ProfileValues must already exist.
            private set
            {
                _selectedContextualGroups = value;
                List<Guid> selectedContextualGroupsIds = new List<Guid>();

                foreach (VGContextualGroup group in _selectedContextualGroups)
                {
                    selectedContextualGroupsIds.Add(group.Id);
                }

                ProfileValues.ProfileValuesOriginal.ContextualGroupSeleted = selectedContextualGroupsIds;
            }
        }

        /// <summary>
        /// A new wrapper each call over the array built in SetAllGroups.
        /// </summary>
        public ReadOnlyCollection<VGGrantedRole> ContextualRoles
        {
            get
            {
                return new ReadOnlyCollection<VGGrantedRole>(_allAvailableContextualRoles);
            }
        }

        /// <summary>
        /// The active subset of ContextualRoles, as of the last SetAllGroups call.
        /// </summary>
        public ReadOnlyCollection<VGGrantedRole> SelectedContextualRoles
        {
            get
            {
                return new ReadOnlyCollection<VGGrantedRole>(_selectedContextualRoles);
            }
        }

        #endregion Properties
        /// <summary>
        /// Gets the special VGRole
        /// </summary>
        internal List<VGGrantedRole> SpecialRole
        {
            // The live list; ProcessAuthorizationForPrincipal changes IsActive on its roles.
            get { return newSpecialRoles; }
        }

        /// <summary>
        /// Determine if the current principal is in the specified role.
        /// </summary>
        /// <param name="role"></param>
        /// <returns></returns>
        /// <remarks>
        /// This method works for boolean expression like : user.IsInRole("roleName");     
        /// </remarks>
        public bool IsInRole(String role)
        {
            if (role == null)
                return false;

            // A leading '%' turns the role check into a permission check. "%{guid}" looks up a
            // permission by id, and "%Name" looks one up by full name. Strings of two characters
            // or fewer, such as "%a", are compared as role names.
            if (role.Length > 2 && role[0] == '%')
            {
                if (role[1] == '{' && role[role.Length - 1] == '}')
                {
                    Guid id;

                    try
                    {
                        // Takes the text between "%{" and the final "}". Example: "%{X}" has
                        // length 4, so Substring(2, 1) returns "X".
                        id = new Guid(role.Substring(2, role.Length - 3));
                    }
                    catch (FormatException)
                    {
                        // A malformed guid counts as "not in role" rather than raising an error.
                        return false;
                    }

                    return HasPermission(id);
                }
                else
                {
                    return HasPermission(role.Substring(1));
                }
            }
            else
            {
                // Role names are compared ignoring case, and only active roles are checked.
                foreach (VGGrantedRole VGRole in roles)
                {
                    if (String.Compare(VGRole.Name, role, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gets a value that indicates whether the current principal is in the specified VGRole.
        /// </summary>
        /// <param name="roleId">The specified VGRole identifier.</param>
        /// <returns>true if the current principal is found in the specified VGRole; otherwise, false. </returns>
        public bool IsInRole(Guid roleId)
        {
            return IsInRole(roleId, false);
        }

        /// <summary>
        /// Gets a value that indicates whether the current principal is in the specified VGRole.
        /// </summary>
        /// <param name="roleId">The VGRole identifier.</param>
        /// <param name="includeInternalRole"></param>
        /// <returns>true if the current principal is found in the specified VGRole; otherwise, false. </returns>
        internal bool IsInRole(Guid roleId, bool includeInternalRole)
        {
            // Compares the role's Id, checking active roles only.
            foreach (VGGrantedRole role in roles)
            {
                if (role.Id == roleId)
                {
                    return true;
                }
            }

            // Special roles are checked only on request, and whether each one is active is not
            // checked.
            if (includeInternalRole)
            {
                foreach (VGGrantedRole role in SpecialRole)
                {
                    if (role.Id == roleId)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the roles of the current principal.
        /// </summary>
        /// <remarks>This value if evaluated at the time of login</remarks>
        public VGGrantedRole[] Roles
        {
            get
            {
                // Returns a copy so callers cannot replace entries in the active-role array.
                VGGrantedRole[] roles = new VGGrantedRole[this.roles.Length];
                this.roles.CopyTo(roles, 0);
                return roles;
            }
        }

        /// <summary>
        /// Gets the <see cref="IIdentity"/> of the current principal.
        /// </summary>
        /// <remarks>This value is evaluated at the time of login</remarks>
        public IIdentity Identity
        {
            get { return identity; }
        }

        /// <summary>
        /// Gets the permission associated to the current principal.
        /// </summary>
        /// <param name="fullname">The full qualified named of the permission.</param>
        /// <returns>The specific permission or null if the principal does not have the permission.</returns>
        public VGIPermission GetPermission(String fullname)
        {
            // Full-name lookup is a linear, case-insensitive scan over the loaded permissions.
            LoadPermissions();

            foreach (VGIGrantedPermission permission in permissions.Values)
            {
                if (String.Compare(permission.FullName, fullname, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return permission;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the permission associated to the current principal.
        /// </summary>
        /// <param name="id">The identifier of the permission.</param>
        /// <returns>The specific permission or null if the principal does not have the permission.</returns>
        public VGIPermission GetPermission(Guid id)
        {
            LoadPermissions();

            VGIGrantedPermission perm;
            if (permissions.TryGetValue(id, out perm))
                return perm;
            return null;
        }

        /// <summary>
        /// Gets the permission associated to the current principal.
        /// </summary>
        /// <param name="id">The identifier of the permission.</param>
        /// <param name="permission"></param>
        /// <returns>The specific permission or <paramref name="permission"/> is null if the principal does not have the permission.</returns>
        public bool TryGetPermission(Guid id, out VGIPermission permission)
        {
            LoadPermissions();
            VGIGrantedPermission perm;
            if (permissions.TryGetValue(id, out perm))
            {
                permission = perm;
                return true;
            }
            permission = null;
            return false;
        }

        /// <summary>
        /// Gets the permission associated to the current principal.
        /// </summary>
        /// <param name="fullname">The full qualified name of the permission.</param>
        /// <param name="permission"></param>
        /// <returns>The specific permission or <paramref name="permission"/> is null if the principal does not have the permission.</returns>
        public bool TryGetPermission(String fullname, out VGIPermission permission)
        {
            permission = GetPermission(fullname);
            return permission != null;
        }

        /// <summary>
        /// Adds repositoryId to a copy when it is missing. Otherwise, including when repositoryId
        /// is null, the internal list itself is returned, so changing the result changes this
        /// principal.
        /// </summary>
        public List<String> GetAllUsersId()
        {
            if (repositoryId != null)
            {
                List<String> ret = new List<String>(_subUsersID);
                if (!ret.Contains(repositoryId))
                {
                    ret.Add(repositoryId); return ret;
                }
            }
            return _subUsersID;
        }

        /// <summary>
        /// Returns the name of the principal followed by its roles.
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            // Produces "name(role1,role2)", or "name()" with no active roles. An empty or null
            // identity name gives an empty string even when roles exist.
            StringBuilder builder = new StringBuilder();
            if (identity != null)
            {
                builder.Append(identity.Name);
            }
            if (builder.Length > 0)
            {
                builder.Append('(');
                foreach (VGGrantedRole polARole in roles)
                {
                    builder.Append(polARole.Name);
                    builder.Append(',');
                }
                if (roles.Length == 0)
                    builder.Append(')');
                else
                    builder[builder.Length - 1] = ')';
            }
            return builder.ToString();
        }
        /// <summary>
        /// Get the List of all permission define while current user login.
        /// </summary>
        /// <returns></returns>
        public List<VGPermission> GetAllCurrentPermissions()
        {
            List<VGPermission> perms = new List<VGPermission>();
            foreach (VGIGrantedPermission perm in _GetAllPermissions().Values)
            {
                // Each entry is wrapped in a new VGPermission.
                VGPermission temperm = new VGPermission(perm.Permission);
                perms.Add(temperm);
            }
            return perms;
        }

        internal Dictionary<Guid, VGIGrantedPermission> _GetAllPermissions()
        {
            LoadPermissions();
            // This cast holds because LoadPermissions only ever stores a Dictionary.
            return (Dictionary<Guid, VGIGrantedPermission>)permissions;
        }

        /// <summary>
        /// Load all the internal permissions of the current user.
        /// </summary>
        private void LoadVGPermissions()
        {
            // Built once; a duplicate id keeps the first permission found.
            if (internalPermissions == null)
            {
                internalPermissions = new Dictionary<Guid, VGIGrantedPermission>();
                foreach (VGGrantedRole role in newSpecialRoles)
                {
                    foreach (VGIPermissionSet permSet in role.PermissionSets)
                    {
                        GetAllPermissions(permSet, internalPermissions);
                    }
                    foreach (VGIGrantedPermission perm in role.Permissions)
                    {
                        if (!internalPermissions.ContainsKey(perm.Id))
                            internalPermissions.Add(perm.Id, new VGRuntimePermission(this, perm));
                    }
                }
            }
        }

        /// <summary>
        /// Update the permission of the current principal.
        /// </summary>
        /// <remarks>
        /// Clear the preloaded permissions.
        /// During the next demand we have to load the new permissions.
        /// </remarks>        
        private void ResetSecurity()
        {
            // Only the active-role permissions are cleared; the special-role cache in
            // internalPermissions stays.
            permissions = null;
        }

        /// <summary>
        /// Load all the permissions of the active roles of the current user.
        /// </summary>
        private void LoadPermissions()
        {
            // Lazy build: nothing is computed until the first permission check after construction
            // or after ResetSecurity.
            if (permissions == null)
            {
                lock (this)
                {
                    if (permissions != null)
                        return;

                    Dictionary<Guid, VGIGrantedPermission> permissionsTmp = new Dictionary<Guid, VGIGrantedPermission>();

                    // Only active roles contribute. Within each role, permission-set entries are
                    // added before direct permissions, and the first entry for an id wins.
                    for (int i = 0; i < roles.Length; i++)
                    {
                        if (0 < roles[i].PermissionSets.Count)
                        {
                            foreach (VGIPermissionSet permSet in roles[i].PermissionSets)
                            {
                                GetAllPermissions(permSet, permissionsTmp);
                            }
                        }
                        if (0 < roles[i].Permissions.Count)
                        {
                            foreach (VGIGrantedPermission perm in roles[i].Permissions)
                            {
                                if (!permissionsTmp.ContainsKey(perm.Id))
                                    permissionsTmp.Add(perm.Id, new VGRuntimePermission(this, perm));
                            }
                        }
                    }

                    List<VGPermission> tempPermForOverriding = new List<VGPermission>();
                    foreach(var permTmp in permissionsTmp)
                    {
                        tempPermForOverriding.Add(new VGPermission(permTmp.Value.Permission));
                    }



                    List<VGPermission> overridedPerm = null;
                    try
                    {
                        overridedPerm = tempPermForOverriding;
                    }
                    catch (Exception ex)
                    {
                        VGTrace.WriteInfo("Error occured while executing external RuntimeModule for overriding permissions.", ClassName, "LoadPermissions");
                        VGTrace.TraceException(ex);
                        this.permissions = new Dictionary<Guid, VGIGrantedPermission>();
                        return; // if Override Runtime Modules get error, override loading rest of permission as well.
                    }
                    if (!(tempPermForOverriding.Count == overridedPerm.Count))
                    {
                        Dictionary<Guid, VGIGrantedPermission> allRuntimePermissions = new Dictionary<Guid, VGIGrantedPermission>(permissionsTmp);

                        foreach (VGIGrantedPermission permTmpLocal in allRuntimePermissions.Values)
                        {
                            if (overridedPerm.Exists(X => X.Id == permTmpLocal.Id))
                                continue;

                            permissionsTmp.Remove(permTmpLocal.Id);
                        }
                    }
                    this.permissions = permissionsTmp;
                }
            }
        }

        private List<VGPermission> CallRuntimeModuleForProcessingPermissions(List<VGPermission> permissions)
        {
            VGSecurityRuntime runtime = VGSecurityManager.DefaultRuntime;
            List<VGIRuntimeModuleOverridePermissions> modules = runtime.RuntimeModules.GetModules<VGIRuntimeModuleOverridePermissions>();

            List<VGPermission> overridedPermission = permissions;  // Initially set the permission to permission which we have already loaded.

            VGRuntimeModuleIdentityArgs args = new VGRuntimeModuleIdentityArgs(runtime, this.Identity);
            foreach (var runtimeModule in modules)
            {
                overridedPermission = runtimeModule.OverrideRuntimePermissions(args, overridedPermission);
            }

            return overridedPermission; // return the new overrided Permission List.
        }

        /// <summary>
        /// Get All permission till children level.
        /// </summary>
        /// <param name="permSet"></param>
        /// <param name="list"></param>
        private void GetAllPermissions(VGIPermissionSet permSet, IDictionary<Guid, VGIGrantedPermission> list)
        {
            // Set entries are keyed by IdOrOriginalId, while direct role permissions are keyed by
            // Id.
            foreach (VGIGrantedPermission perm in permSet.GetAllPermissions())
            {
                if (!list.ContainsKey(perm.IdOrOriginalId))
                {
                    list.Add(perm.IdOrOriginalId, new VGRuntimePermission(this, perm));
                }
            }
        }

        /// <summary>
        /// Gets the repository id of the user.
        /// </summary>
        public String RepositoryId
        {
            get { return repositoryId; }
        }

        /// <summary>
        /// Check wether the current principal has the permission.
        /// </summary>
        /// <param name="fullname">The permission full qualified name</param>
        /// <returns>true if the principal has ther permission, false otherwise</returns>
        public bool HasPermission(String fullname)
        {
            // A null or empty name is always "no permission".
            if (fullname == null || fullname.Length == 0)
                return false;

            LoadPermissions();


            // The match is by hash code alone, so FullNameHashCode must be computed with this same
            // OrdinalIgnoreCase comparer.
            int hashcode = StringComparer.OrdinalIgnoreCase.GetHashCode(fullname);

            foreach (VGIGrantedPermission perm in permissions.Values)
            {
                if (perm.FullNameHashCode == hashcode)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Gets a value indicating whether the current principal has the permission.
        /// </summary>
        /// <param name="id">The id of the permission</param>
        /// <returns>true if the current principal has the permission, false otherwise.</returns>
        public bool HasPermission(Guid id)
        {
            LoadPermissions();

            return permissions.ContainsKey(id);
        }

        /// <summary>
        /// Gets a value indicating whether the current principal has the permission.
        /// </summary>
        /// <param name="id">The id of the permission</param>
        /// <param name="includeVGInternalSecurity">Check VGInternalSecurity permission as well</param>
        /// <returns>true if the current principal has the permission, false otherwise.</returns>
        public bool HasPermission(Guid id, bool includeVGInternalSecurity)
        {
            LoadPermissions();

            // The special-role permissions are checked first and are consulted only when
            // requested.
            if (includeVGInternalSecurity)
            {
                LoadVGPermissions();
                if (internalPermissions.ContainsKey(id))
                    return true;
            }
            return permissions.ContainsKey(id);
        }

        #region Membership Usecase.

        /// <summary>
        /// gets the MembershipPermission in the form of VGMembershipPermissionAccess
        /// </summary>
        public VGMembershipPermissionAccess MembershipPermission
        {
            get
            {
                return membershipPermission;
            }
        }

        #endregion Membership Usecase.

        /// <summary>
        /// Marked obsolete as an error, so any use fails to compile.
        /// </summary>
        [Obsolete("If you need VGSecurityRuntime, you can use VGSecurityManager.Runtime", true)]
        public VGSecurityRuntime Runtime
        {
            get { return null; }
            internal set { }
        }

        internal int GetTraceHashCode()
        {
            // Computed once. A total that happens to be zero is recomputed on every call.
            if (traceHashcode == 0)
            {
                // Sums the hash codes of the repository id, the active role ids and the permission
                // ids; the additions wrap around on overflow in the default unchecked context.
                if (repositoryId != null)
                    traceHashcode = repositoryId.GetHashCode();
                foreach (VGGrantedRole role in roles)
                {
                    traceHashcode += role.Id.GetHashCode();
                }
                LoadPermissions();
                foreach (VGIGrantedPermission perm in permissions.Values)
                {
                    traceHashcode += perm.Id.GetHashCode();
                }
            }
            return traceHashcode;
        }

        private String NameAndRolesValue
        {
            get
            {

                // Uses the Roles copy and strips the trailing comma. Example: Admin and User give
                // "Admin,User".
                String rolesValue = String.Empty;
                foreach (VGGrantedRole role in this.Roles)
                {
                    rolesValue += role.Name + ",";
                }
                if (rolesValue.Length > 0)
                {
                    rolesValue = rolesValue.Substring(0, rolesValue.Length - 1);
                }
                // The doubled braces print as literal braces: "{Name=bob, Roles=(Admin,User)}".
                return String.Format(CultureInfo.CurrentCulture, "{{Name={0}, Roles=({1})}}", this.Identity.Name, rolesValue);
            }
        }

        /// <summary>
        /// Gets the ticket.
        /// </summary>
        public VGToken Token
        {
            get
            {
                return this._token;
            }
        }

        /// <summary>
        /// Gets the profile values.
        /// </summary>
        public VGProfileValueCollectionExtended ProfileValues
        {
            get
            {
                return this._profileValues;
            }
        }
    }
}
