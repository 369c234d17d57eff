#region Using directives

using System.Collections.Generic;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security;

#endregion

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// This class contains functions used to manage roles and permissions.
    /// </summary>
    [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
    public sealed class VGRoles
    {
        /// <summary>
        /// The constructor is private and the class is sealed, so code outside this class cannot
        /// create an instance. All public use goes through the static members.
        /// </summary>
        private VGRoles()
        {
        }

        /// <summary>
        /// The attribute's error flag is true, so any caller that still uses this method fails to
        /// compile. It does not just get a warning. The same applies to every member marked this
        /// way below.
        /// </summary>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRolesInstance CreateInstance(VGSecurityRuntime runtime)
        {
            // The runtime is checked before it is dereferenced, so a null argument fails here,
            // named "runtime", and not as a NullReferenceException on the next line.
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            // This hands back the runtime's own role service, the same one the static members
            // below use. It does not create a new one, despite the method's name.
            return runtime.Roles;
        }

        /// <summary>
        /// Adds an array of users to a shared role in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="usernames">a string array of users names or a users full path</param>
        /// <param name="roleName">the name of the shared role</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or role are not found in storage.</exception>    
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRole(string[] usernames, string roleName, System.Guid applicationId)
        {
            // Every member forwards to VGSecurityManager.Runtime.Roles, and that runtime is looked
            // up again on each call. Argument checks, the exceptions listed in the documentation
            // and the default-application choice all happen inside that service, not in this
            // class.
            VGSecurityManager.Runtime.Roles.AddUsersToRole(usernames, roleName, applicationId);
        }

        /// <summary>
        /// Adds an array of users to a shared role in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="usernames">a string array of users names or a users full path</param>
        /// <param name="roleName">the name of the shared role</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRole(string[] usernames, string roleName)
        {
            // This overload passes no application id, so the role service picks the application
            // itself.
            VGSecurityManager.Runtime.Roles.AddUsersToRole(usernames, roleName);
        }

        /// <summary>
        /// Adds an array of users to an array of shared roles in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="usernames">a string array of users names or a users full path</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRoles(usernames, roleNames);
        }

        /// <summary>
        /// Adds an array of users to an array of shared roles in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="usernames">a string array of users names or a users full path</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRoles(string[] usernames, string[] roleNames, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRoles(usernames, roleNames, applicationId);
        }

        /// <summary>
        /// Adds a user to a sharred role in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="username">a user name or a user full path</param>
        /// <param name="roleName">the name of the shared role</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or role are not found in storage.</exception>        
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRole(string username, string roleName)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRole(username, roleName);
        }

        /// <summary>
        /// Adds an user to an array of shared role in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="username">a user name or a user full path</param>
        /// <param name="roleName">the name of the shared role</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or role are not found in storage.</exception>        
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRole(string username, string roleName, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRole(username, roleName, applicationId);
        }

        /// <summary>
        /// Adds an user to am array of shared roles in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="username">a user name or a user full path</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRoles(string username, string[] roleNames)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRoles(username, roleNames);
        }

        /// <summary>
        /// Adds an user to an array of shared roles within a given application.
        /// </summary>
        /// <param name="username">a user name</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if username is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRoles(string username, string[] roleNames, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRoles(username, roleNames, applicationId);
        }

        /// <summary>
        /// Returns an array of the users which belong to the inputUserNames array and have a role which
        /// name matches the roleName param.
        /// </summary>
        /// <param name="usernameToMatch">a bit of text that must be in the username</param>
        /// <param name="roleName">a role name</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the role is not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static string[] FindUsersInRole(string roleName, string usernameToMatch)
        {
            return VGSecurityManager.Runtime.Roles.FindUsersInRole(roleName, usernameToMatch);
        }

        /// <summary>
        /// Returns an array of the users which belong to the inputUserNames array and have a role which
        /// name matches the roleName param.
        /// </summary>
        /// <param name="roleId">a role ID</param>
        /// <param name="usernameToMatch">a bit of text that must be in the username</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the role is not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGMembershipUserCollection FindUsersInRoleById(System.Guid roleId, string usernameToMatch)
        {
            return VGSecurityManager.Runtime.Roles.FindUsersInRoleById(roleId, usernameToMatch);
        }



        /// <summary>
        /// This is an instance member of a class whose constructor is private, so it needs an
        /// instance obtained from inside this class. Unlike the members around it, it has no
        /// documentation comment.
        /// </summary>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public System.Guid GetDefaultRole(System.Guid applicationId)
        {
            return VGSecurityManager.Runtime.Roles.GetDefaultRole(applicationId);
        }

        /// <summary>
        /// Gets a array of all roles stored in VisualGuardSecurity System using the default application.
        /// </summary>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static string[] GetAllRoles()
        {
            return VGSecurityManager.Runtime.Roles.GetAllRoles();
        }

        /// <summary>
        /// Gets the roles for a user within a given application.
        /// calls GetRolesForUser(string username, VGAuthenticationMode mode) whith
        /// VGAuthenticationMode.DEFAULT as mode.
        /// </summary>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static string[] GetRolesForUser()
        {
            return VGSecurityManager.Runtime.Roles.GetRolesForUser();
        }

        /// <summary>
        /// Gets the roles for a user within a given application.
        /// Exception : this function will never return a DefaultRole entry in the list of 
        /// roles. Because all users are members of the default role simply by being part
        /// of the store.
        /// calls GetRolesForUser(string username, VGAuthenticationMode mode) whith
        /// VGAuthenticationMode.DEFAULT as mode.
        /// </summary>
        /// <param name="username">a user name</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static string[] GetRolesForUser(string username)
        {
            return VGSecurityManager.Runtime.Roles.GetRolesForUser(username);
        }

        /// <summary>
        /// Gets the special Roles for a user
        /// Exception : this function will never return a DefaultRole entry in the list of 
        /// roles. Because all users are members of the default role simply by being part
        /// of the store.
        /// calls GetRolesForUser(string username, VGAuthenticationMode mode) whith
        /// VGAuthenticationMode.DEFAULT as mode.
        /// </summary>
        /// <param name="username">a user name</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleId[] GetSpecialRolesForUser(string username)
        {
            return VGSecurityManager.Runtime.Roles.GetSpecialRolesForUser(username);
        }


        /// <summary>
        /// Gets a array of all users in a role
        /// </summary>
        /// <param name="roleName">a role name</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static string[] GetUsersInRole(string roleName)
        {
            return VGSecurityManager.Runtime.Roles.GetUsersInRole(roleName);
        }

        /// <summary>
        /// Verifies the current user belongs to a given role.
        /// </summary>
        /// <param name="username">a user name</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static bool IsUserInRole(string roleName)
        {
            return VGSecurityManager.Runtime.Roles.IsUserInRole(roleName);
        }

        /// <summary>
        /// Verifies a given user belongs to a given role within a given application.
        /// </summary>
        /// <param name="username">a user name</param>
        /// <param name="roleName">an array of roles</param>
        /// <param name="applicationName">an application name</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static bool IsUserInRole(string username, string roleName)
        {
            return VGSecurityManager.Runtime.Roles.IsUserInRole(username, roleName);
        }

        /// <summary>
        /// Removes a user from a role within a given application.
        /// </summary>
        /// <param name="username">a user name</param>
        /// <param name="roleName">a role name</param>
        /// <param name="applicationName">an application name</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRole(string username, string roleName)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRole(username, roleName);
        }

        /// <summary>
        /// Removes a user from a role within a given application.
        /// </summary>
        /// <param name="username">a user name</param>
        /// <param name="roleName">a shared role name</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRole(string username, string roleName, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRole(username, roleName, applicationId);
        }

        /// <summary>
        /// Removes a user from an array of roles within a given application.
        /// </summary>
        /// <param name="username">a user name</param>
        /// <param name="roleName">an array of roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRoles(string username, string[] roleNames)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRoles(username, roleNames);
        }

        /// <summary>
        /// Removes a user from an array of roles within a given application.
        /// </summary>
        /// <param name="username">a user name</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRoles(string username, string[] roleNames, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRoles(username, roleNames, applicationId);
        }

        /// <summary>
        /// Removes an array of users from a role within a given application.
        /// </summary>
        /// <param name="username">an array of users names</param>
        /// <param name="roleName">a role name</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRole(string[] usernames, string roleName)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRole(usernames, roleName);
        }

        /// <summary>
        /// Removes an array of users from a role within a given application.
        /// </summary>
        /// <param name="username">an array of users names</param>
        /// <param name="roleName">a shared role name</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRole(string[] usernames, string roleName, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRole(usernames, roleName, applicationId);
        }

        /// <summary>
        /// Removes an array of users from an array of roles within a given application.
        /// </summary>
        /// <param name="username">an array of users names</param>
        /// <param name="roleName">an array of roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRoles(usernames, roleNames);
        }

        /// <summary>
        /// Removes an array of users from an array of shared roles within a given application.
        /// </summary>
        /// <param name="username">an array of users names</param>
        /// <param name="roleName">an array of roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRoles(string[] usernames, string[] roleNames, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRoles(usernames, roleNames, applicationId);
        }

        /// <summary>
        /// Verifies if the caller is acting within the given role.
        /// </summary>
        /// <param name="roleName">the name of the role whose existence must be verified</param>
        /// <exception cref="T:System.ArgumentNullException">if the argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the role is not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static bool RoleExists(string roleName)
        {
            return VGSecurityManager.Runtime.Roles.RoleExists(roleName);
        }

        /// <summary>
        /// Verifies if the caller is acting within the given role.
        /// </summary>
        /// <param name="roleId">the ID of the role whose existence must be verified</param>
        /// <param name="applicationName">the name of the appication the role belongs to</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the application or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static bool RoleExists(System.Guid roleId)
        {
            return VGSecurityManager.Runtime.Roles.RoleExists(roleId);
        }

        /// <summary>
        /// Gets the default (shared) role (name).
        /// </summary>
        public static string DefaultRole
        {
            get
            {
                // The default, default-id, anonymous and anonymous-id properties carry no Obsolete
                // attribute. They stay usable even though the class itself is marked obsolete.
                // Each one reads the current runtime on every access, so its value follows
                // whichever runtime VGSecurityManager holds at that moment.
                return VGSecurityManager.Runtime.Roles.DefaultRole;
            }
        }

        /// <summary>
        /// Gets the default (shared) role (ID).
        /// </summary>
        public static System.Guid DefaultRoleId
        {
            // The value is read fresh from the current runtime on every get, so it is never cached
            // here.
            get { return VGSecurityManager.Runtime.Roles.DefaultRoleId; }
        }

        /// <summary>
        /// Gets the anonymous role (name)
        /// </summary>
        public static string AnonymousRole
        {
            // The value is read through the current runtime at each access. It has the same
            // behaviour as DefaultRole.
            get { return VGSecurityManager.Runtime.Roles.AnonymousRole; }
        }

        /// <summary>
        /// Gets the anonymous role (id)
        /// </summary>
        public static System.Guid AnonymousRoleId
        {
            // The value is read through the current runtime at each access. It has the same
            // behaviour as DefaultRoleId.
            get { return VGSecurityManager.Runtime.Roles.AnonymousRoleId; }
        }

        /// <summary>
        /// Gets the roles for a user within a given application.
        /// </summary>
        /// <param name="account">a user account</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static string[] GetRolesForUser(NTAccount account)
        {
            return VGSecurityManager.Runtime.Roles.GetRolesForUser(account);
        }


        /// <summary>
        /// Gets the roles for a user within a given application.
        /// Exception : this function will never return a DefaultRole entry in the list of 
        /// roles. Because all users are members of the default role simply by being part
        /// of the store.
        /// calls GetRolesForUser(string username, VGAuthenticationMode mode) whith
        /// VGAuthenticationMode.DEFAULT as mode.
        /// </summary>
        /// <param name="account">a user account</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleId[] GetSpecialRolesForUser(NTAccount account)
        {
            return VGSecurityManager.Runtime.Roles.GetSpecialRolesForUser(account);
        }

        /// <summary>
        /// Verifies a given user belongs to a given role within a given application.
        /// </summary>
        /// <param name="account">a user account</param>
        /// <param name="roleName">an array of roles</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static bool IsUserInRole(NTAccount account, string roleName)
        {
            return VGSecurityManager.Runtime.Roles.IsUserInRole(account, roleName);
        }

        /// <summary>
        /// Adds an array of users to a shared role in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="account">an array of user account</param>
        /// <param name="roleName">the name of the shared role</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRole(NTAccount[] accounts, string roleName)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRole(accounts, roleName);
        }

        /// <summary>
        /// Adds an array of users to a shared role in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="account">an array of user account</param>
        /// <param name="roleName">the name of the shared role</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRole(NTAccount[] accounts, string roleName, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRole(accounts, roleName, applicationId);
        }

        /// <summary>
        /// Adds an array of users to an array of shared roles in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="account">an array of user account</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRolesById(NTAccount[] accounts, System.Guid[] roleIds)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRolesById(accounts, roleIds);
        }

        /// <summary>
        /// Adds an array of users to an array of shared roles in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="account">an array of user account</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRolesById(NTAccount[] accounts, System.Guid[] roleIds, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRolesById(accounts, roleIds, applicationId);
        }

        /// <summary>
        /// Adds an array of users to an array of shared roles in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="account">an array of user account</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRoles(NTAccount[] accounts, string[] roleNames)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRoles(accounts, roleNames);
        }

        /// <summary>
        /// Adds an array of users to an array of shared roles in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="account">an array of user account</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the users or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRoles(NTAccount[] accounts, string[] roleNames, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRoles(accounts, roleNames, applicationId);
        }

        /// <summary>
        /// Adds a user to a sharred role in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="account">a user account</param>
        /// <param name="roleName">the name of the shared role</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRole(NTAccount account, string roleName)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRole(account, roleName);
        }

        /// <summary>
        /// Adds an user to an array of shared role in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="account">a user account</param>
        /// <param name="roleName">the name of the shared role</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRole(NTAccount account, string roleName, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRole(account, roleName, applicationId);
        }

        /// <summary>
        /// Adds an user to am array of shared roles in the VisualGuardSecurity System using the default application.
        /// </summary>
        /// <param name="account">a user account</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRoles(NTAccount account, string[] roleNames)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRoles(account, roleNames);
        }

        /// <summary>
        /// Adds an user to an array of shared roles within a given application.
        /// </summary>
        /// <param name="account">a user account</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if username is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRoles(NTAccount account, string[] roleNames, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRoles(account, roleNames, applicationId);
        }

        /// <summary>
        /// Removes a user from a role within a given application.
        /// </summary>
        /// <param name="account">a user account</param>
        /// <param name="roleName">a role name</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRole(NTAccount account, string roleName)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRole(account, roleName);
        }

        /// <summary>
        /// Removes a user from a role within a given application.
        /// </summary>
        /// <param name="account">a user account</param>
        /// <param name="roleName">a shared role name</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user or role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRole(NTAccount account, string roleName, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRole(account, roleName, applicationId);
        }

        /// <summary>
        /// Removes a user from an array of roles within a given application.
        /// </summary>
        /// <param name="account">a user account</param>
        /// <param name="roleName">an array of roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRoles(NTAccount account, string[] roleNames)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRoles(account, roleNames);
        }

        /// <summary>
        /// Removes a user from an array of roles within a given application.
        /// </summary>
        /// <param name="account">a user account</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the roles are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRoles(NTAccount account, string[] roleNames, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRoles(account, roleNames, applicationId);
        }

        /// <summary>
        /// Removes an array of users from a role within a given application.
        /// </summary>
        /// <param name="account">an array of user accounts</param>
        /// <param name="roleName">a role name</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRole(NTAccount[] accounts, string roleName)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRole(accounts, roleName);
        }

        /// <summary>
        /// Removes an array of users from a role within a given application.
        /// </summary>
        /// <param name="accounts">an array of user accounts</param>
        /// <param name="roleName">a shared role name</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRole(NTAccount[] accounts, string roleName, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRole(accounts, roleName, applicationId);
        }

        /// <summary>
        /// Removes an array of users from an array of roles within a given application.
        /// </summary>
        /// <param name="accounts">an array of user accounts</param>
        /// <param name="roleName">an array of roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRoles(NTAccount[] accounts, string[] roleNames)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRoles(accounts, roleNames);
        }


        /// <summary>
        /// Removes an array of users from an array of roles within a given application.
        /// </summary>
        /// <param name="accounts">an array of user accounts</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRoles(NTAccount[] accounts, string[] roleNames, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRoles(accounts, roleNames, applicationId);
        }

        /// <summary>
        /// Removes an array of users from an array of roles within a given application.
        /// </summary>
        /// <param name="accounts">an array of user accounts</param>
        /// <param name="roleName">an array of roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRolesById(NTAccount[] accounts, System.Guid[] roleIds)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRolesById(accounts, roleIds);
        }

        /// <summary>
        /// Removes an array of users from an array of roles within a given application.
        /// </summary>
        /// <param name="accounts">an array of user accounts</param>
        /// <param name="roleName">an array of shared roles</param>
        /// <exception cref="T:System.ArgumentNullException">if either argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if either the user or the role are not found in storage.</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRolesById(NTAccount[] accounts, System.Guid[] roleIds, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRolesById(accounts, roleIds, applicationId);
        }

        /// <summary>
        /// Creates a role within the shared role store.
        /// </summary>
        /// <param name="roleName">the name of the role</param>
        /// <param name="description">the description of the role</param>
        /// <param name="permissionSetId">the permission set associated with the role</param>
        /// <param name="applicationId">the application in which the role will be create</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRole CreateRole(string roleName, string description, System.Guid permissionSetId, System.Guid applicationId)
        {
            return VGSecurityManager.Runtime.Roles.CreateRole(roleName, description, permissionSetId, applicationId);
        }

        /// <summary>
        /// Creates a shared role within a given application which is shared by all applications
        /// </summary>
        /// <param name="roleName">name of the role</param>
        /// <param name="description">description of the role</param>
        /// <param name="permissionSetId">the permission set associated with the role</param>
        /// <param name="applicationId">the name of the application the role belongs to</param>
        /// <returns>the GUID of the newly created role</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public VGRole CreateSharedRole(string roleName, string description,
                System.Guid permissionSetId, System.Guid applicationId)
        {
            return VGSecurityManager.Runtime.Roles.CreateSharedRole(roleName, description, permissionSetId, applicationId);
        }

        /// <summary>
        /// Deletes a role within from the shared role store.
        /// </summary>
        /// <param name="roleName">the name of the role</param>
        /// <param name="throwOnPopulatedRole">if this parameter is set to true and there are users associated with the role then an exception is thrown instead of the role being deleted.</param>
        [System.Obsolete("This method does not work", true)]
        public static bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            // This method is the only one whose Obsolete message differs from the others. Like the
            // rest, it still forwards the call to the runtime.
            return VGSecurityManager.Runtime.Roles.DeleteRole(roleName, throwOnPopulatedRole);
        }

        /// <summary>
        /// Get a collection of users for a given role
        /// </summary>
        /// <param name="roleId">ID of the role to retrieve users for</param>
        /// <returns>a collection of users for the given role</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        /// <example>
        /// <code>
        /// // get the role id
        /// VGRole myRole = VGRoles.GetRole("my role");
        /// // get the users for this role
        /// VGMembershipUserCollection vgMembershipUserCollection = VGRoles.GetUsersInRole(myRole.RoleId);
        /// </code>
        /// </example>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGMembershipUserCollection GetUsersInRole(System.Guid roleId)
        {
            return VGSecurityManager.Runtime.Roles.GetUsersInRole(roleId);
        }

        /// <summary>
        /// Add the roles to the user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to whom the roles will be added</param>
        /// <param name="roleIds">Array of roles' ID to add to the user</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRolesById(string userId, System.Guid[] roleIds)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRolesById(userId, roleIds);
        }

        /// <summary>
        /// Add the roles to the user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to whom the roles will be added</param>
        /// <param name="roleIds">Array of roles' ID to add to the user</param>
        /// <param name="applicationId">Application identifier</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRolesById(string userId, System.Guid[] roleIds, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRolesById(userId, roleIds, applicationId);
        }

        /// <summary>
        /// Add the roles to the users identified by its id.
        /// </summary>
        /// <param name="userId">ID of the users to whom the roles will be added</param>
        /// <param name="roleIds">Array of roles' ID to add to the users</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRolesById(string[] userIds, System.Guid[] roleIds)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRolesById(userIds, roleIds);
        }

        /// <summary>
        /// Add the roles to the users identified by its id.
        /// </summary>
        /// <param name="userId">ID of the users to whom the roles will be added</param>
        /// <param name="roleIds">Array of roles' ID to add to the users</param>
        /// <param name="applicatinId">Application identifier</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUsersToRolesById(string[] userIds, System.Guid[] roleIds, System.Guid applicatinId)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToRolesById(userIds, roleIds, applicatinId);
        }

        /// <summary>
        /// Add the role to the user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to whom the roles will be added</param>
        /// <param name="roleId">ID of the role to add to the user</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRoleById(string userId, System.Guid roleId)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRoleById(userId, roleId);
        }

        /// <summary>
        /// Add the role to the user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to whom the roles will be added</param>
        /// <param name="roleId">ID of the role to add to the user</param>
        /// <param name="applicationId">Application identifier</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void AddUserToRoleById(string userId, System.Guid roleId, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.AddUserToRoleById(userId, roleId, applicationId);
        }

        /// <summary>
        /// Remove the roles from the user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to whom the roles will be added</param>
        /// <param name="roleIds">Array of roles' ID to remove from the user</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRolesById(string userId, System.Guid[] roleIds)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRolesById(userId, roleIds);
        }

        /// <summary>
        /// Remove the roles from the user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to whom the roles will be added</param>
        /// <param name="roleIds">Array of roles' ID to remove from the user</param>
        /// <param name="applicationId">Application identifier</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRolesById(string userId, System.Guid[] roleIds, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRolesById(userId, roleIds, applicationId);
        }

        /// <summary>
        /// Remove the roles from the user identified by its id.
        /// </summary>
        /// <param name="userIds">ID of the users to whom the roles will be added</param>
        /// <param name="roleIds">Array of roles' ID to remove from the user</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRolesById(string[] userIds, System.Guid[] roleIds)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRolesById(userIds, roleIds);
        }

        /// <summary>
        /// Remove the roles from the user identified by its id.
        /// </summary>
        /// <param name="userIds">ID of the users to whom the roles will be added</param>
        /// <param name="roleIds">Array of roles' ID to remove from the user</param>
        /// <param name="applicationId">Application identifier</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRolesById(string[] userIds, System.Guid[] roleIds, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRolesById(userIds, roleIds, applicationId);
        }

        /// <summary>
        /// Remove a role from the user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to whom the roles will be added</param>
        /// <param name="roleId">Array of roles' ID to remove from the user</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRoleById(string userId, System.Guid roleId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRoleById(userId, roleId);
        }

        /// <summary>
        /// Remove a role from the user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to whom the roles will be added</param>
        /// <param name="roleId">Array of roles' ID to remove from the user</param>
        /// <param name="applicationId">Application identifier</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUserFromRoleById(string userId, System.Guid roleId, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromRoleById(userId, roleId, applicationId);
        }

        /// <summary>
        /// Remove a role from the users identified by its id.
        /// </summary>
        /// <param name="userIds">IDs of the users to whom the role will be added</param>
        /// <param name="roleId">ID of the roles to remove from the user</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRoleById(string[] userIds, System.Guid roleId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRoleById(userIds, roleId);
        }

        /// <summary>
        /// Remove a role from the users identified by its id.
        /// </summary>
        /// <param name="userIds">IDs of the users to whom the role will be added</param>
        /// <param name="roleId">ID of the roles to remove from the user</param>
        /// <param name="applicationId">Application identifier</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void RemoveUsersFromRoleById(string[] userIds, System.Guid roleId, System.Guid applicationId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromRoleById(userIds, roleId, applicationId);
        }

        /// <summary>
        /// Get the collection of roles for a user identified by its id
        /// </summary>
        /// <param name="userId">ID of the user to retrieve the roles from</param>
        /// <returns>a collection of roles</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleCollection GetRolesForUserById(string userId)
        {
            return VGSecurityManager.Runtime.Roles.GetRolesForUserById(userId);
        }

        /// <summary>
        /// Get the collection of roles for a user identified by its id
        /// </summary>
        /// <param name="userId">ID of the user to retrieve the roles from</param>
        /// <param name="applicationId">ID of the application which the user currently connect to</param>
        /// <returns>a collection of roles</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleCollection GetRolesForUserById(string userId, System.Guid applicationId)
        {
            return VGSecurityManager.Runtime.Roles.GetRolesForUserById(userId, applicationId);
        }

        /// <summary>
        /// Get the collection of special roles for a user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to retrieve the roles from</param>
        /// <returns>a collection of special roles</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleId[] GetSpecialRolesForUserById(string userId)
        {
            return VGSecurityManager.Runtime.Roles.GetSpecialRolesForUserById(userId);
        }

        /// <summary>
        /// Get all the permission sets.
        /// </summary>
        /// <returns>a collection of permission sets</returns>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGPermissionSetCollection GetAllPermissionSets()
        {
            // This is the only member that does not go through the runtime's role service. It
            // reads from the runtime's permission-set service instead, so a change there affects
            // this method and no other.
            List<VGPermissionSet> lPermissionSets = VGSecurityManager.Runtime.PermissionSets.GetAllPermissionSets();
            // The service returns a List, but this entry point has always returned a
            // VGPermissionSetCollection. So the list is wrapped in a new collection on every call.
            VGPermissionSetCollection permissionSetCollection = new VGPermissionSetCollection();
            // The whole list is appended to the new, empty collection. If the service returns an
            // empty list, the result is an empty collection rather than null.
            permissionSetCollection.PermissionSets.AddRange(lPermissionSets);

            return permissionSetCollection;
        }

        /// <summary>
        /// Get a permission set for the given ID in the default application.
        /// </summary>
        /// <param name="permissionSetId">ID of the permission set to retrieve</param>
        /// <returns>the permission set which correspond to the given ID</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured when connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGPermissionSet GetPermissionSet(System.Guid permissionSetId)
        {
            return VGSecurityManager.Runtime.Roles.GetPermissionSet(permissionSetId);
        }

        /// <summary>
        /// Get a permission set for the given ID in the given application.
        /// </summary>
        /// <param name="permissionSetId">ID of the permission set to retrieve</param>
        /// <param name="applicationId">ID of the application which the user currently connect to</param>
        /// <returns>the permission set which correspond to the given ID</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured when connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGPermissionSet GetPermissionSet(System.Guid permissionSetId, System.Guid applicationId)
        {
            return VGSecurityManager.Runtime.Roles.GetPermissionSet(permissionSetId, applicationId);
        }

        /// <summary>
        /// Check if the user is in the role with the given id.
        /// </summary>
        /// <param name="userId">ID of the user to check</param>
        /// <param name="roleId">ID of the role to check</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static bool IsUserInRoleById(string userId, System.Guid roleId)
        {
            return VGSecurityManager.Runtime.Roles.IsUserInRoleById(userId, roleId);
        }

        /// <summary>
        /// Get all the roles in the default application.
        /// </summary>
        /// <returns>a collection of roles</returns>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleCollection GetAllRolesAsCollection()
        {
            return VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection();
        }

        /// <summary>
        /// Get all the roles in the given application.
        /// </summary>
        /// <param name="appID">ID of the application which the user currently connect to</param>
        /// <returns>a collection of roles</returns>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleCollection GetAllRolesAsCollection(System.Guid appID)
        {
            return VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection(appID);
        }

        /// <summary>
        /// Get all the shared roles in the default application.
        /// </summary>
        /// <returns>a collection of shared roles</returns>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleCollection GetAllSharedRolesAsCollection()
        {
            return VGSecurityManager.Runtime.Roles.GetAllSharedRolesAsCollection();
        }

        /// <summary>
        /// Get all the shared roles in the given application.
        /// </summary>
        /// <param name="AppId">ID of the application which the user currently connect to</param>
        /// <returns>a collection of shared roles</returns>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleCollection GetAllSharedRolesAsCollection(System.Guid AppId)
        {
            return VGSecurityManager.Runtime.Roles.GetAllSharedRolesAsCollection(AppId);
        }

        /// <summary>
        /// Get all the special roles in the given application.
        /// </summary>
        /// <param name="AppId">ID of the application which the user currently connect to</param>
        /// <returns>a collection of shared roles</returns>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public VGRoleCollection GetAllSpecialRolesAsCollection(System.Guid ApplicationId)
        {
            return VGSecurityManager.Runtime.Roles.GetAllSpecialRolesAsCollection(ApplicationId);
        }

        /// <summary>
        /// Verify if the current user is in the given role.
        /// </summary>
        /// <param name="roleId">ID of the role we want to check</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static bool IsUserInRole(System.Guid roleId)
        {
            // This overload checks the role by id for the current user, whereas IsUserInRoleById
            // checks it for an explicit user id.
            return VGSecurityManager.Runtime.Roles.IsUserInRole(roleId);
        }


        /// <summary>
        /// Get the role with the specified ID
        /// </summary>
        /// <param name="roleId">ID of the role to retrieve</param>
        /// <returns>the specified role</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRole GetRole(System.Guid roleId)
        {
            return VGSecurityManager.Runtime.Roles.GetRole(roleId);
        }

        /// <summary>
        /// Get the role with the specified ID and application
        /// </summary>
        /// <param name="roleId">ID of the role to retrieve</param>
        /// <param name="applicationName">name of the application the role belongs to</param>
        /// <returns>the specified role</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRole GetRole(System.Guid roleId, System.Guid applicationID)
        {
            return VGSecurityManager.Runtime.Roles.GetRole(roleId, applicationID);
        }

        /// <summary>
        /// Get the shared role with the specified ID
        /// </summary>
        /// <param name="roleId">ID of the shared role to retrieve</param>
        /// <returns>the specified shared role</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRole GetSharedRole(System.Guid roleId)
        {
            return VGSecurityManager.Runtime.Roles.GetSharedRole(roleId);
        }

        /// <summary>
        /// Get the shared role with the specified ID and application
        /// </summary>
        /// <param name="roleId">ID of the shared role to retrieve</param>
        /// <param name="applicationId">ID of the application the shared role belongs to</param>
        /// <returns>the specified shared role</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRole GetSharedRole(System.Guid roleId, System.Guid applicationId)
        {
            return VGSecurityManager.Runtime.Roles.GetSharedRole(roleId, applicationId);
        }

        /// <summary>
        /// Get the role with the specified Name
        /// </summary>
        /// <param name="roleName">Name of the role to retrieve</param>
        /// <returns>the specified role</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRole GetRole(string roleName)
        {
            return VGSecurityManager.Runtime.Roles.GetRole(roleName);
        }

        /// <summary>
        /// Get role by search pattern
        /// </summary>
        /// <param name="roleName">role name string pattern</param>
        /// <param name="appID">application ID</param>
        /// <returns>VGRoleCollection</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleCollection FindRolesByName(string roleName, System.Guid appID)
        {
            return VGSecurityManager.Runtime.Roles.FindRolesByName(roleName, appID);
        }

        /// <summary>
        /// Get roles by search value
        /// </summary>
        /// <param name="roleName">string of the role name to search</param>
        /// <returns>VGRoleCollection</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleCollection FindSharedRolesByName(string roleName)
        {
            return VGSecurityManager.Runtime.Roles.FindSharedRolesByName(roleName);
        }

        /// <summary>
        /// Get VGPermission set by search value
        /// </summary>
        /// <param name="permissionSetName">string of the permission set name to search</param>
        /// <param name="applicationId">application ID</param>
        /// <returns>VGPermissionSetCollection</returns>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGPermissionSetCollection FindPermissionSetByName(string permissionSetName,
        System.Guid applicationId)
        {
            return VGSecurityManager.Runtime.Roles.FindPermissionSetByName(permissionSetName, applicationId);
        }

        /// <summary>
        /// Overwrites an existing role (defined by its ID) with the specified object
        /// </summary>
        /// <param name="role">role to update</param>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static void UpdateRole(VGRole role)
        {
            // The role is passed as it is. The documentation says the stored role with the same id
            // is overwritten by this object.
            VGSecurityManager.Runtime.Roles.UpdateRole(role);
        }

        /// <summary>
        /// This overload takes the authentication mode explicitly. The documentation on the
        /// parameterless and username overloads describes them as calling this one with
        /// VGAuthenticationMode.DEFAULT.
        /// </summary>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static string[] GetRolesForUser(string username, VGAuthenticationMode mode)
        {
            return VGSecurityManager.Runtime.Roles.GetRolesForUser(username, mode);
        }
        /// <summary>
        /// Gets the special roles for a user
        /// Exception : this function will never return a DefaultRole entry in the list of 
        /// roles. Because all users are members of the default role simply by being part
        /// of the store.
        /// </summary>
        /// <param name="username">a user name</param>
        /// <param name="mode">an authentication mode</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        public static VGRoleId[] GetSpecialRolesForUser(string username, VGAuthenticationMode mode)
        {
            return VGSecurityManager.Runtime.Roles.GetSpecialRolesForUser(username, mode);
        }

        /// <summary>
        /// Remove the specified shared role from the users identified by their ids.
        /// </summary>
        /// <param name="userIds">IDs of the user to remove the roles from</param>
        /// <param name="sharedRoleId">ID of the shared role to remove</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        internal void RemoveUsersFromSharedRoleById(string[] userIds, System.Guid sharedRoleId)
        {
            // The internal members below are reachable only from this assembly, and only through
            // an instance. Each one forwards to the shared-role operations of the runtime's role
            // service.
            VGSecurityManager.Runtime.Roles.RemoveUsersFromSharedRoleById(userIds, sharedRoleId);
        }

        /// <summary>
        /// Remove the specified set of shared roles from the user identified by its id.
        /// </summary>
        /// <param name="userIds">IDs of the user to remove the roles from</param>
        /// <param name="sharedRoleIds">IDs of the shared roles to remove</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        internal void RemoveUsersFromSharedRolesById(string[] userIds, System.Guid[] sharedRoleIds)
        {
            VGSecurityManager.Runtime.Roles.RemoveUsersFromSharedRolesById(userIds, sharedRoleIds);
        }

        /// <summary>
        /// Remove the specified shared role from the user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to remove the roles from</param>
        /// <param name="sharedRoleId">ID of the shared roles to remove</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        internal void RemoveUserFromSharedRoleById(string userId, System.Guid sharedRoleId)
        {
            VGSecurityManager.Runtime.Roles.RemoveUserFromSharedRoleById(userId, sharedRoleId);
        }

        /// <summary>
        /// Add the set of shared roles to the user identified by its id
        /// </summary>
        /// <param name="userIds">IDs of the users to add roles to</param>
        /// <param name="sharedRoleIds">the shared roles to add to the users</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the store</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        internal void AddUsersToSharedRolesById(string[] userIds, System.Guid[] sharedRoleIds)
        {
            VGSecurityManager.Runtime.Roles.AddUsersToSharedRolesById(userIds, sharedRoleIds);
        }

        /// <summary>
        /// Get the collection of shared roles for a user identified by its id.
        /// </summary>
        /// <param name="userId">ID of the user to retrieve the shared roles from</param>
        /// <exception cref="T:System.ArgumentException">Throws when one of the argument points to an empty field</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">Throws when an error occured while connecting to the role storage</exception>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        internal VGRoleCollection GetSharedRolesForUserById(string userId)
        {
            return VGSecurityManager.Runtime.Roles.GetSharedRolesForUserById(userId);
        }

        /// <summary>
        /// Get shared roles for a user
        /// </summary>
        /// <param name="username">a user name or a user full path</param>
        /// <returns>a collection of shared roles</returns>
        /// <exception cref="T:System.ArgumentNullException">if the argument is null or empty.</exception>
        /// <exception cref="T:System.Configuration.Provider.ProviderException">if the user is not found in storage.</exception>        
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        internal VGRoleCollection GetSharedRolesForUser(string username)
        {
            return VGSecurityManager.Runtime.Roles.GetSharedRolesForUser(username);
        }

        /// <summary>
        /// Remove a shared role from the shared role store.
        /// </summary>
        /// <param name="sharedRoleId">the ID of the shared role</param>
        /// <param name="throwOnPopulatedRole">if this parameter is set to true and there are users associated with the role then an exception is thrown instead of the role being deleted.</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        internal bool DeleteSharedRole(System.Guid sharedRoleId, bool throwOnPopulatedRole)
        {
            // Whether a role that still has users causes an exception or is deleted is decided by
            // throwOnPopulatedRole inside the role service. It is passed through here unchanged.
            return VGSecurityManager.Runtime.Roles.DeleteSharedRole(sharedRoleId, throwOnPopulatedRole);
        }

        /// <summary>
        /// Remove a shared role from the shared role store.
        /// </summary>
        /// <param name="sharedRoleName">the name of the shared role</param>
        /// <param name="throwOnPopulatedRole">if this parameter is set to true and there are users associated with the role then an exception is thrown instead of the role being deleted.</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        internal bool DeleteSharedRole(string sharedRoleName, bool throwOnPopulatedRole)
        {
            return VGSecurityManager.Runtime.Roles.DeleteSharedRole(sharedRoleName, throwOnPopulatedRole);
        }

        /// <summary>
        /// Remove a shared role from the shared role store.
        /// </summary>
        /// <param name="sharedRole">the shared role</param>
        /// <param name="throwOnPopulatedRole">if this parameter is set to true and there are users associated with the role then an exception is thrown instead of the role being deleted.</param>
        [System.Obsolete("This class is obsolete now, plz use VGSecurityManager.Runtime.Roles", true)]
        internal bool DeleteSharedRole(VGRole sharedRole, bool throwOnPopulatedRole)
        {
            // This overload takes the role object rather than its id or name. The three
            // DeleteSharedRole overloads differ only in how the role is identified.
            return VGSecurityManager.Runtime.Roles.DeleteSharedRole(sharedRole, throwOnPopulatedRole);
        }
    }
}
