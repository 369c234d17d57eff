/*
 * Implements the user lookup, paging, update, membership-permission and password-question
 * operations of VGMembershipInstance. Most finders fill a VGCraftFinderParams with a finder kind
 * plus sub-parameters, call __runtime.CraftSystem.FindUsers, and wrap each returned
 * VGCraftPrincipal in a VGMembershipUser bound to the same runtime. Short overloads supply
 * defaults (page 0, size int.MaxValue, LastModificationDate descending, the current application)
 * and chain to the fullest overload, which validates the paging values. Grant and revoke work
 * through the membership role of an application via Runtime.Roles. Password-question lookups build
 * a credential with an empty password for the chosen authentication mode.
 */
using System;
using System.DirectoryServices;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using System.Globalization;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Membership
{
    public sealed partial class VGMembershipInstance
    {
        #region [ Find Method ]
        /// <summary>
        /// Returns one page of users in the given state, sorted as requested; totalRecords receives
        /// the count reported by the craft system, not the size of the returned page.
        /// </summary>
        public VGMembershipUserCollection FindUsersByState(VGMemberShipUserState stateToMatch, int pageIndex, int pageSize,
            VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            // Page indexes are zero-based, so 0 is the first page and only negative values are
            // rejected.
            if (pageIndex < 0)
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");

            if (pageSize < 1)
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");

            // pageIndex * pageSize + (pageSize - 1) is the zero-based position of the last record
            // on the requested page, and it must fit in an int. The product is done in long so it
            // cannot wrap first. Example: pageIndex 2, pageSize 10 gives 29 and passes; pageIndex
            // 1, pageSize int.MaxValue gives 4294967293 and throws.
            if ((Convert.ToInt64(pageIndex) * Convert.ToInt64(pageSize)) + (pageSize - 1) > Int32.MaxValue)
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");

            VGArgumentValidation.CheckForNullReference(stateToMatch, "stateToMatch");

            // The finder kind chooses the query, and each Set call adds one sub-parameter; the Set
            // calls can come in any order because each adds a separate sub-parameter.
            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.UserState);
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetUserState(stateToMatch));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            finderParams.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            // The craft system runs the query and returns both the page of principals and the
            // total match count in one list.
            VGCraftList<VGCraftPrincipal> list = __runtime.CraftSystem.FindUsers(finderParams);

            VGMembershipUserCollection result = new VGMembershipUserCollection();
            // Each raw principal is wrapped so callers get a VGMembershipUser tied to this runtime
            // instead of the craft-level object.
            foreach (VGCraftPrincipal crs in list)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, crs);
                result.Add(user);
            }

            // TotalRecords is read from the list after the loop; it is the overall match count
            // used by callers to work out the number of pages.
            totalRecords = list.TotalRecords;
            return result;
        }


        /// <summary>
        /// Asks for every matching user in one page: page 0 with size int.MaxValue passes the range
        /// check, because 0 * int.MaxValue + (int.MaxValue - 1) is 2147483646.
        /// </summary>
        public VGMembershipUserCollection FindUsersWithoutApplications()
        {
            int totalRecords;
            return FindUsersWithoutApplications(0, int.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Defaults the sort to most recently modified first.
        /// </summary>
        public VGMembershipUserCollection FindUsersWithoutApplications(int pageIndex, int pageSize, out int totalRecords)
        {
            return FindUsersWithoutApplications(pageIndex, pageSize,
                VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Resolves the current application and delegates to the application-specific overload,
        /// which repeats the same paging checks.
        /// </summary>
        public VGMembershipUserCollection FindUsersWithoutApplications(int pageIndex, int pageSize, 
            VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            if (pageIndex < 0)
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");

            if (pageSize < 1)
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");

            if ((Convert.ToInt64(pageIndex) * Convert.ToInt64(pageSize)) + (pageSize - 1) > Int32.MaxValue)
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");

            // The current application comes from the runtime, so the result depends on which
            // application this runtime is running for.
            VGApplication app = Runtime.Application.GetCurrentApplication();
            return FindUsersWithoutApplications(app, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }



        public VGMembershipUserCollection FindUsersWithoutApplications(VGApplication app,
            int pageIndex, int pageSize, out int totalRecords)
        {
            return FindUsersWithoutApplications(app, pageIndex, pageSize,
                VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
        }


        /// <summary>
        /// Lists users linked to no application, using the WithoutApplicationId finder. app must be
        /// non-null, since its ApplicationId is read directly when the parameters are built.
        /// </summary>
        public VGMembershipUserCollection FindUsersWithoutApplications(VGApplication app,
            int pageIndex, int pageSize,
            VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder,
            out int totalRecords)
        {
            if (pageIndex < 0)
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");

            if (pageSize < 1)
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");

            if ((Convert.ToInt64(pageIndex) * Convert.ToInt64(pageSize)) + (pageSize - 1) > Int32.MaxValue)
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");

            // The application id is still sent to the finder, so the query is scoped by the given
            // application.
            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.WithoutApplicationId);
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetApplicationId(app.ApplicationId));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            finderParams.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            VGCraftList<VGCraftPrincipal> list = __runtime.CraftSystem.FindUsers(finderParams);

            VGMembershipUserCollection result = new VGMembershipUserCollection();
            foreach (VGCraftPrincipal crs in list)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, crs);
                result.Add(user);
            }

            totalRecords = list.TotalRecords;
            return result;
        }


        /// <summary>
        /// Returns all users of the application with the given id in a single page, using the same
        /// page 0 / size int.MaxValue trick as the other parameterless overloads.
        /// </summary>
        public VGMembershipUserCollection FindUsersInApplication(Guid applicationToMatch)
        {
            int totalRecords;
            return FindUsersInApplication(applicationToMatch, 0, int.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Validates paging and the id, resolves the id to a VGApplication, then delegates to the
        /// VGApplication overload with the default sort.
        /// </summary>
        public VGMembershipUserCollection FindUsersInApplication
            (Guid applicationToMatch,
            int pageIndex, int pageSize,
            out int totalRecords)
        {
            if (pageIndex < 0)
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");

            if (pageSize < 1)
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");

            if ((Convert.ToInt64(pageIndex) * Convert.ToInt64(pageSize)) + (pageSize - 1) > Int32.MaxValue)
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");

           // Guid.Empty is rejected here, before any application lookup is done.
           if (applicationToMatch == Guid.Empty)
                throw new ArgumentException(SR.ExceptionEmptyApplicationID, "applicationToMatch is null or Guid.Empty");

            // The Guid is turned into an application object so that all overloads end in the same
            // VGApplication-based query.
            VGApplication application = Runtime.Application.GetApplication(applicationToMatch);
            return FindUsersInApplication(application, pageIndex, pageSize, out totalRecords);
        }

        /// <summary>
        /// Same as the overload above but with a caller-chosen sort column and direction.
        /// </summary>
        public VGMembershipUserCollection FindUsersInApplication
            (Guid applicationToMatch, int pageIndex, int pageSize,
            VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder,
            out int totalRecords)
        {
            if (pageIndex < 0)
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");

            if (pageSize < 1)
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");

            if ((Convert.ToInt64(pageIndex) * Convert.ToInt64(pageSize)) + (pageSize - 1) > Int32.MaxValue)
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");

            if (applicationToMatch == Guid.Empty)
                throw new ArgumentException(SR.ExceptionEmptyApplicationID, "applicationToMatch is null or Guid.Empty");

            VGApplication application = Runtime.Application.GetApplication(applicationToMatch);
            return FindUsersInApplication(application, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Fills in the default sort of LastModificationDate descending.
        /// </summary>
        public VGMembershipUserCollection FindUsersInApplication
            (VGApplication application, int pageIndex,
            int pageSize, out int totalRecords)
        {
            return FindUsersInApplication(application, pageIndex, pageSize,
                VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Final overload that every FindUsersInApplication call reaches; it checks that
        /// application is not null after the paging checks and before its ApplicationId is used.
        /// </summary>
        public VGMembershipUserCollection FindUsersInApplication
            (VGApplication application, int pageIndex, int pageSize,
            VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder,
            out int totalRecords)
        {
            if (pageIndex < 0)
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");

            if (pageSize < 1)
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");


            if ((Convert.ToInt64(pageIndex) * Convert.ToInt64(pageSize)) + (pageSize - 1) > Int32.MaxValue)
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");

             VGArgumentValidation.CheckForNullReference(application, "application");

            // This finder receives pageIndex and pageSize both in its constructor and again as
            // sub-parameters below.
            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.ApplicationId, pageIndex, pageSize);

            finderParams.Set(VGCraftFinderSubParams.GetApplicationId(application.ApplicationId));
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            finderParams.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            VGCraftList<VGCraftPrincipal> list = __runtime.CraftSystem.FindUsers(finderParams);

            VGMembershipUserCollection result = new VGMembershipUserCollection();
            foreach (VGCraftPrincipal crs in list)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, crs);
                result.Add(user);
            }

            totalRecords = list.TotalRecords;
            return result;
        }


        /// <summary>
        /// Finds users whose repository id starts with the id built for the given ADFS server; no
        /// paging or total count is offered, and every match is returned.
        /// </summary>
        public VGMembershipUserCollection FindUsersInAdfsServer(VGAdfsServer adfsServer)
        {
            // The id is built from the server id with an empty second part, then every "/" is
            // removed from it.
            string id = VGFederatedPrincipalInformation.BuildID(adfsServer.Id, "");
            id = id.Replace("/", "");
            // The trailing ".*" is added to the cleaned id and sent as the entity name to the Id
            // finder; how it matches is decided by the craft system.
            string filter = string.Format("{0}.*", id);

            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Id);
            finderParams.Set(VGCraftFinderSubParams.GetEntityName(filter));

            VGCraftList<VGCraftPrincipal> list = __runtime.CraftSystem.FindUsers(finderParams);

            VGMembershipUserCollection result = new VGMembershipUserCollection();

            foreach (VGCraftPrincipal crs in list)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, crs);
                result.Add(user);
            }

            // The result holds every match found; an empty collection is returned when none match.
            return result;
        }
        #endregion


        #region [ GetAll Methods ]

        /// <summary>
        /// Returns every user in a single page, sorted by last modification date, newest first.
        /// </summary>
        public VGMembershipUserCollection GetAllUsers()
        {
            int totalRecords = 0;
            return GetAllUsers(0, int.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Chains to the full overload with the default sort.
        /// </summary>
        public VGMembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            return GetAllUsers(pageIndex, pageSize, VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Lists users with the Default finder, which adds no filter sub-parameter, only paging and
        /// sorting.
        /// </summary>
        public VGMembershipUserCollection GetAllUsers(int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            if (pageIndex < 0)
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");

            if (pageSize < 1)
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");

            // Same last-record-position check as the other finders, written with explicit long
            // casts; pageIndex 3 and pageSize 100 give 399.
            long index = (long)pageIndex * (long)pageSize + (long)pageSize - 1;
            if (index > Int32.MaxValue)
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");

            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Default);
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            finderParams.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            VGCraftList<VGCraftPrincipal> list = __runtime.CraftSystem.FindUsers(finderParams);
            // Here totalRecords is assigned before the wrapping loop; the value is the same either
            // way since it comes from the list.
            totalRecords = list.TotalRecords;

            VGMembershipUserCollection result = new VGMembershipUserCollection();
            foreach (VGCraftPrincipal crs in list)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, crs);
                result.Add(user);
            }
            return result;
        }

        #endregion


        #region [ GetUser Methods ]

        /// <summary>
        /// Forwards a null module name to the module-based overload.
        /// </summary>
        public int GetPrincipalCount()
        {
            return GetPrincipalCount(null);
        }

        /// <summary>
        /// Counting is done entirely by the craft system; moduleName is passed through as given,
        /// including null.
        /// </summary>
        public int GetPrincipalCount(string moduleName)
        {
            return __runtime.CraftSystem.GetPrincipalCount(moduleName);
        }

        /// <summary>
        /// Gets the corresponding object for the Current users.
        /// </summary>
        public VGMembershipUser GetUser()
        {
            // Without a current principal, or one that has no repository id, there is no user to
            // look up, so null is returned instead of throwing.
            if (this.__runtime.Principal == null || this.__runtime.Principal.RepositoryId == null)
                return null;
            
            // The CurrentUser finder is keyed by the current principal's repository id, set as the
            // entity name below.
            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.CurrentUser, 0, Int32.MaxValue);

            finderParams.Set(VGCraftFinderSubParams.GetEntityName(this.__runtime.Principal.RepositoryId));  // entityName is the ID of current user

            VGCraftList<VGCraftPrincipal> list = this.Runtime.CraftSystem.FindUsers(finderParams);

            // No match gives null; otherwise only the first principal in the list is used.
            if (list.Count == 0)
                return null;

            VGCraftPrincipal crs = list[0];
            return new VGMembershipUser(__runtime, crs);
        }
        
        /// <summary>
        /// Looks a user up with the UserName finder; the name is sent as given, with no trimming or
        /// validation, and the first match or null is returned.
        /// </summary>
        public VGMembershipUser GetUser(string username, VGAuthenticationMode mode)
        {
            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.UserName);

            finderParams.Set(VGCraftFinderSubParams.GetEntityName(username)); 

            VGCraftList<VGCraftPrincipal> list = __runtime.CraftSystem.FindUsers(finderParams);

            if (list.Count == 0)
                return null;

            return new VGMembershipUser(__runtime, list[0]);
        }

        /// <summary>
        /// Get User by login
        /// </summary>
        public VGMembershipUser GetUser(string username)
        {
            // Trimming happens before the empty check, so a name made only of spaces is rejected
            // as empty.
            if (username != null)
                username = username.Trim();
            VGArgumentValidation.CheckForEmptyString(username, "username");

            int totalRecords;
            // Requests a single record from the first page of FindUsersByName.
            VGMembershipUserCollection list = FindUsersByName(username, true, 0, 1, out totalRecords);

            if (list.Count == 0)
                return null;

            // If more than one user comes back, a plain Exception is thrown instead of picking
            // one.
            if (list.Count > 1)
                throw new Exception("Too many user for this username");

            return list[0];
        }

        /// <summary>
        /// Get User by a VGIActiveDirectoryAccount
        /// </summary>
        public VGMembershipUser GetUser(VGIActiveDirectoryAccount user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // The account's binary SID, read from offset 0, is turned into its string form, such
            // as "S-1-5-21-...", and that string is the user name to search for.
            string userName = (new System.Security.Principal.SecurityIdentifier(user.Sid, 0)).ToString();
            if (userName != null)
                userName = userName.Trim();
            VGArgumentValidation.CheckForEmptyString(userName, "username");

            return GetUser(userName);
        }

        /// <summary>
        /// Not enough powerfull. Use a Find
        /// </summary>
        [Obsolete("Use a Find or Get All ")]
        public VGMembershipUser GetUserById(string repositoryId)
        {
            // The repository id is checked against a length limit of 256 before it is used as the
            // entity name.
            VGArgumentValidation.CheckForLength(repositoryId, 256, "repositoryId", false, false);

            // The Id finder with page 0 and size int.MaxValue is used; only the first principal
            // found is returned.
            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Id, 0, int.MaxValue);
            finderParams.Set(VGCraftFinderSubParams.GetEntityName(repositoryId));
            
            VGCraftList<VGCraftPrincipal> list = this.Runtime.CraftSystem.FindUsers(finderParams);

            if (list.Count == 0)
                return null;

            VGCraftPrincipal crs = list[0];
            return new VGMembershipUser(__runtime, crs);
        }

        /// <summary>
        /// Returns the user name of the first user with this email, or null when none is found; the
        /// email rules are those of GetUserByEmail.
        /// </summary>
        public string GetUserNameByEmail(string emailToMatch)
        {
            VGMembershipUser user = GetUserByEmail(emailToMatch);
            if (user == null)
                return null;

            return user.UserName;
        }

        /// <summary>
        /// Same as GetUserNameByEmail but returns the user's RepositoryId.
        /// </summary>
        public string GetUserIdByEmail(string emailToMatch)
        {
            VGMembershipUser user = GetUserByEmail(emailToMatch);
            if (user == null)
                return null;

            return user.RepositoryId;
        }

        public VGMembershipUser GetUserByEmail(string emailToMatch)
        {
            // The email is trimmed first, then must be non-empty and within the 64-character
            // limit.
            if (emailToMatch != null)
                emailToMatch = emailToMatch.Trim();
            VGArgumentValidation.CheckForEmptyString(emailToMatch, "emailToMatch");
            VGArgumentValidation.CheckForLength(emailToMatch, 64, "emailToMatch");

            // The Email finder takes the address as its entity name; if several users share it,
            // only the first in the list is returned.
            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Email, 0, int.MaxValue);
            finderParams.Set(VGCraftFinderSubParams.GetEntityName(emailToMatch));
            
            VGCraftList<VGCraftPrincipal> list = this.Runtime.CraftSystem.FindUsers(finderParams);

            if (list.Count == 0)
                return null;

            VGCraftPrincipal crs = list[0];
            return new VGMembershipUser(this.Runtime, crs);
        }

        #endregion

        /// <summary>
        /// Updates a user in the data source.
        /// </summary>
        /// <param name="user"></param>
        public void UpdateUser(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // A fresh craft principal is built from the user's principal data and the original
            // profile values, and that object is sent to the craft system.
            VGCraftPrincipal crs = new VGCraftPrincipal(user.Principal, user.ProfileValues.ProfileValuesOriginal);
            VGCraftPrincipal result = this.Runtime.CraftSystem.UpdatePrincipal(crs);
            // The user object passed in is refreshed with the principal returned by the update, so
            // the caller's instance reflects what was stored.
            user.Refresh(result);
        }

        /// <summary>
        /// Lists users through the LastModification finder; the paging values are passed through as
        /// given and no total count is returned.
        /// </summary>
        public VGMembershipUserCollection GetRecentUsers(int pageIndex, int pageSize)
        {
            VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.LastModification);

            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));

            VGCraftList<VGCraftPrincipal> list = this.Runtime.CraftSystem.FindUsers(finderParams);

            VGMembershipUserCollection result = new VGMembershipUserCollection();
            foreach (VGCraftPrincipal crs in list)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, crs);
                result.Add(user);
            }

            return result;
        }


        [Obsolete("Use GrantMembershipPermission(VGMembershipUser user) method")]
        public bool GrantMembershipPermission(string username)
        {
            // The user is looked up by name and the current application is used for the grant.
            VGMembershipUser user = GetUser(username);
            return GrantMembershipPermission(user);
        }

        [Obsolete("Use GrantMembershipPermission(VGMembershipUser user, VGApplication application) method")]
        public bool GrantMembershipPermission(string username, Guid applicationId)
        {
            // The name is trimmed, lower-cased with the invariant culture, then checked against a
            // 64-character limit and the default set of invalid name characters before lookup.
            if (username != null)
                username = username.Trim().ToLower(CultureInfo.InvariantCulture);
            VGArgumentValidation.CheckNameValidity(username, 64, VGMembershipUser.DefaultInvalidCharsForName, "username");

            VGMembershipUser user = GetUser(username);
            VGApplication application = Runtime.Application.GetApplication(applicationId);
            return GrantMembershipPermission(user, application);
                    
        }

        /// <summary>
        /// Grants membership in the current application of this runtime.
        /// </summary>
        public bool GrantMembershipPermission(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            VGApplication application = Runtime.Application.GetCurrentApplication();
            return GrantMembershipPermission(user, application);
        }

        /// <summary>
        /// Membership permission means belonging to the application's membership role, so granting
        /// adds the user to that role.
        /// </summary>
        public bool GrantMembershipPermission(VGMembershipUser user, VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            VGArgumentValidation.CheckForNullReference(application, "application");

            // The null checks above still throw, but any exception inside the try is traced and
            // turned into a false result.
            try
            {
                VGRole role = Runtime.Roles.GetMembershipRole(application);
                Runtime.Roles.AddUserToRole(user, role);
                return true;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return false;
            }


        }



        /// <summary>
        /// The name must be non-empty; the current application is used for the revoke.
        /// </summary>
        [Obsolete("Use RevokeMembershipPermission(VGMembershipUser user) method")]
        public bool RevokeMembershipPermission(string username)
        {
            VGArgumentValidation.CheckForEmptyString(username, "username");

            VGMembershipUser user = GetUser(username);
            return RevokeMembershipPermission(user);
        }

        /// <summary>
        /// Resolves both the user and the application from their identifiers, then delegates to the
        /// object-based overload.
        /// </summary>
        [Obsolete("Use RevokeMembershipPermission(VGMembershipUser user, VGApplication application)")]
        public bool RevokeMembershipPermission(string username, Guid applicationId)
        {
            VGMembershipUser user = GetUser(username);
            VGApplication application = Runtime.Application.GetApplication(applicationId);
            return RevokeMembershipPermission(user, application);
        }

        /// <summary>
        /// Revokes membership in the current application of this runtime.
        /// </summary>
        public bool RevokeMembershipPermission(VGMembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            VGApplication application = Runtime.Application.GetCurrentApplication();
            return RevokeMembershipPermission(user, application);
        }

        /// <summary>
        /// Revoking removes the user from the application's membership role; as with granting,
        /// failures during the role calls are traced and reported as false.
        /// </summary>
        public bool RevokeMembershipPermission(VGMembershipUser user, VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");
            VGArgumentValidation.CheckForNullReference(application, "application");

            try
            {
                VGRole role = Runtime.Roles.GetMembershipRole(application);
                Runtime.Roles.RemoveUserFromRole(user, role);
                return true;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return false;
            }

        }



        #region [ ichange password question and answer ]

        /// <summary>
        /// Changes the question and answer after the runtime checks the password; true means the
        /// returned status is not marked as failed.
        /// </summary>
        public bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            // The user name is trimmed and lower-cased with the invariant culture before it is
            // passed on.
            if (username != null)
                username = username.Trim().ToLower(CultureInfo.InvariantCulture);

            VGMembershipOperationStatus status = Runtime.ChangePasswordQuestionAndAnswer(username, password, newPasswordQuestion, newPasswordAnswer);
            return (!status.IsFailed);
        }


        /// <summary>
        /// Changes the question and answer for a user name without a password, after local checks
        /// on each value.
        /// </summary>
        [Obsolete("Use ChangePasswordQuestionAndAnswer(VGMembershipUser user, string newPasswordQuestion, string newPasswordAnswer)")]
        public bool ChangePasswordQuestionAndAnswer(string username, string newPasswordQuestion, string newPasswordAnswer)
        {
            if (username != null)
                username = username.Trim();
            VGArgumentValidation.CheckNameValidity(username, 64, VGMembershipUser.DefaultInvalidCharsForName, "username");

            if (newPasswordQuestion != null)
                newPasswordQuestion = newPasswordQuestion.Trim();
            // Both flags given to the question's length check are the negation of
            // RequiresQuestionAndAnswer, so how strictly the question is checked, with a
            // 256-character limit, follows that setting.
            bool ok = Runtime.RequiresQuestionAndAnswer;
            VGArgumentValidation.CheckForLength(newPasswordQuestion, 256, "newPasswordQuestion", !ok, !ok);

            if (newPasswordAnswer != null)
                newPasswordAnswer = newPasswordAnswer.Trim();
            // The answer's flags depend on whether a non-empty question was supplied, so a
            // question with content changes how the answer is checked against its 64-character
            // limit.
            ok = (newPasswordQuestion != null && newPasswordQuestion.Length > 0);
            VGArgumentValidation.CheckForLength(newPasswordAnswer, 64, "newPasswordAnswer", !ok, !ok);

            VGMembershipOperationStatus status = Runtime.ChangePasswordQuestionAndAnswer(username, newPasswordQuestion, newPasswordAnswer);
            return (!status.IsFailed);
        }





        /// <summary>
        /// Passes the user object straight to the runtime; only the null check is done here.
        /// </summary>
        public bool ChangePasswordQuestionAndAnswer(VGMembershipUser user, string newPasswordQuestion, string newPasswordAnswer)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            VGMembershipOperationStatus status = Runtime.ChangePasswordQuestionAndAnswer(user, newPasswordQuestion, newPasswordAnswer);
            return (!status.IsFailed);
        }

        #endregion


        #region [ Password Question ]
        /// <summary>
        /// Return password question of the user.
        /// if user is not found, null is returned
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public string GetPasswordQuestion(VGMembershipUser user)
        {
            // A user object with no principal yields null rather than an error.
            VGArgumentValidation.CheckForNullReference(user, "user");
            if (user.Principal == null)
                return null;
            return GetPasswordQuestion(user.UserName, user.AuthenticationMode);
        }


        /// <summary>
        /// Builds a credential carrying the user name and an empty password, matching the
        /// authentication mode, so the password question can be fetched without knowing the
        /// password.
        /// </summary>
        private VGICredential _GetEmptyCredential(string username, VGAuthenticationMode authenticationMode)
        {
            VGICredential credential = null;
            // VisualGuard and Database modes get name-and-password credentials, and
            // WindowsByCredential a Windows credential with the name; plain Windows mode uses the
            // parameterless Windows credential, which does not carry the user name.
            if (authenticationMode == VGAuthenticationMode.VisualGuard)
                credential = new VGNamePasswordCredential(username, String.Empty);
            else if (authenticationMode == VGAuthenticationMode.Database)
                credential = new VGDatabaseCredential(username, String.Empty);
            else if (authenticationMode == VGAuthenticationMode.Windows)
                credential = new VGWindowsCredential();
            else if (authenticationMode == VGAuthenticationMode.WindowsByCredential)
                credential = new VGWindowsCredential(username, String.Empty);

            // For any other authentication mode no branch matches and null is returned.
            return credential;
        }


        /// <summary>
        /// Return password question of the user.
        /// if user is not found, null is returned
        /// </summary>
        /// <param name="username"></param>
        /// <param name="authenticationMode"></param>
        /// <returns></returns>
        public string GetPasswordQuestion(string username, VGAuthenticationMode authenticationMode)
        {
            // The mode picks the credential type, and the credential-based overload then looks up
            // the question.
            VGICredential credential = _GetEmptyCredential(username, authenticationMode);
            return GetPasswordQuestion(credential);
        }
        #endregion

    }

}
