/*
 * Wraps the security runtime's membership, role and password services for the web console: it
 * turns repository users into console user models and builds the role trees used to grant and
 * revoke roles. Most search methods forward a filter, paging and sorting to the runtime, then pass
 * the result through SetUsers. SetUsers copies each user into a MembershipUser and, when a web
 * host environment was supplied, attaches an icon path. Icons are written once under the web root
 * and recorded in a static dictionary that every instance shares under a lock. The tree builders
 * read the current administrator's grant and revoke permissions once per call and use IsDisabled
 * to mark role nodes, while user actions, creation and duplication are forwarded to the runtime.
 */
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.MelviBex.Security.Membership;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole.Models.User;
using System.Drawing;
using System.IO;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.IdentityModule;
using IdentityInformationOptions = Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Tools;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Database;
using System.Threading.Tasks;
using Talmerex.VisualGuard.WebConsole.Resources;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Engine.Injector;
using System.Security.Principal;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// 
    /// </summary>
    public class VGMembershipInstance : VGWebConsoleRuntimeBase
    {
        /// <summary>
        /// Supplies WebRootPath for the icon files. It stays null when the parameterless
        /// constructor is used, and SetUsers then resolves no icons at all.
        /// </summary>
        VGIWebHostEnvironment _environment;

        /// <summary>
        /// Static, so it is shared by every instance and every request in the process. It maps an
        /// icon key such as "M,True" to the icon's full file path. Only ContainsKey is consulted in
        /// this class, so an entry means the icon has already been resolved during this process.
        /// Every access goes through a lock on the dictionary itself.
        /// </summary>
        private static Dictionary<string, string> _userImagesDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="VGMembershipInstance"/> class.
        /// </summary>
        public VGMembershipInstance()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGMembershipInstance"/> class.
        /// </summary>
        /// <param name="environment">The environment.</param>
        public VGMembershipInstance(VGIWebHostEnvironment environment) : base()
        {
            // Stored so that GetUserImageUrl can build file paths under this environment's web
            // root.
            _environment = environment;
        }

        /// <summary>
        /// Gets the membership user supported.
        /// </summary>
        public Talmerex.VisualGuard.Security.Membership.VGMembershipInstance.VGMemberShipUserSupported MembershipUserSupported => VGSecurityManager.Runtime.Membership.MemberShipUserSupported;

        /// <summary>
        /// Sets the users.
        /// </summary>
        /// <param name="vgUsers">The vg users.</param>
        /// <returns></returns>
        internal List<MembershipUser> SetUsers(List<VGMembershipUser> vgUsers)
        {
            // The output keeps the runtime's paging and sort order and has exactly one model per
            // input user. An empty input gives an empty list.
            List<MembershipUser> users = new List<MembershipUser>();
            MembershipUser user = null;

            foreach (VGMembershipUser vgUser in vgUsers)
            {
                user = new MembershipUser(vgUser);
                // The wrapped repository user is cleared right after construction. The returned
                // model therefore carries only what the MembershipUser constructor copied from it.
                user.VGUser = null;
                // Without an environment no icon lookup happens, and ImageUrl keeps whatever the
                // MembershipUser constructor gave it.
                if (_environment != null)
                {
                    user.ImageUrl = this.GetUserImageUrl(vgUser, _environment);
                }
                users.Add(user);
            }

            return users;
        }

        /// <summary>
        /// /// Gets all users.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> GetAll(int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy,
            VGSortOrderType sortOrder,
            out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();
            // totalRecords is filled by the runtime and counts every matching user, not just the
            // page returned. Callers use it to size their pager.
            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.GetAllUsers(pageIndex,
                pageSize,
                sortBy,
                sortOrder,
                out totalRecords);

            return this.SetUsers(vgUsers);
        }

        private static string GetImageKey(VGIPrincipalInformation principal, bool isAdmin)
        {
            // The key joins the claims' module name with the admin flag. string.Format renders the
            // bool as "True" or "False", so module "M" for an administrator gives "M,True" and for
            // a regular user gives "M,False".
            string key = string.Format("{0},{1}", principal.Claims.ModuleName, isAdmin);

            // Windows module principals whose claims mark a group account get their own key,
            // "MADGroup,True" in the same example, so groups and users of one module use different
            // icons. The && short-circuits, so GetIdentityAccountType is only called once the
            // account type is known to be supported.
            if ((principal.IdentityModuleName == "VGWindows")
                && principal.Claims.IsSupportedIdentityAccountType()
                && principal.Claims.GetIdentityAccountType() == IdentityInformationOptions.VGIdentityAccountType.GroupAccount)
            {
                key = string.Format("{0}ADGroup,{1}", principal.Claims.ModuleName, isAdmin);
            }

            return key;
        }

        private string GetUserImageUrl(VGMembershipUser user, VGIWebHostEnvironment environment)
        {
            try
            {
                // The module name sent to the runtime's image lookup comes from
                // IdentityInformation, while the cache key is built from the principal's claims.
                string moduleName = user.IdentityInformation.ModuleName;
                System.Drawing.Icon userImage = null;
                // Admin status feeds both the key and the runtime lookup, so an administrator and
                // a regular user of the same module get distinct icon files.
                bool isAdmin = VGSecurityManager.Runtime.Administration.HasAdminRole(user);

                string key = GetImageKey(user.Principal, isAdmin);
                // This is the full disk path, e.g. WebRootPath/img/webconsole/M,True.ico for key
                // "M,True". The method returns only the file name, "M,True.ico", so the page must
                // resolve it against that folder.
                string userimagekey = string.Format("{0}.ico", Path.Combine(environment.WebRootPath, "img", "webconsole", key));

                string relativePath = string.Format("{0}.ico", key);

                // The lock covers the cache check, the runtime call and the file write. Concurrent
                // requests for a new key therefore cannot both write the same file, nor both call
                // Add, which would throw on the second one.
                lock (_userImagesDictionary)
                {
                if (!_userImagesDictionary.ContainsKey(key))
                {
                    // An icon already on disk, for example one written by an earlier process, is
                    // reused without calling the runtime. GetUserImage and a write happen only for
                    // a key that is neither cached nor on disk.
                    if (!File.Exists(userimagekey))
                    {
                        userImage = VGSecurityManager.Runtime.IdentityModules.GetUserImage(user.Principal, moduleName, isAdmin);
                        this.SaveImage(userImage, userimagekey);
                    }
                    // The key is recorded only after the file is ensured. A failure in
                    // GetUserImage or SaveImage throws before this point, leaves the key
                    // unrecorded, and lets the next request try again.
                    _userImagesDictionary.Add(key, userimagekey);
                    return relativePath;
                }
                else
                {
                    // A cached key returns the same relative path without touching the disk or the
                    // runtime.
                    return relativePath;
                }
                }
            }
            catch (Exception ex)
            {
                // Any failure is traced and becomes an empty URL. One bad icon therefore does not
                // stop SetUsers from converting the rest of the page.
                VGTrace.TraceException(ex);
                return string.Empty;
            }
        }

        private void SaveImage(System.Drawing.Icon userIcon, string fileName)
        {
            // Re-samples the source icon to 16 by 16 pixels before saving. FileMode.Create
            // overwrites an existing file of the same name. The resized copy and the stream are
            // disposed here, but the userIcon passed in is not.
            using (System.Drawing.Icon icon = new System.Drawing.Icon(userIcon, new System.Drawing.Size(16, 16)))
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                icon.Save(fs);
            }
        }

        private IdentityInformationOptions.VGIdentityAccountType GetADGroupAccountType(VGIPrincipalInformation principal)
        {
            // The null-conditional sends a null principal to the default. Only Windows module
            // principals with a supported account type report their real type, for example a group
            // account; every other case reads as UserAccount.
            if (principal?.IdentityModuleName == "VGWindows"
                && principal.Claims.IsSupportedIdentityAccountType())
            {
                return principal.Claims.GetIdentityAccountType();
            }
            return IdentityInformationOptions.VGIdentityAccountType.UserAccount;
        }

        /// <summary>
        /// Gets user by id
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public MembershipUser GetUserById(string userId)
        {
            // An empty id is rejected before any repository call.
            VGArgumentValidation.CheckForEmptyString(userId, "userId");
            VGMembershipUser user = VGSecurityManager.Runtime.Membership.GetUserById(userId);

            // Unlike SetUsers, this path neither clears VGUser nor resolves an icon.
            MembershipUser membershipUser = new MembershipUser(user);

            // Windows module users get extra info whose AccountType distinguishes group accounts
            // from user accounts. Users of other modules keep whatever MembershipUserInfo the
            // constructor set.
            if (user.Principal?.IdentityModuleName == "VGWindows")
            {
                membershipUser.MembershipUserInfo = new MembershipADUserInfo()
                {
                    AccountType = GetADGroupAccountType(user.Principal)
                };
            }

            return membershipUser;
        }

        /// <summary>
        /// Returns the number of principals in Visual Guard repository.
        /// </summary>
        /// <returns></returns>
        public int GetPrincipalCount()
        {
            // Passes null as the module name. How a missing module filter is counted is left to
            // the runtime's GetPrincipalCount.
            return this.GetPrincipalCount(null);
        }

        /// <summary>
        /// Returns the number of principals in Visual Guard repository.
        /// </summary>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        public int GetPrincipalCount(string moduleName)
        {
            // Counting is delegated to the runtime's CraftSystem service rather than to
            // Membership.
            return VGSecurityManager.Runtime.CraftSystem.GetPrincipalCount(moduleName);
        }

        /// <summary>
        /// Gets the current user.
        /// </summary>
        /// <returns></returns>
        public MembershipUser GetCurrentUser()
        {
            // Wraps the runtime's signed-in user directly, without clearing VGUser or looking up
            // an icon.
            return new MembershipUser(VGSecurityManager.Runtime.Membership.GetUser());
        }

        /// <summary>
        /// /// Gets all users by username.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> GetUserByUserName(string userName, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy,
            VGSortOrderType sortOrder,
            out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();

            // A null or empty name returns an empty list with zero total, and the repository is
            // not queried. The email, first name and last name searches behave the same way.
            if (string.IsNullOrEmpty(userName))
            {
                totalRecords = 0;
                return users;
            }

            // The matching rules for the name belong to the runtime's FindUsersByName. This method
            // only forwards paging and sorting and converts the page.
            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.FindUsersByName(userName,
                    pageIndex,
                    pageSize,
                    sortBy,
                    sortOrder,
                    out totalRecords);

            users = this.SetUsers(vgUsers);

            return users;
        }

        /// <summary>
        /// Finds the inactive users by last activity date.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="isExcludeNewlyCreatedNotauthenticatedUsers">if set to <c>true</c> [is exclude newly created notauthenticated users].</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> FindInactiveUsersByLastActivityDate(DateTime data,
            bool isExcludeNewlyCreatedNotauthenticatedUsers,
            int pageIndex,
            int pageSize,
            VGPrincipalSortByColumnType sortBy,
            VGSortOrderType sortOrder,
            out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();

            // data is the cutoff date handed to the runtime, together with the flag that excludes
            // newly created users who never authenticated. The page is converted like every other
            // search.
            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.FindInactiveUsersByLastActivityDate(data,
                                                        isExcludeNewlyCreatedNotauthenticatedUsers,
                                                        pageIndex,
                                                        pageSize,
                                                        sortBy,
                                                        sortOrder,
                                                        out totalRecords);

            return this.SetUsers(vgUsers);
        }

        /// <summary>
        /// /// Gets the user's list by email.
        /// </summary>
        /// <param name="email">The email.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> GetUserByEmail(string email, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy,
            VGSortOrderType sortOrder,
            out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();

            // Same short-circuit as the name search: no e-mail means no query and a zero total.
            if (string.IsNullOrEmpty(email))
            {
                totalRecords = 0;
                return users;
            }

            // The e-mail text is forwarded untrimmed. How the runtime matches it is up to
            // FindUsersByEmail.
            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.FindUsersByEmail(email, pageIndex,
            pageSize,
            sortBy,
            sortOrder,
            out totalRecords);

            users = this.SetUsers(vgUsers);

            return users;
        }

        /// <summary>
        /// /// Gets the user's list by first name.
        /// </summary>
        /// <param name="firstName">Name of the first.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> GetUserByFirstName(string firstName, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy,
                        VGSortOrderType sortOrder,
                        out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();

            // Same short-circuit as the other text searches.
            if (string.IsNullOrEmpty(firstName))
            {
                totalRecords = 0;
                return users;
            }

            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.FindUsersByFirstName(firstName, pageIndex,
                                                            pageSize,
                                                            sortBy,
                                                            sortOrder,
                                                            out totalRecords);

            users = this.SetUsers(vgUsers);

            return users;
        }

        /// <summary>
        /// /// Gets the user's list by role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<VGMembershipUser> GetUsersByRole(VGRole role, out int totalRecords)
        {
            // Fetches every member in one call by asking for page 0 with Int32.MaxValue as the
            // page size, sorted by first name ascending. The raw repository users are returned, so
            // unlike the paged overload no model conversion or icon lookup happens.
            return VGSecurityManager.Runtime.Roles.GetUsersInRole(role, 0,
                                                            System.Int32.MaxValue,
                                                            VGPrincipalSortByColumnType.FirstName,
                                                            VGSortOrderType.Ascending,
                                                            out totalRecords);
        }

        /// <summary>
        /// /// Gets the user's list by role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> GetUsersByRole(VGRole role, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();
            // The same runtime call as the overload above, but with caller-chosen paging and
            // sorting. The result then goes through SetUsers.
            List<VGMembershipUser> vgUsers = VGSecurityManager.Runtime.Roles.GetUsersInRole(role, pageIndex,
                                                            pageSize,
                                                            sortBy,
                                                            sortOrder,
                                                            out totalRecords);

            users = this.SetUsers(vgUsers);

            return users;
        }

        /// <summary>
        /// /// Gets the user's list by role.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <param name="applicationId">The application id.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> GetUserByRole(Guid roleId, Guid applicationId, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            // Resolves the role from its id within the given application, then delegates to the
            // paged GetUsersByRole with whatever GetRole returned.
            VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleId, applicationId);
            return this.GetUsersByRole(role, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// /// Gets the user's list by last name.
        /// </summary>
        /// <param name="lastName">Last Name</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> GetUserByLastName(string lastName, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();

            // An empty last name returns an empty list and a zero total without a query.
            if (string.IsNullOrEmpty(lastName))
            {
                totalRecords = 0;
                return users;
            }

            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.FindUsersByLastName(lastName,
                                                pageIndex,
                                                pageSize,
                                                sortBy,
                                                sortOrder,
                                                out totalRecords);

            users = this.SetUsers(vgUsers);

            return users;
        }

        /// <summary>
        /// Gets user's by user authentication mode
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="sortBy"></param>
        /// <param name="sortOrder"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        public List<MembershipUser> GetUserByAuthenticationMode(VGAuthenticationMode mode, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();
            // No empty check here, because the mode is an enum and is always forwarded.
            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.FindUsersByAuthenticationMode(mode,
                                                pageIndex,
                                                pageSize,
                                                sortBy,
                                                sortOrder,
                                                out totalRecords);

            return this.SetUsers(vgUsers);
        }

        /// <summary>
        /// Gets user's by user state
        /// </summary>
        /// <param name="state"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="sortBy"></param>
        /// <param name="sortOrder"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        public List<MembershipUser> GetUserByState(VGMemberShipUserState state,
            int pageIndex,
            int pageSize,
            VGPrincipalSortByColumnType sortBy,
            VGSortOrderType sortOrder,
            out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();
            // The state enum is forwarded as is. Totals and paging behave as in GetAll.
            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.FindUsersByState(state,
                                                            pageIndex,
                                                            pageSize,
                                                            sortBy,
                                                            sortOrder,
                                                            out totalRecords);

            return this.SetUsers(vgUsers);
        }

        /// <summary>
        /// /// Gets the users by profile attribute.
        /// </summary>
        /// <param name="attribute">The attribute.</param>
        /// <param name="attributeValue">The attribute value.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> GetUsersByProfileAttributeValue(VGProfileAttribute attribute, object attributeValue, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy,
                VGSortOrderType sortOrder, out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();
            // Exact-value search on one profile attribute. attributeValue is typed object, so how
            // it is compared is decided by the runtime.
            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.FindUsersByProfileAttributeValue(attribute,
                                                                attributeValue,
                                                                pageIndex,
                                                                pageSize,
                                                                sortBy,
                                                                sortOrder,
                                                                out totalRecords);

            return this.SetUsers(vgUsers);
        }

        /// <summary>
        /// /// Gets the users by profile attribute.
        /// </summary>
        /// <param name="attribute">The attribute.</param>
        /// <param name="attributeValueFrom">The lower attribute value.</param>
        /// <param name="attributeValueTo">The upper attribute value.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public List<MembershipUser> GetUsersByProfileAttributeValue(VGProfileAttribute attribute, object attributeValueFrom, object attributeValueTo, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy,
                VGSortOrderType sortOrder, out int totalRecords)
        {
            List<MembershipUser> users = new List<MembershipUser>();
            // Range overload taking a lower and an upper value. Whether the bounds are inclusive
            // is decided by the runtime.
            VGMembershipUserCollection vgUsers = VGSecurityManager.Runtime.Membership.FindUsersByProfileAttributeValue(attribute,
                attributeValueFrom,
                attributeValueTo,
                pageIndex,
                pageSize,
                sortBy,
                sortOrder,
                out totalRecords);

            return this.SetUsers(vgUsers);
        }

        /// <summary>
        /// Executes an action on users list.
        /// </summary>
        /// <param name="userIds">The List of selected userIds.</param>
        /// <param name="action">The action to execute on users</param>
        /// <param name="usersNotProcessed">The List of unprocessed users</param>
        public void ProcessUserAction(List<String> userIds, UserAction action, out List<VGMembershipUser> usersNotProcessed)
        {
            try
            {
                VGMembershipUser vgUser = null;
                // Created before the loop, so it is assigned even when userIds is empty. Each
                // refused or failed user is added once, in input order.
                usersNotProcessed = new List<VGMembershipUser>();

                foreach (string userId in userIds)
                {
                    // An empty id, or an id the repository can't find, throws and ends the whole
                    // batch. Users handled earlier in the loop keep their changes.
                    if (string.IsNullOrEmpty(userId))
                    {
                        throw new VGInvalidOperationException("UserId is <NULL>");
                    }

                    vgUser = VGSecurityManager.Runtime.Membership.GetUserById(userId);
                    // The signed-in principal is read on every pass. Its RepositoryId is compared
                    // with the target's so that an administrator cannot remove, lock or unapprove
                    // their own account.
                    var currentUser = VGSecurityManager.Runtime.Principal;

                    if (vgUser == null)
                    {
                        throw new VGInvalidOperationException(string.Format("Couldn't find user with id: {0}", userId));
                    }

                    switch (action)
                    {
                        case UserAction.Remove:
                            // Self-removal is refused by listing the user as not processed rather
                            // than by throwing. A false return from DeleteUser is reported the
                            // same way.
                            if (currentUser.RepositoryId == vgUser.RepositoryId)
                            {
                                usersNotProcessed.Add(vgUser);
                            }
                            else if (VGSecurityManager.Runtime.Membership.DeleteUser(vgUser) == false)
                            {
                                usersNotProcessed.Add(vgUser);
                            }
                            break;
                        case UserAction.Lock:

                            // Same self-protection as removal: locking one's own account is listed
                            // as not processed.
                            if (currentUser.RepositoryId == vgUser.RepositoryId)
                            {
                                usersNotProcessed.Add(vgUser);
                            }
                            else if (VGSecurityManager.Runtime.Membership.LockUser(vgUser) == false)
                            {
                                usersNotProcessed.Add(vgUser);
                            }
                            break;
                        case UserAction.UnLock:
                            // Unlock has no self check. Only a false return from the runtime marks
                            // the user as not processed.
                            if (VGSecurityManager.Runtime.Membership.UnlockUser(vgUser) == false)
                            {
                                usersNotProcessed.Add(vgUser);
                            }
                            break;
                        case UserAction.Approve:
                            // Approve has no self check either, and a false return is the only
                            // failure recorded.
                            if (VGSecurityManager.Runtime.Membership.ApproveUser(vgUser) == false)
                            {
                                usersNotProcessed.Add(vgUser);
                            }
                            break;
                        case UserAction.UnApprove:
                            // Unapproving one's own account is refused in the same way as removal
                            // and locking.
                            if (currentUser.RepositoryId == vgUser.RepositoryId)
                            {
                                usersNotProcessed.Add(vgUser);
                            }
                            else if (VGSecurityManager.Runtime.Membership.DisapproveUser(vgUser) == false)
                            {
                                usersNotProcessed.Add(vgUser);
                            }
                            break;
                        default:
                            // Any other action value is ignored, and the user is not added to
                            // usersNotProcessed.
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers see the original exception and stack trace.
                throw;
            }
        }

        /// <summary>
        /// Edition d'un utilisateur existant.
        /// </summary>
        /// <param name="vgUser">L'utilisateur à modifier.</param>
        public void UpdateUser(VGMembershipUser vgUser)
        {
            // The edited user is forwarded as is, with no checks in this class.
            VGSecurityManager.Runtime.Membership.UpdateUser(vgUser);
        }

        /// <summary>
        /// Changes user's password 
        /// </summary>
        /// <param name="vgUser"></param>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        public VGPasswordModificationStatus ChangePassword(VGMembershipUser vgUser, string newPassword)
        {
            // Uses the runtime's ForcePassword, which takes no old password. The ChangePassword
            // overloads below instead take the old password, the new one and a confirmation.
            return VGSecurityManager.Runtime.Membership.ForcePassword(vgUser, newPassword);
        }

        /// <summary>
        /// Generates a new password for a specific user.
        /// </summary>
        /// <returns></returns>
        public string GeneratePassword()
        {
            // The password is generated by the runtime's password policy, not by this class.
            return VGSecurityManager.Runtime.PasswordPolicy.GenerateNewPassword();
        }

        /// <summary>
        /// Self-service change identified by user name. All three password values are forwarded,
        /// and checking them against each other is left to the runtime.
        /// </summary>
        public VGPasswordModificationState ChangePassword(string userName, string oldPassword, string newPassword, string confirmNewPassword)
        {
            return VGSecurityManager.Runtime.Membership.ChangePassword(userName, oldPassword, newPassword, confirmNewPassword);
        }

        /// <summary>
        /// Same as the user-name overload, but the account is identified by an IIdentity.
        /// </summary>
        public VGPasswordModificationState ChangePassword(IIdentity identity, string oldPassword, string newPassword, string confirmNewPassword)
        {
            return VGSecurityManager.Runtime.Membership.ChangePassword(identity, oldPassword, newPassword, confirmNewPassword);
        }

        /// <summary>
        /// Updates password question and answer.        
        /// </summary>
        /// <param name="vgUser"></param>
        /// <param name="question"></param>
        /// <param name="answer"></param>
        public void UpdatePasswordQuestionAnswer(VGMembershipUser vgUser, string question, string answer)
        {
            // Question and answer are forwarded untrimmed, unlike the text fields in CreateVGUser.
            VGSecurityManager.Runtime.Membership.ChangePasswordQuestionAndAnswer(vgUser, question, answer);
        }

        /// <summary>
        /// Creates a passwordless user in Visual Guard Repository.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="createStatus"></param>
        /// <returns></returns>
        public VGMembershipUser CreatPasswordlessUser(CreatePasswordlessUserModel model, out VGMembershipCreateStatus createStatus)
        {
            // Only the model's user name, e-mail address and phone number are used, and none of
            // them is trimmed. No password is sent.
            return VGSecurityManager.Runtime.Membership.CreatePasswordLessAccount(model.UserName,
                    model.EmailAddress,
                    model.PhoneNumber,
                    out createStatus);
        }

        /// <summary>
        /// Creates a new user in Visual Guard Repository.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="createStatus"></param>
        /// <returns></returns>
        public VGMembershipUser CreateVGUser(CreateVGUserModel model, out VGMembershipCreateStatus createStatus)
        {
            // A null password becomes an empty string before trimming, so the runtime never
            // receives null for it. Every text field goes through TrimIfValueExists; true and
            // String.Empty are fixed positional arguments, and the model's GroupId selects the
            // group.
            if (String.IsNullOrEmpty(model.Password)) { model.Password = String.Empty; }
            return VGSecurityManager.Runtime.Membership.CreateUser(model.UserName.TrimIfValueExists(),
                    model.Password.TrimIfValueExists(),
                    model.EmailAddress.TrimIfValueExists(),
                    model.PasswordQuestion.TrimIfValueExists(),
                    model.PasswordAnswer.TrimIfValueExists(),
                    true,
                    String.Empty,
                    model.FirstName.TrimIfValueExists(),
                    model.LastName.TrimIfValueExists(),
                    model.MustChangePasswordAtNextLogon,
                    model.GroupId,
                    out createStatus);
        }

        /// <summary>
        /// Adds the windows user.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="group">The group.</param>
        /// <param name="status">The create status.</param>
        /// <returns></returns>
        public VGMembershipUser AddWindowsUserOrGroup(VGIActiveDirectoryAccount entity, VGGroup group, out VGMembershipCreateStatus status)
        {
            // The directory account and the target group are forwarded unchanged. The runtime's
            // AddActiveDirectoryEntity reports the outcome through status.
            return VGSecurityManager.Runtime.Membership.AddActiveDirectoryEntity(entity, group, out status);
        }

        /// <summary>
        /// Creates the window account user.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="email">The email.</param>
        /// <param name="comment">The comment.</param>
        /// <param name="firstName">The first name.</param>
        /// <param name="lastName">The last name.</param>
        /// <param name="group">The group.</param>
        /// <param name="status">The status.</param>
        /// <returns></returns>
        public VGMembershipUser CreateNewWindowsUser(VGActiveDirectoryDomain domain, string userName, string password,
            string email, string comment, string firstName, string lastName, VGGroup group, out VGMembershipCreateStatus status)
        {
            // Every value, including the password, is forwarded unchanged to the runtime's
            // CreateActiveDirectoryUser. Nothing is trimmed here.
            return VGSecurityManager.Runtime.Membership.CreateActiveDirectoryUser(domain, userName, password, email, comment, firstName, lastName, group, out status);
        }

        /// <summary>
        /// Creates a new database user
        /// </summary>
        /// <param name="dbUser"></param>
        /// <param name="group"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public VGMembershipUser CreateDBUser(VGDBUser dbUser, VGGroup group, out VGMembershipCreateStatus status)
        {
            // The database user and group go straight to the runtime's AddDBUser, and status
            // carries its outcome.
            return VGSecurityManager.Runtime.Membership.AddDBUser(dbUser, group, out status);
        }

        /// <summary>
        /// Gets all database users.
        /// </summary>
        /// <returns></returns>
        public List<VGDBUser> GetAllDBUsers()
        {
            // Read from the runtime's Repository service rather than from Membership.
            return VGSecurityManager.Runtime.Repository.GetAllDBUsers();
        }

        /// <summary>
        /// Gets all roles to grant for creation of new user.
        /// </summary>
        /// <returns></returns>
        public async Task<GrantRevokeRoleTreeSource<AddRemoveTreeItem>> GetAllRolesToGrantForNewUserAsync()
        {
            // Builds a single tree for a user who does not exist yet. Application nodes come
            // first, then every role sorted by name, all in GrantTreesource. RevokeTreeSource is
            // left empty.
            var treeSources = new GrantRevokeRoleTreeSource<AddRemoveTreeItem>();
            var runtime = VGSecurityManager.Runtime;

            // Each helper returns a task of a task. Awaiting the outer task runs the background
            // load and yields the inner task; GetAllRolesTaskAsync completes its inner task with
            // Task.FromResult. Applications therefore load before roles, and WhenAll waits on the
            // inner tasks before their Result is read.
            var allApplicationsTask = await GetAllApplicationsTaskAsync(runtime);
            var allRolesTask = await GetAllRolesTaskAsync(runtime);

            // wait all tasks to finish
            await Task.WhenAll(allApplicationsTask, allRolesTask);

            List<AddRemoveTreeItem> grantTreesource = new List<AddRemoveTreeItem>();
            foreach (VGApplication application in allApplicationsTask.Result)
            {
                // Application nodes use the application's RepositoryId as Id, start collapsed, and
                // take their icon from the application's ApplicationId.
                grantTreesource.Add(new AddRemoveTreeItem()
                {
                    Id = application.RepositoryId.ToString(),
                    Expanded = false,
                    Name = application.Name,
                    icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId)
                });
            }
            treeSources.GrantTreesource.AddRange(grantTreesource);

            List<AddRemoveTreeItem> rolesTreesource = new List<AddRemoveTreeItem>();
            bool canGrantRevokeSharedRole;
            bool canGrantRevokeApplicationRole;
            bool canGrantRevokeSystemRole;

            // Each permission is read once per call rather than once per role. Here they only feed
            // IsDisabled, so every role is still listed.
            canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSharedRolesToUsers();
            canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeApplicationRolesToUsers();
            canGrantRevokeSystemRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSystemRolesToUsers();

            foreach (VGRole role in allRolesTask.Result)
            {
                // The Id joins application id and role id with a pipe, e.g. "A|R", so the same
                // role id under two applications stays distinct. Shared roles get a null ParentId
                // and sit at the root; other roles point to their ApplicationId as a string.
                rolesTreesource.Add(new AddRemoveTreeItem()
                {
                    Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                    NodeId = role.Id,
                    Expanded = true,
                    Name = role.Name,
                    ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                    icon = VGRoleInstance.GetRoleImagePath(role),
                    IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole),
                    IsSharedRole = role.IsSharedRole,
                    IsDefaultRole = role.IsDefault
                });
            }
            treeSources.GrantTreesource.AddRange(rolesTreesource);

            return treeSources;
        }

        /// <summary>
        /// Gets data for user allocated roles.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public async Task<GrantRevokeRoleTreeSource<AddRemoveTreeItem>> GetGrantRevokeRoleModelAsync(string userId)
        {
            // The incoming id goes through GetDecodedUserId first, so every lookup below uses the
            // decoded value.
            userId = GetDecodedUserId(userId);

            var treeSources = new GrantRevokeRoleTreeSource<AddRemoveTreeItem>();
            var runtime = VGSecurityManager.Runtime;

            // launches async tasks for each model initialization 
            var allApplicationsTask = await GetAllApplicationsTaskAsync(runtime);

            // Granted roles come back sorted by name. They are needed both for the revoke nodes
            // and for excluding roles from the grant side, so they are loaded before either side
            // is built.
            var allGrantedRoles = await GetRolesFromUserAsync(userId, runtime);

            // wait all tasks to finish
            await Task.WhenAll(allApplicationsTask, allGrantedRoles);

            List<AddRemoveTreeItem> grantTreesource = new List<AddRemoveTreeItem>();
            foreach (VGApplication application in allApplicationsTask.Result)
            {
                // These application node objects go into both trees.
                grantTreesource.Add(new AddRemoveTreeItem()
                {
                    Id = application.RepositoryId.ToString(),
                    Expanded = false,
                    Name = application.Name,
                    icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId)
                });
            }

            // same applications for revoke.
            treeSources.GrantTreesource.AddRange(grantTreesource);
            // Both trees hold the same node instances, so changing a node through one tree changes
            // it in the other.
            treeSources.RevokeTreeSource.AddRange(grantTreesource);

            // The completed inner task's list, reused below to build revoke nodes and to filter
            // grant nodes.
            var grantedRoles = allGrantedRoles.Result;

            // Revoke nodes are built from exactly the granted roles. They skip the console and
            // shared filters applied to the grant side and are only marked by IsDisabled.
            var allGrantedRolesTask = await GetRolesFromUserTaskAsync(grantedRoles, runtime);

            var allRolesTask = await GetAllRolesTaskAsync(runtime);

            // wait all tasks to finish
            await Task.WhenAll(allGrantedRolesTask, allRolesTask);

            treeSources.RevokeTreeSource.AddRange(allGrantedRolesTask.Result);

            List<AddRemoveTreeItem> rolesTreesource = new List<AddRemoveTreeItem>();
            bool canGrantRevokeSharedRole;
            bool canGrantRevokeApplicationRole;
            bool canGrantRevokeSystemRole;

            canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSharedRolesToUsers();
            canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeApplicationRolesToUsers();
            canGrantRevokeSystemRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSystemRolesToUsers();

            foreach (VGRole role in allRolesTask.Result)
            {
                // On the grant side, roles whose application is
                // VGCommonShared._VisualGuardConsoleId are dropped unless system roles may be
                // granted, and shared roles are dropped unless shared roles may be granted.
                // Dropped roles do not appear at all, while the remaining roles may still show as
                // disabled.
                if (role.ApplicationId != VGCommonShared._VisualGuardConsoleId || canGrantRevokeSystemRole)
                {
                    if (!role.IsSharedRole || canGrantRevokeSharedRole)
                    {
                        // A role the user already holds is left out, and a match needs both Id and
                        // ApplicationId. Example: if the user holds role R of application A, then
                        // R of A is skipped, but a role with id R under application B is still
                        // offered. The count test lets an empty granted list skip Any.
                        if (0 >= grantedRoles.Count
                            || (0 < grantedRoles.Count && !grantedRoles.Any(x => x.Id == role.Id && x.ApplicationId == role.ApplicationId)))
                        {
                            rolesTreesource.Add(new AddRemoveTreeItem()
                            {
                                Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                                NodeId = role.Id,
                                Expanded = true,
                                Name = role.Name,
                                ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                                icon = VGRoleInstance.GetRoleImagePath(role),
                                IsDefaultRole = role.IsDefault,
                                IsSharedRole = role.IsSharedRole,
                                IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole)
                            });
                        }
                    }
                }
            }
            // Role nodes are appended after the application nodes, so a parent always precedes its
            // children.
            treeSources.GrantTreesource.AddRange(rolesTreesource);

            return treeSources;
        }

        /// <summary>
        /// Get lists of roles to revoke for selected users.
        /// </summary>
        /// <param name="users">The users.</param>
        /// <returns></returns>
        public List<AddRemoveTreeItem> GetListToRevokeRoles(List<string> users)
        {
            // One flat list of application nodes followed by role nodes, each group sorted by
            // name. Unlike the grant list, no role is filtered out; roles the administrator may
            // not manage are only marked disabled.
            List<AddRemoveTreeItem> treeSources = new List<AddRemoveTreeItem>();
            foreach (VGApplication application in VGSecurityManager.Runtime.Application.GetAllApplications().OrderBy(x => x.Name).ToList())
            {
                treeSources.Add(new AddRemoveTreeItem()
                {
                    Id = application.RepositoryId.ToString(),
                    Expanded = false,
                    Name = application.Name,
                    icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId)
                });
            }

            // Sorting by name gives a stable display order; roles with the same name under
            // different applications stay distinct through the pipe-joined Id.
            List<VGRole> roles = VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection().OrderBy(x => x.Name).ToList();

            // Permissions are read once and then passed to IsDisabled for every role.
            bool canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSharedRolesToUsers();
            bool canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeApplicationRolesToUsers();
            bool canGrantRevokeSystemRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSystemRolesToUsers();

            foreach (VGRole role in roles)
            {
                treeSources.Add(new AddRemoveTreeItem()
                {
                    Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                    NodeId = role.Id,
                    Expanded = false,
                    Name = role.Name,
                    ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                    icon = VGRoleInstance.GetRoleImagePath(role),
                    IsSharedRole = role.IsSharedRole,
                    IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole)
                });
            }

            return treeSources;
        }

        /// <summary>
        /// Get lists of roles to grant for selected users.
        /// </summary>
        /// <returns></returns>
        public List<AddRemoveTreeItem> GetListToGrantRoles()
        {
            List<AddRemoveTreeItem> treeSources = new List<AddRemoveTreeItem>();
            // Same application nodes as the revoke list, sorted by name and collapsed.
            foreach (VGApplication application in VGSecurityManager.Runtime.Application.GetAllApplications().OrderBy(x => x.Name).ToList())
            {
                treeSources.Add(new AddRemoveTreeItem()
                {
                    Id = application.RepositoryId.ToString(),
                    Expanded = false,
                    Name = application.Name,
                    icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId)
                });
            }

            List<VGRole> roles = VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection().OrderBy(x => x.Name).ToList();

            bool canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSharedRolesToUsers();
            bool canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeApplicationRolesToUsers();
            bool canGrantRevokeSystemRole = VGSecurityManager.Runtime.Administration.CanGrantRevokeSystemRolesToUsers();

            foreach (VGRole role in roles)
            {
                // Unlike the revoke list, console roles and shared roles are left out entirely
                // when the matching permission is missing, so the administrator never sees roles
                // they could not manage.
                if (role.ApplicationId != VGCommonShared._VisualGuardConsoleId || canGrantRevokeSystemRole)
                {
                    if (!role.IsSharedRole || canGrantRevokeSharedRole)
                    {
                        // Roles that can't be granted to users stay in the list but carry an
                        // explanatory tooltip. IsDisabled also disables them, since that check is
                        // made before any permission.
                        treeSources.Add(new AddRemoveTreeItem()
                        {
                            Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                            NodeId = role.Id,
                            Expanded = false,
                            Name = role.Name,
                            ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                            icon = VGRoleInstance.GetRoleImagePath(role),
                            IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole),
                            IsSharedRole = role.IsSharedRole,
                            ToolTip = !role.CanBeGrantedToUser ? "This role doesn't allow to be granted to the user. Please check the property 'Role.CanBeGrantedToUser'." : ""
                        });
                    }
                }
            }

            return treeSources;
        }
        /// <summary>
        /// Determines whether [is disabled] [the specified role].
        /// </summary>
        /// <param name="role">The role.</param>
        /// <param name="canGrantRevokeSharedRole">if set to <c>true</c> [can grant revoke shared role].</param>
        /// <param name="canGrantRevokeApplicationRole">if set to <c>true</c> [can grant revoke application role].</param>
        /// <param name="canGrantRevokeSystemRole">if set to <c>true</c> [can grant revoke system role].</param>
        /// <returns>
        ///   <c>true</c> if [is disabled] [the specified role]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsDisabled(VGRole role, bool canGrantRevokeSharedRole, bool canGrantRevokeApplicationRole, bool canGrantRevokeSystemRole)
        {
            // A true result means the node is disabled. The variable holds the negated permission,
            // so it ends up true when the matching permission is missing.
            bool hasAccess = true;

            // A role that can't be granted to users is disabled whatever the administrator's
            // permissions.
            if (!role.CanBeGrantedToUser)
            {
                return true;
            }

            // The shared check comes before the application check, so a shared role is governed by
            // the shared permission whatever its application. Example: a shared role with
            // canGrantRevokeSharedRole false gives true; a plain application role with
            // canGrantRevokeApplicationRole true gives false.
            if (role.IsSharedRole)
            {
                hasAccess = !canGrantRevokeSharedRole;
            }
            else if (role.ApplicationId == VGRoleInstance._systemApplicationId)
            {
                // Roles of VGRoleInstance._systemApplicationId are governed by the system
                // permission.
                hasAccess = !canGrantRevokeSystemRole;
            }
            else
            {
                // Every other non-shared role is governed by the application permission.
                hasAccess = !canGrantRevokeApplicationRole;
            }
            return hasAccess;
        }

        /// <summary>
        /// Gets the roles from user task async.
        /// </summary>
        /// <param name="grantedRoles">The granted roles.</param>
        /// <param name="runtime">The runtime.</param>
        /// <returns></returns>
        private async Task<Task<List<AddRemoveTreeItem>>> GetRolesFromUserTaskAsync(List<VGRole> grantedRoles, VGSecurityRuntime runtime)
        {
            // A null list is replaced so the loop runs zero times and the inner task holds an
            // empty list.
            if (grantedRoles == null) { grantedRoles = new List<VGRole>(); }
            var grantedRoleNodes = new List<AddRemoveTreeItem>();

            bool canGrantRevokeSharedRole;
            bool canGrantRevokeApplicationRole;
            bool canGrantRevokeSystemRole;

            // Permissions are read on the calling thread before the background work starts, then
            // captured by the lambda.
            canGrantRevokeSharedRole = runtime.Administration.CanGrantRevokeSharedRolesToUsers();
            canGrantRevokeApplicationRole = runtime.Administration.CanGrantRevokeApplicationRolesToUsers();
            canGrantRevokeSystemRole = runtime.Administration.CanGrantRevokeSystemRolesToUsers();

            // Nodes are built inside a background task, and only that task writes the list. The
            // await guarantees the list is complete before Task.FromResult wraps it.
            await Task.Factory.StartNew(() =>
            {
                foreach (VGRole role in grantedRoles)
                {
                    grantedRoleNodes.Add(new AddRemoveTreeItem()
                    {
                        Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                        NodeId = role.Id,
                        Expanded = true,
                        Name = role.Name,
                        ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                        IsSharedRole = role.IsSharedRole,
                        icon = VGRoleInstance.GetRoleImagePath(role),
                        IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole)
                    });
                }
            });
            return Task.FromResult(grantedRoleNodes);
        }

        /// <summary>
        /// Méthode pour la récupération des rôles alloués d'un utilisateur.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="runtime">The runtime.</param>
        /// <returns></returns>
        private async Task<Task<List<VGRole>>> GetRolesFromUserAsync(string userId, VGSecurityRuntime runtime)
        {
            // The lambda reassigns this captured local. The await makes the new value visible
            // before Task.FromResult wraps it.
            List<VGRole> grantedRoles = new List<VGRole>();
            await Task.Factory.StartNew(() =>
            {
                grantedRoles = runtime.Roles.GetRolesForUserById(userId);
                // Sorting is skipped for an empty list. Otherwise roles are ordered by name for
                // display.
                if (0 < grantedRoles.Count)
                {
                    grantedRoles = grantedRoles.OrderBy(x => x.Name).ToList();
                }
            });
            return Task.FromResult(grantedRoles);
        }

        /// <summary>
        /// Gets all roles.
        /// </summary>
        /// <param name="runtime">The runtime.</param>
        /// <returns></returns>
        private async Task<Task<List<VGRole>>> GetAllRolesTaskAsync(VGSecurityRuntime runtime)
        {
            // Same pattern as GetRolesFromUserAsync: the list is loaded and sorted in a background
            // task, then handed back as an already completed inner task.
            List<VGRole> roles = new List<VGRole>();
            await Task.Factory.StartNew(() =>
            {
                roles = runtime.Roles.GetAllRolesAsCollection();
                if (0 < roles.Count)
                {
                    roles = roles.OrderBy(x => x.Name).ToList();
                }
            });
            return Task.FromResult(roles);
        }
        /// <summary>
        /// Duplicates the vg user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="model">The model.</param>
        /// <param name="createStatus">The create status.</param>
        /// <returns></returns>
        public VGMembershipUser DuplicateVGUser(VGMembershipUser user, CreateVGUserModel model, out VGMembershipCreateStatus createStatus)
        {
            // Same null-to-empty password handling and trimming as CreateVGUser. The event args
            // tell the runtime whether to copy the source user's roles and group memberships.
            if (String.IsNullOrEmpty(model.Password)) { model.Password = String.Empty; }
            VGDuplicateUserEventArgs args = new VGDuplicateUserEventArgs();
            args.IsGrantIdenticalRolesToUser = model.DuplicateUser.GrantSelectedUserRoles;
            args.IsAssignIdenticalGroupsToUser = model.DuplicateUser.GrantSelectedUserGroups;
            return VGSecurityManager.Runtime.Membership.DuplicateVGUser(user, model.UserName.TrimIfValueExists(),
                model.Password.TrimIfValueExists(), model.EmailAddress.TrimIfValueExists(),
                model.FirstName.TrimIfValueExists(), model.LastName.TrimIfValueExists(),
                model.PasswordQuestion.TrimIfValueExists(), model.PasswordAnswer.TrimIfValueExists(),
                model.MustChangePasswordAtNextLogon, args, out createStatus);
        }

        /// <summary>
        /// Duplicates the window account user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="entityWindowAccount">The entity window account.</param>
        /// <param name="model">The model.</param>
        /// <param name="createStatus">The create status.</param>
        /// <returns></returns>
        public VGMembershipUser DuplicateWindowAccountUser(VGMembershipUser user, VGIActiveDirectoryAccount entityWindowAccount, CreateExistingADUserModel model, out VGMembershipCreateStatus createStatus)
        {
            // The model is only read for the two duplication flags. The new account itself comes
            // from entityWindowAccount, and no text is trimmed.
            VGDuplicateUserEventArgs args = new VGDuplicateUserEventArgs();
            args.IsGrantIdenticalRolesToUser = model.DuplicateUser.GrantSelectedUserRoles;
            args.IsAssignIdenticalGroupsToUser = model.DuplicateUser.GrantSelectedUserGroups;
            return VGSecurityManager.Runtime.Membership.DuplicateWindowAccountUser(user, entityWindowAccount, args, out createStatus);
        }

        /// <summary>
        /// Duplicates the database user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="vgDBUser">The database user.</param>
        /// <param name="model">The model.</param>
        /// <param name="createStatus">The create status.</param>
        /// <returns></returns>
        public VGMembershipUser DuplicateDBUser(VGMembershipUser user, VGDBUser vgDBUser, CreateDBUserModel model, out VGMembershipCreateStatus createStatus)
        {
            // As with the Windows duplicate, the model supplies only the role and group copy
            // flags, while vgDBUser identifies the account to add.
            VGDuplicateUserEventArgs args = new VGDuplicateUserEventArgs();
            args.IsGrantIdenticalRolesToUser = model.DuplicateUser.GrantSelectedUserRoles;
            args.IsAssignIdenticalGroupsToUser = model.DuplicateUser.GrantSelectedUserGroups;
            return VGSecurityManager.Runtime.Membership.DuplicateDBUser(user, vgDBUser, args, out createStatus);
        }
    }
}
