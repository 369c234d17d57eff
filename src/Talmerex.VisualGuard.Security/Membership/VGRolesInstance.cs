using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Collections;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using System.Configuration.Provider;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem;
using System.Globalization;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// Manages users (Create,Update,Delete), roles and permission sets(Create,Update,Delete)
	/// </summary>
	public sealed partial class VGRolesInstance : VGIMembershipInstance
	{
		private VGSecurityRuntime __runtime;
        VGSecurityRuntime VGIMembershipInstance.Runtime
        {
            get { return __runtime; }
        }

        private string ClassName
        {
            get { return "VGRolesInstance"; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="runtime"></param>
        internal VGRolesInstance(VGSecurityRuntime runtime)
		{
            // Every operation goes through this runtime, so it must not be null.
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            __runtime = runtime;
		}

		/// <summary>
		/// Gets the RoleId of the default role.
		/// </summary>
		/// <exception cref="System.Configuration.Provider.ProviderException">If a default role has not been defined for the current application.</exception>
		public Guid DefaultRoleId
		{
			get
			{
				VGApplication currentApp = __runtime.Application.GetCurrentApplication();
				// Returns Guid.Empty, not an exception, when there is no current application or it
				// has no default role. DefaultRole relies on this sentinel.
				if (currentApp == null || currentApp.DefaultRole == null)
				{
					return Guid.Empty;
				}
				return currentApp.DefaultRole.RoleId;
			}
		}

		/// <summary>
		/// Gets the name of the anonymous role.
		/// </summary>
		/// <value>The name of the anonymous role.</value>
		public string AnonymousRole 
		{ 
			get 
			{ 
				VGApplication currentApp = __runtime.Application.GetCurrentApplication();
				// No null check is made on the current application here, unlike DefaultRoleId.
				if (currentApp.AnonymousRole == null)
				{
					return null;
				}
				Guid roleId = currentApp.AnonymousRole.RoleId;

				VGIRoleInformation role = __runtime.CraftSystem.GetRole(roleId);
				// Shared roles are reported with a "#" prefix, matching the naming used by
				// GetAllRoles and accepted back by GetRole(string).
				if (role.IsSharedRole)
				{
					return "#" + role.Name;
				}

				return role.Name;
			} 
		}

        /// <summary>
        /// Gets the anonymous role id.
        /// </summary>
        /// <value>The anonymous role id.</value>
        public Guid AnonymousRoleId
        {
            get
            {
                // Any failure while reading the anonymous role, including a missing application or
                // a missing anonymous role, is traced and mapped to Guid.Empty.
                try
                {
                    return __runtime.Application.GetCurrentApplication().AnonymousRole.RoleId;
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }

                return Guid.Empty;
            }
        }

		/// <summary>
		/// The name of the current application in which the data is stored.
		/// </summary>
		/// <value>The name of the current application.</value>
		/// <returns>
		/// The application's name as a <see cref="T:System.String"/>.
		/// </returns>
		public string ApplicationName
		{
			get { return __runtime.ApplicationName; }
		}

		/// <summary>
		/// Gets the id of the current application in which the data is stored.
		/// </summary>
		public Guid ApplicationId
		{
			get { return __runtime.ApplicationId; }
		}

		/// <summary>
		/// Rejects a null array, an empty array or one containing a repeated Guid. The array itself
		/// is not modified.
		/// </summary>
		private static void CheckArrayParameter(ref Guid[] param, string paramName)
		{
			if (param == null)
			{
				throw new ArgumentNullException(paramName);
			}

			if (param.Length < 1)
			{
				throw new ArgumentException(SR.ExceptionArrayEmpty(paramName), paramName);
			}

			Hashtable values = new Hashtable();

			// The loop runs from the last element to the first. It stops at the first repeat it
			// meets going backwards.
			for (int i = param.Length - 1; i >= 0; i--)
			{
				if (values.Contains(param[i]))
				{
					throw new ArgumentException(SR.ExceptionDuplicateArrayElement(paramName), paramName);
				}

				values.Add(param[i], null);
			}
		}

		/// <summary>
		/// Per-element rules: length at most maxSize, with null or empty allowed according to the
		/// flags. When checkNameValidty is true, no character from DefaultInvalidCharsForName may
		/// appear. Duplicates are rejected, compared as exact strings.
		/// </summary>
		private static void CheckArrayParameter(ref string[] param, bool allowNull, bool allowEmpty, int maxSize, string paramName, bool checkNameValidty)
		{
			if (param == null)
			{
				throw new ArgumentNullException(paramName);
			}

			if (param.Length < 1)
			{
				throw new ArgumentException(SR.ExceptionArrayEmpty(paramName), paramName);
			}

			Hashtable values = new Hashtable(param.Length);
			for (int i = param.Length - 1; i >= 0; i--)
			{
				// The element name used in messages includes its index, for example
				// "roleNames[2]", formatted with the invariant culture.
				string valueName = paramName + "[" + i.ToString(CultureInfo.InvariantCulture) + "]";

				VGArgumentValidation.CheckForLength(param[i], maxSize, valueName, allowNull, allowEmpty);
				if(checkNameValidty)VGArgumentValidation.CheckInvalidCharsForName(param[i], VGMembershipUser.DefaultInvalidCharsForName, paramName + "[" + i.ToString(CultureInfo.InvariantCulture) + "]");
				// Duplicate detection is case-sensitive, so "Admin" and "admin" both pass.
				if (values.Contains(param[i]))
				{
					throw new ArgumentException(SR.ExceptionDuplicateArrayElement(paramName), paramName);
				}

				values.Add(param[i], param[i]);
			}
		}

        [Obsolete("Remove this method")]
		private List<VGRole> GetRolesByName(string[] rolesName)
		{
			List<VGRole> myroles = new List<VGRole>();

			foreach (string roleName in rolesName)
			{
				VGRole myRole = GetRole(roleName);
				myroles.Add(myRole);
			}

			return myroles;
		}

        [Obsolete("Remove this method")]
		private List<VGMembershipUser> GetUsersByName(string[] usersname)
		{
            List<VGMembershipUser> myusers = new List<VGMembershipUser>();

			foreach (string userName in usersname)
			{
				VGMembershipUser myUser = __runtime.Membership.GetUser(userName);
				myusers.Add(myUser);
			}

			return myusers;
		}

        public void AddUserToRole(VGMembershipUser user, VGRole role)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            VGArgumentValidation.CheckForNullReference(role, "role");

            List<VGRole> lstRole = new List<VGRole>();
            lstRole.Add(role);

            List<VGMembershipUser> lstUser = new List<VGMembershipUser>();
            lstUser.Add(user);

            this.AddUsersToRoles(lstUser, lstRole);
        }

        public void AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)
        {
            VGArgumentValidation.CheckForNullReference(users, "users");
            VGArgumentValidation.CheckForNullReference(roles, "roles");

            // Each user gets a separate grant request. A failure part way through leaves the users
            // already processed granted.
            foreach (VGMembershipUser user in users)
            {
                this.AddUserToRoles(user, roles);
            }
        }

        public void AddUsersToRole(ICollection<VGMembershipUser> users, VGRole role)
        {
            VGArgumentValidation.CheckForNullReference(users, "users");
            VGArgumentValidation.CheckForNullReference(role, "role");

            List<VGRole> lstRoles = new List<VGRole>();
            lstRoles.Add(role);

            foreach (VGMembershipUser user in users)
            {
                this.AddUserToRoles(user, lstRoles);
            }
        }

        /// <summary>
        /// Sends one grant request for the user covering every role in the collection. The returned
        /// principal replaces the user's cached data, so the in-memory user shows the new roles at
        /// once.
        /// </summary>
        public void AddUserToRoles(VGMembershipUser user, ICollection<VGRole> roles)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            VGArgumentValidation.CheckForNullReference(roles, "roles");

            // An empty role collection returns before any request, and the user object is not
            // refreshed.
            if (roles.Count == 0) return;

            List<VGRoleId> lstRoleId = new List<VGRoleId>();

            foreach (VGRole role in roles)
            {
                VGRoleId roleId = role.RoleId;
                lstRoleId.Add(roleId);
            }

            VGCraftFinderParams<VGCraftFinderParamType> paramFinder = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            paramFinder.Set(VGCraftFinderSubParams.GetRolesId(lstRoleId));

            VGIPrincipalInformation userI = user.Principal;
            // A principal is built from the user's current principal information, with null as the
            // second argument, to carry the user into the request.
            VGCraftPrincipal userC = new VGCraftPrincipal(userI, null);

            paramFinder.Set(VGCraftFinderSubParams.GetUser(userC));

            //Call the custom action
            VGCraftCustomAction<VGCraftCustomActionUser> custom = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.GrantRoleToUser, paramFinder);
            VGICraftCustomAction<VGCraftCustomActionUser> customAction = __runtime.CraftSystem.MakeCustomActionUser(custom);

            VGCraftPrincipal updatedPrinciple = customAction.ParamsReturn.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);
            // Without this refresh, the caller's VGMembershipUser would keep its old role list
            // after the grant.
            user.Refresh(updatedPrinciple);
        }

        [Obsolete("Use AddUsersToRole(ICollection<VGMembershipUser> users, VGRole role)")]
        public void AddUsersToRole(string[] usernames, string roleName)
        {
            this.AddUsersToRoles(usernames, new string[] { roleName });
        }

        public void AddUsersToRole(string[] usernames, string roleName, Guid applicationId)
        {
            this.AddUsersToRoles(usernames, new string[] { roleName }, applicationId);
        }

        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUsersToRoles(string[] usernames, string[] roleNames)
		{
			//verification des parametres
			CheckArrayParameter(ref usernames, false, false, 64, "usernames", false);
			// Role names are checked for invalid characters; user names are only checked for
			// length and duplicates.
			CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
			foreach (string username in usernames)
			{
				VGMembershipUser u = __runtime.Membership.GetUser(username);
				lstUsers.Add(u);
			}

            List<VGRole> lstRoles = new List<VGRole>();
			foreach (string rolename in roleNames)
			{
				VGRole r = this.GetRole(rolename);
                lstRoles.Add(r);
			}

            this.AddUsersToRoles(lstUsers, lstRoles);
		}

		/// <summary>
		/// Adds an array of users to an array of roles.
		/// </summary>
		/// <param name="usernames">A string array of user names to be associated with the roleNames array.</param>
		/// <param name="roleNames">A string array of role names to be associated with the usernames array.</param>
		/// <param name="applicationId">The id of the application to which to write the data.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUsersToRoles(string[] usernames, string[] roleNames, Guid applicationId)
		{
			//verification des parametres
			CheckArrayParameter(ref usernames, false, false, 64, "usernames", false);
			// Roles are resolved before users, so a missing role fails before any user lookup.
			CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);
			VGArgumentValidation.CheckForNullReference((object)applicationId, "applicationId");

            List<VGRole> lstRoles = new List<VGRole>();
			foreach (string rolename in roleNames)
			{
				VGRole role = GetRole(rolename);
                lstRoles.Add(role);
			}

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
			foreach (string username in usernames)
			{
				VGMembershipUser u = __runtime.Membership.GetUser(username);

				// This overload stops with an exception on a user that cannot be found, before any
				// grant is made.
				if (u == null)
				{
					throw new InvalidOperationException(string.Format("Do not found a user -> {0} ", username));					
				}

                lstUsers.Add(u);
			}
            this.AddUsersToRoles(lstUsers, lstRoles);
		}

        [Obsolete("Use AddUserToRole(VGMembershipUser user,VGRole role) method")]
		public void AddUserToRole(string username, string roleName)
		{
			VGArgumentValidation.CheckForLength(username, 64, "username", false);
			VGArgumentValidation.CheckForLength(roleName, 64, "roleName", false);

            this.AddUsersToRoles(new string[]{username}, new string[]{roleName});
        }		

        [Obsolete("Use AddUserToRole(VGMembershipUser user,VGRole role) method")]
        public void AddUserToRole(string username, string roleName, Guid applicationId)
        {
            VGArgumentValidation.CheckForLength(username, 64, "username", false);
            VGArgumentValidation.CheckForLength(roleName, 64, "roleName", false);
            VGArgumentValidation.CheckForNullReference((object)applicationId, "applicationId");

            this.AddUsersToRoles(new string[] { username }, new string[] { roleName }, applicationId);
        }

        [Obsolete("Use AddUserToRole(VGMembershipUser user,VGRole role) method")]
        public void AddUserToRoles(string username, string[] roleNames)
        {
            this.AddUsersToRoles(new string[] { username }, roleNames);
        }

        [Obsolete("Use AddUserToRole(VGMembershipUser user,VGRole role) method")]
        public void AddUserToRoles(string username, string[] roleNames, Guid applicationId)
        {
            this.AddUsersToRoles(new string[] { username }, roleNames, applicationId);
        }

        [Obsolete("Use AddUserToRole(VGMembershipUser user,VGRole role) method")]
        public void AddUsersToRole(NTAccount[] accounts, string roleName)
        {
            this.AddUsersToRoles(accounts, new string[] { roleName });
        }

        [Obsolete("Use AddUserToRole(VGMembershipUser user,VGRole role) method")]
        public void AddUsersToRole(NTAccount[] accounts, string roleName, Guid applicationId)
        {
            this.AddUsersToRoles(accounts, new string[] { roleName }, applicationId);
        }

        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
        public void AddUsersToRoles(NTAccount[] accounts, string[] roleNames)
        {
            // Accounts are converted to repository ids first, so account problems surface before
            // role names are checked.
            string[] repositoryUserIds = VGMembership.ConvertToRepositoryId(ref accounts, "accounts");

            //verification des parametres
            CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);

            List<VGRole> lstRoles = new List<VGRole>();
            foreach (string rolename in roleNames)
            {
                VGRole r = this.GetRole(rolename);
                lstRoles.Add(r);
            }

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
            foreach (string repositoryId in repositoryUserIds)
            {
                //récupèration usernames
                VGMembershipUser u = __runtime.Membership.GetUserById(repositoryId);
                lstUsers.Add(u);
            }

            this.AddUsersToRoles(lstUsers, lstRoles);
        }

        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
        public void AddUsersToRoles(NTAccount[] accounts, string[] roleNames, Guid applicationId)
        {
            string[] repositoryUserIds = VGMembership.ConvertToRepositoryId(ref accounts, "accounts");

            //verification des parametres
            CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);
            VGArgumentValidation.CheckForNullReference((object)applicationId, "applicationId");

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
            foreach (string repositoryId in repositoryUserIds)
            {
                VGMembershipUser u = __runtime.Membership.GetUserById(repositoryId);
                lstUsers.Add(u);
            }

            List<VGRole> lstRoles = new List<VGRole>();
            foreach (string rolename in roleNames)
            {
                VGRole r = this.GetRole(rolename);
                // Roles that belong to another application are left out without an error. If none
                // match, the grant request is skipped by the empty-collection check.
                if (r.ApplicationId == applicationId)
                {
                    lstRoles.Add(r);
                }
            }

            this.AddUsersToRoles(lstUsers, lstRoles);
        }

		/// <summary>
		/// Adds an array of users to an array of role ids
		/// </summary>
		/// <param name="accounts">A NTAccount array of accounts to be associated with the roleIds array.</param>
		/// <param name="roleIds">A Guid array of roll ids to be associated with the NTAccount array.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUsersToRolesById(NTAccount[] accounts, Guid[] roleIds)
		{
			string[] repositoryUserIds = VGMembership.ConvertToRepositoryId(ref accounts, "accounts");
			CheckArrayParameter(ref roleIds, "roleIds");

            this.AddUsersToRolesById(repositoryUserIds, roleIds);
		}

		/// <summary>
		/// Adds an array of users to an array of role ids
		/// </summary>
		/// <param name="accounts">A NTAccount array of accounts to be associated with the roleIds array.</param>
		/// <param name="roleIds">A Guid array of roll ids to be associated with the NTAccount array.</param>
		/// <param name="applicationId">The id of the application to which to write the data.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUsersToRolesById(NTAccount[] accounts, Guid[] roleIds, Guid applicationId)
		{
			string[] repositoryUserIds = VGMembership.ConvertToRepositoryId(ref accounts, "accounts");
			CheckArrayParameter(ref roleIds, "roleIds");
			VGArgumentValidation.CheckForNullReference((object)applicationId, "applicationId");

			AddUsersToRolesById(repositoryUserIds, roleIds, applicationId);
		}

        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUserToRole(NTAccount account, string roleName)
		{
			VGArgumentValidation.CheckForNullReference(account, "account");
			VGArgumentValidation.CheckForLength(roleName, 64, "roleName", false);

			AddUsersToRoles(new NTAccount[] { account }, new string[] { roleName });
		}

        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUserToRole(NTAccount account, string roleName, Guid applicationId)
		{
			VGArgumentValidation.CheckForNullReference(account, "account");
			VGArgumentValidation.CheckForLength(roleName, 64, "roleName", false);
			VGArgumentValidation.CheckForNullReference((object)applicationId, "applicationId");

			AddUsersToRoles(new NTAccount[] { account }, new string[] { roleName}, applicationId);
		}


		/// <summary>
		/// Adds an user to an array of roles.
		/// </summary>
		/// <param name="account">A NTAccount which associates the role.</param>
		/// <param name="roleNames">An array of roles name to be associated with the user.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUserToRoles(NTAccount account, string[] roleNames)
		{
			AddUsersToRoles(new NTAccount[] { account}, roleNames);
		}

		/// <summary>
		/// Adds an user to an array of roles.
		/// </summary>
		/// <param name="account">A NTAccount which associates the role.</param>
		/// <param name="roleNames">An array of roles name to be associated with the user.</param>
		/// <param name="applicationId">The id of the application to which to write the data.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUserToRoles(NTAccount account, string[] roleNames, Guid applicationId)
		{
			AddUsersToRoles(new NTAccount[] { account }, roleNames, applicationId);
		}

		/// <summary>
		/// Adds an user to the role associate with specified role Id.
		/// </summary>
		/// <param name="userId">The user id to be associated with the roleId.</param>
		/// <param name="roleId">The role id to be associated with the user.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUserToRoleById(string userId, Guid roleId)
		{
            this.AddUsersToRolesById(new string[] { userId }, new Guid[] { roleId });
		}

		/// <summary>
		/// Adds an user to the role associate with specified role Id.
		/// </summary>
		/// <param name="userId">The user id to be associated with the roleId.</param>
		/// <param name="roleId">The role id to be associated with the user.</param>
		/// <param name="applicationId">The id of the application to which to write the data.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUserToRoleById(string userId, Guid roleId, Guid applicationId)
		{
			VGMembershipUser user = __runtime.Membership.GetUserById(userId);
			// Windows users are routed through an NTAccount built from their user name, so the
			// repository id is recomputed from the account. Other users keep the id they were
			// given.
			if (user.AuthenticationMode == VGAuthenticationMode.Windows)
			{
				NTAccount account = new NTAccount(user.UserName);
				AddUsersToRolesById(new NTAccount[] { account}, new Guid[] { roleId }, applicationId);
			}
			else
				AddUsersToRolesById(new string[] { userId }, new Guid[] { roleId }, applicationId);

		}

		/// <summary>
		/// Adds an user to an array of roles
		/// </summary>
		/// <param name="userId">The user id to be associated with the roleIds.</param>
		/// <param name="roleIds">An array of role ids to be associated with the user.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUserToRolesById(string userId, Guid[] roleIds)
		{
            this.AddUsersToRolesById(new string[]{userId}, roleIds);

		}

		/// <summary>
		/// Adds an user to the specified array of role ids.
		/// </summary>
		/// <param name="userId">The user id to be associated with the roleIds.</param>
		/// <param name="roleIds">An array of role ids to be associated with the user.</param>
		/// <param name="applicationId">The id of the application to which to write the data.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUserToRolesById(string userId, Guid[] roleIds, Guid applicationId)
		{
			AddUsersToRolesById(new string[] { userId }, roleIds, applicationId);
		}

		/// <summary>
		/// Adds an array of users to an array of role ids.
		/// </summary>
		/// <param name="userIds">A string array of user ids to be associated with the roleIds array.</param>
		/// <param name="roleIds">A Guid array of roles ids to be associated with the userIds array.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUsersToRolesById(string[] userIds, Guid[] roleIds)
		{
			//verification des parametres
			CheckArrayParameter(ref userIds, false/*allowNull*/, false/*allowEmpty*/, 256, "userIds", false);
			CheckArrayParameter(ref roleIds, "roleIds");

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
			foreach (string userId in userIds)
			{
				VGMembershipUser u = __runtime.Membership.GetUserById(userId);
				lstUsers.Add(u);
			}

            List<VGRole> lstRoles = new List<VGRole>();
			foreach (Guid roleId in roleIds)
			{
				VGRole r = GetRole(roleId);
				lstRoles.Add(r);
			}

            this.AddUsersToRoles(lstUsers, lstRoles);
		}


		/// <summary>
		/// Adds an array of users to an array of role ids.
		/// </summary>
		/// <param name="userIds">A string array of user ids to be associated with the roleIds array.</param>
		/// <param name="roleIds">A Guid array of roles ids to be associated with the userIds array.</param>
		/// <param name="applicationId">The id of the application to which to write the data.</param>
        [Obsolete("Use AddUsersToRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)")]
		public void AddUsersToRolesById(string[] userIds, Guid[] roleIds, Guid applicationId)
		{
			//verification des parametres
			CheckArrayParameter(ref userIds, false/*allowNull*/, false/*allowEmpty*/, 256, "userIds", false);
			CheckArrayParameter(ref roleIds, "roleIds");
			VGArgumentValidation.CheckForNullReference((object)applicationId, "applicationId");

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
			foreach (string userId in userIds)
			{
				VGMembershipUser u = __runtime.Membership.GetUserById(userId);
				lstUsers.Add(u);
			}

            List<VGRole> lstRoles = new List<VGRole>();
			foreach (Guid roleId in roleIds)
			{
				VGRole r = GetRole(roleId);
				// Roles outside applicationId are dropped without an error.
				if (r.ApplicationId == applicationId)
				{
					lstRoles.Add(r);
				}
			}
			this.AddUsersToRoles(lstUsers, lstRoles);
		}

		/// <summary>
		/// Gets an array of all users in a role where the user name contains a specified user name to match.
		/// </summary>
		/// <param name="roleName">The role to search in.</param>
		/// <param name="usernameToMatch">The user name to search for.</param>
		/// <returns>
		/// A string array holding the names of all of the users in the specified role where the user name contains a specified user name to match.
		/// </returns>
        [Obsolete("Use FindUsersInRole(VGRole role, string usernameToMatch) method")]
        public string[] FindUsersInRole(string roleName, string usernameToMatch)
        {
            VGArgumentValidation.CheckNameValidity(roleName, 64, VGMembershipUser.DefaultInvalidCharsForName, "roleName");

            // The search text is trimmed first, so text made only of spaces is rejected as empty.
            if (usernameToMatch != null) usernameToMatch = usernameToMatch.Trim();

            VGArgumentValidation.CheckForEmptyString(usernameToMatch, "usernameToMatch");        

            VGRole role = GetRole(roleName);    

            VGMembershipUserCollection finalResult = FindUsersInRole(role, usernameToMatch);

            List<string> lst = new List<string>();
            foreach (VGMembershipUser u in finalResult)
            {
                lst.Add(u.UserName);
            }

            return lst.ToArray();         
        }


        /// <summary>
        /// Gets an array of all users in a role where the user name contains a specified user name to match.
        /// </summary>
        /// <param name="roleId">The role id to search in.</param>
        /// <param name="usernameToMatch">The user name to search for.</param>
        /// <returns>
        /// A collection of all users in the specified role where the user name contains a specified user name to match.
        /// </returns>
        [Obsolete("Use FindUsersInRole(VGRole role, string usernameToMatch) method")]
        public VGMembershipUserCollection FindUsersInRoleById(Guid roleId, string usernameToMatch)
        {
            if (usernameToMatch != null) usernameToMatch = usernameToMatch.Trim();

            VGArgumentValidation.CheckForEmptyString(usernameToMatch, "usernameToMatch");
            
            VGRole role = this.GetRole(roleId);

            return this.FindUsersInRole(role, usernameToMatch);
        }		

        /// <summary>
        /// Find the users in role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersInRole(VGRole role, string usernameToMatch)
        {
            VGArgumentValidation.CheckForNullReference(role, "role");

            if (usernameToMatch != null) usernameToMatch = usernameToMatch.Trim();

            VGArgumentValidation.CheckForEmptyString(usernameToMatch, "usernameToMatch");

            // int.MaxValue as page size asks for every matching user in a single page.
            VGCraftFinderParams<VGUserFinder> Param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Role, 0, int.MaxValue);//infin
            Param.Set(VGCraftFinderSubParams.GetVGEntity(role.Role));
            Param.Set(VGCraftFinderSubParams.GetEntityName(usernameToMatch));

            VGCraftList<VGCraftPrincipal> attributes = __runtime.CraftSystem.FindUsers(Param);

            VGMembershipUserCollection returnUsers = new VGMembershipUserCollection();
            foreach (VGCraftPrincipal p in attributes)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, p);
                returnUsers.Add(user);
            }

            return returnUsers;
        }

        public VGRoleCollection FindRolesByName(string roleName, Guid appID)
        {
            VGArgumentValidation.CheckForLength(roleName, 64, "roleName");

            VGRoleCollection final = new VGRoleCollection();

            VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.Name);
            param.Set(VGCraftFinderSubParams.GetEntityName(roleName));
            VGCraftList<VGIRoleInformation> result = __runtime.CraftSystem.FindRoles(param);

            if (result.Count == 0)
            {
                return final;
            }

            foreach (VGIRoleInformation roleInfo in result)
            {
                // Roles found by name are kept only when they belong to appID. An empty finder
                // result returns an empty collection.
                if (roleInfo.Application == appID)
                {
                    VGRole aRole = new VGRole(roleInfo);
                    final.Add(aRole);
                }
            }

            return final;
		}

		/// <summary>
		/// Gets a list of all the roles for the current application.
		/// </summary>
		/// <returns>
		/// A string array containing the names of all the roles stored in the data source for the current application.
		/// </returns>
		public string[] GetAllRoles()
		{
            List<string> lst = new List<string>();
            VGCraftList<VGIRoleInformation> roles = __runtime.CraftSystem.GetAllRole();

            foreach (VGIRoleInformation role in roles)
            {
                // Shared role names get a "#" prefix so callers can tell them apart from
                // application roles with the same name.
                if (role.IsSharedRole)
                {
                    lst.Add("#" + role.Name);
                }
                else
                {
                    lst.Add(role.Name);
                }
            }

            return lst.ToArray();
		}

        [Obsolete("Use a other method")]
        public VGRole GetRole(Guid roleId, Guid AppId)
        {

            // Guid.Empty stands for shared roles, so read access is checked for shared roles.
            // Otherwise, it is checked for the given application's roles.
            if (AppId == Guid.Empty)
            {
                __runtime.Administration.AdministrationInternal.CheckReadSharedRole();
            }
            else
            {
                __runtime.Administration.AdministrationInternal.CheckReadApplicationRoleForApplication(AppId);
            }
             
            VGIRoleInformation roleInfo;
            //Special case for Membership Manager Role.
            if (VGRoleId.MembershipManagerRoleId == roleId)
            {
                VGRoleMemberShipVirtualInformation memberShipVirtualInformation = new VGRoleMemberShipVirtualInformation(AppId);
                return new VGRole(memberShipVirtualInformation);
            }
            else
            {
                roleInfo = __runtime.CraftSystem.GetRole(roleId);
                return new VGRole(roleInfo);
            }
        }

        [Obsolete("Use find or get method")]
        public VGRole GetRole(Guid roleId)
        {
            //Special case for Membership Manager Role.
            if (roleId == VGRoleId.MembershipManagerRoleId)
            {
                return null;
            }
            else
            {
                VGIRoleInformation roleInfo = __runtime.CraftSystem.GetRole(roleId);
                return new VGRole(roleInfo);
            }
        }

		/// <summary>
		/// Determines whether the role contain the specified permission.
		/// </summary>
		/// <param name="roleId">The role id.</param>
		/// <param name="permissionId">The permission id.</param>
		/// <returns>true if the role has the specified permission; otherwise false.</returns>
        public bool RoleContainsPermission(Guid roleId, Guid permissionId)
        {
            VGArgumentValidation.CheckForNullReference((object)roleId, "roleId");
            VGArgumentValidation.CheckForNullReference((object)permissionId, "permissionId");

            VGCraftFinderParams<VGCraftFinderParamType> paramFinder = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            paramFinder.Set(VGCraftFinderSubParams.GetRoleId(roleId));
            paramFinder.Set(VGCraftFinderSubParams.GetPermissionId(permissionId));

            VGCraftCustomAction<VGCraftCustomActionRole> crafttomAction = new VGCraftCustomAction<VGCraftCustomActionRole>(VGCraftCustomActionRole.RoleContainsPermission, paramFinder);
            VGICraftCustomAction<VGCraftCustomActionRole> customAction = __runtime.CraftSystem.MakeCustomActionRole(crafttomAction);

            return customAction.ParamsReturn.Get<bool>(VGCraftFinderParamType.Boolean);            
        }

		/// <summary>
		/// Gets the VGRole that hold the specified role name.
		/// </summary>
		/// <param name="roleName">The role name to get.</param>
		/// <exception cref="RoleNotFoundException">If the role name doesn't exist.</exception>
		/// <exception cref="ProviderException">If the role name doesn't exist.</exception>
		/// <returns>VGRole</returns>
		public VGRole GetRole(string roleName)
		{
			VGArgumentValidation.CheckForEmptyString(roleName, "roleName");

			// Only one leading '#' is removed. That prefix marks shared-role names in the lists
			// built by GetAllRoles and AnonymousRole, so those names can be passed back in. For
			// example, "#Admins" is looked up as "Admins".
			if (roleName.StartsWith("#"))
			{
				roleName = roleName.Remove(0, 1);
			}

            // Name validity is checked after the prefix is stripped, so the 64-character limit and
            // the invalid-character rule apply to the bare name.
            VGArgumentValidation.CheckNameValidity(roleName, 64, VGMembershipUser.DefaultInvalidCharsForName, "roleName");

			VGCraftFinderParams<VGRoleFinder> paramFinder = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.Name);
            paramFinder.Set(VGCraftFinderSubParams.GetEntityName(roleName));             
           
			VGCraftList<VGIRoleInformation> roleinfo = __runtime.CraftSystem.FindRoles(paramFinder);         

            // The message covers both a missing role and a caller without read access to it,
            // because the finder result does not tell them apart.
            if (roleinfo.Count == 0)
            {
                throw new VGItemNotFoundException(string.Format("Either Role does not exists with name: {0} or user does not have the access (VisualGuard application role) to read the role",roleName));				
            }

            // The finder may return several roles for the name. Only one whose Name equals
            // roleName exactly, with case-sensitive ordinal comparison, is returned; the first
            // such role wins.
            foreach (VGIRoleInformation roleInfo in roleinfo)
            {
                if (roleInfo.Name == roleName)
                {
                    return new VGRole(roleInfo);
                }
            }

            // Results that contain no exact match are reported the same way as an empty result.
            throw new VGItemNotFoundException(string.Format("Either Role does not exists with name: {0} or user does not have the access (VisualGuard application role) to read the role", roleName));
		}

		public string[] GetRolesForUser()
		{
			if (__runtime.Principal == null)
				throw new ArgumentNullException("VGSecurityRuntime.Principal", SR.ExceptionNoCurrentLoggedOnUser);

            VGMembershipUser user= __runtime.Membership.GetUser();
            VGRoleCollection roleCollection = this.GetRolesForUser(user);

            List<string> lst = new List<string>();
            foreach(VGRole role in roleCollection)
            {
                lst.Add(role.Name);
            }

            return lst.ToArray();
		}

		/// <summary>
		/// Gets a list of the roles that a specified user is in for the current application.
		/// </summary>
		/// <param name="username">The user to return a list of roles for.</param>
		/// <exception cref="System.ArgumentNullException">If the user name is null</exception>
		/// <exception cref="ProviderException">If the user name is empty</exception>
		/// <returns>
		/// A string array containing the names of all the roles that the specified user is in for the current application.
		/// </returns>
		public string[] GetRolesForUser(string username)
		{
			VGArgumentValidation.CheckForNullReference(username, "username");
			string beforeException = null;

			// Authentication modes are tried in a fixed order: VisualGuard, then Database, then
			// Windows. The first mode that succeeds returns. An ArgumentException from a mode is
			// kept and the next mode is tried. Any other exception leaves this method at once.
			if ((__runtime.SupportedAuthenticationModes & VGAuthenticationMode.VisualGuard) == VGAuthenticationMode.VisualGuard)
			{
				try
				{
					return this.GetRolesForUser(username, VGAuthenticationMode.VisualGuard);
				}
				catch (ArgumentException e)
				{
					beforeException = "VGAuthenticationMode.VisualGuard: " + e.Message;
				}
			}

			if ((__runtime.SupportedAuthenticationModes & VGAuthenticationMode.Database) == VGAuthenticationMode.Database)
			{
				try
				{
					return this.GetRolesForUser(username, VGAuthenticationMode.Database);
				}
				catch (ArgumentException e)
				{
					string exceptionMsg = "VGAuthenticationMode.Database: " + e.Message;
					if (beforeException != null)
					{
						beforeException = beforeException + Environment.NewLine + exceptionMsg;
					}
					else
					{
						beforeException = exceptionMsg;
					}
				}
			}

            if ((__runtime.SupportedAuthenticationModes & VGAuthenticationMode.Windows) == VGAuthenticationMode.Windows && username.IndexOf('\\') > 0)
			{
				try
				{
					return this.GetRolesForUser(username, VGAuthenticationMode.Windows);
				}
				catch (ArgumentException e)
				{
					string exceptionMsg = "VGAuthenticationMode.Windows: " + e.Message;
					if (beforeException != null)
					{
						beforeException = beforeException + Environment.NewLine + exceptionMsg;
					}
					else
					{
						beforeException = exceptionMsg;
					}
				}
			}
            
            // Reached when no enabled mode returned. The message joins, one per line, the failures
            // of each mode that was tried. If no mode was tried, the message is null.
            throw new ArgumentException(beforeException, "username");
        }

		/// <summary>
		/// Gets a list of the roles that a specified user is in for the current application.
		/// </summary>
		/// <param name="username">The user to return a list of roles for.</param>
		/// <param name="mode">User Authentication Mode</param>
		/// <exception cref="System.ArgumentNullException">If the user name is null or empty string</exception>
		/// <exception cref="ProviderException">If the user name is empty</exception>		
        /// <returns>
		/// A string array containing the names of all the roles that the specified user is in for the current application.
		/// </returns>
        public string[] GetRolesForUser(string username, VGAuthenticationMode mode)
		{
			VGArgumentValidation.CheckForEmptyString(username, "username");

			List<string> lstRolesName = new List<string>();

            VGMembershipUser user = __runtime.Membership.GetUser(username, mode);

            VGRoleCollection roleCollection = this.GetRolesForUser(user);            
            foreach (VGRole role in roleCollection)            
            {
                string roleName = role.Name;
						lstRolesName.Add(roleName);
            }
			
			return lstRolesName.ToArray();
		}

        public string[] GetUsersInRole(string roleName)
        {
            VGArgumentValidation.CheckNameValidity(roleName, 64, VGMembershipUser.DefaultInvalidCharsForName, "roleName");

            VGRole role = this.GetRole(roleName);

            int totalRecords;
            VGMembershipUserCollection users = this.GetUsersInRole(role,0,int.MaxValue,out totalRecords);

            List<string> lst = new List<string>();
            foreach(VGMembershipUser user in users)
            {
                // The array holds repository ids, not user names.
                lst.Add(user.Principal.RepositoryId);
            }

            return lst.ToArray();
        }

        public VGMembershipUserCollection GetUsersInRole(VGRole role)
        {
            int totalRecords = 0;
           return this.GetUsersInRole(role,0,int.MaxValue, out totalRecords);
        }

        public VGMembershipUserCollection GetUsersInRole(VGRole role, int pageIndex, int pageSize, out int totalRecords)
        {
           // This overload forwards the requested page and sorts by last modification
           // date, newest first.
           return this.GetUsersInRole(role, pageIndex, pageSize, VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
        }

        public VGMembershipUserCollection GetUsersInRole(VGRole role, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortby, VGSortOrderType sortOrder, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(role, "role");

            VGCraftFinderParams<VGUserFinder> Param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Role, pageIndex, pageSize);

            VGIRoleInformation info = role.Role;
            // A role without stored information is treated as the membership manager role of its
            // application. Users are then searched through a virtual role built for it.
            if (info == null)
            {
                info = new VGRoleMemberShipVirtualInformation(role.ApplicationId);
            }
            
            Param.Set(VGCraftFinderSubParams.GetVGEntity(info));
            Param.Set(VGCraftFinderSubParams.GetSortBy(sortby));
            Param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));

            VGCraftList<VGCraftPrincipal> attributes = __runtime.CraftSystem.FindUsers(Param);

            VGMembershipUserCollection returnUsers = new VGMembershipUserCollection();
            foreach(VGCraftPrincipal p in attributes)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, p);
                returnUsers.Add(user);
            }

             // totalRecords comes from the finder's TotalRecords, not from the number of users
             // returned.
             totalRecords = attributes.TotalRecords;
            return returnUsers;
        }         

        /// <summary>
        /// Gets a collection of users in a role.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <returns></returns>
        [Obsolete("Use GetUsersInRole(VGRole role) method")]
        public VGMembershipUserCollection GetUsersInRole(Guid roleId)
        {
            int totalRecords;
            VGRole role = this.GetRole(roleId);

            return this.GetUsersInRole(role, 0, int.MaxValue, out totalRecords);
        }

        [Obsolete("Do not use this method")]
        public string[] GetRolesForUser(NTAccount account)
        {
            VGArgumentValidation.CheckForNullReference(account, "account");
            NTAccount[] accounts = new NTAccount[] { account };
            string[] repositoryIds = VGMembership.ConvertToRepositoryId(ref accounts, "account");
            // An empty conversion result means the account has no matching user.
            if (repositoryIds.Length == 0)
            {
                throw new InvalidOperationException("Not found your user ID");
            }

            // Only the first repository id is used, since a single account was passed in.
            VGRoleCollection roleCollection = GetRolesForUserById(repositoryIds[0]);

            List<string> lst = new List<string>();
            foreach (VGRole role in roleCollection)
            {
                lst.Add(role.Name);
            }

            return lst.ToArray();
		}

        /// <summary>
        /// Gets the roles of the user that belong to the specified application.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="applicationId">The application id.</param>
        /// <returns></returns>
        public VGRoleCollection GetRolesForUserById(string userId, Guid applicationId)
        {
            VGArgumentValidation.CheckForEmptyString(userId, "userId");

            VGMembershipUser user = __runtime.Membership.GetUserById(userId);

            VGRoleCollection roles = GetRolesForUser(user);

            VGRoleCollection final = new VGRoleCollection();
            foreach (VGRole role in roles)
            {
                // Keeps only roles whose ApplicationId equals applicationId. Shared roles are kept
                // only when applicationId matches the application id they carry.
                if (role.ApplicationId == applicationId)
                {
                    final.Add(role);
                }
            }
            return final;
        }

        /// <summary>
        /// Return all roles registered in database
        /// </summary>        
        /// <returns>all roles in a table</returns>
        public VGRoleCollection GetAllRolesAsCollection()
        {
            VGCraftList<VGIRoleInformation> roles = __runtime.CraftSystem.GetAllRole();
            VGRoleCollection final = new VGRoleCollection();

            foreach (VGIRoleInformation roleInfo in roles)
            {
                final.Add(new VGRole(roleInfo));
            }

            return final;
        }

        /// <summary>
        /// Gets all the roles in the collection for the specified application.
        /// </summary>
        /// <returns></returns>
        public VGRoleCollection GetAllRolesAsCollection(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");
            return GetAllRolesAsCollection(application.ApplicationId);
        }

        /// <summary>
        /// Return all roles registered in database by application
        /// </summary>
        /// <returns>all roles in a table</returns>
        public VGRoleCollection GetAllRolesAsCollection(Guid appID)
        {

            VGCraftList<VGIRoleInformation> roles = __runtime.CraftSystem.GetAllRoleByApplication(appID);
            VGRoleCollection final = new VGRoleCollection();

            foreach (VGIRoleInformation roleInfo in roles)
            {
                final.Add(new VGRole(roleInfo));
            }

            return final;
        }

        /// <summary>
        /// Gets the most recently modified roles.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns>The roles of the requested page.</returns>
        public VGRoleCollection GetRecentRoles(int pageIndex, int pageSize)
        {
            VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.LastModification);
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));

            VGCraftList<VGIRoleInformation> rolesInfo = __runtime.CraftSystem.FindRoles(param);

            VGRoleCollection roles = new VGRoleCollection();
            foreach(VGIRoleInformation roleInfo in rolesInfo)
            {
                roles.Add(new VGRole(roleInfo));
            }

            return roles;
        }

        public bool IsUserInRole(VGRole role)
        {
            VGArgumentValidation.CheckForNullReference(role, "role");
            

            VGMembershipUser user = __runtime.Membership.GetUser();

            return IsUserInRole(user, role);
        }

        public bool IsUserInRole(VGMembershipUser user, VGRole role)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            VGArgumentValidation.CheckForNullReference(role, "role");

            // The membership manager role is virtual. Membership in it is recorded among the
            // principal's special roles, not its ordinary roles.
            if (!role.IsMembershipManagerRole)
            {
                List<VGRoleId> rolesId = new List<VGRoleId>(user.Principal.Roles);
                // Matching is by role id against the principal the user object already holds, with
                // no call to the store. The answer reflects the user's last refresh.
                return rolesId.Exists(delegate(VGRoleId roleId) { return roleId.RoleId == role.Role.Id; });
            }
            else
            {

                List<VGRoleId> specialRolesId = new List<VGRoleId>(user.Principal.SpecialRoles);
                return specialRolesId.Exists(delegate(VGRoleId roleId) { return roleId.RoleId == role.Role.Id; });
            }
        }

		/// <summary>
		/// Determines whether the current user is in the specified role for current application.
		/// </summary>
		/// <param name="roleName">The role name to check.</param>
		/// <exception cref="System.ArgumentNullException">If the current user is none log on.</exception>
		/// <returns>true if the current user is in the specified role for the current application; otherwise, false.</returns>
		public bool IsUserInRole(string roleName)
		{
			VGArgumentValidation.CheckForLength(roleName, 64, "roleName", false, false);
			// A logged-on principal is required; without one this throws instead of returning
			// false.
			if (__runtime.Principal == null)
				throw new ArgumentNullException(SR.ExceptionNoCurrentLoggedOnUser);

			return __runtime.Principal.IsInRole(roleName);
		}


		/// <summary>
		/// Gets a value indicating whether the specified username name is associated with the specified role name for the current application.
		/// </summary>
		/// <param name="username">The user name to search for.</param>
		/// <param name="roleName">The role to search in.</param>
		/// <returns>true if the specified user name is associated with the specified role name and application; otherwise, false.</returns>
		public bool IsUserInRole(string username, string roleName)
		{
			//verification des parametres
			VGArgumentValidation.CheckForLength(roleName, 64, "roleName", false, false);

			string[] roles = GetRolesForUser(username);

			for (int i = 0; i < roles.Length; i++)
			{
				// Case-insensitive ordinal comparison, so "admins" matches "Admins". A shared role
				// may appear here under its "#" name.
				if (String.Compare(roleName, roles[i], StringComparison.OrdinalIgnoreCase) == 0)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Determines whether the specified user NTAccount is in the role.        
		/// </summary>
		/// <param name="account">The user NTAccount.</param>
		/// <param name="roleName">Name of the role.</param>
		/// <returns>
		///     <c>true</c> if the specified user account is in the role; otherwise, <c>false</c>.
		/// </returns>
		public bool IsUserInRole(NTAccount account, string roleName)
		{
			VGArgumentValidation.CheckForNullReference(account, "account");
            VGArgumentValidation.CheckForLength(roleName, 64, "roleName", false, false);

			NTAccount[] accounts = new NTAccount[] { account };
			string[] repositoryIds = VGMembership.ConvertToRepositoryId(ref accounts, "account");

			// Role names are compared ignoring case, unlike GetRole(string).
			VGRoleCollection roles = GetRolesForUserById(repositoryIds[0].ToString());

            foreach (VGRole role in roles)
            {
				if (String.Compare(roleName, role.Name, true) == 0) return true;
            }

			return false;
		}

		/// <summary>
		/// Determines whether the specified user is in the role.        
		/// </summary>
		/// <param name="userId">The user id.</param>
		/// <param name="roleId">The role id.</param>
		/// <returns>
		///     <c>true</c> if the specified user is in the role; otherwise, <c>false</c>.
		/// </returns>        
        [Obsolete("Use a method IsUserInRole(VGMembershipUser user, VGRole role)")]
		public bool IsUserInRoleById(string userId, Guid roleId)
		{
            VGArgumentValidation.CheckForEmptyString(userId, "userId");

            VGMembershipUser user = __runtime.Membership.GetUserById(userId);

            VGRole role = this.GetRole(roleId);

            return this.IsUserInRole(user, role);
		}


        /// <summary>
        /// Determines whether the current user is in the role.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <returns>
        ///     <c>true</c> if the current user is in the role; otherwise, <c>false</c>.
        /// </returns>
        public bool IsUserInRole(Guid roleId)
        {
            // Unlike the name-based overload, no logged-on principal yields false instead of an
            // exception.
            if (__runtime.Principal == null)
                return false;

            return __runtime.Principal.IsInRole(roleId);
        }


        public void RemoveUserFromRole(VGMembershipUser user, VGRole role)
        {
            VGArgumentValidation.CheckForNullReference(user, "users");
            VGArgumentValidation.CheckForNullReference(role, "roles");

            List<VGRole> lstRole = new List<VGRole>();
            lstRole.Add(role);

            this.RemoveUserToFromRoles(user, lstRole);
        }

        public void RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles)
        {
            VGArgumentValidation.CheckForNullReference(users, "users");
            VGArgumentValidation.CheckForNullReference(roles, "roles");

            // One revocation request per user. Users processed before a failure stay revoked.
            foreach (VGMembershipUser user in users)
            {
                this.RemoveUserToFromRoles(user, roles);
            }
        }

        /// <summary>
        /// Mirror of AddUserToRoles for revocation. It sends one request for all roles, then
        /// refreshes the user from the principal returned.
        /// </summary>
        public void RemoveUserToFromRoles(VGMembershipUser user, ICollection<VGRole> roles)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            VGArgumentValidation.CheckForNullReference(roles, "roles");

            // An empty role collection makes no request and leaves the user unrefreshed.
            if (roles.Count == 0) return;

            List<VGRoleId> lstRoleId = new List<VGRoleId>();

            foreach (VGRole role in roles)
            {
                lstRoleId.Add(role.RoleId); 
            }

            VGCraftFinderParams<VGCraftFinderParamType> paramFinder = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            paramFinder.Set(VGCraftFinderSubParams.GetRolesId(lstRoleId));

            VGIPrincipalInformation userI = user.Principal;
            VGCraftPrincipal userC = new VGCraftPrincipal(userI, null);          
           
            paramFinder.Set(VGCraftFinderSubParams.GetUser(userC));           

            //Call the custom action
            VGCraftCustomAction<VGCraftCustomActionUser> custom = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.RevokeRoleToUser, paramFinder);
            VGICraftCustomAction<VGCraftCustomActionUser> customAction = __runtime.CraftSystem.MakeCustomActionUser(custom);

            VGCraftPrincipal updatedPrinciple = customAction.ParamsReturn.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);
            // Keeps the caller's user object in step with the revocation.
            user.Refresh(updatedPrinciple);
        }

        #region Remove users from Role implementations

        /// <summary>
        /// Removes the user from role.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRole(System.Security.Principal.NTAccount account, string roleName)
        {
            this.RemoveUsersFromRoles(new NTAccount[] { account }, new string[] { roleName });
        }

        /// <summary>
        /// Removes the user from role.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRole(System.Security.Principal.NTAccount account, string roleName, Guid applicationId)
        {
            this.RemoveUsersFromRoles(new NTAccount[] { account }, new string[] { roleName }, applicationId);
        }

        /// <summary>
        /// Removes the user from roles.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRoles(System.Security.Principal.NTAccount account, string[] roleNames)
        {
            VGArgumentValidation.CheckForNullReference(account, "account");
            CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);
            this.RemoveUsersFromRoles(new NTAccount[] { account }, roleNames);
        }

        /// <summary>
        /// Removes the user from roles.
        /// </summary>
        /// <param name="account">The account.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRoles(System.Security.Principal.NTAccount account, string[] roleNames, Guid applicationID)
        {
            VGArgumentValidation.CheckForNullReference(account, "account");
            VGArgumentValidation.CheckForNullReference(applicationID, "applicationID");
            CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);
            this.RemoveUsersFromRoles(new NTAccount[] { account }, roleNames, applicationID);
        }

        /// <summary>
        /// Removes the users from role.
        /// </summary>
        /// <param name="accounts">The accounts.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRole(System.Security.Principal.NTAccount[] accounts, string roleName)
        {
            this.RemoveUsersFromRoles(accounts, new string[] { roleName });
        }

        /// <summary>
        /// Removes the users from role.
        /// </summary>
        /// <param name="accounts">The accounts.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRole(System.Security.Principal.NTAccount[] accounts, string roleName, Guid applicationId)
        {
            this.RemoveUsersFromRoles(accounts,  new string[] { roleName }, applicationId);
        }

        /// <summary>
        /// Removes the users from roles.
        /// </summary>
        /// <param name="accounts">The accounts.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRoles(System.Security.Principal.NTAccount[] accounts, string[] roleNames)
        {
            string[] repositoryIds = VGMembership.ConvertToRepositoryId(ref accounts, "accounts");

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
            foreach (string repositoryId in repositoryIds)
            {
                VGMembershipUser user = __runtime.Membership.GetUserById(repositoryId);
                lstUsers.Add(user);
            }

            List<VGRole> lstRoles = new List<VGRole>();
            foreach (string rolename in roleNames)
            {
                VGRole role = __runtime.Roles.GetRole(rolename);
                lstRoles.Add(role);
            }

            this.RemoveUsersFromRoles(lstUsers, lstRoles);
        }

        /// <summary>
        /// Removes the users from roles.
        /// </summary>
        /// <param name="accounts">The accounts.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRoles(System.Security.Principal.NTAccount[] accounts, string[] roleNames, Guid applicationId)
        {
            string[] repositoryIds = VGMembership.ConvertToRepositoryId(ref accounts, "accounts");
            CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);
            VGArgumentValidation.CheckForNullReference(applicationId, "applicationId");

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
            foreach (string repositoryId in repositoryIds)
            {
                VGMembershipUser user = __runtime.Membership.GetUserById(repositoryId);
                lstUsers.Add(user);
            }

            List<VGRole> lstRoles = new List<VGRole>();
            foreach (string rolename in roleNames)
            {
                VGRole role = __runtime.Roles.GetRole(rolename);
                // Roles from other applications are skipped without an error.
                if (role.ApplicationId == applicationId)
                {
                    lstRoles.Add(role);
                }
            }

            this.RemoveUsersFromRoles(lstUsers, lstRoles);
        }

        /// <summary>
        /// Removes the user from roles by id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRolesById(string userId, Guid[] roleIds)
        {
            this.RemoveUsersFromRolesById(new string[] { userId }, roleIds);
        }

        /// <summary>
        /// Removes the user from roles by id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRolesById(string userId, Guid[] roleIds, Guid applicationId)
        {
            this.RemoveUsersFromRolesById(new string[] { userId }, roleIds, applicationId);
        }

        /// <summary>
        /// Removes the users from roles by id.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRolesById(string[] userIds, Guid[] roleIds)
        {
            CheckArrayParameter(ref userIds, false, false, 64, "userIds", false);
            CheckArrayParameter(ref roleIds, "roleIds");

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
            foreach (string userId in userIds)
            {
                VGMembershipUser user = __runtime.Membership.GetUserById(userId);
                lstUsers.Add(user);
            }

            List<VGRole> lstRoles = new List<VGRole>();
            foreach (Guid roleId in roleIds)
            {
                VGRole role = __runtime.Roles.GetRole(roleId);
                lstRoles.Add(role);
            }

            this.RemoveUsersFromRoles(lstUsers, lstRoles);
        }

        /// <summary>
        /// Removes the users from roles by id.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRolesById(string[] userIds, Guid[] roleIds, Guid applicationId)
        {
            CheckArrayParameter(ref userIds, false, false, 64, "userIds", false);
            CheckArrayParameter(ref roleIds, "roleIds");
            VGArgumentValidation.CheckForNullReference(applicationId, "applicationId");

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
            foreach (string userId in userIds)
            {
                VGMembershipUser user = __runtime.Membership.GetUserById(userId);
                lstUsers.Add(user);
            }

            List<VGRole> lstRoles = new List<VGRole>();
            foreach (Guid roleId in roleIds)
            {
                VGRole role = __runtime.Roles.GetRole(roleId);
                // Roles outside applicationId are dropped without an error.
                if (role.ApplicationId == applicationId)
                {
                    lstRoles.Add(role);
                }
            }

            this.RemoveUsersFromRoles(lstUsers, lstRoles);
        }

        /// <summary>
        /// Removes the users from roles by id.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRolesById(System.Security.Principal.NTAccount[] accounts, Guid[] roleIds)
        {
            string[] repositoryIds = VGMembership.ConvertToRepositoryId(ref accounts, "accounts");
            CheckArrayParameter(ref roleIds, "roleIds");
            this.RemoveUsersFromRolesById(repositoryIds, roleIds);
        }

        /// <summary>
        /// Removes the users from roles by id.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRolesById(System.Security.Principal.NTAccount[] accounts, Guid[] roleIds, Guid applicationId)
        {
            string[] repositoryIds = VGMembership.ConvertToRepositoryId(ref accounts, "accounts");
            CheckArrayParameter(ref roleIds, "roleIds");
            VGArgumentValidation.CheckForNullReference(applicationId, "applicationId");
            this.RemoveUsersFromRolesById(repositoryIds, roleIds, applicationId);
        }

        /// <summary>
        /// Removes the user from role by id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUserFromRole(VGMembershipUser user, VGRole role) method")]
        public void RemoveUserFromRoleById(string userId, Guid roleId)
        {
            VGMembershipUser user = __runtime.Membership.GetUserById(userId);
            VGRole role = this.GetRole(roleId);
            this.RemoveUserFromRole(user, role);
        }

        /// <summary>
        /// Removes the user from role by id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUserFromRole(VGMembershipUser user, VGRole role) method")]
        public void RemoveUserFromRoleById(string userId, Guid roleId, Guid applicationId)
        {
            VGArgumentValidation.CheckForEmptyString(userId, "userId");
            VGArgumentValidation.CheckForNullReference(roleId, "roleId");
            VGArgumentValidation.CheckForNullReference(applicationId, "applicationId");

            VGMembershipUser user = __runtime.Membership.GetUserById(userId);
            VGRole role = this.GetRole(roleId, applicationId);

            this.RemoveUserFromRole(user, role);
        }

        /// <summary>
        /// Removes the users from roles by id.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
		public void RemoveUsersFromRolesById(string[] userIds, string[] roleNames)
		{
			CheckArrayParameter(ref userIds, false, false, 1024, "repositoryIds", false);
			CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
			foreach (string userId in userIds)
			{
				VGMembershipUser user = __runtime.Membership.GetUserById(userId);
				lstUsers.Add(user);
			}
			

			List<VGRole> lstRoles = GetRolesByName(roleNames);
			this.RemoveUsersFromRoles(lstUsers, lstRoles);
		}

        /// <summary>
        /// Removes the users from roles by id.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRolesById(string[] userIds, string[] roleNames, Guid applicationId)
        {
            CheckArrayParameter(ref userIds, false, false, 1024, "repositoryIds", false);
            CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);
            VGArgumentValidation.CheckForNullReference(applicationId, "applicationId");

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
            foreach (string userId in userIds)
            {
                VGMembershipUser user = __runtime.Membership.GetUserById(userId);
                lstUsers.Add(user);
            }


            List<VGRole> lstRoles = new List<VGRole>();
            foreach (string roleName in roleNames)
            {
                VGRole role = __runtime.Roles.GetRole(roleName);
                // Only roles belonging to applicationId are revoked; others are ignored.
                if (role.ApplicationId == applicationId)
                {
                    lstRoles.Add(role);
                }
            }

            this.RemoveUsersFromRoles(lstUsers, lstRoles);
        }

        /// <summary>
        /// Removes the user from role.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRole(string username, string roleName)
        {
            this.RemoveUsersFromRoles(new string[] { username }, new string[] { roleName });
        }

        /// <summary>
        /// Removes the user from role.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRole(string username, string roleName, Guid applicationID)
        {
            this.RemoveUsersFromRoles(new string[] { username }, new string[] { roleName }, applicationID);
        }

        /// <summary>
        /// Removes the user from roles.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRoles(string username, string[] roleNames)
        {
            this.RemoveUsersFromRoles(new string[] { username }, roleNames);
        }

        /// <summary>
        /// Removes the user from roles.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUserFromRoles(string username, string[] roleNames, Guid applicationId)
        {
            this.RemoveUsersFromRoles(new string[] { username }, roleNames, applicationId);
        }

        /// <summary>
        /// Removes the users from roles.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRole(string[] usernames, string roleName)
        {
            this.RemoveUsersFromRoles(usernames, new string[] { roleName });
        }

        /// <summary>
        /// Removes the users from roles.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRole(string[] usernames, string roleName, Guid applicationId)
        {
            this.RemoveUsersFromRoles(usernames, new string[] { roleName }, applicationId);
        }

        /// <summary>
        /// Removes the users from roles.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
		{
			CheckArrayParameter(ref usernames, false, false, 64, "usernames", true);
			CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);

			List<VGRole> lstRoles = GetRolesByName(roleNames);

            List<VGMembershipUser> lstUsers = GetUsersByName(usernames);

			this.RemoveUsersFromRoles(lstUsers, lstRoles);
		}

        /// <summary>
        /// Removes the users from roles.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="applicationId">The application id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRoles(string[] usernames, string[] roleNames, Guid applicationId)
        {
            CheckArrayParameter(ref usernames, false, false, 64, "usernames", true);
            CheckArrayParameter(ref roleNames, false, false, 64, "roleNames", true);
            VGArgumentValidation.CheckForNullReference(applicationId, "applicationId");

            List<VGMembershipUser> lstUsers = new List<VGMembershipUser>();
            foreach(string username in usernames)
            {
                VGMembershipUser u = __runtime.Membership.GetUser(username);
                lstUsers.Add(u);
            }

            List<VGRole> lstRoles = new List<VGRole>();
            foreach (string roleName in roleNames)
            {
                VGRole r = this.GetRole(roleName);
                // Roles outside applicationId are left out without an error.
                if (r.ApplicationId == applicationId)
                {
                    lstRoles.Add(r);
                }
            }

            this.RemoveUsersFromRoles(lstUsers, lstRoles);
        }

        /// <summary>
        /// Removes the users from role by id.
        /// </summary>
        /// <param name="usernames">The usernames.</param>
        /// <param name="roleName">Name of the role.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRoleById(string[] userIds, Guid roleId)
        {
            this.RemoveUsersFromRolesById(userIds, new Guid[] { roleId });
        }

        /// <summary>
        /// Removes the users from role by id.
        /// </summary>
        /// <param name="userIds">The user ids.</param>
        /// <param name="roleId">The role id.</param>
        /// <param name="applicationId">The app id.</param>
        [Obsolete("Use RemoveUsersFromRoles(ICollection<VGMembershipUser> users, ICollection<VGRole> roles) method")]
        public void RemoveUsersFromRoleById(string[] userIds, Guid roleId, Guid applicationId)
        {
            this.RemoveUsersFromRolesById(userIds, new Guid[] { roleId }, applicationId);
        }
        #endregion
        public VGRoleCollection GetRolesForUser(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            VGArgumentValidation.CheckForNullReference(user.Principal, "user.Principal");

            VGRoleCollection rolecoll = new VGRoleCollection();

            VGCraftFinderParams<VGRoleFinder> Param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.RoleByUser);
            Param.Set(VGCraftFinderSubParams.GetUserId(user.RepositoryId));

            VGCraftList<VGIRoleInformation> roleInfos = this.__runtime.CraftSystem.FindRoles(Param);

            foreach(VGIRoleInformation roleInfo in roleInfos)
            {
                rolecoll.Add(new VGRole(roleInfo));
            }

            return rolecoll;
        }

        /// <summary>
        /// Returns the roles granted to the user directly plus those reached through the user's
        /// groups.
        /// </summary>
        public VGRoleCollection GetAllRolesForUser(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            VGArgumentValidation.CheckForNullReference(user.Principal, "user.Principal");

            
            // Roles are deduplicated by RoleId. The user's own roles come first, in finder order,
            // then roles reached through groups that were not already present. A role given both
            // directly and through a group appears once.
            List<VGRoleId> lstAlreadyPresentRole = new List<VGRoleId>();
            VGRoleCollection roleFinal = new VGRoleCollection();

            VGRoleCollection rolesUser = GetRolesForUser(user);
            foreach (VGRole role in rolesUser)
            {
                lstAlreadyPresentRole.Add(role.RoleId);
                roleFinal.Add(role);
            }

            // Only groups returned by GetGroupsFromUser for this user contribute roles here.
            List<VGGroup> groups = __runtime.Groups.GetGroupsFromUser(user);
            foreach (VGGroup group in groups)
            {
                List<VGRole> rolesGroup = __runtime.Groups.GetAllRolesFromGroup(group);
                foreach (VGRole role in rolesGroup)
                {
                    if (!(lstAlreadyPresentRole.Contains(role.RoleId)))
                    {
                        lstAlreadyPresentRole.Add(role.RoleId);
                        roleFinal.Add(role);
                    }
                }
            }

            return roleFinal;
        }

        /// <summary>
        /// Gets the roles for user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        [Obsolete("Use GetRolesForUser(VGMembershipUser user) method")]
        public VGRoleCollection GetRolesForUserById(string userId)
        {
            VGArgumentValidation.CheckForEmptyString(userId, "userId");

            VGMembershipUser user = __runtime.Membership.GetUserById(userId);

            return GetRolesForUser(user);
        }


        /// <summary>
        /// Gets a new instance of VGRole.
        /// </summary>
        /// <param name="roleName">The role name.</param>        
        /// <param name="description">The description.</param>
        /// <returns>The new VGRole</returns>
        public VGRole CreateRole(string roleName, string description, VGApplication application)
        {
            return this.CreateRole(roleName, description, application, null);
        }


        /// <summary>
        /// Gets a new instance of VGRole.
        /// </summary>
        /// <param name="roleName">The role name.</param>
        /// <param name="description">The description.</param>
        /// <param name="application">The application.</param>
        /// <param name="permissionSet">The permission set.</param>
        /// <returns>The new VGRole.</returns>
        public VGRole CreateRole(string roleName, string description, VGApplication application, VGPermissionSet permissionSet)
        {
            VGArgumentValidation.CheckForEmptyString(roleName, "roleName");
            VGArgumentValidation.CheckForNullReference(application, "application");

            // A null description is stored as an empty string.
            if (description == null)
            {
                description = string.Empty;
            }

            List<Guid> lstPSs = new List<Guid>();
            if (permissionSet != null)
            {
                // A permission set from another application cannot be attached to the role. At
                // most one permission set is attached at creation.
                if (permissionSet.ApplicationId != application.ApplicationId)
                {
                    throw new InvalidOperationException("The permissionSet is in other application");
                }
                lstPSs.Add(permissionSet.RepositoryId);
            }


            // The role is created as a non-shared role of the given application. The store's
            // returned information is wrapped, so ids it assigns are available to the caller.
            VGIRoleInformation info = new VGRoleInformation(roleName, application.ApplicationId, description, lstPSs.ToArray(), false);
            VGIRoleInformation returnedInformation = __runtime.CraftSystem.CreateRole(info);

            return new VGRole(returnedInformation);
        }


        /// <summary>
        /// Gets a new instance of VGRole.
        /// </summary>
        /// <param name="roleName">The role name.</param>
        /// <param name="description">The description.</param>
        /// <param name="permissionSetId">The permission set id.</param>        
        /// <returns>The new VGRole</returns>
        public VGRole CreateRole(string roleName, string description, Guid permissionSetId)
        {
            VGArgumentValidation.CheckNameValidity(roleName, 64, VGMembershipUser.DefaultInvalidCharsForName, "roleName");
            // A leading '#' is reserved for marking shared roles in name lists, so application
            // roles may not start with it.
            if (roleName.StartsWith("#"))
                throw new ArgumentException(SR.RoleNameCannotStartWithSharp, "roleName");


            VGPermissionSet permissionSet = __runtime.PermissionSets.GetPermissionSet(permissionSetId);

            // Creation stops when the permission set id matches nothing. The role is placed in
            // that permission set's application.
            if(permissionSet == null)
            {
                throw new Exception("Not found permissionSet");
            }

            VGApplication application = __runtime.Application.GetApplication(permissionSet.ApplicationId);

            return CreateRole(roleName, description, application, permissionSet);
        }

        /// <summary>
        /// Deletes a specific role in the system.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <param name="throwOnPopulatedRole">if set to <c>true</c> [throw on populated role].</param>
        /// <returns></returns>
        public bool DeleteRole(VGRole role, bool throwOnPopulatedRole)
        {
            VGArgumentValidation.CheckForNullReference(role, "role");         

            // Any failure from the store is traced. throwOnPopulatedRole decides whether it is
            // rethrown or reported as false, whatever the cause of the failure.
            try
            {
                __runtime.CraftSystem.DeleteRole(role.Role);
                return true;
            }
            catch(Exception ex)
            {
                Exception ex2 = VGTrace.TraceException(ex);
                if (throwOnPopulatedRole)
                {
                    throw ex2;
                }
                else
                {
                    return false;
                }
            }
        }

        [Obsolete("Use DeleteRole(VGRole role, bool throwOnPopulatedRole) method", true)]
        public bool DeleteRole(Guid roleId, bool throwOnPopulatedRole)
        {
            throw new InvalidOperationException("This method is Obsolete");
        }

        /// <summary>
        /// Updates an existing role of the system.
        /// </summary>
        /// <param name="role">The role to update.</param>
        /// <exception cref="System.ArgumentNullException">If one attribute is null.</exception>
        /// <exception cref="System.ArgumentException">If the length does not respect, or if on role has a sharp (#) in front of the name</exception>
        public void UpdateRole(VGRole role)
        {
            VGArgumentValidation.CheckForNullReference(role, "role");
            // The membership manager role has no stored record, so updates to it are ignored.
            if (role.IsMembershipManagerRole)
                return;

            // The role's pending values in BeforeUpdate are sent, then the role is refreshed from
            // what the store returns.
            VGIRoleInformation resultinformation = __runtime.CraftSystem.UpdateRole(role.BeforeUpdate);

            role.RefeshInternalData(resultinformation);
        }


        /// <summary>
        /// Sets userstates
        /// </summary>
        /// <param name="userIds"></param>
        /// <param name="sharedRoleIds"></param>
        [Obsolete("Use the method AddUsersToRole", true)]
		internal void AddUsersToSharedRolesById(string[] userIds, Guid[] sharedRoleIds)
		{
			CheckArrayParameter(ref userIds, false, false, 256, "userIds", false);
			CheckArrayParameter(ref sharedRoleIds, "sharedRoleIds");

            throw new InvalidOperationException("This method is Obsolete");
		}

		/// <summary>
		/// Removes the user from shared role by id.
		/// </summary>
		/// <param name="userId">The user id.</param>
		/// <param name="sharedRoleId">The shared role id.</param>
		internal void RemoveUserFromSharedRoleById(string userId, Guid sharedRoleId)
		{
			VGArgumentValidation.CheckForEmptyString(userId, "userId");

			RemoveUsersFromSharedRoleById(new string[] { userId }, sharedRoleId);
		}

		/// <summary>
		/// Removes the users from shared role by id.
		/// </summary>
		/// <param name="userIds">The user ids.</param>
		/// <param name="sharedRoleId">The shared role id.</param>
		internal void RemoveUsersFromSharedRoleById(string[] userIds, Guid sharedRoleId)
		{
			RemoveUsersFromRolesById(userIds, new Guid[] { sharedRoleId });
		}

        /// <summary>
        /// Gets a role by id.
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        [Obsolete("Do not use this method")]
        public VGRole GetSharedRole(Guid roleId)
        {
            return this.GetRole(roleId);
        }

        /// <summary>
		/// Gets a new instance of VGRole that represents a shared role for the specified application.
		/// </summary>
		/// <param name="roleId">The RoleId of the role.</param>
		/// <param name="applicationID">The id of the current application.</param>
		/// <returns>A new instance of VGRole.</returns>
		/// <exception cref="System.ArgumentNullException">If one argument is null</exception>
		/// <exception cref="RoleNotFoundException">If the shared role couldn't be find</exception>
        [Obsolete("Use GetSharedRole(Guid roleId)")]
		public VGRole GetSharedRole(Guid roleId, Guid applicationID)
		{
			VGArgumentValidation.CheckForNullReference((object)roleId, "roleId");
			VGArgumentValidation.CheckForNullReference((object)applicationID, "applicationID");

			return this.GetSharedRole(roleId);
		}

		/// <summary>
		/// Gets all shared roles.
		/// </summary>        
		/// <returns></returns>
        public VGRoleCollection GetAllSharedRolesAsCollection()
        {
            VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.AllShareRole);
            VGCraftList<VGIRoleInformation> rolesInfo = __runtime.CraftSystem.FindRoles(param);

            VGRoleCollection roles = new VGRoleCollection();
            foreach (VGIRoleInformation roleInfo in rolesInfo)
            {
                VGRole role = new VGRole(roleInfo);
                roles.Add(role);
            }

            return roles;
        }
		
        /// <summary>
        /// Return all shared roles registered in database by application
        /// </summary>
        /// <param name="ApplicationId">The application id.</param>
        /// <returns>all shared roles in a table</returns>
        public VGRoleCollection GetAllSharedRolesAsCollection(Guid ApplicationId)
        {
            VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.SharedRolesByApplication);
            param.Set(VGCraftFinderSubParams.GetApplicationId(ApplicationId));
            VGCraftList<VGIRoleInformation> rolesInfo = __runtime.CraftSystem.FindRoles(param);

            VGRoleCollection roles = new VGRoleCollection();
            foreach (VGIRoleInformation roleInfo in rolesInfo)
            {
                VGRole role = new VGRole(roleInfo);
                roles.Add(role);
            }

            return roles;
		}

        /// <summary>
        /// Return all shared roles registered in database by application
        /// </summary>
        /// <param name="application">The application.</param>
        /// <returns>all shared roles in a table</returns>
        public VGRoleCollection GetAllSharedRolesAsCollection(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");
            return GetAllSharedRolesAsCollection(application.Id);
        }

		/// <summary>
		/// Gets a collection of shared roles stores on the system that match the userNameToMatch.
		/// </summary>
		/// <param name="roleName">The role name.</param>
		/// <returns></returns>
		public VGRoleCollection FindSharedRolesByName(string roleName)
		{
			// The length check runs before the '#' is removed, so the 64-character limit includes
			// the prefix.
			VGArgumentValidation.CheckForLength(roleName, 64, "roleName");

            // Only the leading '#' is removed. For example, "#A#B" becomes "A#B". Names that do
            // not start with '#' are passed unchanged.
            if (roleName.StartsWith("#"))
            {
                roleName = roleName.Remove(0, 1);
            }
            
            VGRoleCollection final = new VGRoleCollection();

            VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.NameShareRole);
            param.Set(VGCraftFinderSubParams.GetEntityName(roleName));
            VGCraftList<VGIRoleInformation> result = __runtime.CraftSystem.FindRoles(param);

            foreach (VGIRoleInformation roleInfo in result)
            {
                VGRole aRole = new VGRole(roleInfo);
                final.Add(aRole);
            }

            return final;
		}



		/// <summary>
		/// Gets a new instance of VGRole.
		/// </summary>
		/// <param name="roleName">The role name.</param>
		/// <param name="description">The description.</param>
		/// <exception cref="System.ArgumentNullException">If roleName, description or applicationId is null</exception>
		/// <exception cref="System.ArgumentException">If the role name is empty string, or the role name's length is greater than Security.ConstMaxRoleName characters, or the role name already used in the role table, or the description is empty string, or the description's length is greater than Security.ConstMaxRoleDescription characters</exception>
		/// <returns>The new VGRole</returns>
		public VGRole CreateSharedRole(string roleName, string description)
		{
			// Guid.Empty for both ids creates a shared role with no permission set.
			return this.CreateSharedRole(roleName, description, Guid.Empty, Guid.Empty);
		}

		/// <summary>
		/// Gets a new instance of VGRole for a dedicated application
		/// </summary>
		/// <param name="roleName">The role name.</param>
		/// <param name="description">The description.</param>
		/// <param name="applicationId">The application id.</param>
		/// <exception cref="System.ArgumentNullException">If roleName, description or applicationId is null</exception>
		/// <exception cref="System.ArgumentException">If the role name is empty string, or the role name's length is greater than Security.ConstMaxRoleName characters, or the role name already used in the role table, or the description is empty string, or the description's length is greater than Security.ConstMaxRoleDescription characters</exception>
		/// <returns>The new VGRole</returns>
		public VGRole CreateSharedRole(string roleName, string description, Guid permissionSetId, Guid applicationId)
		{
			VGArgumentValidation.CheckNameValidity(roleName, 64, VGMembershipUser.DefaultInvalidCharsForName, "roleName");

            // Shared roles are stored with Guid.Empty as their application, and applicationId is
            // not used. A permissionSetId of Guid.Empty creates the role with no permission set.
            VGIRoleInformation info = new VGRoleInformation(roleName, Guid.Empty, description, permissionSetId == Guid.Empty ? new Guid[0] : new Guid[] { permissionSetId }, false);

            VGIRoleInformation updatedInformation = __runtime.CraftSystem.CreateRole(info);

            return new VGRole(updatedInformation);
		}

		/// <summary>
		/// Removes a specific role shared.
		/// </summary>
		/// <param name="sharedRoleId">The id of the shared role</param>
		/// <param name="throwOnPopulatedRole"></param>
		/// <exception cref="System.ArgumentNullException">If the sharedRoleId is null</exception>
		internal bool DeleteSharedRole(Guid sharedRoleId, bool throwOnPopulatedRole)
		{
			VGRole sharedRole = GetRole(sharedRoleId);
            return DeleteRole(sharedRole, throwOnPopulatedRole);
		}

		/// <summary>
		/// Removes a specific shared role.
		/// </summary>
		/// <param name="sharedRole">The shared role</param>
		/// <param name="throwOnPopulatedRole"></param>
		/// <exception cref="System.ArgumentNullException">If the sharedRole is null</exception>
		internal bool DeleteSharedRole(VGRole sharedRole, bool throwOnPopulatedRole)
		{
			VGArgumentValidation.CheckForNullReference(sharedRole, "role");

            return DeleteRole(sharedRole, throwOnPopulatedRole);
		}

        [Obsolete("This method is Obsolete")]
        public VGRoleId[] GetSpecialRolesForUser(string username)
        {
            VGArgumentValidation.CheckForNullReference(username, "username");

            string beforeException = null;

            // Same fallback order as GetRolesForUser(string): VisualGuard, then Database, then
            // Windows. ArgumentException messages are collected and rethrown together when no mode
            // succeeds.
            if ((__runtime.SupportedAuthenticationModes & VGAuthenticationMode.VisualGuard) == VGAuthenticationMode.VisualGuard)
            {
                try
                {
                    return this.GetSpecialRolesForUser(username, VGAuthenticationMode.VisualGuard);
                }
                catch (ArgumentException e)
                {
                    beforeException = "VGAuthenticationMode.VisualGuard: " + e.Message;
                }
            }

            if ((__runtime.SupportedAuthenticationModes & VGAuthenticationMode.Database) == VGAuthenticationMode.Database)
            {
                try
                {
                    return this.GetSpecialRolesForUser(username, VGAuthenticationMode.Database);
                }
                catch (ArgumentException e)
                {
                    string exceptionMsg = "VGAuthenticationMode.Database: " + e.Message;
                    if (beforeException != null)
                    {
                        beforeException = beforeException + Environment.NewLine + exceptionMsg;
                    }
                    else
                    {
                        beforeException = exceptionMsg;
                    }
                }
            }

            // As above, the Windows form needs a backslash after the first character.
            if ((__runtime.SupportedAuthenticationModes & VGAuthenticationMode.Windows) == VGAuthenticationMode.Windows && username.IndexOf('\\') > 0)
            {
                try
                {
                    return this.GetSpecialRolesForUser(username, VGAuthenticationMode.Windows);
                }
                catch (ArgumentException e)
                {
                    string exceptionMsg = "VGAuthenticationMode.Windows: " + e.Message;
                    if (beforeException != null)
                    {
                        beforeException = beforeException + Environment.NewLine + exceptionMsg;
                    }
                    else
                    {
                        beforeException = exceptionMsg;
                    }
                }
            }

            throw new ArgumentException(beforeException, "username");
        }

        [Obsolete("Use GetSpecialRolesCollectionForUser(VGMembershipUser user) method")]
        public VGRoleId[] GetSpecialRolesForUser(string username, VGAuthenticationMode mode)
		{
			// The repository id is resolved from the untrimmed name. The trim below affects only
			// the error message.
			string repositoryId = VGMembership.ConvertUsernameToRepositoryId(username, mode);						

			if(username != null) username = username.Trim();

			try
			{
				return GetSpecialRolesForUserById(repositoryId);
			}
			catch (ArgumentException e)
			{
				// The ArgumentException is rethrown carrying both the user name and the repository
				// id, with the original kept as the inner exception.
				throw new ArgumentException(SR.UserNameNotFound(username, repositoryId), "username", e);
			}
		}

        [Obsolete("Use GetSpecialRolesCollectionForUser(VGMembershipUser user) method")]
        public VGRoleId[] GetSpecialRolesForUser(System.Security.Principal.NTAccount account)
        {
            VGArgumentValidation.CheckForNullReference(account, "account");
            NTAccount[] accounts = new NTAccount[] { account };
            string[] repositoryIds = VGMembership.ConvertToRepositoryId(ref accounts, "account");
            return GetSpecialRolesForUserById(repositoryIds[0].ToString());
        }

        [Obsolete("Use GetSpecialRolesCollectionForUser(VGMembershipUser user) method")]
        public VGRoleId[] GetSpecialRolesForUserById(string userId)
        {
            VGMembershipUser user = __runtime.Membership.GetUserById(userId);

            VGRoleCollection roles = this.GetSpecialRolesCollectionForUser(user);

            List<VGRoleId> lst = new List<VGRoleId>();
            foreach(VGRole role in roles)
            {
                // Ids are taken from the resolved role, not from the principal's own list.
                lst.Add(role.Role.RoleId);
            }

            return lst.ToArray();
		}

        public VGRoleCollection GetSpecialRolesCollectionForUser(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            VGRoleCollection finalRoles = new VGRoleCollection();

            // Each special role is resolved with the application id stored alongside it. The
            // membership manager role is therefore rebuilt as a virtual role, and read access is
            // checked per application.
            foreach (VGRoleId roleSpecialInfo in user.Principal.SpecialRoles)
            {
                VGRole role = GetRole(roleSpecialInfo.RoleId, roleSpecialInfo.AppId);
                finalRoles.Add(role);
            }

            return finalRoles;
        }

        [Obsolete("Use GetSpecialRolesCollectionForUser(VGMembershipUser user) method")]
        public VGRoleCollection GetSpecialRolesCollectionForUserById(string userId)
        {
            VGMembershipUser user = __runtime.Membership.GetUserById(userId);

            return this.GetSpecialRolesCollectionForUser(user);
        }

        /// <summary>
        /// Return all Special roles registered in database
        /// </summary>
        /// <returns>all special roles in a table</returns>
        public VGRoleCollection GetAllSpecialRolesAsCollection(Guid ApplicationId)
        {
            VGApplication application = __runtime.Application.GetApplication(ApplicationId);
            return this.GetAllSpecialRolesAsCollection(application);
        }

        /// <summary>
        /// Return all Special roles registered in database
        /// </summary>
        /// <returns>all special roles in a table</returns>
        public VGRoleCollection GetAllSpecialRolesAsCollection(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            // The finder is restricted to the given application.
            VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.SpecialRoleByApplication);
            param.Set(VGCraftFinderSubParams.GetApplicationId(application.Id));
            VGCraftList<VGIRoleInformation> rolesInfo = __runtime.CraftSystem.FindRoles(param);

            VGRoleCollection roles = new VGRoleCollection();
            foreach (VGIRoleInformation roleInfo in rolesInfo)
            {
                VGRole role = new VGRole(roleInfo);
                roles.Add(role);
            }

            return roles;
        }

        /// <summary>
		/// Refreshes the specified role.
		/// </summary>
		/// <param name="role">The role.</param>
        /// <returns>
		///     <c>true</c> if the refresh succed; otherwise, <c>false</c>. 
		/// </returns>
        public bool Refresh(VGRole role)
        {
            VGArgumentValidation.CheckForNullReference(role, "role");

            // The virtual membership manager role has nothing to reload and always reports
            // success.
            if(role.IsMembershipManagerRole)
            {
                return true;
            }

            VGCraftFinderParams<VGCraftFinderParamType> paramEntry = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.IdEntity);
            paramEntry.Set(VGCraftFinderSubParams.GetEntityId(role.Role.Id));
            VGCraftCustomAction<VGCraftCustomActionRole> custom = new VGCraftCustomAction<VGCraftCustomActionRole>(VGCraftCustomActionRole.Refresh, paramEntry);
     
            // Any failure is traced and reported as false. The role then keeps its previous data.
            try
            {
                VGICraftCustomAction<VGCraftCustomActionRole> customAction = __runtime.CraftSystem.MakeCustomActionRole(custom);
                VGIRoleInformation info = customAction.ParamsReturn.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
                role.RefeshInternalData(info);
                return true;
            }
            catch(Exception ex)
            {
                VGTrace.TraceException(ex);
                return false;
            }
        }

		/// <summary>
		/// Verifies the existence of a role.
		/// </summary>
		/// <param name="roleName">The name of the role to verify.</param>
		/// <returns>true if the role exists; otherwise, false.</returns>
		public bool RoleExists(string roleName)
		{
            VGArgumentValidation.CheckNameValidity(roleName, 64, VGMembershipUser.DefaultInvalidCharsForName, "roleName");
            
            VGCraftFinderParams<VGCraftFinderParamType> paramEntry = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.NameEntity);
            paramEntry.Set(VGCraftFinderSubParams.GetEntityName(roleName));

            VGICraftCustomAction<VGCraftCustomActionRole> customAction = __runtime.CraftSystem.MakeCustomActionRole(new VGCraftCustomAction<VGCraftCustomActionRole>(VGCraftCustomActionRole.RoleNameExists, paramEntry));
            return customAction.ParamsReturn.Get<bool>(VGCraftFinderParamType.Boolean);            
		}

		/// <summary>
		/// Verifies the existence of a role.
		/// </summary>
		/// <param name="roleId">The id of the role to verify.</param>
		/// <returns>true if the role exists; otherwise, false.</returns>

        [Obsolete("Do not use this method")]
        public bool RoleExists(Guid roleId)
        {
            VGArgumentValidation.CheckForNullReference(roleId, "roleId");
            VGCraftFinderParams<VGCraftFinderParamType> paramEntry = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.IdEntity);
            paramEntry.Set(VGCraftFinderSubParams.GetEntityId(roleId));
            VGCraftCustomAction<VGCraftCustomActionRole> custom = new VGCraftCustomAction<VGCraftCustomActionRole>(VGCraftCustomActionRole.RoleIdExists, paramEntry);
            VGICraftCustomAction<VGCraftCustomActionRole> customAction = __runtime.CraftSystem.MakeCustomActionRole(custom);
            return customAction.ParamsReturn.Get<bool>(VGCraftFinderParamType.Boolean);            				
		}

		/// <summary>
		/// Verifies the existence of a role.
		/// </summary>
		/// <returns>true if the role exists; otherwise, false.</returns>
		public bool SharedRoleExists(string sharedRoleName)
		{ 
			VGArgumentValidation.CheckNameValidity(sharedRoleName, 64, VGMembershipUser.DefaultInvalidCharsForName, "sharedRoleName");			
			// Name checks run before RoleExists, which performs the same check again and looks the
			// name up as given.
			return RoleExists(sharedRoleName);
		}

        /// <summary>
        /// Gets the name of the default role.
        /// </summary>
        /// <value>The name of the default role.</value>
        public string DefaultRole
        {
            get
            {
                Guid defaultRoleId = this.DefaultRoleId;

                // Guid.Empty from DefaultRoleId means no default role, reported here as null.
                if (defaultRoleId == Guid.Empty)
                {
                    return null;
                }

                VGIRoleInformation roleInfo = __runtime.CraftSystem.GetRole(defaultRoleId);
                return roleInfo.Name;
            }
            
        }

        public VGRole GetDefaultRole(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");
            
            // Null when the application has no default role.
            if (application.DefaultRole == null)
            {
                return null;
            }

            Guid defaultRoleId = application.DefaultRole.RoleId;
            return this.GetRole(defaultRoleId);
        }

        public VGRole GetAnonymousSystemRole(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            // Null when the application has no anonymous system role.
            if (application.AnonymousSystemRole == null)
            {
                return null;
            }

            Guid anonymousRoleId = application.AnonymousSystemRole.RoleId;
            return this.GetRole(anonymousRoleId);
        }


        [Obsolete("use GetDefaultRole(VGApplication application) method")]
        public Guid GetDefaultRole(Guid applicationId)
        {
            VGApplication application = __runtime.Application.GetApplication(applicationId);             
            return application.DefaultRole.RoleId;
        }

        /// <summary>
        /// Get the role membership manager
        /// </summary>
        /// <returns></returns>
        public VGRole GetMembershipRole(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            // Read access to the application's roles is checked before the virtual membership
            // manager role is handed out.
            __runtime.Administration.AdministrationInternal.CheckReadApplicationRoleForApplication(application.RepositoryId);
            VGRoleMemberShipVirtualInformation information = new VGRoleMemberShipVirtualInformation(application.Id);
            return new VGRole(information);
        }

        public VGRoleCollection GetRolesByPermissionSet(VGPermissionSet permissionSet)
        {
            return this.GetRolesByPermissionSet(permissionSet, false);
        }

        /// <summary>
        /// Collects the application roles, then the shared roles, that hold permissionSet directly.
        /// When isIncludeRolesForSubPermissionSet is true, it also collects roles holding a set
        /// that grants permissionSet at any depth.
        /// </summary>
        public VGRoleCollection GetRolesByPermissionSet(VGPermissionSet permissionSet, bool isIncludeRolesForSubPermissionSet)
        {
            VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");

            VGRoleCollection lstRoleCollFinal = new VGRoleCollection();
            // This one cache is shared across all application roles and shared roles in this call,
            // so a permission set reached from several roles is fetched only once.
            Dictionary<Guid, VGPermissionSet> lstPSCache = new Dictionary<Guid, VGPermissionSet>(); //cache of alrdy looked up permissionset inherit collection

            //Application Roles Check.
            VGRoleCollection appRoles = __runtime.Roles.GetAllRolesAsCollection(permissionSet.ApplicationId);
            foreach (VGRole role in appRoles)
            {
                //Check for PermissionSets collection.
                if (role.PermissionSets != null)
                {
                    List<Guid> lstRolePSsIds    = new List<Guid>(role.PermissionSets);

                    //direct check
                    if (lstRolePSsIds.Contains(permissionSet.RepositoryId))
                    {
                        lstRoleCollFinal.Add(role);                        
                        continue;
                    }


                    //iterative check
                    if (isIncludeRolesForSubPermissionSet)
                    {
                        foreach (Guid psId in lstRolePSsIds)
                        {
                            if (CheckRolesForPermissionSetRecursive(permissionSet.Id, psId, lstPSCache))
                            {
                                lstRoleCollFinal.Add(role);
                                // Stop at the first matching permission set so the role is not
                                // added twice.
                                break;
                            }
                        }
                    }
                }
            }

            //shared roles only
            VGRoleCollection sharedRoles = __runtime.Roles.GetAllSharedRolesAsCollection(permissionSet.ApplicationId);//app is purely for checking further down below
            foreach (VGRole sharedRole in sharedRoles)
            {
                if (sharedRole.PermissionSets != null)
                {
                    List<Guid> lstRolePSsIds = new List<Guid>(sharedRole.PermissionSets);

                    //direct check
                    if (lstRolePSsIds.Contains(permissionSet.RepositoryId))
                    {
                        lstRoleCollFinal.Add(sharedRole);                        
                        continue;
                    }

                    //iterative check
                    if (isIncludeRolesForSubPermissionSet)
                    {
                        foreach (Guid psId in lstRolePSsIds)
                        {
                            if (CheckRolesForPermissionSetRecursive(permissionSet.Id, psId, lstPSCache))
                            {
                                lstRoleCollFinal.Add(sharedRole);
                                break;
                            }
                        }
                    }
                }
            }

            return lstRoleCollFinal;
        }

        /// <summary>
        /// Walks the granted permission sets below permissionSetId, depth first, and returns true
        /// as soon as any level grants permissionSetIdToCheckFor. The cache is keyed by permission
        /// set id, so each set is fetched once per top-level search. A set that cannot be found is
        /// not cached and is looked up again each time it is reached.
        /// </summary>
        private bool CheckRolesForPermissionSetRecursive(Guid permissionSetIdToCheckFor, Guid permissionSetId, Dictionary<Guid, VGPermissionSet> lstPSCache)
        {
            VGPermissionSet ps = null;
            if(lstPSCache.ContainsKey(permissionSetId))
            {
                ps = lstPSCache[permissionSetId];
            }
            else
            {
                ps = this.__runtime.PermissionSets.GetPermissionSet(permissionSetId);
                if (ps != null) lstPSCache.Add(permissionSetId, ps);
            }

            // A missing set or a set with no granted sets ends this branch with false.
            if (ps == null) return false;
            if (ps.GrantedPermissionSets.Count == 0) return false;

            // The loop runs over a list copied from GrantedPermissionSets. A sub-set that matches
            // directly returns before any recursion into it.
            foreach (VGPermissionSet rolesPSSubPS in ps.GrantedPermissionSets.ToList())
            {
                if (rolesPSSubPS.Id == permissionSetIdToCheckFor)
                {
                    return true;
                }

                bool flgDoesPSHasOtherPSAggregated = CheckRolesForPermissionSetRecursive(permissionSetIdToCheckFor, rolesPSSubPS.Id,lstPSCache);
                if (flgDoesPSHasOtherPSAggregated) return true;
            }
            return false;
        }

        /// <summary>
        /// Gets a permission set by id.
        /// </summary>
        /// <param name="permissionSetId">The permission set id.</param>
        /// <returns></returns>
        [Obsolete("Use {VGSecurityRuntime}.PermissionSets.GetPermissionSet(Guid permSetId)")]
        public VGPermissionSet GetPermissionSet(Guid permissionSetId)
        {
            return __runtime.PermissionSets.GetPermissionSet(permissionSetId);
        }

		/// <summary>
		/// Gets a permission set by id.
		/// </summary>
		/// <param name="permissionSetId">The permission set id.</param>
		/// <exception cref="ArgumentNullException">If the permissionSetId is null</exception>
		/// <returns></returns>
        [Obsolete("Use {VGSecurityRuntime}.PermissionSets and use Find or Get methods")]
		public VGPermissionSet GetPermissionSet(Guid permissionSetId, Guid applicationId)
		{
			return __runtime.PermissionSets.GetPermissionSet(permissionSetId);
		}

		/// <summary>
		/// Finds the role profile attribute.
		/// </summary>
		/// <param name="permissionSetName">Name of the role profile attribute.</param>
		/// <param name="applicationId">The application id.</param>
		/// <returns>VGPermissionSetCollection</returns>
        [Obsolete("Use {VGSecurityRuntime}.PermissionSets and use Find or Get methods")]
		public VGPermissionSetCollection FindPermissionSetByName(string permissionSetName, Guid applicationId)
		{
            VGApplication currentApp = __runtime.Application.GetApplication(applicationId);
			return this.__runtime.PermissionSets.FindPermissionSetByName(permissionSetName, currentApp);
		}

		/// <summary>
		/// Creates a profile attribute to add to groups.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="dataType">Type of the data.</param>
		/// <param name="displayName">The PropertyName for User Interface.</param>
		/// <param name="description">The Description for User Interface.</param>
		/// <param name="profileAttributeDefinition">The profile attribute definition.</param>
		/// <exception cref="System.ArgumentNullException">If one argument is null, or if the property PropertyName' already exist in the table</exception>
		/// <exception cref="System.ArgumentException">If the length is not respected (for no null attribute: propertyName, displayName), or If the PropertyName is empty string (for no null attribute: propertyName, displayName)</exception>
		/// <returns>VGRoleProfileAttribute</returns>		
        public VGRoleProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description, VGIProfileAttributeDefinition profileAttributeDefinition)
		{
			// Defaults: visible, not read-only, not required, searchable, view order 5 and an
			// empty group name.
			return CreateProfileAttribute(propertyName, dataType, displayName, description, true, false, false, true, 5, string.Empty, profileAttributeDefinition);
		}


		/// <summary>
		/// Creates a profile attribute to add to groups.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="dataType">Type of the data.</param>
		/// <param name="displayName">The PropertyName for User Interface.</param>
		/// <param name="description">The Description for User Interface.</param>
		/// <param name="isVisible">true if visible; otherwise false</param>
		/// <param name="isReadOnly">true if readonly; otherwise false</param>
		/// <param name="isRequired">true if required; otherwise false</param>
		/// <param name="allowSearch">true to allow search; otherwise false to prevent search</param>
		/// <param name="viewOrder">The order of the role.  The default is zero and increments.</param>
		/// <param name="groupName">The page group name, to be used with the profile editor control.</param>
		/// <param name="profileAttributeDefinition">The profile attribute definition.</param>
		/// <exception cref="System.ArgumentNullException">If one argument is null</exception>
		/// <exception cref="System.ArgumentNullException">If the property 'PropertyName' already exist in the table</exception>
		/// <exception cref="System.ArgumentException">If the length is not respected (for no null attribute: propertyName, displayName), or If the PropertyName is empty string (for no null attribute: propertyName, displayName)</exception>
		/// <returns>VGRoleProfileAttribute</returns>
        public VGRoleProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description, bool isVisible, bool isReadOnly, bool isRequired, bool allowSearch, int viewOrder, string groupName, VGIProfileAttributeDefinition profileAttributeDefinition)
		{            
            // isReadOnly is passed for both read-only flags, so the attribute is read-only in the
            // UI exactly when it is read-only.
            return this.CreateProfileAttribute(propertyName, dataType, displayName, description, isVisible, isReadOnly, isReadOnly, isRequired, allowSearch, viewOrder, groupName, profileAttributeDefinition);
        }

        public VGRoleProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description, bool isVisible, bool isReadOnly, bool isReadOnlyForUI, bool isRequired, bool allowSearch, int viewOrder, string groupName, VGIProfileAttributeDefinition profileAttributeDefinition)
		{
			return CreateProfileAttribute(propertyName, dataType, displayName, description, isVisible, isReadOnly, isReadOnlyForUI, isRequired, allowSearch, viewOrder, groupName, profileAttributeDefinition,false);
		}

        /// <summary>
		/// Creates a profile attribute to add to groups.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="dataType">Type of the data.</param>
		/// <param name="displayName">The PropertyName for User Interface.</param>
		/// <param name="description">The Description for User Interface.</param>
		/// <param name="isVisible">true if visible; otherwise false</param>
		/// <param name="isReadOnly">true if readonly; otherwise false</param>
		/// <param name="isReadOnlyForUI">True if attribute is read only in Group Administration panel</param>
		/// <param name="isRequired">true if required; otherwise false</param>
		/// <param name="allowSearch">true to allow search; otherwise false to prevent search</param>
		/// <param name="viewOrder">The order of the role.  The default is zero and increments.</param>
		/// <param name="groupName">The page group name, to be used with the profile editor control.</param>
		/// <param name="profileAttributeDefinition">The profile attribute definition.</param>
        /// <param name="isSaveInLog">Does value is save in log</param>
		/// <exception cref="System.ArgumentNullException">If one argument is null</exception>
		/// <exception cref="System.ArgumentNullException">If the property 'PropertyName' already exist in the table</exception>
		/// <exception cref="System.ArgumentException">If the length is not respected (for no null attribute: propertyName, displayName), or If the PropertyName is empty string (for no null attribute: propertyName, displayName)</exception>
		/// <returns>VGRoleProfileAttribute</returns>
		public VGRoleProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, string displayName, string description, bool isVisible, bool isReadOnly, bool isReadOnlyForUI, bool isRequired, bool allowSearch, int viewOrder, string groupName, VGIProfileAttributeDefinition profileAttributeDefinition, bool isSaveInLog)
		{
            VGArgumentValidation.CheckForEmptyString(propertyName,"propertyName");
            VGArgumentValidation.CheckForEmptyString(displayName,"DisplayName");

            VGRoleProfileAttributeInformation info = new VGRoleProfileAttributeInformation();
            // Names, group name and description are trimmed before saving, while null or empty
            // values are kept as they are. Property and display names were already rejected when
            // empty.
            info.PropertyName = string.IsNullOrEmpty(propertyName) ? propertyName : propertyName.Trim();
            // The data type is stored by its numeric value.
            info.DataTypeValue = System.Convert.ToInt16(dataType);
            info.DisplayName = string.IsNullOrEmpty(displayName) ? displayName : displayName.Trim();
            info.IsVisible = isVisible;
            info.IsReadOnly = isReadOnly;
            info.IsReadOnlyForUI = isReadOnlyForUI;
            info.IsRequired = isRequired;
            info.AllowSearch = allowSearch;
            info.ViewOrder = viewOrder;
            info.GroupName = string.IsNullOrEmpty(groupName) ? groupName : groupName.Trim();
            info.Description = string.IsNullOrEmpty(description) ? description : description.Trim();
            info.SaveInLog = isSaveInLog;
			// With no definition given, the default definition for the data type is used.
			if(profileAttributeDefinition == null)
				profileAttributeDefinition = this.__runtime.CraftSystem.GetProfileAttributeDefinition(dataType);
			info.ProfileAttributeDefinition = profileAttributeDefinition;

            VGRoleProfileAttributeInformation returnInformation = __runtime.CraftSystem.CreateRoleProfileAttribute(info);
            return new VGRoleProfileAttribute(returnInformation);
		}
		
		/// <summary>
		/// Creates a profile attribute to add to groups.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="dataType">Type of the data.</param>
		/// <param name="profileAttributeDefinition">The profile attribute definition.</param>
		/// <exception cref="System.ArgumentNullException">If one argument is null</exception>
		/// <exception cref="System.ArgumentNullException">If the property 'PropertyName' already exist in the table</exception>
		/// <exception cref="System.ArgumentException">If the length is not respected (for no null attribute: propertyName, displayName), or If the PropertyName is empty string (for no null attribute: propertyName, displayName)</exception>
		/// <returns>VGRoleProfileAttribute</returns>
        public VGRoleProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType, VGIProfileAttributeDefinition profileAttributeDefinition)
        {
			// The property name doubles as the display name, and the description is null.
			return CreateProfileAttribute(propertyName, dataType, propertyName, null, profileAttributeDefinition);
        }

		/// <summary>
		/// Creates a profile attribute to add to groups.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="dataType">Type of the data.</param>		
		/// <exception cref="System.ArgumentNullException">If one argument is null</exception>
		/// <exception cref="System.ArgumentNullException">If the property 'PropertyName' already exist in the table</exception>
		/// <exception cref="System.ArgumentException">If the length is not respected (for no null attribute: propertyName, displayName), or If the PropertyName is empty string (for no null attribute: propertyName, displayName)</exception>
		/// <returns>VGRoleProfileAttribute</returns>
		public VGRoleProfileAttribute CreateProfileAttribute(string propertyName, VGCommonProfileDataType dataType)
		{
			return CreateProfileAttribute(propertyName, dataType, (VGIProfileAttributeDefinition)null);
		}

		/// <summary>
		/// Updates a profile attribute.
		/// </summary>
		/// <param name="roleProfileAttribute">The role profile attribute to update</param>
		/// <exception cref="System.ArgumentNullException">If the roleProfileAttribute is null.</exception>
		/// <exception cref="System.ArgumentException">If the propertyName is empty string (for no null attribute: propertyName, displayName)</exception>
		/// <exception cref="System.ArgumentException">If the length is not respected</exception>
		/// <returns>The updated roleprofileAttribute</returns>
        public VGRoleProfileAttribute UpdateProfileAttribute(VGRoleProfileAttribute roleProfileAttribute)
		{
			VGArgumentValidation.CheckForNullReference(roleProfileAttribute, "roleProfileAttribute");

            VGRoleProfileAttributeInformation returnInformation = __runtime.CraftSystem.UpdateRoleProfileAttribute(roleProfileAttribute.BeforeUpdate);
            return new VGRoleProfileAttribute(returnInformation);
		}

		/// <summary>
		/// Updates a role profile attribute view order number.
		/// </summary>
		/// <param name="profileAttributeId">The profile attribute id.</param>
		/// <param name="newViewOrderNumber">The view order number.</param>
		/// <exception cref="System.ArgumentNullException">If the profileAttributeId is null</exception>
		/// <returns>The updated roleprofileAttribute</returns>
        public VGRoleProfileAttribute UpdateProfileAttributeViewOrder(Guid profileAttributeId, int newViewOrderNumber)
        {
            VGArgumentValidation.CheckForNullReference(profileAttributeId, "profileAttributeId");

            VGCraftCustomAction<VGCraftCustomRoleProfileAttribute> custom = new VGCraftCustomAction<VGCraftCustomRoleProfileAttribute>(VGCraftCustomRoleProfileAttribute.UpdateViewOrder);
            custom.ParamsEntry.Set(VGCraftFinderSubParams.GetRoleProfileAttributeId(profileAttributeId));
            custom.ParamsEntry.Set(VGCraftFinderSubParams.GetNumber(newViewOrderNumber));
            VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction = __runtime.CraftSystem.MakeCustomActionRoleProfileAttribute(custom);

            VGCraftList<VGRoleProfileAttributeInformation> list = customAction.ParamsReturn.Get<VGCraftList<VGRoleProfileAttributeInformation>>(VGCraftFinderParamType.VGRoleProfileAttributeInformation);    
            // The first entry of the returned list is taken as the updated attribute.
            return new VGRoleProfileAttribute(list[0]);
        }

		/// <summary>
		/// Deletes a profile attribute.
		/// </summary>
		/// <param name="roleProfileAttribute">The profile attribute to delete.</param>
		/// <exception cref="System.ArgumentNullException">If the roleProfileAttribute is null.</exception>
		public void DeleteProfileAttribute(VGRoleProfileAttribute roleProfileAttribute)
		{
			VGArgumentValidation.CheckForNullReference(roleProfileAttribute, "roleProfileAttribute");
            __runtime.CraftSystem.DeleteRoleProfileAttribute(roleProfileAttribute.Profile);
		}

        public List<VGRoleProfileAttribute> GetAllProfileAttributes()
        {
            return this.GetAllProfileAttributes(0, int.MaxValue);
        }

		/// <summary>
		/// Gets a list of the all profile attribute.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <exception cref="System.ArgumentException">If the pageIndex is negative, or if the pageSize is lower than 1</exception>
		/// <returns>List of all the profile attributes in the database</returns>
        public List<VGRoleProfileAttribute> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
			VGCraftCustomAction<VGCraftCustomRoleProfileAttribute> custom = new VGCraftCustomAction<VGCraftCustomRoleProfileAttribute>(VGCraftCustomRoleProfileAttribute.All);
			custom.ParamsEntry.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
			custom.ParamsEntry.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
			VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction = __runtime.CraftSystem.MakeCustomActionRoleProfileAttribute(custom);

			VGCraftList<VGRoleProfileAttributeInformation> entries = customAction.ParamsReturn.Get<VGCraftList<VGRoleProfileAttributeInformation>>(VGCraftFinderParamType.VGRoleProfileAttributeInformation);

            // Each entry is wrapped in its own VGRoleProfileAttribute, keeping the order returned.
            return entries.ConvertAll<VGRoleProfileAttribute>(X => new VGRoleProfileAttribute(X));           
        }

		/// <summary>
		/// Gets the profile attribute by the profile attribute id.
		/// </summary>
		/// <param name="attributeId">The attribute id.</param>
		/// <returns>VGRoleProfileAttribute</returns>
        public VGRoleProfileAttribute GetProfileAttributeById(Guid attributeId)
        {
			VGCraftCustomAction<VGCraftCustomRoleProfileAttribute> custom = new VGCraftCustomAction<VGCraftCustomRoleProfileAttribute>(VGCraftCustomRoleProfileAttribute.AttributeId);
			custom.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(attributeId));
			VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction = __runtime.CraftSystem.MakeCustomActionRoleProfileAttribute(custom);

			VGCraftList<VGRoleProfileAttributeInformation> entries = customAction.ParamsReturn.Get<VGCraftList<VGRoleProfileAttributeInformation>>(VGCraftFinderParamType.VGRoleProfileAttributeInformation);

			// Exactly one entry must come back. Zero and several are both reported as not found.
			if (entries.Count != 1)
				throw VGTrace.TraceException(new VGItemNotFoundException("Could not find Role Attribute with Id: " + attributeId));

			VGRoleProfileAttribute attribute = new VGRoleProfileAttribute(entries.FirstOrDefault());
			return attribute;
		}

		/// <summary>
		/// Gets the profile attribute by name.
		/// </summary>
		/// <param name="attributeName">The name of attribute.</param>
		/// <returns>VGRoleProfileAttribute</returns>
        public VGRoleProfileAttribute GetProfileAttributeByName(string attributeName)
        {
			VGCraftCustomAction<VGCraftCustomRoleProfileAttribute> custom = new VGCraftCustomAction<VGCraftCustomRoleProfileAttribute>(VGCraftCustomRoleProfileAttribute.AttributeName);
			custom.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityName(attributeName));
			VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction = __runtime.CraftSystem.MakeCustomActionRoleProfileAttribute(custom);

			VGCraftList<VGRoleProfileAttributeInformation> entries = customAction.ParamsReturn.Get<VGCraftList<VGRoleProfileAttributeInformation>>(VGCraftFinderParamType.VGRoleProfileAttributeInformation);
			// Property names must resolve to one attribute: none and more than one both throw,
			// with different messages.
			if (entries.Count == 0)
				throw VGTrace.TraceException(new VGItemNotFoundException("Could not find Role Attribute with propertyName: " + attributeName));

			if (1 < entries.Count)
				throw VGTrace.TraceException(new VGItemNotFoundException("Multiple Role Profile Attribute found with the same propertyName: " + attributeName));

			VGRoleProfileAttribute attribute = new VGRoleProfileAttribute(entries.FirstOrDefault());
			return attribute;
		}


		/// <summary>
		/// Gets an instance of profile attribute definition.
		/// </summary>
		/// <param name="datatypeEnum">The datatype enum.</param>
		/// <returns>VGProfileAttributeDefinition</returns>
		public VGIProfileAttributeDefinition GetProfileAttributeDefinition(VGCommonProfileDataType datatypeEnum)
		{
			return __runtime.CraftSystem.GetProfileAttributeDefinition(datatypeEnum);
		}

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="profileAttributeId">The attribute id.</param>
		/// <param name="attributeValueToMatch">The attribute value to match.</param>
		/// <returns>List of VGRole</returns>
		public List<VGRole> FindRolesByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatch)
		{
            int totalRec;
			return this.FindRolesByProfileAttributeValue(profileAttributeId, attributeValueToMatch, 0, int.MaxValue, out totalRec);
		}

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="profileAttributeId">The attribute id.</param>
		/// <param name="attributeValueToMatch">The attribute value to match.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of VGRole</returns>
		public List<VGRole> FindRolesByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatch, int pageIndex, int pageSize, out int totalRecords)
		{
			if (attributeValueToMatch == null)
			{
				// A null value becomes "*", which is passed as the value to match.
				attributeValueToMatch = "*";
			}

			VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.ProfileAttributeValue);
			param.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatch));
            param.Set(VGCraftFinderSubParams.GetRoleProfileAttributeId(profileAttributeId));
            
			return this.FindRolesByProfileAttributeValue(param, pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="profileAttributeId">The attribute id.</param>
		/// <param name="attributeValueToMatchFrom">From what attribute value.</param>
		/// <param name="attributeValueToMatchTo">To what attribute value.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of VGRole</returns>
		public List<VGRole> FindRolesByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, out int totalRecords)
		{
            // Both bounds of a range search are required here. The sorted range overload checks
            // only the lower bound.
            VGArgumentValidation.CheckForNullReference(attributeValueToMatchFrom, "attributeValueToMatchFrom");
            VGArgumentValidation.CheckForNullReference(attributeValueToMatchTo, "attributeValueToMatchTo");

            VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.ProfileAttributeValue);
            param.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatchFrom));
            param.Set(VGCraftFinderSubParams.GetToValue(attributeValueToMatchTo));
            param.Set(VGCraftFinderSubParams.GetRoleProfileAttributeId(profileAttributeId));

            return this.FindRolesByProfileAttributeValue(param, pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="profileAttributeId">The attribute id.</param>
		/// <param name="attributeValueToMatch">The attribute value to match.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="sortOrder">How the user would like to order the result.</param>
		/// <param name="sortBy">By what attribute should the result be ordered.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of VGRole</returns>
        public List<VGRole> FindRolesByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatch, int pageIndex, int pageSize, VGSortOrderType sortOrder, VGRoleSortByColumnType sortBy, out int totalRecords)
        {
            // As in the unsorted overload, null is searched as "*".
            if (attributeValueToMatch == null)
            {
                attributeValueToMatch = "*";
            }

            VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.ProfileAttributeValue);
            param.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatch));//from string
            // The attribute id is also set as a group profile attribute id, as well as a role
            // profile attribute id below.
            param.Set(VGCraftFinderSubParams.GetGroupProfileAttributeId(profileAttributeId));//profile attribute id
            param.Set(VGCraftFinderSubParams.GetRolesSortBy(sortBy));//sortBy
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));//sortOrder
            param.Set(VGCraftFinderSubParams.GetRoleProfileAttributeId(profileAttributeId));//profile attribute id

            return this.FindRolesByProfileAttributeValue(param, pageIndex, pageSize, out totalRecords);            
		}

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="profileAttributeId">The attribute id.</param>
		/// <param name="attributeValueToMatchFrom">From what attribute value.</param>
		/// <param name="attributeValueToMatchTo">To what attribute value.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="sortOrder">How the user would like to order the result.</param>
		/// <param name="sortBy">By what attribute should the result be ordered.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns></returns>
        public List<VGRole> FindRolesByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, VGSortOrderType sortOrder, VGRoleSortByColumnType sortBy, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(attributeValueToMatchFrom, "attributeValueToMatchFrom");

            VGCraftFinderParams<VGRoleFinder> param = new VGCraftFinderParams<VGRoleFinder>(VGRoleFinder.ProfileAttributeValue);
            param.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatchFrom));
            param.Set(VGCraftFinderSubParams.GetToValue(attributeValueToMatchTo));
            param.Set(VGCraftFinderSubParams.GetRoleProfileAttributeId(profileAttributeId));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetRolesSortBy(sortBy));

            return this.FindRolesByProfileAttributeValue(param, pageIndex, pageSize, out totalRecords);
        }

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
        /// <param name="attribute">The profile attribute to check the value against.</param>
		/// <param name="attributeValueToMatch">The attribute value to match.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="sortOrder">How the user would like to order the result.</param>
		/// <param name="sortBy">By what attribute should the result be ordered.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of VGRole</returns>
        public List<VGRole> FindRolesByProfileAttributeValue(VGRoleProfileAttribute attribute, object attributeValueToMatch, int pageIndex, int pageSize, VGSortOrderType sortOrder, VGRoleSortByColumnType sortBy, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(attribute, "attribute");

            return this.FindRolesByProfileAttributeValue(attribute.Id, attributeValueToMatch, pageIndex, pageSize, sortOrder, sortBy, out totalRecords);
        }

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="attribute">The profile attribute to check the value against.</param>
		/// <param name="attributeValueToMatchFrom">From what attribute value.</param>
		/// <param name="attributeValueToMatchTo">To what attribute value.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="sortOrder">How the user would like to order the result.</param>
		/// <param name="sortBy">By what attribute should the result be ordered.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of VGRole</returns>
        public List<VGRole> FindRolesByProfileAttributeValue(VGRoleProfileAttribute attribute, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, VGSortOrderType sortOrder, VGRoleSortByColumnType sortBy, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(attribute, "attribute");

            return this.FindRolesByProfileAttributeValue(attribute.Id, attributeValueToMatchFrom, attributeValueToMatchTo, pageIndex, pageSize, sortOrder, sortBy, out totalRecords);
        }

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="profileAttributeId">The attribute id.</param>
		/// <param name="attributeValueToMatchFrom">From what attribute value.</param>
		/// <param name="attributeValueToMatchTo">To what attribute value.</param>
		/// <returns>List of VGRole</returns>
		public List<VGRole> FindRolesByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatchFrom, object attributeValueToMatchTo)
		{
            int total;
			return this.FindRolesByProfileAttributeValue(profileAttributeId, attributeValueToMatchFrom, attributeValueToMatchTo, 0, int.MaxValue, out total);
		}

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
        /// <param name="attribute">The profile attribute to check the value against.</param>
		/// <param name="attributeValueToMatch">The attribute value to match.</param>
		/// <returns>List of VGRole.</returns>
		public List<VGRole> FindRolesByProfileAttributeValue(VGRoleProfileAttribute attribute, object attributeValueToMatch)
		{
            VGArgumentValidation.CheckForNullReference(attribute, "attribute");
            return this.FindRolesByProfileAttributeValue(attribute.Id, attributeValueToMatch);
		}

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="attribute">The profile attribute to check the value against.</param>
		/// <param name="attributeValueToMatch">The attribute value to match.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of VGRole.</returns>
		public List<VGRole> FindRolesByProfileAttributeValue(VGRoleProfileAttribute attribute, object attributeValueToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(attribute.Id, "attribute");
            return this.FindRolesByProfileAttributeValue(attribute.Id, attributeValueToMatch, pageIndex, pageSize, out totalRecords);
        }

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="attribute">The profile attribute to check the value against.</param>
		/// <param name="attributeValueToMatchFrom">From what attribute value.</param>
		/// <param name="attributeValueToMatchTo">To what attribute value.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of VGRole.</returns>
        public List<VGRole> FindRolesByProfileAttributeValue(VGRoleProfileAttribute attribute, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(attribute, "VGProfileAttribute");
            return this.FindRolesByProfileAttributeValue(attribute.Id, attributeValueToMatchFrom, attributeValueToMatchTo, pageIndex, pageSize, out totalRecords);
        }

		/// <summary>
		/// Finds a collection of roles that match the attribute value.
		/// </summary>
		/// <param name="attribute">The profile attribute to check the value against.</param>
		/// <param name="attributeValueToMatchFrom">From what attribute value.</param>
		/// <param name="attributeValueToMatchTo">To what attribute value.</param>
		/// <returns>List of VGRole.</returns>
        public List<VGRole> FindRolesByProfileAttributeValue(VGRoleProfileAttribute attribute, object attributeValueToMatchFrom, object attributeValueToMatchTo)
        {
            VGArgumentValidation.CheckForNullReference(attribute, "VGProfileAttribute");
            return this.FindRolesByProfileAttributeValue(attribute.Id, attributeValueToMatchFrom, attributeValueToMatchTo);
		}

		/// <summary>
		/// Shared tail of all FindRolesByProfileAttributeValue overloads. It validates paging,
		/// fills in default sorting, runs the finder and wraps each result in a VGRole.
		/// </summary>
		private List<VGRole> FindRolesByProfileAttributeValue(VGCraftFinderParams<VGRoleFinder> param, int pageIndex, int pageSize, out int totalRecords)
		{
            // Paging rules for every profile-attribute role search: pageIndex must be zero or
            // more, pageSize at least 1, and the index of the last row on the page must fit in an
            // int.
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }

            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }

            // If the user is trying to access a row that has an index beyond what Integer should store, throw
            if (Math.BigMul(pageIndex, pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            // Defaults are added only when the caller has not set them, so an explicit sort order
            // or sort column always wins. Without either, results come newest-modified first.
            if (!param.HasParam(VGCraftFinderParamType.VGSortOrder))
            {
                param.Set(VGCraftFinderSubParams.GetSortOrder(VGSortOrderType.Descending));
            }

            if (!param.HasParam(VGCraftFinderParamType.VGGroupSortBy))
            {
                param.Set(VGCraftFinderSubParams.GetRolesSortBy(VGRoleSortByColumnType.LastModificationDate));
            }

            VGCraftList<VGIRoleInformation> rolesInfo = __runtime.CraftSystem.FindRoles(param);
            // totalRecords comes from the finder's TotalRecords, not from the number of roles
            // returned.
            totalRecords = rolesInfo.TotalRecords;

            VGRoleCollection roles = new VGRoleCollection();

            foreach (VGIRoleInformation roleInfo in rolesInfo)
            {
                VGRole role = new VGRole(roleInfo);
                roles.Add(role);
            }

            return roles;
		}

        /// <summary>
        /// Grant a permission to a role.
        /// </summary>
        /// <param name="role"></param>
        /// <param name="permission"></param>
        public void GrantPermissionToRole(VGRole role, VGPermission permission)
        {            
            VGArgumentValidation.CheckForNullReference(role, "role");
            VGArgumentValidation.CheckForNullReference(permission, "permission");

            VGIRoleInformation roleInformation = role.Role;

            // Shared roles may take permissions from any application. An application role must
            // share the permission's application, or the grant is refused before any request.
            if (!roleInformation.IsSharedRole)
            {
                if (roleInformation.Application != permission.ApplicationId)
                {
                    throw new VGInvalidOperationException("Role and permission both do not belong to same application");
                }
            }
            
            VGCraftFinderParams<VGCraftFinderParamType> paramFinder = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            paramFinder.Set(VGCraftFinderSubParams.GetVGEntity(roleInformation));
            paramFinder.Set(VGCraftFinderSubParams.GetEntityId(permission.Id));

            VGCraftCustomAction<VGCraftCustomActionRole> custom = new VGCraftCustomAction<VGCraftCustomActionRole>(VGCraftCustomActionRole.GrantPermissionToRole, paramFinder);
            VGICraftCustomAction<VGCraftCustomActionRole> customAction = __runtime.CraftSystem.MakeCustomActionRole(custom);

            //Update the current role with the returned new role.
            VGIRoleInformation updatedInformation = customAction.ParamsReturn.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
            // The role is refreshed from the returned information so its granted permissions match
            // the store.
            role.RefeshInternalData(updatedInformation);
        }

        /// <summary>
        /// Revoke a permission to a role.
        /// </summary>
        /// <param name="role"></param>
        /// <param name="permission"></param>
        public void RevokePermissionFromRole(VGRole role, VGPermission permission)
        {            
            VGArgumentValidation.CheckForNullReference(role, "role");
            VGArgumentValidation.CheckForNullReference(permission, "permission");

            VGIRoleInformation roleInformation = role.Role;

            // Same rule as granting: only non-shared roles are tied to the permission's
            // application.
            if (!roleInformation.IsSharedRole)
            {
                if (roleInformation.Application != permission.ApplicationId)
                {
                    throw new VGInvalidOperationException("Role and permission both do not belong to same application");
                }
            }
            
            VGCraftFinderParams<VGCraftFinderParamType> paramFinder = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            paramFinder.Set(VGCraftFinderSubParams.GetVGEntity(roleInformation));
            paramFinder.Set(VGCraftFinderSubParams.GetEntityId(permission.Id));

            VGCraftCustomAction<VGCraftCustomActionRole> custom = new VGCraftCustomAction<VGCraftCustomActionRole>(VGCraftCustomActionRole.RevokePermissionToRole, paramFinder);
            VGICraftCustomAction<VGCraftCustomActionRole> customAction = __runtime.CraftSystem.MakeCustomActionRole(custom);

            //Update the current role with the returned new role.
            VGIRoleInformation updatedInformation = customAction.ParamsReturn.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
            // Keeps the caller's role object in step with the revocation.
            role.RefeshInternalData(updatedInformation);
        }

		/// <summary>
		/// Gets the attributes of the permission granted to the role.
		/// </summary>        
		/// <returns></returns>
		public VGGrantedPermissionAttributeCollection GetAttributes(VGRole role, VGPermission permission)
		{
            VGArgumentValidation.CheckForNullReference(role, "role");
            VGArgumentValidation.CheckForNullReference(permission, "permission");

            // Granted permissions are read from the role's in-memory BeforeUpdate data, not
            // reloaded. A permission that is not granted yields null, not an empty collection.
            List<VGIGrantedPermission> gpAll = new List<VGIGrantedPermission>(role.BeforeUpdate.GrantedPermissions);

            VGIGrantedPermission gpFind = gpAll.Find(x => x.Id == permission.Id);

            if (gpFind == null)
            {
                VGTrace.WriteInfo("The role (" + role.RepositoryId + ") does not contain permission (" + permission.Id + ")", ClassName, "GetAttributes");
                return null;
            }

            List<VGGrantedPermissionAttribute> curr = new List<VGGrantedPermissionAttribute>();
            foreach (VGIPermissionAttribute pa in gpFind.Attributes.GetAllAttributes())
            {
                curr.Add(new VGGrantedPermissionAttribute(role, permission, pa));
            }

            return new VGGrantedPermissionAttributeCollection(curr);
        }

        /// <summary>
        /// duplicate role.
        /// </summary>
        /// <param name="roleToDuplicateFrom">The role to duplicate from.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <param name="description">The description.</param>
        /// <param name="canBeGrantedToGroup">if set to <c>true</c> [can be granted to group].</param>
        /// <param name="canBeGrantedToUser">if set to <c>true</c> [can be granted to user].</param>
        /// <param name="eventArgsDuplicateRole">Indicates how the duplication is done.</param>
        /// <param name="status">The status of the creation.</param>
        /// <returns></returns>
        public VGRole DuplicateRole(VGRole roleToDuplicateFrom, string roleName, string description, bool canBeGrantedToGroup, bool canBeGrantedToUser, VGDuplicateRoleEventArgs eventArgsDuplicateRole,out VGRoleCreateStatus status)
        {
            VGArgumentValidation.CheckForNullReference(roleToDuplicateFrom, "VGRole");
            VGArgumentValidation.CheckForNullReference(eventArgsDuplicateRole, "VGDuplicateRoleEventArgs");
            VGArgumentValidation.CheckForEmptyString(roleName, "roleName");
            VGArgumentValidation.CheckNameValidity(roleName, 64, VGMembershipUser.DefaultInvalidCharsForName, "roleName");

            // A description that is null or whitespace only becomes empty. Other descriptions and
            // the role name are trimmed.
            if (string.IsNullOrWhiteSpace(description))
            {
                description = string.Empty;
            }

            // The new role lives in the same application as the source role. Its permission sets
            // are passed as null, and the duplication request decides what is copied from the
            // source role.
            VGIRoleInformation informationNew = new VGRoleInformation(roleName.Trim(), roleToDuplicateFrom.ApplicationId, description.Trim(), null, false);
            informationNew.CanBeGrantedToGroup = canBeGrantedToGroup;
            informationNew.CanBeGrantedToUser = canBeGrantedToUser;

            VGCraftFinderParams<VGCraftFinderParamType> paramFinder = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom); 
            paramFinder.Set(VGCraftFinderSubParams.GetNewDuplicatedRole(informationNew));
            paramFinder.Set(VGCraftFinderSubParams.GetRoleToDuplicateFrom(roleToDuplicateFrom.Role));
            paramFinder.Set(VGCraftFinderSubParams.GetDuplicateRoleEventArgs(eventArgsDuplicateRole));

            VGCraftCustomAction<VGCraftCustomActionRole> custom = new VGCraftCustomAction<VGCraftCustomActionRole>(VGCraftCustomActionRole.DuplicateRole, paramFinder);
            VGICraftCustomAction<VGCraftCustomActionRole> customAction = __runtime.CraftSystem.MakeCustomActionRole(custom);

            VGIRoleInformation returnInformation = customAction.ParamsReturn.Get<VGIRoleInformation>(VGCraftFinderParamType.VGNewDuplicatedRole);
            status = customAction.ParamsReturn.Get<VGRoleCreateStatus>(VGCraftFinderParamType.VGNewDuplicatedRoleStatus);
            // A null result means the duplicate was not created, and status tells why. Callers
            // should check status rather than assume a role.
            if(returnInformation != null)
            {
                return new VGRole(returnInformation);
            }

            return null;
        }

        public static readonly char[] DefaultInvalidCharsForRole = new char[] { '\\', '/', '?', '%', ';', '\'', '"', ':', '|', '[', ']', '+', '=', ',' };
    }
}
