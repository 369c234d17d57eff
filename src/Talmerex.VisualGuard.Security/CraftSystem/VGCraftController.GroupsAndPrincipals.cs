/*
 * Finds, lists and creates groups and users for the controller, checking the caller's read and
 * create rights before returning or writing anything. FindGroups is the hub: it copies the
 * caller's finder parameters into repository arguments, checks that the chosen search type has
 * what it needs, queries the repository, then filters by read permission and pages the results.
 * GetDescendantGroupsFromGroup goes back through FindGroups, while the other group readers call
 * the helpers directly and apply the same per-group read filter. CreatePrincipal runs a fixed
 * chain of checks: permission, authentication mode and licence, user name, existence, unique email
 * and user count. Only then does it create the user inside a transaction. Reads and writes that
 * touch the repository open a connection link first, and writes commit a transaction only after
 * the helper call returns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
   internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
   {
      #region ICraftGetController methods

      #region Groups methods

      /// <summary>
      /// Finds the groups.
      /// </summary>
      /// <param name="groupParam"></param>
      /// <returns></returns>
      public VGCraftList<VGGroupInformation> FindGroups(VGCraftFinderParams<VGGroupFinder> groupParam)
      {
         VGArgumentValidation.CheckForNullReference(groupParam, "Group Finder Param");

         // Times the whole search for the trace written at the end; early returns and exceptions
         // skip that trace.
         Stopwatch stopWatch = new Stopwatch();

         stopWatch.Start();

         // These defaults matter later. When the caller can't read all groups, the final paging
         // uses them, and page 0 with size int.MaxValue returns the entire filtered list.
         int pageIndex = 0;

         int pageSize = int.MaxValue;

         var groupID = Guid.Empty;

         Guid parentGroupId = Guid.Empty;

         Guid roleId = Guid.Empty;

         Guid appId = Guid.Empty;

         string userId = string.Empty;

         string name = string.Empty;

         bool vgGroupIsMultiprofileSupported = false;

         object fromValue = null;

         object toValue = null;

         VGGroupFinderArgs args = new VGGroupFinderArgs();

         // Each parameter the caller supplied is copied into the repository args, and some are
         // also kept in locals. The locals are what the paging and the UserId-based search read
         // later, so a missing parameter leaves its default.
         if (groupParam.HasParam(VGCraftFinderParamType.PageIndex))
         {
            pageIndex = groupParam.Get<int>(VGCraftFinderParamType.PageIndex);
            args.SetParam(VGGroupFinderParameterTypes.PageIndex, pageIndex);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.PageSize))
         {
            pageSize = groupParam.Get<int>(VGCraftFinderParamType.PageSize);
            args.SetParam(VGGroupFinderParameterTypes.PageSize, pageSize);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.IdEntity))
         {
            groupID = groupParam.Get<Guid>(VGCraftFinderParamType.IdEntity);
            args.SetParam(VGGroupFinderParameterTypes.GroupId, groupID);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.VGGroupName))
         {
            name = groupParam.Get<string>(VGCraftFinderParamType.VGGroupName);
            args.SetParam(VGGroupFinderParameterTypes.Name, name);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.VGGroupSortBy))
         {
            var sortBy = groupParam.Get<VGGroupSortByColumnType>(VGCraftFinderParamType.VGGroupSortBy);
            args.SetParam(VGGroupFinderParameterTypes.SortBy, sortBy);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.VGSortOrder))
         {
            var sortOrder = groupParam.Get<VGSortOrderType>(VGCraftFinderParamType.VGSortOrder);
            args.SetParam(VGGroupFinderParameterTypes.SortOrder, sortOrder);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.VGParentGroupId))
         {
            parentGroupId = groupParam.Get<Guid>(VGCraftFinderParamType.VGParentGroupId);
            args.SetParam(VGGroupFinderParameterTypes.ParentGroupId, parentGroupId);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.ApplicationId))
         {
            appId = groupParam.Get<Guid>(VGCraftFinderParamType.ApplicationId);
            args.SetParam(VGGroupFinderParameterTypes.AppId, appId);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.RoleId))
         {
            roleId = groupParam.Get<Guid>(VGCraftFinderParamType.RoleId);
            args.SetParam(VGGroupFinderParameterTypes.RoleId, roleId);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.UserId))
         {
            userId = groupParam.Get<string>(VGCraftFinderParamType.UserId);
            args.SetParam(VGGroupFinderParameterTypes.UserId, userId);
         }

         if (groupParam.HasParam(VGCraftFinderParamType.VGGroupIsMultiprofileSupported))
         {
            vgGroupIsMultiprofileSupported = groupParam.Get<bool>(VGCraftFinderParamType.VGGroupIsMultiprofileSupported);
            args.SetParam(VGGroupFinderParameterTypes.VGGroupIsMulitProfileSupported, vgGroupIsMultiprofileSupported);
         }


         VGCraftList<VGGroupInformation> result = null;

         // Most search types only check that their required parameter exists and then break,
         // leaving result null so the repository query below runs with the args built above. Only
         // AllowedForMultiProfileValuesByUserId and GetAllParents fill result here.
         switch (groupParam.SearchType)
         {
            case VGGroupFinder.GroupId:
               if (!groupParam.HasParam(VGCraftFinderParamType.IdEntity))
                  throw new ArgumentException("Couldn't find argument GroupId");

               break;
            case VGGroupFinder.GroupName:
               if (!groupParam.HasParam(VGCraftFinderParamType.VGGroupName))
                  throw new ArgumentException("Couldn't find argument GroupName");

               break;
            case VGGroupFinder.ParentGroupId:
               if (!groupParam.HasParam(VGCraftFinderParamType.VGParentGroupId))
                  throw new ArgumentException("Couldn't find argument VGParentGroupId");

               break;
            case VGGroupFinder.UserId:
               if (!groupParam.HasParam(VGCraftFinderParamType.UserId))
                  throw new ArgumentException("Couldn't find argument UserId");

               break;
            case VGGroupFinder.RoleId:
               if (!groupParam.HasParam(VGCraftFinderParamType.RoleId))
                  throw new ArgumentException("Couldn't find argument RoleId");
               // A role search needs both the role and the application, because the RoleId check
               // alone would pass without an application id.
               if (!groupParam.HasParam(VGCraftFinderParamType.ApplicationId))
                  throw new ArgumentException("Couldn't find argument ApplicationId");

               break;
            case VGGroupFinder.IsMultiProfileAllowed:
               if (!groupParam.HasParam(VGCraftFinderParamType.VGGroupIsMultiprofileSupported))
                  throw new ArgumentException("Couldn't find argument VGGroupIsMultiprofileSupported");
               break;
            // A LastModification search must state its paging explicitly.
            // GetDescendantGroupsFromGroup passes page 0 and size int.MaxValue to satisfy this.
            case VGGroupFinder.LastModification:
               if (!groupParam.HasParam(VGCraftFinderParamType.PageIndex))
                  throw new ArgumentException("Couldn't find argument PageIndex");

               if (!groupParam.HasParam(VGCraftFinderParamType.PageSize))
                  throw new ArgumentException("Couldn't find argument PageSize");
               break;
            case VGGroupFinder.ProfileValue:

                var groupProfileAttributeId = Guid.Empty;

                // Both the attribute id and a from value are required. A to value is optional and
                // turns the search into a range.
                if (!groupParam.HasParam(VGCraftFinderParamType.GroupProfileAttributeId))
                    throw new ArgumentException("No parameter to search groups by GroupProfileAttributeId.");

                if (!groupParam.HasParam(VGCraftFinderParamType.FromValue))
                    throw new ArgumentException("No parameter to search groups by profile attribute value.");

                groupProfileAttributeId = groupParam.Get<Guid>(VGCraftFinderParamType.GroupProfileAttributeId);

                if (groupParam.HasParam(VGCraftFinderParamType.FromValue))
                    fromValue = groupParam.Get<object>(VGCraftFinderParamType.FromValue);

                if (groupParam.HasParam(VGCraftFinderParamType.ToValue))
                    toValue = groupParam.Get<object>(VGCraftFinderParamType.ToValue);

                // Looks up the group profile attribute definition through the custom action path,
                // so the value can be checked against that attribute's data type.
                var customAction = new VGCraftCustomAction<VGCraftCustomGroupProfileAttribute>(VGCraftCustomGroupProfileAttribute.AttributeId);

                customAction.ParamsEntry.Set(VGCraftFinderSubParams.GetEntityId(groupProfileAttributeId));

                var result1 = MakeCustomActionGroupProfileAttribute(customAction);

                var attributeList = result1.ParamsReturn.Get<VGCraftList<VGGroupProfileAttributeInformation>>(VGCraftFinderParamType.VGGroupProfileAttributeInformation);

                    // An unknown attribute returns an empty list at once, skipping the permission
                    // filter, SetInfo and the timing trace.
                    if (attributeList.Count <= 0)
                        return new VGCraftList<VGGroupInformation>();

                var attribute = attributeList.FirstOrDefault();

                Exception error = null;
                // Validation failures throw the traced error returned by the attribute rather than
                // returning an empty result.
                if (!attribute.ValidateAttributeValue(fromValue, out error))
                    throw VGTrace.TraceException(error);

                // With no to value the search becomes an exact match, a range from the from value
                // to itself. An explicit to value is validated separately.
                if (!groupParam.HasParam(VGCraftFinderParamType.ToValue))
                {
                    toValue = fromValue;
                }
                else
                {
                    error = null;
                    if (!attribute.ValidateAttributeValue(toValue, out error))
                        throw VGTrace.TraceException(error);
                }

                // DateTime and Double values go through the invariant string helpers before
                // reaching the repository. Other data types pass through unchanged.
                if (attribute.DataTypeEnum == CommonProfileAttribute.VGCommonProfileDataType.DateTime)
                {
                    fromValue = VGCommonHelper.Get_InvariantStringValueForDatetime(fromValue);
                    toValue = VGCommonHelper.Get_InvariantStringValueForDatetime(toValue);
                }
                else if (attribute.DataTypeEnum == CommonProfileAttribute.VGCommonProfileDataType.Double)
                {
                    fromValue = VGCommonHelper.Get_InvariantStringValueForDouble(fromValue);
                    toValue = VGCommonHelper.Get_InvariantStringValueForDouble(toValue);
                }

                args.SetParam(VGGroupFinderParameterTypes.VGGroupProfileAttributeInformation, attribute);
                args.SetParam(VGGroupFinderParameterTypes.profile_FromValue, fromValue);
                args.SetParam(VGGroupFinderParameterTypes.profile_ToValue, toValue);

                break;
            case VGGroupFinder.AllowedForMultiProfileValuesByUserId:
               // Reads the userId local, which is set only when the UserId parameter was supplied,
               // so a missing parameter fails the empty-string check.
               VGArgumentValidation.CheckForEmptyString(userId, "UserId");


               result = GroupHelper.GetAllGroupsAllowedForMultiProfileValuesByUserId(userId);
               break;

            // Uses the GroupId parameter type, not IdEntity as the GroupId search does. Callers
            // must set the matching one.
            case VGGroupFinder.GetAllParents:

               if (!groupParam.HasParam(VGCraftFinderParamType.GroupId))
               {
                  throw new ArgumentException("Couldn't find argument VGGroupInformation");
               }

               Guid groupId = groupParam.Get<Guid>(VGCraftFinderParamType.GroupId);
               // Loads the stored group first, so the ancestor walk starts from repository data
               // rather than from anything the caller passed.
               var group = Connection.GetGroup(groupId);


               var resultGroups = GroupHelper.GetAllAncestorGroup(group);

               result = new VGCraftList<VGGroupInformation>(resultGroups);
               break;

            // Any search type without a case here is refused instead of running an unfiltered
            // query.
            default:
               throw new InvalidOperationException(string.Format("{0} Param is not using in API ", groupParam.SearchType.ToString()));
         }


         VGCraftList<VGGroupInformation> resultList = new VGCraftList<VGGroupInformation>();

         using (VGICraftConnectionLink connection = Connection.GetConnection())
         {
            connection.Open();

            // Callers allowed to read every group get the repository result as it is, with the
            // repository's TotalRecords and paging taken from the args.
            if (Administration.CanReadAllGroups())
            {
               if (result == null)
               {
                  result = _connection.FindGroups(args);
               }

               resultList = new VGCraftList<VGGroupInformation>(result);
               resultList.TotalRecords = result.TotalRecords;
            }
            else
            {
               if (result == null)
               {
                  // Without full read rights, the repository is asked for every match on one page.
                  // Groups the caller can't read are removed before paging, which keeps each page
                  // full and TotalRecords equal to the visible count. The caller's paging stays in
                  // the pageIndex and pageSize locals.
                  args.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
                  args.SetParam(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
                  result = _connection.FindGroups(args);
               }
               foreach (var auxGroup in result)
               {
                  if (Administration.CanReadGroup(auxGroup))
                  {
                     resultList.Add(auxGroup);
                  }
               }

               // TotalRecords counts the readable groups before paging, not just the returned
               // page.
               var totalRecords = resultList.Count;
               // The long cast keeps pageIndex * pageSize from overflowing when pageSize defaults
               // to int.MaxValue. For example, with 25 readable groups, pageIndex 2 and pageSize
               // 10, beginIndex is min(20, 25) = 20, sizeIndex is 5 and items 20 to 24 are
               // returned. With pageIndex 3, beginIndex is 25 and sizeIndex 0, so the page is
               // empty.
               var beginIndex = (int)Math.Min((long)pageIndex * pageSize, resultList.Count);
               var sizeIndex = resultList.Count - beginIndex < pageSize ? resultList.Count - beginIndex : pageSize;
               resultList = new VGCraftList<VGGroupInformation>(resultList.GetRange(beginIndex, sizeIndex));
               resultList.TotalRecords = totalRecords;
            }



            // Runs on the final page only, while the connection link is still open.
            GroupHelper.SetInfo(resultList);
         }

         stopWatch.Stop();
         VGTrace.WriteInfo(String.Format("FindGroups: {0}", stopWatch.Elapsed), ClassName, "FindGroups");

         return resultList;
      }


      /// <summary>
      /// Gets all groups associated by a user.
      /// </summary>
      /// <param name="user">The user.</param>
      /// <returns></returns>
      public VGCraftList<VGGroupInformation> GetAllGroupsByUser(VGIPrincipalInformation user)
      {
         // Returns the helper's full group list for the user's repository id without the per-group
         // read filter, SetInfo or connection link that the other group readers use.
         VGArgumentValidation.CheckForNullReference(user, "User");
         var listOfGroup = GroupHelper.GetAllGroupsFromUser(user.RepositoryId);
         VGCraftList<VGGroupInformation> resultList = new VGCraftList<VGGroupInformation>(listOfGroup);
         return resultList;
      }


      /// <summary>
      /// Gets the groups associated by a user.
      /// </summary>
      /// <param name="user">The user.</param>
      /// <returns></returns>
      public VGCraftList<VGGroupInformation> GetGroupsByUser(VGIPrincipalInformation user)
      {
         VGArgumentValidation.CheckForNullReference(user, "User");
         VGGroupFinderArgs args = new VGGroupFinderArgs();
         // Fetches every group for the user in one page, newest modification first, so the read
         // filter below sees all of them.
         args.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
         args.SetParam(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
         args.SetParam(VGGroupFinderParameterTypes.UserId, user.RepositoryId);
         args.SetParam(VGGroupFinderParameterTypes.SortBy, VGGroupSortByColumnType.LastModificationDate);
         args.SetParam(VGGroupFinderParameterTypes.SortOrder, VGSortOrderType.Descending);

         VGCraftList<VGGroupInformation> result = new VGCraftList<VGGroupInformation>();
         using (VGICraftConnectionLink connection = Connection.GetConnection())
         {
            connection.Open();
            var groups = this.Connection.FindGroups(args);
            var finalListGroups = new List<VGGroupInformation>();
            // Drops groups the caller can't read. The returned list keeps the repository order and
            // has no TotalRecords set.
            foreach (var group in groups)
            {
               if (Administration.CanReadGroup(group))
               {
                  finalListGroups.Add(group);
               }
            }

            GroupHelper.SetInfo(finalListGroups);

            result = new VGCraftList<VGGroupInformation>(finalListGroups);

         }
         return result;
      }


      /// <summary>
      /// Gets the direct subgroups associated by a group.
      /// </summary>
      /// <param name="group">The group.</param>
      /// <returns></returns>
      public VGCraftList<VGGroupInformation> GetDescendantGroupsFromGroup(VGGroupInformation group)
      {
         VGArgumentValidation.CheckForNullReference(group, "Group");
         // Reading a group's children requires read access to the parent itself, which is checked
         // before any query.
         Administration.CheckReadGroup(group);
         // The ParentGroupId parameter limits the search to direct children. The LastModification
         // search type only asks for the paging that is set here.
         var ffa = new VGCraftFinderParams<VGGroupFinder>(VGGroupFinder.LastModification);
         ffa.Set(VGCraftFinderSubParams.GetPageIndex(0));
         ffa.Set(VGCraftFinderSubParams.GetPageSize(int.MaxValue));
         ffa.Set(VGCraftFinderSubParams.GetParentGroupId(group.Id));
         ffa.Set(VGCraftFinderSubParams.GetSortOrder(VGSortOrderType.Descending));
         ffa.Set(VGCraftFinderSubParams.GetGroupsSortBy(VGGroupSortByColumnType.LastModificationDate));

         // Calls FindGroups through the interface, so the children get the same permission
         // filtering, paging and SetInfo as any other group search.
         var result = ((VGICraftConnection)this).FindGroups(ffa);

         return result;
      }


      /// <summary>
      /// Gets all the subgroups.
      /// </summary>
      /// <param name="group"></param>
      /// <returns></returns>
      public VGCraftList<VGGroupInformation> GetAllDescendantGroupsFromGroup(VGGroupInformation group)
      {
         VGArgumentValidation.CheckForNullReference(group, "Group");
         // Requires read access to the root group. Descendants at every level are then filtered
         // one by one, so a readable group can appear even when a group between it and the root is
         // not readable.
         Administration.CheckReadGroup(group);
         VGCraftList<VGGroupInformation> resultList = new VGCraftList<VGGroupInformation>();
         using (VGICraftConnectionLink connection = Connection.GetConnection())
         {
            connection.Open();
            // The helper walks all descendant levels, unlike GetDescendantGroupsFromGroup, which
            // returns only direct children.
            var result = this.GroupHelper.GetAllDescendantGroupsFromGroup(group);
            var auxList = new List<VGGroupInformation>();
            foreach (var auxGroup in result)
            {
               if (Administration.CanReadGroup(auxGroup))
               {
                  auxList.Add(auxGroup);
               }
            }

            GroupHelper.SetInfo(auxList);

            resultList = new VGCraftList<VGGroupInformation>(auxList);
         }
         return resultList;
      }
      #endregion

      #region Custom Action methods

      /// <summary>
      /// Make a custom action for group
      /// </summary>
      /// <param name="customAction"></param>
      /// <returns></returns>
      public VGICraftCustomAction<VGCraftCustomActionGroup> MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
      {
         using (VGICraftConnectionLink connection = Connection.GetConnection())
         {
            connection.Open();

            // The helper runs inside a transaction on this connection. If it throws, Commit is
            // skipped and the exception leaves through both using blocks.
            using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
            {
               var result = GroupHelper.MakeCustomActionGroup(customAction);
               transaction.Commit();

               return result;
            }
         }
      }

      #endregion

      #region Miscellaneous methods

      /// <summary>
      /// Gets the number of users.
      /// </summary>
      /// <returns></returns>
      public int GetNumberOfUser()
      {
         // Returns the repository count directly with no permission check. CreatePrincipal uses
         // the same count to enforce the licence limit.
         return this.Connection.GetNumberOfUsers();
      }

      #endregion

      #region Users methods

      /// <summary>
      /// Loads a principal without any permission check, so callers must apply their own. With
      /// useCache true, a cached entry is returned at once. Otherwise, or on a cache miss, the
      /// principal is read from the repository and written back to the cache, so useCache false
      /// still refreshes the cache.
      /// </summary>
      internal VGIPrincipalInformation _GetPrincipalNoSecure(string userId, bool useCache)
      {
         VGIPrincipalInformation principal = null;

         if (useCache)
         {
            principal = Cache.Principal.GetEntityById(userId);
            if (principal != null)
            {
               return principal;
            }
         }

         principal = Connection.GetPrincipal(userId);
         Cache.Principal.Set(principal);

         return principal;
      }

      /// <summary>
      /// Wraps the uncached-or-cached principal in a VGCraftPrincipal with no profile values and no
      /// permission check.
      /// </summary>
      internal VGCraftPrincipal _GetCraftPrincipalNoSecure(string userId, bool putUserInformation, bool useCache)
      {
         VGIPrincipalInformation principal = _GetPrincipalNoSecure(userId, useCache);
         VGCraftPrincipal craftPrincipal = new VGCraftPrincipal(principal, (VGProfileValueCollection)null);
         return craftPrincipal;
      }

      /// <summary>
      /// Gets a user.
      /// </summary>
      /// <param name="userId">The user id.</param>
      /// <returns></returns>
      public VGCraftPrincipal GetPrincipal(string userId, bool putUserInformation)
      {
         // Always reads through the cache, and the permission check comes after the load.
         var principal = _GetPrincipalNoSecure(userId, true);
         // A user may read their own principal without a read check. The match is an exact,
         // case-sensitive string comparison of the runtime principal's repository id with userId,
         // and a missing runtime principal or id always triggers the check.
         if (Runtime.Principal == null ||
             Runtime.Principal.RepositoryId == null ||
             Runtime.Principal.RepositoryId != userId)
         {
            Administration.CheckReadUser(principal);
         }
         // The returned principal carries no profile values.
         var craftPrincipal = new VGCraftPrincipal(principal, (VGProfileValueCollection)null);
         return craftPrincipal;
      }

      /// <summary>
      /// Creates a user
      /// </summary>
      /// <param name="principal"></param>
      /// <param name="group"></param>
      /// <returns></returns>
      public VGCraftPrincipal CreatePrincipal(VGCraftPrincipal principal, VGGroupInformation group)
      {
         VGArgumentValidation.CheckForNullReference(principal, "principal");


         // Most outcomes are reported through AdditionInformationToRuntime, with the principal
         // returned unchanged rather than an exception thrown. Only failed validation and
         // unexpected errors throw.
         var status = VGMembershipCreateStatus.UserRejected;


         try
         {
            // Custom principals also need the identity module feature to be allowed, in addition
            // to the create-user checks below.
            if (principal.Principal is VGCustomPrincipalInformation)
            {
               Administration.CheckAllowVGModuleIdentity();
            }
            bool withAddingGroup = false;
            // A caller without the general create right may still create a user if allowed to do
            // so into the given group. In that case withAddingGroup is set, which changes how an
            // existing user is handled below.
            if (!this.Administration.CanCreateUser())
            {
               if (group == null)
               {
                  this.Administration.CheckCreateUser();
               }
               else
               {
                  this.Administration.CheckCreateUserWithGroup(group);
                  withAddingGroup = true;
               }
            }


            var user = principal.Principal;
            var authenticationModes = Runtime.SupportedAuthenticationModes;
            var license = Runtime.Licence;

            // The type tests run in order and the first match wins, so the general
            // VGPrincipalInformation branch is reached only when none of the earlier types match.
            // Each provider branch needs its authentication mode enabled and, for Windows and
            // federated users, a licence that allows it. Otherwise the result is ProviderError.
            if (user is VGDatabasePrincipalInformation)
            {
               bool isVginAuth = authenticationModes.HasFlag(VGAuthenticationMode.Database);

               if (!isVginAuth)
               {
                  status = VGMembershipCreateStatus.ProviderError;
                  principal.AdditionInformationToRuntime = status;
                  return principal;
               }
            }
            else if (user is VGWindowsPrincipalInformation)
            {
               bool isWinAuth = authenticationModes.HasFlag(VGAuthenticationMode.Windows);
               bool isWinAuthCredential = authenticationModes.HasFlag(VGAuthenticationMode.WindowsByCredential);
               // Any one of the three Windows licence flags is enough. The authentication side
               // accepts either Windows or WindowsByCredential.
               bool isWinLicence = license.AllowsWindowsAccounts || license.AllowsWindowsGroups || license.AllowsWindowsAccountsCredential;

               if ((!isWinAuth && !isWinAuthCredential) || !isWinLicence)
               {
                  status = VGMembershipCreateStatus.ProviderError;
                  principal.AdditionInformationToRuntime = status;
                  return principal;
               }
            }
            else if (user is VGFederatedPrincipalInformation)
            {
               bool isAdfsAuth = authenticationModes.HasFlag(VGAuthenticationMode.Federation);
               bool isAdfsLic = license.AllowAdfsSystem;

               if (!isAdfsAuth || !isAdfsLic)
               {
                  status = VGMembershipCreateStatus.ProviderError;
                  principal.AdditionInformationToRuntime = status;
                  return principal;
               }
            }
            else if (user is VGCustomPrincipalInformation)
            {
            }
            else if (user is VGPrincipalInformation)
            {
               // Only this branch checks the user name. An empty name or a name with any
               // whitespace character, such as a space or tab, is rejected with an exception.
               var username = principal.Principal.Claims.GetUserName();

               if (string.IsNullOrEmpty(username))
               {
                  throw new VGInvalidOperationException("The user name can not be empty.");
               }

               if (username.Any(x => char.IsWhiteSpace(x)))
               {
                  throw new VGInvalidOperationException("The user name can not contain white space.");
               }
            }


            var identityHelper = IdentityModuleManager.FindModuleByName(principal.Principal.IdentityModuleName);

            // If the existence check throws, the error is traced and userExists stays true, so
            // creation stops and the principal is reported as a duplicate, or added to the group
            // below.
            bool userExists = true;
            try
            {
               userExists = Connection.ExistsPrincipal(principal.Principal.RepositoryId);
            }
            catch (Exception error)
            {
               VGTrace.TraceException(error);
            }

            if (userExists)
            {
               // An existing user that a group-limited creator can't read is added to the group
               // instead of being created again, and the result is reported as Success. The group
               // is reloaded from the repository first, and the membership test ignores case so
               // the id is not added twice.
               if (withAddingGroup && group != null)
               {
                  if (!Administration.CanReadUser(principal.Principal.RepositoryId))
                  {
                     group = Connection.GetGroup(group.Id);
                     if (!group.Users.Contains(principal.Principal.RepositoryId, StringComparer.OrdinalIgnoreCase))
                     {
                        group.Users.Add(principal.Principal.RepositoryId);
                        Connection.UpdateGroup(group);
                     }
                     principal.AdditionInformationToRuntime = VGMembershipCreateStatus.Success;
                     return principal;
                  }

               }
               // Any other existing user, including one the caller can read, ends as
               // DuplicateUserName with nothing written.
               status = VGMembershipCreateStatus.DuplicateUserName;
               principal.AdditionInformationToRuntime = status;
               return principal;
            }

            // The email rule applies only when the runtime requires unique emails and the
            // principal's identity module supports email checks. A principal without an email
            // claim then throws instead of returning a status.
            if (Runtime.RequiresUniqueEmail && identityHelper is VGIIdentityModuleUserEmail)
            {
               if (!principal.Principal.Claims.IsSupportedEmail())
               {
                  throw new VGInvalidOperationException("The user information doesn't contains the email claim");
               }

               if (((VGIIdentityModuleUserEmail)identityHelper).IsSupportedUniqueEmail(principal.Principal))
               {
                  var emailClaim = principal.Principal.Claims.GetEmailClaim();
                  try
                  {
                     using (VGICraftConnectionLink connection = Connection.GetConnection())
                     {
                        connection.Open();

                        // Checks uniqueness in its own connection and transaction, separate from
                        // the later creation. An InvalidOperationException from the check is
                        // reported as DuplicateEmail.
                        using (VGRepositoryTransaction transaction = Connection.GetTransaction(connection))
                        {
                           this.PrincipalHelper.CheckUniqueEmail(Connection, principal.Principal, emailClaim);

                           transaction.Commit();
                        }
                     }
                  }
                  catch (InvalidOperationException error)
                  {
                     VGTrace.TraceException(error);
                     status = VGMembershipCreateStatus.DuplicateEmail;
                     principal.AdditionInformationToRuntime = status;
                     return principal;
                  }
               }
            }

            // The licence limit depends on the current time. With a limit of 50 and 50 existing
            // users, 50 >= 50 gives TooManyUsers and nothing is created.
            int currentUser = this.Connection.GetNumberOfUsers();
            int maxUser = this.Runtime.Licence.MaxUsers(DateTime.Now);
            if (currentUser >= maxUser)
            {
               status = VGMembershipCreateStatus.TooManyUsers;
               principal.AdditionInformationToRuntime = status;
               return principal;
            }
         }
         catch (VGAdministrationException error)
         {
            // A TooManyUsers administration error raised by the checks becomes a status like the
            // count check above. Every other error is traced and rethrown.
            if (error.VGCodeError == VGAdministrationException.CodeError.TooManyUsers)
            {
               status = VGMembershipCreateStatus.TooManyUsers;
               principal.AdditionInformationToRuntime = status;
               return principal;
            }
            else
            {
               throw VGTrace.TraceException(error);
            }
         }
         catch (Exception error)
         {
            throw VGTrace.TraceException(error);
         }

         // Creation runs only after every check has passed, in a fresh connection and transaction.
         // Errors here are outside the try above, so they propagate without being traced or mapped
         // to a status.
         using (VGICraftConnectionLink connection = Connection.GetConnection())
         {
            connection.Open();

            using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connection))
            {
               // The principal helper creates the user and the group link together. The commit
               // follows only if the helper returns.
               VGCraftPrincipal finalPrincipal = this._principalHelper.CreatePrincipal(principal, group, true);

               transaction.Commit();

               return finalPrincipal;
            }
         }
      }

      #endregion


      /// <summary>
      ///  Make a custom action for user
      /// </summary>
      /// <param name="customActionUser"></param>
      /// <returns></returns>
      public VGICraftCustomAction<VGCraftCustomActionUser> MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
      {

         // Same pattern as MakeCustomActionGroup: the user helper runs inside a transaction, and
         // Commit is reached only when it returns without throwing.
         using (VGICraftConnectionLink connection = Connection.GetConnection())
         {
            connection.Open();
            using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(connection))
            {
               var result = PrincipalHelper.MakeCustomActionUser(customActionUser);
               transaction.Commit();

               return result;
            }
         }
      }


      #endregion
   }
}
