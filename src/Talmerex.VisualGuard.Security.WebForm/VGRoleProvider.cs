using System;
using System.Configuration.Provider;
using System.Security.Permissions;
using System.Web;
using System.Web.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WebForm
{
    /// <summary>
    /// Defines the VisualGuard role provider.
    /// </summary>
    public class VGRoleProvider : RoleProvider
    {
        /// <summary>
        /// Adds the specified user names to the specified roles for the configured applicationName.
        /// </summary>
        /// <param name="usernames">A string array of user names to be added to the specified roles. </param>
        /// <param name="roleNames">A string array of the role names to add the specified user names to.</param>
        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            Instance.AddUsersToRoles(usernames, roleNames);
        }

        /// <summary>
        /// Adds a new role to the data source for the configured applicationName.
        /// <para><b>Not implemented.</b></para>
        /// <para>Not supported by VisualGuard.</para>
        /// </summary>
        /// <param name="roleName">The name of the role to create.</param>
        /// <exception cref="NotImplementedException">Thrown on every calls.</exception>
        public override void CreateRole(string roleName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes a role from the data source for the configured applicationName.
        /// <para><b>Not implemented.</b></para>
        /// <para>Not supported by VisualGuard.</para>
        /// </summary>
        /// <param name="roleName">The name of the role to delete.</param> 
        /// <param name="throwOnPopulatedRole">If true, throw an exception if role has one or more members and do not delete role.</param>
        /// <exception cref="NotImplementedException">Thrown on every calls.</exception>
        /// <returns>True if the role was created successfully; otherwise, false.</returns>
        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets an array of user names in a role where the user name contains the specified user name to match.
        /// </summary>
        /// <param name="roleName">The role to search in.</param>
        /// <param name="usernameToMatch">The user name to search for.</param>
        /// <returns>A string array containing the names of all the users where the user name matches usernameToMatch and the user is a member of the specified roleName.</returns>
        public override string[] FindUsersInRole(string roleName, string usernameToMatch)
        {
            // Translates '%' to '*' and '_' to '?', so "ad%" is searched as "ad*".
            if (usernameToMatch != null)
            {
                usernameToMatch = usernameToMatch.Replace('%', '*');
                usernameToMatch = usernameToMatch.Replace('_', '?');
            }

            return Instance.FindUsersInRole(roleName, usernameToMatch);
        }

        /// <summary>
        /// Gets a list of all the roles for the configured applicationName.
        /// </summary>
        /// <returns>A string array containing the names of all the roles stored in the data source for the configured applicationName.</returns>
        public override string[] GetAllRoles()
        {
            return Instance.GetAllRoles();
        }

        /// <summary>
        /// Gets a list of the roles that a specified user is in for the configured applicationName.
        /// </summary>
        /// <param name="username">The user to return a list of roles for.</param>
        /// <returns>A string array containing the names of all the roles that the specified user is in for the configured applicationName.</returns>
        public override string[] GetRolesForUser(string username)
        {
            return Instance.GetRolesForUser(username);
        }

        /// <summary>
        /// Gets a list of users in the specified role for the configured applicationName.
        /// </summary>
        /// <param name="roleName">The name of the role to get the list of users for.</param>
        /// <returns>A string array containing the names of all the users who are members of the specified role for the configured applicationName.</returns>
        public override string[] GetUsersInRole(string roleName)
        {
            return Instance.GetUsersInRole(roleName);
        }

        /// <summary>
        /// Gets a value indicating whether the specified user is in the specified role for the configured applicationName.
        /// </summary>
        /// <param name="username">The user name to search for.</param> 
        /// <param name="roleName">The role to search in.</param>
        /// <returns>True if the specified user is in the specified role for the configured applicationName; otherwise, false.</returns>
        public override bool IsUserInRole(string username, string roleName)
        {
            return Instance.IsUserInRole(username, roleName);
        }

        /// <summary>
        /// Removes the specified user names from the specified roles for the configured applicationName.
        /// </summary>
        /// <param name="usernames">A string array of user names to be removed from the specified roles. </param> 
        /// <param name="roleNames">A string array of role names to remove the specified user names from.</param>
        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            Instance.RemoveUsersFromRoles(usernames, roleNames);
        }

        /// <summary>
        /// Gets a value indicating whether the specified role name already exists in the role data source for the configured applicationName.
        /// </summary>
        /// <param name="roleName">The name of the role to search for in the data source.</param>
        /// <returns>True if the role name already exists in the data source for the configured applicationName; otherwise, false.</returns>
        public override bool RoleExists(string roleName)
        {
            return Instance.RoleExists(roleName);
        }

        /// <summary>
        /// Gets or sets the name of the application to store and retrieve role information for.
        /// </summary>
        /// <exception cref="NotSupportedException">
        /// Thrown when set is called because the value cannot be changed.
        /// </exception>
        public override string ApplicationName
        {
            get
            {
                // Read from the runtime role instance, so the value follows the runtime chosen for
                // the current request.
                return Instance.ApplicationName;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Outside a web request, such as a background thread where HttpContext.Current is null,
        /// the global runtime is used; otherwise each request resolves its own runtime through the
        /// module. Unlike the membership provider, a throwing request lookup is not caught here.
        /// </summary>
        private VGRolesInstance Instance
        {
            get
            {
                if (null == HttpContext.Current)
                {
                    return VGSecurityManager.Runtime.Roles;
                }
                else
                {
                    return VGHttpModule.GetSecurityRuntime(HttpContext.Current).Roles;
                }

            }
        }
    }
}
