using System;
using System.Linq;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Membership
{
    public sealed partial class VGMembershipInstance
    {
        /// <summary>
        /// Finds the users by profile attribute value.
        /// This method has been designed to search for users given a profile attribute.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        private VGMembershipUserCollection FindUsersByProfileAttributeValue(VGCraftFinderParams<VGUserFinder> param,
                                                                  int pageIndex,
                                                                  int pageSize,
                                                                  VGPrincipalSortByColumnType sortBy,
                                                                  VGSortOrderType sortOrder,
                                                                  out int totalRecords)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            // The sum is computed in long so it cannot wrap. It is the zero-based position of the
            // last row on the requested page, and that position must fit in an int. For example,
            // pageIndex 0 with pageSize Int32.MaxValue gives 2147483646 and passes, while
            // pageIndex 1 with the same size gives 4294967293 and is rejected.
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }


            // The caller builds param and picks its finder kind; this method only adds paging and
            // sorting to it. The caller's object is changed in place, so reusing it afterwards
            // carries these settings along.
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            // TotalRecords counts every match across all pages, not just the rows returned for
            // this page.
            VGCraftList<VGCraftPrincipal> resultList = __runtime.CraftSystem.FindUsers(param);
            totalRecords = resultList.TotalRecords;

            VGMembershipUserCollection users = new VGMembershipUserCollection();

            // Each raw principal is wrapped with the runtime so the returned users can reach back
            // into it.
            foreach (VGCraftPrincipal craftPrincipal in resultList)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, craftPrincipal);
                users.Add(user);
            }

            return users;
        }

        /// <summary>
        /// Finds the users by email.
        /// </summary>
        /// <param name="emailToMatch">The email to match.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByEmail(string emailToMatch)
        {
            int totalRecords;
            // Page 0 with size Int32.MaxValue asks for every match on one page. It passes the
            // overflow check because 0 + Int32.MaxValue - 1 still fits in an int.
            return FindUsersByEmail(emailToMatch, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Finds the users by email.
        /// </summary>
        /// <param name="emailToMatch">The email to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {

            // When no sort is given, results are ordered by last modification date, newest first.
            // The other short overloads in this file use the same default.
            return FindUsersByEmail(emailToMatch, pageIndex, pageSize, VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Finds the users by email.
        /// </summary>
        /// <param name="emailToMatch">The email to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {

            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            // The long cast keeps the product from overflowing before the comparison. The limit is
            // the zero-based index of the last row on the page.
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }


            // A null or empty e-mail becomes the pattern ".*", so the search matches every user
            // instead of throwing.
            if (String.IsNullOrEmpty(emailToMatch))
            {
                emailToMatch = ".*";
            }
            else
            {
                // The e-mail is trimmed before the 64-character limit is checked, so surrounding
                // spaces do not count toward the limit.
                emailToMatch = emailToMatch.Trim();
                VGArgumentValidation.CheckForLength(emailToMatch, 64, "emailToMatch");
            }

            // The finder kind picks the field that the entity-name value is matched against.
            VGCraftFinderParams<VGUserFinder> param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Email);
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetSortBy(sortBy));
            param.Set(VGCraftFinderSubParams.GetEntityName(emailToMatch));

            VGCraftList<VGCraftPrincipal> resultList = __runtime.CraftSystem.FindUsers(param);
            totalRecords = resultList.TotalRecords;

            VGMembershipUserCollection users = new VGMembershipUserCollection();

            foreach (VGCraftPrincipal craftPrincipal in resultList)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, craftPrincipal);
                users.Add(user);
            }

            return users;
        }

        /// <summary>
        /// Finds the users by id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersById(string userId,
                                                        int pageIndex,
                                                        int pageSize,
                                                        VGPrincipalSortByColumnType sortBy,
                                                        VGSortOrderType sortOrder,
                                                        out int totalRecords)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }
            // Only null and "" are rejected here. A string of spaces passes and is sent on
            // unchanged, because this method never trims.
            if ((userId == null) || (userId == String.Empty))
            {
                throw new ArgumentException("userId is empty", "userId");
            }


            VGCraftFinderParams<VGUserFinder> param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Id);
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            // The id is passed as the entity name exactly as given, with no wildcard added.
            param.Set(VGCraftFinderSubParams.GetEntityName(userId));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            VGCraftList<VGCraftPrincipal> resultList = __runtime.CraftSystem.FindUsers(param);
            totalRecords = resultList.TotalRecords;

            VGMembershipUserCollection users = new VGMembershipUserCollection();

            foreach (VGCraftPrincipal craftPrincipal in resultList)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, craftPrincipal);
                users.Add(user);
            }

            return users;
        }

        /// <summary>
        /// Finds the users by name.
        /// </summary>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByName(string usernameToMatch)
        {
            int totalRecords;
            // Page 0 with size Int32.MaxValue returns every match on one page.
            return FindUsersByName(usernameToMatch, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Finds the users by name.
        /// </summary>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <param name="applicationId"></param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByName(string usernameToMatch, Guid applicationId)
        {
            int totalRecords;
            // Every match comes back on one page, with the same default sort as the other name
            // overloads.
            return FindUsersByName(usernameToMatch, 0, Int32.MaxValue, out totalRecords, applicationId);
        }

        /// <summary>
        /// Finds the users by name.
        /// </summary>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            // The public overloads always ask for an exact match. Only internal callers can choose
            // the wrapped, contains-style search.
            return FindUsersByName(usernameToMatch,
                                   true,
                                   pageIndex,
                                   pageSize,
                                   VGPrincipalSortByColumnType.LastModificationDate,
                                   VGSortOrderType.Descending,
                                   out totalRecords);
        }

        /// <summary>
        /// Finds the users by name.
        /// </summary>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByName(string usernameToMatch,
                                                    int pageIndex,
                                                    int pageSize,
                                                    VGPrincipalSortByColumnType sortBy,
                                                    VGSortOrderType sortOrder,
                                                    out int totalRecords)
        {
            return FindUsersByName(usernameToMatch,
                                   true,
                                   pageIndex,
                                   pageSize,
                                   sortBy,
                                   sortOrder,
                                   out totalRecords);
        }

        /// <summary>
        /// Finds the users by name.
        /// </summary>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <param name="exactMatch">if set to <c>true</c> [exact match].</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        internal VGMembershipUserCollection FindUsersByName(string usernameToMatch, bool exactMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            // This is the same as the full internal overload, with the default sort of last
            // modification date, newest first.
            return FindUsersByName(usernameToMatch,
                                   exactMatch,
                                   pageIndex,
                                   pageSize,
                                   VGPrincipalSortByColumnType.LastModificationDate,
                                   VGSortOrderType.Descending,
                                   out totalRecords);
        }

        /// <summary>
        /// Finds the users by name.
        /// </summary>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <param name="exactMatch">if set to <c>true</c> [exact match].</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        internal VGMembershipUserCollection FindUsersByName(string usernameToMatch,
                                                     bool exactMatch,
                                                     int pageIndex,
                                                     int pageSize, VGPrincipalSortByColumnType sortBy,
                                                     VGSortOrderType sortOrder,
                                                     out int totalRecords)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }


            // Si le nom à trouver est null alors on fait un match sur .*
            if (String.IsNullOrEmpty(usernameToMatch))
            {
                usernameToMatch = ".*";
            }
            else
            {
                // The length is checked before trimming, so a name that is within 200 characters
                // only after trimming is still rejected.
                VGArgumentValidation.CheckForLength(usernameToMatch, 200, "usernameToMatch");
                usernameToMatch = usernameToMatch.Trim();

                // An exact-match search keeps the trimmed text as it is. A non-exact search is
                // turned into a "contains" pattern.
                if (!exactMatch)
                {
                    // If the caller already put ".*" or "%" in the text, it is treated as their
                    // own pattern and left unwrapped. This keeps it from being wrapped twice.
                    if (!usernameToMatch.Contains(".*") && !usernameToMatch.Contains("%"))
                    {
                        // For example, "bob" becomes ".*bob.*", which matches any user name
                        // containing bob.
                        usernameToMatch = String.Format(".*{0}.*", usernameToMatch);
                    }
                }
            }


            VGCraftFinderParams<VGUserFinder> param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.UserName);
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetEntityName(usernameToMatch));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            VGCraftList<VGCraftPrincipal> resultList = __runtime.CraftSystem.FindUsers(param);
            totalRecords = resultList.TotalRecords;

            VGMembershipUserCollection users = new VGMembershipUserCollection();

            foreach (VGCraftPrincipal craftPrincipal in resultList)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, craftPrincipal);
                users.Add(user);
            }

            return users;
        }

        /// <summary>
        /// Finds the users by name.
        /// </summary>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <param name="applicationId">an applicaton Id</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords, Guid applicationId)
        {

            // This overload uses the default sort of last modification date, newest first.
            return FindUsersByName(usernameToMatch,
                                   pageIndex,
                                   pageSize,
                                   VGPrincipalSortByColumnType.LastModificationDate,
                                   VGSortOrderType.Descending,
                                   out totalRecords,
                                   applicationId);
        }
        
        /// <summary>
        /// Finds the users by name.
        /// </summary>
        /// <param name="usernameToMatch">The username to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <param name="applicationId">an applicaton Id</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords, Guid applicationId)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }


            // Unlike the overloads without an application id, an empty name here is rejected
            // instead of being turned into ".*". The name is also neither trimmed nor
            // length-checked.
            VGArgumentValidation.CheckForEmptyString(usernameToMatch, "usernameToMatch");


            VGCraftFinderParams<VGUserFinder> param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.UserName);
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetEntityName(usernameToMatch));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            VGCraftList<VGCraftPrincipal> resultList = __runtime.CraftSystem.FindUsers(param);

            VGMembershipUserCollection users = new VGMembershipUserCollection();

            foreach (VGCraftPrincipal craftPrincipal in resultList)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, craftPrincipal);
                users.Add(user);
            }

            // totalRecords is set only after every user has been wrapped. If wrapping throws, the
            // exception reaches the caller instead.
            totalRecords = resultList.TotalRecords;

            return users;
        }

        /// <summary>
        /// Find users by authentication mode
        /// </summary>
        /// <param name="authenticationModeToMatch">VGAuthenticationMode array</param>
        /// <returns>VGMembershipUserCollection between index</returns>
        public VGMembershipUserCollection FindUsersByAuthenticationMode(VGAuthenticationMode authenticationModeToMatch)
        {
            int totalRecords;
            // Page 0 with size Int32.MaxValue returns every user of that sign-in method on one
            // page.
            return FindUsersByAuthenticationMode(authenticationModeToMatch, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Find users by authentication mode
        /// </summary>
        /// <param name="authenticationModeToMatch">VGAuthenticationMode array</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>VGMembershipUserCollection between index</returns>
        public VGMembershipUserCollection FindUsersByAuthenticationMode(VGAuthenticationMode authenticationModeToMatch, int pageIndex, int pageSize, out int totalRecords)
        {

            return FindUsersByAuthenticationMode(authenticationModeToMatch, pageIndex, pageSize, VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Find users by authentication mode
        /// </summary>
        /// <param name="authenticationModeToMatch">VGAuthenticationMode array</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">VGPrincipalSortByColumnType</param>
        /// <param name="sortOrder">VGSortOrderType</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>VGMembershipUserCollection between index</returns>
        public VGMembershipUserCollection FindUsersByAuthenticationMode(VGAuthenticationMode authenticationModeToMatch, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            VGArgumentValidation.CheckForNullReference(authenticationModeToMatch, "authenticationModeToMatch");

            string moduleName = string.Empty;
            // Each supported mode is mapped to the name of its identity module, and the search
            // continues by module name. None, Custom, All and any unknown value throw instead.
            switch (authenticationModeToMatch)
            {
                case VGAuthenticationMode.None:
                    throw new System.InvalidOperationException("This method does not support None value");
                case VGAuthenticationMode.VisualGuard:
                    moduleName = "VGUSER";
                    break;
                // Both Windows modes map to the same module, so users of either mode come back
                // together.
                case VGAuthenticationMode.Windows:
                case VGAuthenticationMode.WindowsByCredential:
                    moduleName = "VGWindows";
                    break;
                case VGAuthenticationMode.Database:
                    moduleName = "VGDatabase";
                    break;
                case VGAuthenticationMode.Federation:
                    moduleName = "VGAdfs";
                    break;
                case VGAuthenticationMode.Passwordless:
                    moduleName = "VGMFA";
                    break;
                case VGAuthenticationMode.OKTA:
                    moduleName = "VGOKTA";
                    break;
                case VGAuthenticationMode.Custom:
                    // Custom modes have no fixed module name. Callers have to use the overload
                    // that takes the module name directly.
                    throw new System.InvalidOperationException("This method does not support Custom value,Use FindUsersByAuthenticationMode by ModuleName parameter");
                case VGAuthenticationMode.All:
                    throw new System.InvalidOperationException("This method does not support All value,Use GetAllUser() method");
                default:
                    throw new System.InvalidOperationException("The value is not correct");
            }
            // Paging is validated here and again by the string overload. Both pass because the
            // values are unchanged.
            return FindUsersByAuthenticationMode(moduleName, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);

        }


        /// <summary>
        /// Find users by authentication mode
        /// </summary>
        /// <param name="moduleName">module name</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">Number of rows which matched .</param>
        /// <returns>VGMembershipUserCollection between index</returns>
        public VGMembershipUserCollection FindUsersByAuthenticationMode(string moduleName, int pageIndex, int pageSize, out int totalRecords)
        {

            // This overload uses the default sort of last modification date, newest first.
            return FindUsersByAuthenticationMode(moduleName, pageIndex, pageSize, VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Find users by authentication mode
        /// </summary>
        /// <param name="moduleName">module name</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">VGPrincipalSortByColumnType</param>
        /// <param name="sortOrder">VGSortOrderType</param>
        /// <param name="totalRecords">Number of rows which matched .</param>
        /// <returns>VGMembershipUserCollection between index</returns>
        public VGMembershipUserCollection FindUsersByAuthenticationMode(string moduleName, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            // An empty module name is rejected before the module lookup, so it never reaches the
            // search.
            VGArgumentValidation.CheckForEmptyString(moduleName, "moduleName");

            VGCraftFinderParams<VGUserFinder> param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.IdentityModule);
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetEntityName(moduleName));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            // The module must exist before any search is run. An unknown name throws instead of
            // returning an empty result, so callers can tell a misspelled module from one that has
            // no users.
            if (this.Runtime.IdentityModules.Exists(moduleName))
            {
                VGCraftList<VGCraftPrincipal> resultList = __runtime.CraftSystem.FindUsers(param);
                VGMembershipUserCollection users = new VGMembershipUserCollection();

                foreach (VGCraftPrincipal craftPrincipal in resultList)
                {
                    VGMembershipUser user = new VGMembershipUser(__runtime, craftPrincipal);
                    users.Add(user);
                }
                // totalRecords is assigned only on the success branch. The other branch leaves by
                // throwing, so the out parameter is never read unset.
                totalRecords = resultList.TotalRecords;
                return users;
            }
            else
            {
                throw new System.InvalidOperationException("Not found this Identity module name in database");
            }
        }

        /// <summary>
        /// Finds the inactive users by last activity date.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindInactiveUsersByLastActivityDate(DateTime date,
                                                                       int pageIndex,
                                                                       int pageSize,
                                                                       VGPrincipalSortByColumnType sortBy,
                                                                       VGSortOrderType sortOrder,
                                                                       out int totalRecords)
        {
            // This overload always excludes users who were created but never authenticated.
            return FindInactiveUsersByLastActivityDate(date, true, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Finds the inactive users by last activity date.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="isExcludeNewlyCreatedNotauthenticatedUsers">Exclude not activated users</param> 
        /// <param name="pageIndex">Index of the page.</param> 
        /// <param name="pageSize">Size of the page.</param> 
        /// <param name="sortBy">The sort by.</param> 
        /// <param name="sortOrder">The sort order.</param> 
        /// <param name="totalRecords">The total records.</param> 
        /// <returns></returns> 
        /// <exception cref="System.ArgumentException"></exception> 
        public VGMembershipUserCollection FindInactiveUsersByLastActivityDate(DateTime date,
                                                                        bool isExcludeNewlyCreatedNotauthenticatedUsers,
                                                                        int pageIndex,
                                                                        int pageSize,
                                                                        VGPrincipalSortByColumnType sortBy,
                                                                        VGSortOrderType sortOrder,
                                                                        out int totalRecords)
        {

            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            VGArgumentValidation.CheckForNullReference(date, "date");

            // The finder matches users whose last activity is compared against the given date, so
            // the meaning of "inactive" comes from that finder.
            VGCraftFinderParams<VGUserFinder> param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.InActiveUsersByLastActivityDate);
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetSortBy(sortBy));
            param.Set(VGCraftFinderSubParams.GetUserLastActivityDate(date));
            // When this flag is true, newly created accounts that never signed in are left out of
            // the inactive list.
            param.Set(VGCraftFinderSubParams.GetIsExcludeNewlyCreatedNotAuthenticatedUsers(isExcludeNewlyCreatedNotauthenticatedUsers));

            VGCraftList<VGCraftPrincipal> resultList = __runtime.CraftSystem.FindUsers(param);

            VGMembershipUserCollection users = new VGMembershipUserCollection();

            foreach (VGCraftPrincipal craftPrincipal in resultList)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, craftPrincipal);
                users.Add(user);
            }

            totalRecords = resultList.TotalRecords;

            return users;
        }

        /// <summary>
        /// Finds the users by first name.
        /// </summary>
        /// <param name="firstNameToMatch">The first name to match.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByFirstName(string firstNameToMatch)
        {
            int totalRecords;
            // Page 0 with size Int32.MaxValue returns every match on one page.
            return FindUsersByFirstName(firstNameToMatch, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Finds the users by first name.
        /// </summary>
        /// <param name="firstNameToMatch">The first name to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByFirstName(string firstNameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            return FindUsersByFirstName(firstNameToMatch,
                                        pageIndex,
                                        pageSize,
                                        VGPrincipalSortByColumnType.LastModificationDate,
                                        VGSortOrderType.Descending,
                                        out totalRecords);
        }

        /// <summary>
        /// Finds the users by first name.
        /// </summary>
        /// <param name="firstNameToMatch">The first name to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByFirstName(string firstNameToMatch,
                                                          int pageIndex,
                                                          int pageSize,
                                                          VGPrincipalSortByColumnType sortBy,
                                                          VGSortOrderType sortOrder,
                                                          out int totalRecords)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            // A null first name throws here. Unlike the e-mail and user-name searches, it is not
            // replaced by a match-everything pattern.
            VGArgumentValidation.CheckForNullReference(firstNameToMatch, "firstNameToMatch");

            // The null check has to come first, because calling Trim on null would throw a
            // NullReferenceException.
            firstNameToMatch = firstNameToMatch.Trim();

            // The 256-character limit is applied to the trimmed text.
            VGArgumentValidation.CheckForLength(firstNameToMatch, 256, "firstNameToMatch", false, true);


            // The first name is sent as given, with no wildcard added.
            VGCraftFinderParams<VGUserFinder> param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.FisrtName);
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetEntityName(firstNameToMatch));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetSortBy(sortBy));

            VGCraftList<VGCraftPrincipal> resultList = __runtime.CraftSystem.FindUsers(param);

            VGMembershipUserCollection users = new VGMembershipUserCollection();

            foreach (VGCraftPrincipal craftPrincipal in resultList)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, craftPrincipal);
                users.Add(user);
            }

            totalRecords = resultList.TotalRecords;

            return users;
        }

        /// <summary>
        /// Finds the users by last name.
        /// </summary>
        /// <param name="lastNameToMatch">The last name to match.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByLastName(string lastNameToMatch)
        {
            int totalRecords;
            // Page 0 with size Int32.MaxValue returns every match on one page.
            return FindUsersByLastName(lastNameToMatch, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Finds the users by last name.
        /// </summary>
        /// <param name="lastNameToMatch">The last name to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByLastName(string lastNameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            return FindUsersByLastName(lastNameToMatch,
                                       pageIndex,
                                       pageSize,
                                       VGPrincipalSortByColumnType.LastModificationDate,
                                       VGSortOrderType.Descending,
                                       out totalRecords);
        }

        /// <summary>
        /// Finds the users by last name.
        /// </summary>
        /// <param name="lastNameToMatch">The last name to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByLastName(string lastNameToMatch,
                                                              int pageIndex,
                                                              int pageSize,
                                                              VGPrincipalSortByColumnType sortBy,
                                                              VGSortOrderType sortOrder,
                                                              out int totalRecords)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            // A null last name throws here. It must be checked before the Trim call that follows.
            VGArgumentValidation.CheckForNullReference(lastNameToMatch, "lastNameToMatch");

            lastNameToMatch = lastNameToMatch.Trim();

            // The 256-character limit is applied after trimming.
            VGArgumentValidation.CheckForLength(lastNameToMatch, 256, "lastNameToMatch", false, true);

            VGCraftFinderParams<VGUserFinder> param = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.LastName);
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetEntityName(lastNameToMatch));
            param.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            param.Set(VGCraftFinderSubParams.GetSortBy(sortBy));


            VGCraftList<VGCraftPrincipal> resultList = __runtime.CraftSystem.FindUsers(param);

            VGMembershipUserCollection users = new VGMembershipUserCollection();

            foreach (VGCraftPrincipal craftPrincipal in resultList)
            {
                VGMembershipUser user = new VGMembershipUser(__runtime, craftPrincipal);
                users.Add(user);
            }

            totalRecords = resultList.TotalRecords;

            return users;
        }

        /// <summary>
        /// Finds the users by state.
        /// </summary>
        /// <param name="stateToMatch">The state to match.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByState(VGMemberShipUserState stateToMatch)
        {
            int totalRecords;
            // Page 0 with size Int32.MaxValue returns every user in that state on one page.
            return FindUsersByState(stateToMatch, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Finds the users by state.
        /// </summary>
        /// <param name="stateToMatch">The state to match.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns></returns>
        public VGMembershipUserCollection FindUsersByState(VGMemberShipUserState stateToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            // This overload uses the default sort of last modification date, newest first.
            return FindUsersByState(stateToMatch,
                                    pageIndex,
                                    pageSize,
                                    VGPrincipalSortByColumnType.LastModificationDate,
                                    VGSortOrderType.Descending,
                                    out totalRecords);
        }

    }
}
