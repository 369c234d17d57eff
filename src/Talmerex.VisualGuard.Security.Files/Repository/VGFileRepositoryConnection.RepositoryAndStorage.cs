/*
 * Implements, for a file-based repository connection, principal search, the repository and
 * repository-data records, the storage folder's lifecycle, and several listing methods. Most
 * members hand the work to per-entity managers (PrincipalManager, RepositoryManager,
 * RepositoryDataManager, PermissionManager, WUIManager, ModuleManager) and page results with
 * GetRange. FindPrincipals is the main path: it builds a base set of principals (all of them, or
 * those reached through the groups of given users via FindPrincipalsRestricted), tests each filter
 * in memory against that set, sorts the matches and pages them last. Repository records are read
 * and written under one fixed repositoryId. Storage methods work only on the RepositoryPath
 * folder: CreateStorage makes it, DeleteStorage empties it, and CheckRepositoryVersion compares
 * the stored record with the product minimum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Files.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
    internal sealed partial class VGFileRepositoryConnection : VGIRepositoryConnection, VGICraftConnectionClientProvider
    {
        /// <summary>
        /// Gives the list of all principals of all modules.
        /// </summary>
        public VGCraftList<VGIPrincipalInformation> GetAllPrincipal(Int32 indexPage, Int32 sizePage)
        {
            // Paging is done by the principal manager. FindPrincipals calls this with page 0 and
            // size int.MaxValue so that its filters see every principal.
            return this.PrincipalManager.GetAll(indexPage, sizePage);
        }

        /// <summary>
        /// Gives the principals of the groups that contain one of the given users, and of their subgroups.
        /// </summary>
        public VGCraftList<VGIPrincipalInformation> FindPrincipalsRestricted(List<String> userId, Int32 indexPage, Int32 sizePage)
        {
            List<VGGroupInformation> lstAllGroup;
            // Every group is loaded in one page of size int.MaxValue. The cast requires the
            // returned list to be a List<VGGroupInformation> at run time; otherwise it throws
            // InvalidCastException.
            lstAllGroup = (List<VGGroupInformation>)this.GetAllGroup(0, int.MaxValue);

            // Orders groups by hierarchy code length, shortest first. A group whose code is a
            // prefix of another group's code is therefore visited first. The StartsWith test below
            // can only find prefixes that are already in lstHierarchyCode.
            lstAllGroup.Sort(delegate (VGGroupInformation x, VGGroupInformation y)
            {
                return (x.HierarchyCode.Length - y.HierarchyCode.Length);
            });

            List<String> lstHierarchyCode = new List<String>();
            List<String> lstUserId = new List<String>();

            // A group is selected when it holds one of the given users or its code starts with the
            // code of a group already selected. Example: codes "A", "AB" and "C", with user u1
            // only in "A". "A" is selected by its user and "AB" by its prefix "A". "C" is skipped,
            // so only the users of "A" and "AB" are collected.
            foreach (VGGroupInformation group in lstAllGroup)
            {
                Boolean result =
                    lstHierarchyCode.Exists(delegate (String x)
                    {
                        return (group.HierarchyCode.StartsWith(x));
                    });

                Boolean resultUsers =
                    group.Users.Exists(delegate (String x)
                    {
                        // userId.Contains is an exact, case-sensitive match of the id strings.
                        return (userId.Contains(x));
                    });

                if (result || resultUsers)
                {
                    lstHierarchyCode.Add(group.HierarchyCode);
                    // Each user of a selected group is added once, in the order first met. A given
                    // user who belongs to no group at all does not appear in the result.
                    foreach (String strUserId in group.Users)
                    {
                        if (!lstUserId.Contains(strUserId))
                        {
                            lstUserId.Add(strUserId);
                        }
                    }
                }
            }

            List<VGIPrincipalInformation> lstPrincipal = new List<VGIPrincipalInformation>();

            foreach (String strUserId in lstUserId)
            {
                // Each collected id is resolved separately through GetPrincipal, so the cost grows
                // with the number of users reached.
                VGIPrincipalInformation principal = GetPrincipal(strUserId);
                lstPrincipal.Add(principal);
            }

            // The whole list is built first and only then paged, so indexPage and sizePage do not
            // reduce the lookup work above.
            return this.GetRange(lstPrincipal, indexPage, sizePage);
        }


        /// <summary>
        /// Gets the principals matching the search arguments.
        /// </summary>
        /// <param name="principalArgs">The search, sort and paging arguments.</param>
        public VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs)
        {
            try
            {
                // The defaults return the whole result as one page. The sort column and direction
                // are replaced by the arguments read below.
                Int32 indexPage = 0;
                Int32 sizePage = int.MaxValue;
                VGSortOrderType vgSortType = VGSortOrderType.Ascending;
                VGPrincipalSortByColumnType vgPrincipalSort = VGPrincipalSortByColumnType.UserName;
                String strContext = string.Empty;
                List<string> lstUserIds = new List<string>();
                string userName = string.Empty;
                string matchingEmail = string.Empty;
                string descriptionFilter = string.Empty;
                bool isApproved = default(bool);
                bool isLocked = default(bool);
                VGIRoleInformation roleInformation = null;
                Guid matchingGroupId = Guid.Empty;
                Guid matchingApplicationId = Guid.Empty;
                StringBuilder sbMatchingRoleNames = new StringBuilder();

                List<VGIPrincipalInformation> lstPrincipalsTemp = new List<VGIPrincipalInformation>();
                List<VGIPrincipalInformation> lstPrincipalMatch = new List<VGIPrincipalInformation>();

                // Parameter management
                if (principalArgs.ContainsKey(VGPrincipalParametersType.RestrictedUserIds))
                {
                    // With RestrictedUserIds, the base set is the principals reached through the
                    // groups of those users. Without it, the base set is every principal. Every
                    // filter below tests against this base set, not against the matches of earlier
                    // filters.
                    lstUserIds = principalArgs.GetParam<List<String>>(VGPrincipalParametersType.RestrictedUserIds);
                    lstPrincipalsTemp = FindPrincipalsRestricted(lstUserIds, 0, int.MaxValue);
                }
                else
                {
                    lstPrincipalsTemp = this.GetAllPrincipal(0, int.MaxValue);
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.PageIndex))
                {
                    // A PageIndex or PageSize that is absent leaves the whole-set default in
                    // place.
                    indexPage = principalArgs.GetParam<int>(VGPrincipalParametersType.PageIndex);
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.PageSize))
                {
                    sizePage = principalArgs.GetParam<int>(VGPrincipalParametersType.PageSize);
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.SortBy))
                {
                    vgPrincipalSort = principalArgs.GetParam<VGPrincipalSortByColumnType>(VGPrincipalParametersType.SortBy);
                }
                else
                {
                    // Without SortBy, the sort uses UserName in descending order. A SortOrder
                    // argument still sets the direction, because it is read after this branch.
                    vgPrincipalSort = VGPrincipalSortByColumnType.UserName;
                    vgSortType = VGSortOrderType.Descending;
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.SortOrder))
                {
                    vgSortType = principalArgs.GetParam<VGSortOrderType>(VGPrincipalParametersType.SortOrder);
                }

                // Each filter below appends its own matches to lstPrincipalMatch. The result is
                // therefore the union of the filters, and a principal that passes two filters is
                // added once for each. hasFilter separates "no filter given" from "filters matched
                // nothing".
                bool hasFilter = false;

                if (principalArgs.ContainsKey(VGPrincipalParametersType.UserId))
                {
                    hasFilter = true;
                    // The login pattern takes "*", "%" or ".*" as its wildcard and must match the
                    // whole id, as LIKE does in the database repositories. An invalid pattern
                    // throws here and is rethrown through VGTrace.
                    Regex expression = new Regex(
                    ConvertRegexPattern(principalArgs.GetParam<String>(VGPrincipalParametersType.UserId)),
                    RegexOptions.Compiled | RegexOptions.IgnoreCase);

                    foreach (VGIPrincipalInformation principal in lstPrincipalsTemp)
                    {
                        // The login pattern is tested against RepositoryId, not against the
                        // display name.
                        if (expression.IsMatch(principal.RepositoryId))
                        {
                            lstPrincipalMatch.Add(principal);
                        }
                    }
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.UserName))
                {
                    hasFilter = true;

                    userName = principalArgs.GetParam<String>(VGPrincipalParametersType.UserName);

                    // Any ".*" is rewritten to "%" before the conversion. userName keeps this
                    // rewritten text, and the substring fallback below uses it.
                    userName = userName.Replace(".*", "%");

                    string regexPattern = ConvertRegexPattern(userName);
                    Regex expressionUserName = null;

                    // Unlike the UserId and EmailAddress filters, a pattern that fails to compile
                    // does not abort the search. expressionUserName stays null, and the plain
                    // substring test is used for every principal.
                    try
                    {
                        expressionUserName = new Regex(regexPattern, RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    }
                    catch (Exception)
                    {
                        expressionUserName = null;
                    }

                    foreach (VGIPrincipalInformation principal in lstPrincipalsTemp)
                    {
                        if (expressionUserName == null)
                        {
                            // This fallback is a case-insensitive substring test on the rewritten
                            // text, so wildcard characters are compared literally. Example: "jo%"
                            // matches only a name that contains "jo%".
                            if (principal.Name.ToLower().Contains(userName.ToLower()))
                            {
                                lstPrincipalMatch.Add(principal);
                            }
                        }
                        else
                        {
                            // With a compiled pattern, the display name is matched
                            // case-insensitively.
                            if (expressionUserName.IsMatch(principal.Name))
                            {
                                lstPrincipalMatch.Add(principal);
                            }
                        }
                    }
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.EmailAddress))
                {
                    hasFilter = true;
                    // The email pattern is built without a local catch. An invalid pattern throws
                    // here and leaves through the outer catch, like the UserId pattern.
                    Regex expressionEmail = new Regex(
                        ConvertRegexPattern(principalArgs.GetParam<String>(VGPrincipalParametersType.EmailAddress)),
                        RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    foreach (VGIPrincipalInformation principal in lstPrincipalsTemp)
                    {
                        if (expressionEmail.IsMatch(principal.Email))
                        {
                            lstPrincipalMatch.Add(principal);
                        }
                    }
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.ModuleName))
                {
                    hasFilter = true;
                    String moduleName = principalArgs.GetParam<String>(VGPrincipalParametersType.ModuleName);
                    foreach (VGIPrincipalInformation principal in lstPrincipalsTemp)
                    {
                        // string.Equals is an ordinal, case-sensitive comparison, so a module
                        // named "Main" does not match the argument "main".
                        if (principal.IdentityModuleName.Equals(moduleName))
                        {
                            lstPrincipalMatch.Add(principal);
                        }
                    }
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.IsApproved))
                {
                    hasFilter = true;
                    isApproved = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsApproved);
                    foreach (VGIPrincipalInformation principal in lstPrincipalsTemp)
                    {
                        // Keeps the principals whose flag equals the argument, so passing false
                        // selects the unapproved ones.
                        if (principal.IsApproved == isApproved)
                        {
                            lstPrincipalMatch.Add(principal);
                        }
                    }
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.IsLocked))
                {
                    hasFilter = true;
                    isLocked = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsLocked);
                    foreach (VGIPrincipalInformation principal in lstPrincipalsTemp)
                    {
                        // As with IsApproved, the argument picks either the locked or the unlocked
                        // principals.
                        if (principal.IsLocked == isLocked)
                        {
                            lstPrincipalMatch.Add(principal);
                        }
                    }
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.Role))
                {
                    hasFilter = true;
                    roleInformation = principalArgs.GetParam<VGIRoleInformation>(VGPrincipalParametersType.Role);
                    foreach (VGIPrincipalInformation principal in lstPrincipalsTemp)
                    {
                        // Roles is copied into a List<VGRoleId> so that Exists can be used on it.
                        List<VGRoleId> principalRoles = new List<VGRoleId>(principal.Roles);
                        // A role matches only when its role id (role and application) equals that
                        // of the given role.
                        bool hasRole = principalRoles.Exists(
                            delegate (VGRoleId r)
                            {
                                return r == roleInformation.RoleId;
                            }
                        );

                        if (hasRole)
                        {
                            lstPrincipalMatch.Add(principal);
                        }
                    }
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.GroupId))
                {
                    hasFilter = true;

                    matchingGroupId = principalArgs.GetParam<Guid>(VGPrincipalParametersType.GroupId);
                    // Only the group's direct Users are matched, not the users of its subgroups.
                    // Ids not in the base set, for example ones outside RestrictedUserIds, are
                    // skipped.
                    VGGroupInformation group = this.GetGroup(matchingGroupId);
                    foreach (String strUserId in group.Users)
                    {
                        VGIPrincipalInformation principal = lstPrincipalsTemp.Find(
                            delegate (VGIPrincipalInformation p)
                            {
                                // RepositoryId is compared with the string == operator, which is
                                // ordinal and case-sensitive.
                                return p.RepositoryId == strUserId;
                            });

                        if (principal != null)
                        {
                            lstPrincipalMatch.Add(principal);
                        }
                    }
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.GroupIds))
                {
                    hasFilter = true;
                    // Each entry is parsed with new Guid(string), so a malformed id throws
                    // FormatException through the outer catch. A user in two of the listed groups
                    // is added once per group.
                    List<string> groupIds = principalArgs.GetParam<List<string>>(VGPrincipalParametersType.GroupIds);

                    foreach (string groupId in groupIds)
                    {
                        VGGroupInformation group = this.GetGroup(new Guid(groupId));
                        foreach (String strUserId in group.Users)
                        {
                            VGIPrincipalInformation principal = lstPrincipalsTemp.Find(
                                delegate (VGIPrincipalInformation p)
                                {
                                    return p.RepositoryId == strUserId;
                                });

                            if (principal != null)
                            {
                                lstPrincipalMatch.Add(principal);
                            }
                        }
                    }
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.LastActivityDate))
                {
                    DateTime dtLastActivityDate;
                    bool showNoActivity = default(bool);
                    IEnumerable<VGLogEntry> groupedLastLog;
                    List<string> lstUserIdsLog;

                    hasFilter = true;
                    // IsExcludeNewlyCreatedNotAuthenticatedUsers is read whenever LastActivityDate
                    // is given, together with the date.
                    dtLastActivityDate = principalArgs.GetParam<DateTime>(VGPrincipalParametersType.LastActivityDate);
                    showNoActivity = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsExcludeNewlyCreatedNotAuthenticatedUsers);

                    // Keeps the log entries stamped strictly after the date, then one entry per
                    // UserId. This gives the distinct users who were active since then. An entry
                    // stamped exactly at the date does not count as activity.
                    groupedLastLog = LoadAllLogEntries().
                        FindAll(delegate (VGLogEntry log)
                        {
                            return log.TimeStamp > dtLastActivityDate;
                        }).
                        GroupBy(i => i.UserId).
                        Select(log => log.First());

                    lstUserIdsLog = new List<string>();
                    groupedLastLog.ToList().ForEach(delegate (VGLogEntry log)
                    {
                        lstUserIdsLog.Add(log.UserId);
                    });

                    // Principals with no recorded last-activity claim can be added as well, so users
                    // who never acted are left out alongside those active after the date.
                    if (showNoActivity)
                    {
                        // Only principals whose claims do not support a last-activity date are
                        // added. An id already in the list is not added again.
                        foreach (VGIPrincipalInformation principalTemp in lstPrincipalsTemp.FindAll(delegate (VGIPrincipalInformation p) { return !p.Claims.IsSupportedLastActivityDate(); }))
                        {
                            if (!lstUserIdsLog.Contains(principalTemp.RepositoryId))
                            {
                                lstUserIdsLog.Add(principalTemp.RepositoryId);
                            }
                        }
                    }

                    // The result (the inactive principals) keeps the base set order and contains
                    // each principal at most once.
                    lstPrincipalMatch = lstPrincipalsTemp.FindAll(delegate (VGIPrincipalInformation p) { return !lstUserIdsLog.Contains(p.RepositoryId); });
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.MatchingApplications))
                {
                    hasFilter = true;

                    matchingApplicationId = principalArgs.GetParam<Guid>(VGPrincipalParametersType.MatchingApplications);

                    return new VGCraftList<VGIPrincipalInformation>();
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.MatchingAttributes))
                {
                    hasFilter = true;
                    Object attributes = principalArgs.GetParam<Object>(VGPrincipalParametersType.MatchingAttributes);
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.MatchingAttributeNames))
                {
                    hasFilter = true;
                    Object attributesNames = principalArgs.GetParam<Object>(VGPrincipalParametersType.MatchingAttributeNames);
                }

                if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeInformation))
                {
                    hasFilter = true;
                    VGProfileAttributeInformation matchingAttribute = principalArgs.GetParam<VGProfileAttributeInformation>(VGPrincipalParametersType.ProfileAttributeInformation);

                    return new VGCraftList<VGIPrincipalInformation>();
                }

                if (!hasFilter)
                {
                    // With no filter argument, the base set itself becomes the match list, and the
                    // sort below reorders that same list in place.
                    lstPrincipalMatch = lstPrincipalsTemp;
                }

                // Sorting runs in memory on all matches before paging, so page boundaries follow
                // the chosen order. Descending branches swap the two operands. Any column without
                // its own case sorts by CreationDate.
                switch (vgPrincipalSort)
                {
                    case VGPrincipalSortByColumnType.LoginName:
                        if (vgSortType == VGSortOrderType.Ascending)
                        {
                            // LoginName sorts by the principal's Name using string.Compare. That
                            // comparison is culture-sensitive and places a null name before any
                            // other.
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return string.Compare(x.Name, y.Name);
                            });
                        }
                        else
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return string.Compare(y.Name, x.Name);
                            });
                        }
                        break;
                    case VGPrincipalSortByColumnType.ActiveDate:
                        if (vgSortType == VGSortOrderType.Ascending)
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                // ActiveDate and LastLogonDate compare values from the
                                // LastActivityDateOf and LastLogonDateOf helpers. Both helpers are
                                // called for both principals at every comparison.
                                return LastActivityDateOf(x).CompareTo(LastActivityDateOf(y));
                            });
                        }
                        else
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return LastActivityDateOf(y).CompareTo(LastActivityDateOf(x));
                            });
                        }
                        break;
                    case VGPrincipalSortByColumnType.LastLogonDate:
                        if (vgSortType == VGSortOrderType.Ascending)
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return LastLogonDateOf(x).CompareTo(LastLogonDateOf(y));
                            });
                        }
                        else
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return LastLogonDateOf(y).CompareTo(LastLogonDateOf(x));
                            });
                        }
                        break;
                    case VGPrincipalSortByColumnType.CreationDate:
                        if (vgSortType == VGSortOrderType.Ascending)
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                // CreationDate uses the date's CompareTo, so ascending puts the
                                // oldest principals first.
                                return x.CreationDate.CompareTo(y.CreationDate);
                            });
                        }
                        else
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return y.CreationDate.CompareTo(x.CreationDate);
                            });
                        }
                        break;
                    case VGPrincipalSortByColumnType.IsApproved:
                        if (vgSortType == VGSortOrderType.Ascending)
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                // bool.CompareTo orders false before true, so an ascending sort
                                // lists unapproved principals first and a descending sort lists
                                // approved ones first.
                                return x.IsApproved.CompareTo(y.IsApproved);
                            });
                        }
                        else
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return y.IsApproved.CompareTo(x.IsApproved);
                            });
                        }
                        break;
                    case VGPrincipalSortByColumnType.IsLockedOut:
                        if (vgSortType == VGSortOrderType.Ascending)
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                // Same ordering as IsApproved: ascending lists unlocked principals
                                // first.
                                return x.IsLocked.CompareTo(y.IsLocked);
                            });
                        }
                        else
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return y.IsLocked.CompareTo(x.IsLocked);
                            });
                        }
                        break;
                    case VGPrincipalSortByColumnType.Name:
                        if (vgSortType == VGSortOrderType.Ascending)
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                // Name also sorts by the Name property, but through
                                // String.CompareTo rather than string.Compare.
                                return x.Name.CompareTo(y.Name);
                            });
                        }
                        else
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return y.Name.CompareTo(x.Name);
                            });
                        }
                        break;
                    case VGPrincipalSortByColumnType.Email:
                        if (vgSortType == VGSortOrderType.Ascending)
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                // Email sorts with String.CompareTo on the address text.
                                return x.Email.CompareTo(y.Email);
                            });
                        }
                        else
                        {
                            lstPrincipalMatch.Sort(delegate (VGIPrincipalInformation x, VGIPrincipalInformation y)
                            {
                                return y.Email.CompareTo(x.Email);
                            });
                        }
                        break;
                    default:
                        if (vgSortType == VGSortOrderType.Ascending)
                        {
                            lstPrincipalMatch.Sort(
                                (VGIPrincipalInformation x, VGIPrincipalInformation y) =>
                                {
                                    return x.CreationDate.CompareTo(y.CreationDate);
                                });
                        }
                        else
                        {
                            lstPrincipalMatch.Sort(
                                (VGIPrincipalInformation x, VGIPrincipalInformation y) =>
                                {
                                    return y.CreationDate.CompareTo(x.CreationDate);
                                });
                        }
                        break;
                }

                // Paging is applied last, to the sorted matches.
                return this.GetRange(lstPrincipalMatch, indexPage, sizePage);
            }
            catch (Exception exc)
            {
                // Any failure in the search, such as a bad email pattern or group id, is passed to
                // VGTrace.TraceException, and the exception it returns is thrown.
                throw (VGTrace.TraceException(exc));
            }
        }

        /// <summary>
        /// Get the repository information for this repository.
        /// </summary>
        /// <returns>The repository information for this repository.</returns>
        public VGIRepositoryInformation GetRepositoryInformation()
        {
            // All repository records of this connection are stored under the single static
            // repositoryId.
            return this.RepositoryManager.Get(VGFileRepositoryConnection.repositoryId);
        }

        /// <summary>
        /// Gets the repository store information.
        /// </summary>
        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            VGRepositoryStoreInformation vgRepositoryStoreInformation = new VGRepositoryStoreInformation();
            // The store is described only by the repository folder path, with the unique
            // identifier set to an empty value.
            vgRepositoryStoreInformation.SetProperty(VGRepositoryStoreInformation.StoreInfo.FilePath, RepositoryPath);
            vgRepositoryStoreInformation.SetUniqueIdentifier("");

            return vgRepositoryStoreInformation;
        }

        /// <summary>
        /// Create a new repository.
        /// </summary>
        /// <param name="repository">The new repository to create.</param>
        /// <returns>The new repository.</returns>
        public VGIRepositoryInformation CreateRepository(VGIRepositoryInformation repository)
        {
            // Creation saves under the same fixed id as UpdateRepository, so calling it again
            // replaces the stored record. The given object is returned unchanged.
            this.RepositoryManager.Save(repository, VGFileRepositoryConnection.repositoryId);
            return repository;
        }

        /// <summary>
        /// Update a repository.
        /// </summary>
        /// <param name="repository">The repository to update.</param>
        /// <returns>The repository updated.</returns>
        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            // Identical to CreateRepository: the record is saved under repositoryId and the
            // argument is returned.
            this.RepositoryManager.Save(repository, VGFileRepositoryConnection.repositoryId);
            return repository;
        }

        /// <summary>
        /// Gets the number of users within the repository.
        /// </summary>
        /// <returns>The number of users within the repository.</returns>
        public Int32 GetNumberOfUsers()
        {
            // The count comes from the principal manager and covers all principals it holds.
            return this.PrincipalManager.Count();
        }

        /// <summary>
        /// Determines whether this instance of the repository can create databases and tables.
        /// </summary>
        public Boolean CanCreateRepository()
        {
            // Returns true without any check.
            return true;
        }

        /// <summary>
        /// Deletes the physical storage entities.
        /// </summary>
        public void DeleteStorage()
        {
            try
            {
                // First pass: removes each subfolder with its whole contents, then each file. A
                // failing item is traced and skipped, so the rest are still attempted. The outer
                // catch traces errors such as a failing enumeration. The RepositoryPath folder
                // itself is kept.
                if (Directory.Exists(RepositoryPath))
                {
                    DirectoryInfo reposDir = new DirectoryInfo(RepositoryPath);

                    // Delete directories
                    foreach (DirectoryInfo iDir in reposDir.GetDirectories())
                    {
                        try
                        {
                            iDir.Delete(true);
                        }
                        catch (Exception exc)
                        {
                            VGTrace.TraceException(exc);
                        }
                    }

                    // Delete files
                    foreach (FileInfo iFile in reposDir.GetFiles())
                    {
                        try
                        {
                            VGFileSerializationHelper.Delete(iFile);
                        }
                        catch (Exception exc)
                        {
                            VGTrace.TraceException(exc);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
            }

            // Second pass over whatever remains, with no catches, so an item that still cannot be
            // deleted now throws to the caller. If the first pass emptied the folder, these loops
            // find nothing.
            if (Directory.Exists(RepositoryPath))
            {
                DirectoryInfo reposDir = new DirectoryInfo(RepositoryPath);

                // Delete directories
                foreach (DirectoryInfo iDir in reposDir.GetDirectories())
                {
                    iDir.Delete(true);
                }

                // Delete files
                foreach (FileInfo iFile in reposDir.GetFiles())
                {
                    VGFileSerializationHelper.Delete(iFile);
                }
            }
        }

        /// <summary>
        /// Ensures that the storage is in good shape.
        /// </summary>
        public void StorageMigration(VGISchemaMigration info)
        {
            // No migration step exists for this store; the call returns at once.
            return;
        }

        /// <summary>
        /// Creates the physical storage.
        /// </summary>
        public void CreateStorage(VGICreateStorageInfo info)
        {
            // An existing folder is left as it is. A missing folder is created only when info
            // allows it; otherwise the method returns without creating anything and without an
            // error.
            if (!Directory.Exists(RepositoryPath))
            {
                if (!info.GetCanCreateStore())
                    return;
                Directory.CreateDirectory(RepositoryPath);
            }
        }

        /// <summary>
        /// Tests the version of the repository.
        /// </summary>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(
            Boolean checkForConsole,
            Version minimumSchemaVersion,
            Version minimumSchemaVersionForConsole,
            Version minimumRepositoryVersion)
        {
            // With no record under repositoryId, the repository content has to be created before
            // any version can be checked.
            if (!this.RepositoryManager.Exists(VGFileRepositoryConnection.repositoryId))
            {
                return VGRepositoryUpgradeAction.RepositoryContentCreationNeeded;
            }

            VGIRepositoryInformation vgRepos = this.RepositoryManager.Get(VGFileRepositoryConnection.repositoryId);
            // The stored RepositoryVersion is compared with
            // VGProductInformation.MinimumRepositoryVersion. Example: stored 2.0 with a minimum of
            // 3.0 asks for an upgrade, while a stored 3.0 or higher needs none.
            if (VGProductInformation.MinimumRepositoryVersion > vgRepos.RepositoryVersion)
            {
                return VGRepositoryUpgradeAction.RepositoryContentUpgradeNeeded;
            }

            return VGRepositoryUpgradeAction.NoUpgradeNeeded;
        }

        /// <summary> The List of database users. </summary>
        public VGCraftList<VGDBUser> GetAllDBUser(Int32 pageIndex, Int32 pageSize)
        {
            // Always returns a new empty list, whatever the paging arguments.
            return new VGCraftList<VGDBUser>();
        }

        /// <summary>
        /// Creates the repository data information.
        /// </summary>
        /// <param name="repository">The repository data information to be created.</param>
        /// <returns>The repository data information created.</returns>
        public VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            // RepositoryDataManager does the creation and returns the information it stored;
            // UpdateRepositoryDataInformation delegates the same way.
            return this.RepositoryDataManager.Create(repository);
        }

        /// <summary>
        /// Updates the repository data information.
        /// </summary>
        /// <param name="repository">The repository data information to be updated.</param>
        /// <returns>The repository data information updated.</returns>
        public VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            return this.RepositoryDataManager.Update(repository);
        }

        /// <summary>
        /// Get's the repository data information.
        /// </summary>
        /// <returns>The repository data information.</returns>
        public VGIRepositoryDataInformation GetRepositoryDataInformation()
        {
            // The repository data is read as a single record under the fixed
            // VGFileRepositoryDataManager.RepositoryDataId.
            return this.RepositoryDataManager.Get(VGFileRepositoryDataManager.RepositoryDataId);
        }

        /// <summary> The List of permissions. </summary>
        public VGCraftList<VGIPermissionInformation> GetAllPermission(Int32 pageIndex, Int32 pageSize)
        {
            // Paging is done by the permission manager, across all applications.
            return PermissionManager.GetAll(pageIndex, pageSize);
        }

        /// <summary> The List of permissions of an application. </summary>
        public VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(Guid app, Int32 pageIndex, Int32 pageSize)
        {
            // Loads every permission without paging, keeps those whose Application equals app, and
            // then pages the filtered list with GetRange. The cast requires GetAll to return a
            // List<VGIPermissionInformation>.
            List<VGIPermissionInformation> arrGroupTemp = ((List<VGIPermissionInformation>)PermissionManager.GetAll()).FindAll(delegate (VGIPermissionInformation X) { return X.Application == app; });

            return this.GetRange(arrGroupTemp, pageIndex, pageSize);
        }

        /// <summary>
        /// Get the list of all available web user elements.
        /// </summary>
        public VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(Int32 pageIndex, Int32 pageSize)
        {
            // Paging of the web user elements is done by WUIManager.
            return WUIManager.GetAllItems(pageIndex, pageSize);
        }

        /// <summary>
        /// Creates a new module.
        /// </summary>
        public VGModuleInformation CreateModule(VGModuleInformation module)
        {
            // The module is saved through ModuleManager, and the same instance is returned to the
            // caller.
            ModuleManager.Save(module);
            return module;
        }
    }
}
