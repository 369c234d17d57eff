/*
 * Runs a user search whose strategy is chosen by the search type in a parameter bag, applying read
 * permissions, and returns the matching principals as a paged list. Common filters go into one
 * VGPrincipalFinderArgs, and most search types pass it to the repository connection's
 * FindPrincipals. The application, role-membership and inactivity searches instead fetch every
 * candidate, filter in memory and slice out the requested page themselves. Every result is then
 * wrapped as a VGCraftPrincipal and given any default claims of its identity module that it lacks,
 * and the elapsed time is traced.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
	internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
	{
		#region FindUsers

		/// <summary>
		/// Find a list of users corresponding to the search pattern.
		/// </summary>
		/// <param name="param">The user search parameter.</param>
		/// <returns>List of user corresponding to the search pattern.</returns>
		public VGCraftList<VGCraftPrincipal> FindUsers(VGCraftFinderParams<VGUserFinder> param)
		{
			// A null parameter bag is rejected before the permission check or any query runs.
			VGArgumentValidation.CheckForNullReference(param, "User Finder Param");

			// Timing covers the whole search, but the trace is only written at the end, so the
			// early empty return below logs nothing.
			Stopwatch stopWatch = new Stopwatch();
			stopWatch.Start();

			// The CurrentUser search is always allowed. Every other search type returns an empty
			// list, not an exception, when the caller lacks user read permission.
			if (param.SearchType != VGUserFinder.CurrentUser && !Administration.CanReadUser())
			{
				return new VGCraftList<VGCraftPrincipal>();
			}

			// These defaults apply when a parameter is absent. With pageIndex 0 and pageSize
			// int.MaxValue, the in-memory paging below starts at 0 and returns every filtered
			// user.
			string userId = string.Empty;
			string nameEntity = string.Empty;
			Guid applicationId = Guid.Empty;
			Guid idEntity = Guid.Empty;
			DateTime startDate = DateTime.MinValue;
			DateTime endDate = DateTime.MaxValue;
			string email = string.Empty;
			int pageIndex = 0;
			int pageSize = int.MaxValue;
			VGSortOrderType sortOrder = VGSortOrderType.Descending;
			VGPrincipalSortByColumnType sortBy = VGPrincipalSortByColumnType.LastModificationDate;
			object fromvalue = null;
			object toValue = null;
			// Accumulates the repository query. Whatever is set on it here is carried into each
			// later query that receives it, whatever the search type.
			VGPrincipalFinderArgs args = new VGPrincipalFinderArgs();

			if (param.HasParam(VGCraftFinderParamType.StartDate))
			{
				startDate = param.Get<DateTime>(VGCraftFinderParamType.StartDate);
			}

			if (param.HasParam(VGCraftFinderParamType.EndDate))
			{
				endDate = param.Get<DateTime>(VGCraftFinderParamType.EndDate);
			}

			// UserId, PageIndex, PageSize and the sort settings go straight into args. NameEntity,
			// IdEntity, ApplicationId, FromValue and ToValue are only kept in locals, and each
			// search type below applies the ones it needs.
			if (param.HasParam(VGCraftFinderParamType.UserId))
			{
				userId = param.Get<string>(VGCraftFinderParamType.UserId);
				args.SetParam(VGPrincipalParametersType.UserId, userId);
			}

			if (param.HasParam(VGCraftFinderParamType.PageIndex))
			{
				pageIndex = param.Get<int>(VGCraftFinderParamType.PageIndex);
				args.SetParam(VGPrincipalParametersType.PageIndex, pageIndex);
			}

			if (param.HasParam(VGCraftFinderParamType.PageSize))
			{
				pageSize = param.Get<int>(VGCraftFinderParamType.PageSize);
				args.SetParam(VGPrincipalParametersType.PageSize, pageSize);
			}

			if (param.HasParam(VGCraftFinderParamType.VGSortBy))
			{
				sortBy = param.Get<VGPrincipalSortByColumnType>(VGCraftFinderParamType.VGSortBy);
				args.SetParam(VGPrincipalParametersType.SortBy, sortBy);
			}

			if (param.HasParam(VGCraftFinderParamType.VGSortOrder))
			{
				sortOrder = param.Get<VGSortOrderType>(VGCraftFinderParamType.VGSortOrder);
				args.SetParam(VGPrincipalParametersType.SortOrder, sortOrder);
			}

			if (param.HasParam(VGCraftFinderParamType.NameEntity))
			{
				nameEntity = param.Get<string>(VGCraftFinderParamType.NameEntity);
			}

			if (param.HasParam(VGCraftFinderParamType.IdEntity))
			{
				idEntity = param.Get<Guid>(VGCraftFinderParamType.IdEntity);
			}

			if (param.HasParam(VGCraftFinderParamType.ApplicationId))
			{
				applicationId = param.Get<Guid>(VGCraftFinderParamType.ApplicationId);
			}

			if (param.HasParam(VGCraftFinderParamType.FromValue))
			{
				fromvalue = param.Get<object>(VGCraftFinderParamType.FromValue);
			}

			if (param.HasParam(VGCraftFinderParamType.ToValue))
			{
				toValue = param.Get<object>(VGCraftFinderParamType.ToValue);
			}

			VGCraftList<VGCraftPrincipal> userList = new VGCraftList<VGCraftPrincipal>();
			VGCraftList<VGIPrincipalInformation> userInformationList = new VGCraftList<VGIPrincipalInformation>();
            // Stays empty unless the caller cannot read all users.
            List<string> restrictedUserIds = new List<string>();

            // A caller restricted to some users gets the id list returned by
            // Runtime.Principal.GetAllUsersId attached to args as RestrictedUserIds, so each query
            // built from args carries that restriction.
            if (!Administration.CanReadAllUsers())
            {
                restrictedUserIds = Runtime.Principal.GetAllUsersId();
                args.SetParam(VGPrincipalParametersType.RestrictedUserIds, restrictedUserIds);
            }

            // Shared by the ApplicationId and WithoutApplicationId cases. Only one case runs per
            // call, so its RoleId is overwritten for each role in turn.
            VGGroupFinderArgs groupFinderArgs = new VGGroupFinderArgs();
			switch (param.SearchType)
			{
				case VGUserFinder.LastModification:
					// Here PageIndex and PageSize are each required separately, and a missing one
					// is reported by name.
					if (!param.HasParam(VGCraftFinderParamType.PageIndex))
					{
						throw new ArgumentException("Couldn't find argument PageIndex");
					}

					if (!param.HasParam(VGCraftFinderParamType.PageSize))
					{
						throw new ArgumentException("Couldn't find argument PageSize");
					}

					// The paging and sort values copied into args above are what the repository
					// uses for this search.
					userInformationList = _connection.FindPrincipals(args);
					break;
				case VGUserFinder.Default:
					// Requires the PageSize and PageIndex parameters, checked in one call, before
					// the same repository query as the LastModification search.
					if (!param.HasParam(VGCraftFinderParamType.PageSize,
										VGCraftFinderParamType.PageIndex))
					{
						throw new ArgumentException("Not found PageSize or PageIndex parameter");
					}

					userInformationList = _connection.FindPrincipals(args);
					break;
				case VGUserFinder.ProfileAttributeValue:
					if (!param.HasParam(VGCraftFinderParamType.FromValue))
					{
						throw new ArgumentException("No parameter to search by profile attribute value.");
					}

					// IdEntity selects the profile attribute; it is Guid.Empty when that parameter
					// was not supplied. CheckValue validates the lower bound against the attribute
					// before any conversion.
					VGProfileAttributeInformation info = _connection.GetProfileAttributById(idEntity);
					info.CheckValue(fromvalue);

					// Without a ToValue the range collapses to a single value. For example,
					// FromValue 42 and no ToValue searches from 42 to 42.
					if (!param.HasParam(VGCraftFinderParamType.ToValue))
					{
						toValue = fromvalue;
					}
					else
					{
						info.CheckValue(toValue);
					}

					// DateTime and Double bounds are both rewritten through the same
					// invariant-string helper, so the two ends of the range stay in the same form.
					// Other data types are passed through unchanged.
					if (info.DataType == VGProfileDataType.DateTime) 
					{
						fromvalue = fromvalue.Get_InvariantStringValueForDatetime();
						toValue = toValue.Get_InvariantStringValueForDatetime();
					}
					else if (info.DataType == VGProfileDataType.Double) 
					{
						fromvalue = fromvalue.Get_InvariantStringValueForDouble();
						toValue = toValue.Get_InvariantStringValueForDouble();
					}

                    // The attribute and the converted bounds are set only after validation and
                    // conversion, so the repository sees the final values.
                    args.SetParam(VGPrincipalParametersType.ProfileAttributeInformation, info);
					args.SetParam(VGPrincipalParametersType.ProfileAttributeFromValue, fromvalue);
					args.SetParam(VGPrincipalParametersType.ProfileAttributeToValue, toValue);

					userInformationList = _connection.FindPrincipals(args);
					break;
				case VGUserFinder.Email:
					if (!param.HasParam(VGCraftFinderParamType.NameEntity))
					{
						throw new ArgumentException("Not found NameEntity parameter");
					}

					// NameEntity is used as the e-mail address here, and in the next case as the
					// user name.
					args.SetParam(VGPrincipalParametersType.EmailAddress, nameEntity);
					userInformationList = _connection.FindPrincipals(args);
					break;
				case VGUserFinder.UserName:
					if (!param.HasParam(VGCraftFinderParamType.NameEntity))
					{
						throw new ArgumentException("Not found NameEntity parameter");
					}

					args.SetParam(VGPrincipalParametersType.UserName, nameEntity);
					userInformationList = _connection.FindPrincipals(args);
					break;
				case VGUserFinder.LastName:
					if (!param.HasParam(VGCraftFinderParamType.NameEntity))
					{
						throw new ArgumentException("Not found NameEntity parameter");
					}

					// The name is read again from the bag and handed with args to PrincipalHelper,
					// not to the connection directly.
					string lastname = param.Get<string>(VGCraftFinderParamType.NameEntity);
					userInformationList = PrincipalHelper.FindByLastname(lastname, args);
					break;
				case VGUserFinder.FisrtName:
					if (!param.HasParam(VGCraftFinderParamType.NameEntity))
					{
						throw new ArgumentException("Not found NameEntity parameter");
					}

					string firstname = param.Get<string>(VGCraftFinderParamType.NameEntity);
					userInformationList = PrincipalHelper.FindByFirstname(firstname, args);
					break;
				case VGUserFinder.IdentityModule:
					if (!param.HasParam(VGCraftFinderParamType.NameEntity))
					{
						throw new ArgumentException("Not found NameEntity parameter");
					}

					// NameEntity holds the identity module name for this search.
					args.SetParam(VGPrincipalParametersType.ModuleName, nameEntity);
					userInformationList = _connection.FindPrincipals(args);
					break;
				case VGUserFinder.ApplicationId:
					if (!param.HasParam(VGCraftFinderParamType.ApplicationId))
					{
						throw new ArgumentException("Not found ApplicationId parameter");
					}

					// Collects the roles of the application that the caller may read. A user
					// matches if one of its direct roles is among them, or if it belongs to a
					// readable group linked to them or to an ancestor of such a group.
					VGCraftList<VGIRoleInformation> roleList = RoleHelper.GetAllRolesByApplicationId(applicationId);
					List<VGIRoleInformation> readableRoles = new List<VGIRoleInformation>();
					foreach (VGIRoleInformation roleInfo in roleList)
					{
						if (!Administration.CanReadRole(roleInfo))
						{
							continue;
						}

						readableRoles.Add(roleInfo);
					}

					#region loads all groups directly or indiractly linked to roles from results
					List<VGGroupInformation> groupInfoList = new List<VGGroupInformation>();
					Dictionary<Guid, VGGroupInformation> groupInfoListWithoutDuplications = new Dictionary<Guid, VGGroupInformation>();
					// groupid must be set to roleid 
					groupFinderArgs.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
					groupFinderArgs.SetParam(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
					foreach (VGIRoleInformation roleInfo in readableRoles)
					{

						groupFinderArgs.SetParam(VGGroupFinderParameterTypes.RoleId, roleInfo.Id);
						VGCraftList<VGGroupInformation> rawGroupList = _connection.FindGroups(groupFinderArgs);
						groupInfoList.AddRange(rawGroupList);
						// A sub-group, with no users inside, should still be considered "containing users".
						foreach (VGGroupInformation subGroupInfo in rawGroupList)
						{
							// Ancestors of each linked group are added through _groupHelper, so
							// users of those ancestor groups also count as members.
							List<VGGroupInformation> fullGroupInfoList = _groupHelper.GetAllAncestorGroup(subGroupInfo);
							groupInfoList.AddRange(fullGroupInfoList);						
						}
					}

					foreach (VGGroupInformation fullGroupInfo in groupInfoList)
					{
						// Duplicates are removed by group Id, and read permission is checked when
						// an Id is first met. An unreadable group is never stored, so its later
						// duplicates are checked again and skipped again.
						if (!groupInfoListWithoutDuplications.ContainsKey(fullGroupInfo.Id))
						{
							if (!Administration.CanReadGroup(fullGroupInfo))
							{
								continue;
							}
							groupInfoListWithoutDuplications.Add(fullGroupInfo.Id, fullGroupInfo);
						}
					}

					List<VGGroupInformation> groupInfo = new List<VGGroupInformation>();
					groupInfo.AddRange(groupInfoListWithoutDuplications.Values);

					// Distinct ids of the readable roles, used for the direct-role test below.
					List<Guid> roleIdList = new List<Guid>();
					foreach (VGIRoleInformation rInfo in readableRoles)
					{
						if (!roleIdList.Contains(rInfo.Id))
						{
							roleIdList.Add(rInfo.Id);
						}
					}
					#endregion loads all groups directly or indiractly linked to roles from results
					
					// The caller's paging is overridden so the repository returns every candidate.
					// The requested page is cut out only after the role and group filter.
					args.SetParam(VGPrincipalParametersType.PageIndex, 0);
					args.SetParam(VGPrincipalParametersType.PageSize, int.MaxValue);
					VGCraftList<VGIPrincipalInformation> principals = _connection.FindPrincipals(args);
					List<VGIPrincipalInformation> findUserList = new List<VGIPrincipalInformation>();
					foreach (VGIPrincipalInformation pri in principals)
					{
						bool found = false;
						// Direct role assignments are tested first, and the loop stops at the
						// first matching role.
						foreach (VGRoleId ri in pri.Roles)
						{
							if (roleIdList.Contains(ri.RoleId))
							{
								found = true;
								break;
							}
						}
						if (!found)
						{
							// The group scan runs only for users with no matching direct role,
							// comparing each group's Users with the principal's RepositoryId.
							found = groupInfo.Exists(
								delegate(VGGroupInformation group) { return group.Users.Contains(pri.RepositoryId); }
								);
						}
						if (found)
						{
							findUserList.Add(pri);
						}
					}

					// Local paging. With pageIndex 2, pageSize 10 and 25 matches, index is min(20,
					// 25) = 20 and pagecount is 5, giving items 20 to 24. An index past the end is
					// clamped to Count, which yields an empty page.
					int index = Math.Min(pageIndex * pageSize, findUserList.Count);
					int pagecount = (findUserList.Count - index) < pageSize ?
										(findUserList.Count - index) : pageSize;
					List<VGIPrincipalInformation> princpalInformation = findUserList.GetRange(index,
															pagecount);
					// The second argument is the filtered count before paging, which later becomes
					// TotalRecords of the result.
					userInformationList = new VGCraftList<VGIPrincipalInformation>(princpalInformation, findUserList.Count);
					break;

				// Builds the same readable roles and groups as the ApplicationId case but keeps
				// the opposite users. Roles or groups the caller cannot read do not exclude
				// anyone.
				case VGUserFinder.WithoutApplicationId:
					if (!param.HasParam(VGCraftFinderParamType.ApplicationId))
					{
						throw new ArgumentException("Not found ApplicationId parameter");
					}

					VGCraftList<VGIRoleInformation> roleList2 = RoleHelper.GetAllRolesByApplicationId(applicationId);
					List<VGIRoleInformation> readableRoles2 = new List<VGIRoleInformation>();
					foreach (VGIRoleInformation roleInfo in roleList2)
					{
						if (!Administration.CanReadRole(roleInfo))
						{
							continue;
						}
						readableRoles2.Add(roleInfo);
					}

					#region loads all groups directly or indiractly linked to roles from results
					List<VGGroupInformation> groupInfoList2 = new List<VGGroupInformation>();
					Dictionary<Guid, VGGroupInformation> groupInfoListWithoutDuplications2 = new Dictionary<Guid, VGGroupInformation>();
					// groupid must be set to roleid 
					groupFinderArgs.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
					groupFinderArgs.SetParam(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
					foreach (VGIRoleInformation roleInfo in readableRoles2)
					{

						groupFinderArgs.SetParam(VGGroupFinderParameterTypes.RoleId, roleInfo.Id);
						VGCraftList<VGGroupInformation> rawGroupList = _connection.FindGroups(groupFinderArgs);
						groupInfoList2.AddRange(rawGroupList);
						// A sub-group, with no users inside, should still be considered "containing users".
						foreach (VGGroupInformation subGroupInfo in rawGroupList)
						{
							List<VGGroupInformation> fullGroupInfoList = _groupHelper.GetAllAncestorGroup(subGroupInfo);
							groupInfoList2.AddRange(fullGroupInfoList);
						}
					}

					foreach (VGGroupInformation fullGroupInfo in groupInfoList2)
					{
						if (!groupInfoListWithoutDuplications2.ContainsKey(fullGroupInfo.Id))
						{
							if (!Administration.CanReadGroup(fullGroupInfo))
							{
								continue;
							}
							groupInfoListWithoutDuplications2.Add(fullGroupInfo.Id, fullGroupInfo);
						}
					}

					List<VGGroupInformation> groupInfo2 = new List<VGGroupInformation>();
					groupInfo2.AddRange(groupInfoListWithoutDuplications2.Values);

					List<Guid> roleIdList2 = new List<Guid>();
					foreach (VGIRoleInformation rInfo in readableRoles2)
					{
						if (!roleIdList2.Contains(rInfo.Id))
						{
							roleIdList2.Add(rInfo.Id);
						}
					}
					#endregion loads all groups directly or indiractly linked to roles from results

					args.SetParam(VGPrincipalParametersType.PageIndex, 0);
					args.SetParam(VGPrincipalParametersType.PageSize, int.MaxValue);
					VGCraftList<VGIPrincipalInformation> principals2 = _connection.FindPrincipals(args);
					List<VGIPrincipalInformation> findUserList2 = new List<VGIPrincipalInformation>();
					foreach (VGIPrincipalInformation pri in principals2)
					{
						// A user starts as kept and is dropped by the first direct role that is in
						// the application's readable roles.
						bool found = true;
						foreach (VGRoleId ri in pri.Roles)
						{
							if (roleIdList2.Contains(ri.RoleId))
							{
								found = false;
								break;
							}
						}
						if (found)
						{
							// Only users that passed the role test are checked against group
							// membership, and membership in any readable group drops them.
							found = !groupInfo2.Exists(
								delegate(VGGroupInformation group) { return group.Users.Contains(pri.RepositoryId); }
								);
						}
						if (found)
						{
							findUserList2.Add(pri);
						}
					}

					// Same clamped paging as above, applied to the users left after exclusion.
					int index2 = Math.Min(pageIndex * pageSize, findUserList2.Count);
					int pagecount2 = (findUserList2.Count - index2) < pageSize ?
										(findUserList2.Count - index2) : pageSize;
					List<VGIPrincipalInformation> princpalInformation2 = findUserList2.GetRange(index2,
															pagecount2);
					userInformationList = new VGCraftList<VGIPrincipalInformation>(princpalInformation2, findUserList2.Count);
					break;

				case VGUserFinder.UserState:
					if (!param.HasParam(VGCraftFinderParamType.UserState))
					{
						throw new ArgumentException("Not found UserState parameter");
					}

					// Each state sets exactly one flag, IsApproved or IsLocked, to true or false.
					// A state outside these four throws instead of running an unfiltered search.
					VGMemberShipUserState userState = param.Get<VGMemberShipUserState>(VGCraftFinderParamType.UserState);
					switch (userState)
					{
						case VGMemberShipUserState.IsApprouved:
							args.SetParam(VGPrincipalParametersType.IsApproved, true);
							break;

						case VGMemberShipUserState.IsUnApprouved:
							args.SetParam(VGPrincipalParametersType.IsApproved, false);
							break;

						case VGMemberShipUserState.IsLocked:
							args.SetParam(VGPrincipalParametersType.IsLocked, true);
							break;

						case VGMemberShipUserState.IsUnlocked:
							args.SetParam(VGPrincipalParametersType.IsLocked, false);
							break;

						default:
							throw new InvalidOperationException(
								string.Format(
									"This version does not support VGMemberShipUserState ({0})",
									userState.ToString()));
					}

					userInformationList = _connection.FindPrincipals(args);
					break;
				case VGUserFinder.Role:
					if (!param.HasParam(VGCraftFinderParamType.VGEntityInformation))
					{
						throw new ArgumentException("Not found VGEntityInformation param");
					}

					// The role to search by comes in as the entity-information parameter. A
					// VGRoleMemberShipVirtualInformation role is handled separately below.
					VGIRoleInformation roleInfo2 = param.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
					if (!(roleInfo2 is VGRoleMemberShipVirtualInformation))
					{
						// For an ordinary role, a supplied NameEntity makes this a user-name
						// search, and the role itself is not added to args.
						if (param.HasParam(VGCraftFinderParamType.NameEntity))
						{
							args.SetParam(VGPrincipalParametersType.UserName, nameEntity);
							userInformationList = _connection.FindPrincipals(args);
						}
						else
						{
							args.SetParam(VGPrincipalParametersType.Role, roleInfo2);
							userInformationList = _connection.FindPrincipals(args);
						}
					}
					else
					{
						// For a membership virtual role with a name filter, every user matching
						// the name is fetched in one unpaged query. Only users holding a special
						// role of the role's application are kept, and the page is cut locally.
						VGCraftList<VGIPrincipalInformation> tmp = null;
						if (param.HasParam(VGCraftFinderParamType.NameEntity))
						{
							args.SetParam(VGPrincipalParametersType.UserName, nameEntity);
							args.SetParam(VGPrincipalParametersType.PageIndex, 0);
							args.SetParam(VGPrincipalParametersType.PageSize, int.MaxValue);
							tmp = _connection.FindPrincipals(args);

							#region MemberShip filtering

							List<VGIPrincipalInformation> members = new List<VGIPrincipalInformation>();

							// MembershipUser users are normal users.
							// We need to foer to find those in the repository and present them
							// with their special roles.
							// Therefor we need to filter all the users not being MemeberShipUsers.

							foreach (VGIPrincipalInformation user in tmp)
							{
								List<VGRoleId> rolesId = new List<VGRoleId>(user.SpecialRoles);
								bool hasMembershipRole = rolesId.Exists(
									delegate(VGRoleId roleId)
									{
										// A special role matches on application alone: its AppId
										// is compared with the virtual role's Application.
										return (roleInfo2.Application == roleId.AppId);
									});
								if (hasMembershipRole)
								{
									members.Add(user);
								}
							}

							// Same clamped paging as in the application searches, over the
							// filtered members.
							int index3 = Math.Min(pageIndex * pageSize, members.Count);
							int pagecount3 = (members.Count - index3) < pageSize ?
												(members.Count - index3) : pageSize;
							List<VGIPrincipalInformation> specialRoleInformation = members.GetRange(index3,
																	pagecount3);
							userInformationList = new VGCraftList<VGIPrincipalInformation>(specialRoleInformation, members.Count);
							#endregion MemberShip filtering
						}
						else
						{
							args.SetParam(VGPrincipalParametersType.Role, roleInfo2);
							userInformationList = _connection.FindPrincipals(args);
						}
					}

					break;
				case VGUserFinder.Id:
					if (!param.HasParam(VGCraftFinderParamType.NameEntity))
					{
						throw new ArgumentException("Not found NameEntity parameter");
					}

					// NameEntity is used as the user id and replaces any UserId set from the
					// UserId parameter earlier.
					args.SetParam(VGPrincipalParametersType.UserId, nameEntity);
					userInformationList = _connection.FindPrincipals(args);
					break;
				case VGUserFinder.ByGroup:
					if (!param.HasParam(VGCraftFinderParamType.IdEntity))
					{
						throw new InvalidOperationException("Your query does not contains IdEntity to represente Group.Id ");
					}

					// The group is loaded and checked for read permission before the users of that
					// group are queried.
					args.SetParam(VGPrincipalParametersType.GroupId, idEntity);
					VGGroupInformation groupInformation = Connection.GetGroup(idEntity);
					Administration.CheckReadGroup(groupInformation);
					userInformationList = _connection.FindPrincipals(args);
					break;

				case VGUserFinder.ByGroupAndDescendant:
					if (!param.HasParam(VGCraftFinderParamType.VGGroupInformation))
					{
						throw new ArgumentException("Couldn't find argument VGGroupInformation");
					}

					VGGroupInformation parentGroup = param.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);

					// Both the group read check and the user read check run before group and
					// descendant users are collected through GroupHelper.
					Administration.CheckReadGroup(parentGroup);
					Administration.CheckReadUser();

					userInformationList = this.GroupHelper.GetUsersFromGroupAndDescendantGroups(parentGroup,
																								args);

					break;

				case VGUserFinder.CurrentUser:
					// Loads only the principal of the current runtime by its RepositoryId. This
					// search bypasses the CanReadUser gate and does not use args.
					VGIPrincipalInformation principal = this.Connection.GetPrincipal(this.Runtime.Principal.RepositoryId);
					userInformationList.Add(principal);
					break;
				// Fetches every principal matching the activity-date filter, then drops Windows
				// group accounts and users who authenticated at or after the cutoff, and pages the
				// rest locally.
				case VGUserFinder.InActiveUsersByLastActivityDate:
					if (!param.HasParam(VGCraftFinderParamType.VGUserLastActivityDate))
					{
						throw new ArgumentException("Not found LastActivityDate parameter");
					}

					if (!param.HasParam(VGCraftFinderParamType.IsExcludeNewlyCreatedNotAuthenticatedUsers))
					{
						throw new ArgumentException("Not found IsIncludeNewlyCreatedNotAuthenticatedUsers parameter");
					}

					DateTime lastActivity = param.Get<DateTime>(VGCraftFinderParamType.VGUserLastActivityDate);
					// The value of IsExcludeNewlyCreatedNotAuthenticatedUsers is passed unchanged
					// to the repository parameter of the same name.
					bool isIncludeNewlyCreatedNotAuthenticatedUsers = param.Get<bool>(VGCraftFinderParamType.IsExcludeNewlyCreatedNotAuthenticatedUsers);

					args.SetParam(VGPrincipalParametersType.PageIndex, 0);
					args.SetParam(VGPrincipalParametersType.PageSize, int.MaxValue);

					args.SetParam(VGPrincipalParametersType.LastActivityDate, lastActivity);
					args.SetParam(VGPrincipalParametersType.IsExcludeNewlyCreatedNotAuthenticatedUsers, isIncludeNewlyCreatedNotAuthenticatedUsers);

					VGCraftList<VGIPrincipalInformation> rawUserList = _connection.FindPrincipals(args);
					// Removals go to this copy, so the rawUserList being enumerated is never
					// modified during the loop.
					VGCraftList<VGIPrincipalInformation> inactiveUsers = new VGCraftList<VGIPrincipalInformation>(rawUserList);
					VGCraftList<VGIPrincipalInformation> tobeExcludedFromInactiveUsers = new VGCraftList<VGIPrincipalInformation>();

					foreach (VGIPrincipalInformation principalInfo in rawUserList)
					{

						#region Exclude Group Account
						// An exact, case-sensitive string comparison. Only principals of the
						// module named VGWindows whose claims report a supported account type are
						// tested for the group-account type.
						if (principalInfo.IdentityModuleName == "VGWindows")
						{
							if (principalInfo.Claims.IsSupportedIdentityAccountType())
							{
								VGIdentityAccountType accountType = principalInfo.Claims.GetIdentityAccountType();
								if (accountType == VGIdentityAccountType.GroupAccount)
								{
									tobeExcludedFromInactiveUsers.Add(principalInfo);
								}
							}
						}
						#endregion
						#region Exclude Activity Date very near to Create Date
						if (principalInfo.Claims.IsSupportedLastAuthenticatedTime())
						{
							DateTime lastAuthenticatedTime = principalInfo.Claims.GetLastAuthenticatedTime();
							// With a cutoff of 1 March and a last authentication on 5 March, the
							// user counts as active and is excluded. A user without this claim
							// support stays in the list.
							if (lastAuthenticatedTime >= lastActivity)
							{
								tobeExcludedFromInactiveUsers.Add(principalInfo);
							}
						}
						#endregion

					}

					// A principal excluded by both rules is listed twice; each entry is passed to
					// Remove separately.
					foreach (VGIPrincipalInformation p in tobeExcludedFromInactiveUsers)
					{
						inactiveUsers.Remove(p);
					}



					// Paging is applied after the exclusions, so the total count reflects only
					// inactive users.
					int index4 = Math.Min(pageIndex * pageSize, inactiveUsers.Count);
					int pagecount4 = (inactiveUsers.Count - index4) < pageSize ?
										(inactiveUsers.Count - index4) : pageSize;
					List<VGIPrincipalInformation> inactiveUserInformationList = inactiveUsers.GetRange(index4,
															pagecount4);
					userInformationList = new VGCraftList<VGIPrincipalInformation>(inactiveUserInformationList, inactiveUsers.Count);
					break;
				// Any search type not handled above throws instead of returning an empty list.
				default:
					throw new InvalidOperationException(
						string.Format(
							"This version does not support this type of search ({0})",
							param.SearchType.ToString()));
			}

			// Post-processing common to all search types: each result is wrapped, and its identity
			// module, looked up by name, supplies default claims the user lacks.
			foreach (VGIPrincipalInformation userInfo in userInformationList)
			{
				// The principal is added to the result before the module lookup, so a user is
				// still returned when its module cannot be found.
				userList.Add(new VGCraftPrincipal(userInfo, null));
				VGIIdentityModule moduleId = null;
				try
				{
					moduleId = this.IdentityModuleManager.FindModuleByName(userInfo.IdentityModuleName);
				}
					#region Catch Exception
				catch (Exception e)
				{
					// A failed module lookup is only traced. moduleId stays null and the claim
					// merge is skipped for that user.
					VGTrace.TraceException(e);
				}
				#endregion

				if (moduleId == null)
				{
					continue;
				}

				VGClaimSet defaultClaimSet = moduleId.GetDefaultClaimSet();
				VGClaimSet currentClaimSet = userInfo.Claims;

				// Only defaults whose Id is absent from the user's claim set are added, so
				// existing user claims are never overwritten.
				foreach (VGIdentityClaim claim in defaultClaimSet)
				{
					if (currentClaimSet.ContainsKey(claim.Id))
					{
						// User claim already present => okay
					}
					else
					{
						// A clone is stored rather than the default set's own claim object.
						currentClaimSet.SetClaim(claim.Clone());
					}
				}
			}

			// TotalRecords is copied from the search result, so paging callers see the full match
			// count and not just the size of the page.
			userList.TotalRecords = userInformationList.TotalRecords;
			stopWatch.Stop();
			VGTrace.WriteInfo(string.Format("FindUsers: {0}", stopWatch.Elapsed),
							   ClassName, "FindUsers");

			return userList;
		}

		#endregion
	}
}
