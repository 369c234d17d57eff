/*
 * Answers a role search by copying the caller's finder parameters into a VGRoleFinderArgs bag and
 * then branching on the requested search type. Most branches pass that bag to
 * Connection.FindRoles. The user and group branches instead match the principal's or group's role
 * ids against the fetched list, and two branches add a synthetic membership-manager role per
 * application. Every result is then filtered by the administration read rights, enriched with the
 * role profile attribute values, and the elapsed time is traced. The attribute list is fetched at
 * most once per call and shared between the profile-value search and the enrichment step.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
	internal sealed partial class VGCraftController
		: VGICraftConnection, Talmerex.VisualGuard.Security.CraftSystem.Options.VGICraftGetController
	{
		#region Find Role
		/// <summary>
		/// Find Role
		/// </summary>
		/// <param name="roleParam"></param>
		/// <returns></returns>
		public VGCraftList<VGIRoleInformation> FindRoles(VGCraftFinderParams<VGRoleFinder> roleParam)
		{
			VGArgumentValidation.CheckForNullReference(roleParam, "User Finder Param");
			// Timing spans the whole search, including permission filtering and profile
			// enrichment, and is written to the trace just before returning.
			Stopwatch chrono = new Stopwatch();
			chrono.Start();

			// These locals hold defaults for the switch below; only parameters the caller actually
			// supplied are copied into args, so a default such as pageSize = int.MaxValue is never
			// forwarded on its own.
			int pageIndex = 0;
			int pageSize = int.MaxValue;
			Guid groupId = Guid.Empty;
			Guid groupApplicationId = Guid.Empty;
			Guid appliationId = Guid.Empty;

			string userId = string.Empty;
			Guid roleAttributeId = Guid.Empty;

			DateTime startDate = DateTime.MinValue;
			DateTime endDate = DateTime.MaxValue;
			string nameEntity = string.Empty;
			object fromValue = null;
			object toValue = null;
			VGRoleFinderArgs args = new VGRoleFinderArgs();
			string roleName = string.Empty;

			if (roleParam.HasParam(VGCraftFinderParamType.StartDate))
			{
				startDate = roleParam.Get<DateTime>(VGCraftFinderParamType.StartDate);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.EndDate))
			{
				endDate = roleParam.Get<DateTime>(VGCraftFinderParamType.EndDate);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.PageIndex))
			{
				pageIndex = roleParam.Get<int>(VGCraftFinderParamType.PageIndex);
				args.SetParam<int>(VGRoleFinderParameterTypes.PageIndex, pageIndex);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.PageSize))
			{
				pageSize = roleParam.Get<int>(VGCraftFinderParamType.PageSize);
				args.SetParam<int>(VGRoleFinderParameterTypes.PageSize, pageSize);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.NameEntity))
			{
				roleName = roleParam.Get<string>(VGCraftFinderParamType.NameEntity);
				args.SetParam<string>(VGRoleFinderParameterTypes.Name, roleName);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.UserId))
			{
				userId = roleParam.Get<string>(VGCraftFinderParamType.UserId);
				args.SetParam<string>(VGRoleFinderParameterTypes.UserId, userId);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.GroupId))
			{
				groupId = roleParam.Get<Guid>(VGCraftFinderParamType.GroupId);
				args.SetParam<Guid>(VGRoleFinderParameterTypes.GroupId, groupId);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.ApplicationId))
			{
				appliationId = roleParam.Get<Guid>(VGCraftFinderParamType.ApplicationId);
				args.SetParam<Guid>(VGRoleFinderParameterTypes.AppId, appliationId);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.FromValue))
			{
				// Copied unconverted here; the profile-value branch later validates it and
				// overwrites the same args entry with a possibly reformatted value.
				fromValue = roleParam.Get<object>(VGCraftFinderParamType.FromValue);
				args.SetParam<object>(VGRoleFinderParameterTypes.profile_FromValue, fromValue);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.ToValue))
			{
				toValue = roleParam.Get<object>(VGCraftFinderParamType.ToValue);
				args.SetParam<object>(VGRoleFinderParameterTypes.profile_ToValue, toValue);
			}

			VGCraftList<VGRoleProfileAttributeInformation> roleAttributes = null;
			VGCraftList<VGIRoleInformation> roles = new VGCraftList<VGIRoleInformation>();

			// Caller sort choices are forwarded, but the LastModification and Name branches
			// overwrite SortBy afterwards, so for those searches a caller's sort column has no
			// effect.
			if (roleParam.HasParam(VGCraftFinderParamType.VGRoleSortBy))
			{
				VGRoleSortByColumnType sortBy = roleParam.Get<VGRoleSortByColumnType>(VGCraftFinderParamType.VGRoleSortBy);
				args.SetParam<VGRoleSortByColumnType>(VGRoleFinderParameterTypes.SortBy, sortBy);
			}

			if (roleParam.HasParam(VGCraftFinderParamType.VGSortOrder))
			{
				VGSortOrderType sortDirection = roleParam.Get<VGSortOrderType>(VGCraftFinderParamType.VGSortOrder);
				args.SetParam<VGSortOrderType>(VGRoleFinderParameterTypes.SortOrder, sortDirection);
			}

			// Each case either fills roles or throws an ArgumentException for a missing required
			// parameter; an unknown search type falls to default and throws
			// InvalidOperationException.
			switch (roleParam.SearchType)
			{
				case VGRoleFinder.LastModification:

					// LastModification demands explicit paging, unlike the other cases, and forces
					// sorting by modification date.
					if (roleParam.HasParam(VGCraftFinderParamType.PageIndex) == false)
						throw new ArgumentException("Couldn't find argument PageIndex");

					if (roleParam.HasParam(VGCraftFinderParamType.PageSize) == false)
						throw new ArgumentException("Couldn't find argument PageSize");

					args.SetParam<VGRoleSortByColumnType>(VGRoleFinderParameterTypes.SortBy, VGRoleSortByColumnType.LastModificationDate);
					roles = this.Connection.FindRoles(args);

					break;

				case VGRoleFinder.Name:

					if (roleParam.HasParam(VGCraftFinderParamType.NameEntity) == false)
						throw new ArgumentException("Not found NameEntity parameter");

					// A '.*' pattern becomes '%', so "Adm.*" is sent as "Adm%"; this replaces the
					// Name value set earlier from the raw string.
					roleName = roleName.Replace(".*", "%");
					args.SetParam<string>(VGRoleFinderParameterTypes.Name, roleName);
					args.SetParam<VGRoleSortByColumnType>(VGRoleFinderParameterTypes.SortBy, VGRoleSortByColumnType.Name);

					roles = this.Connection.FindRoles(args);

					break;

				case VGRoleFinder.SharedRolesByApplication:

					// Bypasses args entirely and uses appliationId as read above, which stays
					// Guid.Empty when the caller passed no ApplicationId.
					roles = this.RoleHelper.GetSharedRolesByApplicationId(appliationId);

					break;

				case VGRoleFinder.NameShareRole:

					if (roleParam.HasParam(VGCraftFinderParamType.NameEntity) == false)
						throw new ArgumentException("Not found NameEntity parameter");

					roleName = roleName.Replace(".*", "%");
					args.SetParam<string>(VGRoleFinderParameterTypes.Name, roleName);
					args.SetParam<bool>(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);
					roles = this.Connection.FindRoles(args);

					break;

				case VGRoleFinder.RoleByUser:

					if (roleParam.HasParam(VGCraftFinderParamType.UserId) == false)
						throw new ArgumentException("Not found userId parameter");

					// The candidate list still carries every filter set above (UserId, paging,
					// name), so a role the principal holds but that falls outside it is skipped
					// below.
					VGCraftList<VGIRoleInformation> listRole = this.Connection.FindRoles(args);

					VGIPrincipalInformation user = this.Connection.GetPrincipal(userId);

					// roles is still the empty list created earlier, so only matches from the
					// principal's own role ids end up in the result.
					foreach (VGRoleId vgroleId in user.Roles)
					{
                        VGIRoleInformation foundRole = null;

                        // The membership-manager id has no entry in the fetched list, so a virtual
                        // role is built for the application recorded on the id instead of being
                        // looked up.
                        if(VGRoleId.MembershipManagerRoleId == vgroleId.RoleId)
                        {
                            foundRole = new VGRoleMemberShipVirtualInformation(vgroleId.AppId);
                        }
                        else
                        { 
						    // A match needs both the role id and the application to agree, so the
						    // same role id assigned under another application is not returned.
						    foundRole = listRole.Find(x => x.Id == vgroleId.RoleId && x.Application == vgroleId.AppId);
                        }


						if (foundRole != null)
							roles.Add(foundRole);
					}

					// Special roles go through the same matching and are appended after the
					// ordinary roles.
					foreach (VGRoleId vgroleId in user.SpecialRoles)
					{
                        VGIRoleInformation foundRole = null;

                        if (VGRoleId.MembershipManagerRoleId == vgroleId.RoleId)
                        {
                            foundRole = new VGRoleMemberShipVirtualInformation(vgroleId.AppId);
                        }
                        else
                        {
                            foundRole = listRole.Find(x => x.Id == vgroleId.RoleId && x.Application == vgroleId.AppId);
                        }

						if (foundRole != null)
							roles.Add(foundRole);
					}

					break;

				case VGRoleFinder.RoleByGroup:

					if (roleParam.HasParam(VGCraftFinderParamType.GroupId) == false)
						throw new ArgumentException("Not found GroupId parameter");

					// Same approach as the user branch: candidates come from the filtered search,
					// and the group's role ids select which of them are kept.
					VGCraftList<VGIRoleInformation> listRoleByGroup = this.Connection.FindRoles(args);

					VGGroupInformation group = Connection.GetGroup(groupId);

					foreach (VGRoleId vgroleId in group.VGRoleIds)
					{
                        VGIRoleInformation foundRole = null;

                        if (VGRoleId.MembershipManagerRoleId == vgroleId.RoleId)
                        {
                            foundRole = new VGRoleMemberShipVirtualInformation(vgroleId.AppId);
                        }
                        else
                        {
                            // Unmatched group role ids are dropped silently because foundRole
                            // stays null.
                            foundRole = listRoleByGroup.Find(x => x.Id == vgroleId.RoleId && x.Application == vgroleId.AppId);
                        }
						
						if (foundRole != null)
							roles.Add(foundRole);
					}

					break;

				case VGRoleFinder.RoleByApplication:

                    if (roleParam.HasParam(VGCraftFinderParamType.ApplicationId) == false)
                        throw new ArgumentException("Not found ApplicationId parameter");

					roles = this.Connection.FindRoles(args);
					// The virtual membership-manager role for the requested application is always
					// appended after the fetched roles, even when the search returned none.
					roles.Add(new VGRoleMemberShipVirtualInformation(appliationId));
                    

					break;
				case VGRoleFinder.AllShareRole:

                    // Only the shared-role flag is added; any name, paging or sort parameters
                    // copied earlier still apply.
                    args.SetParam<bool>(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);
					roles = this.Connection.FindRoles(args);

					break;

                case VGRoleFinder.ProfileAttributeValue:

                    if (roleParam.HasParam(VGCraftFinderParamType.RoleProfileAttributeId) == false)
                        throw new ArgumentException("Could not find parameter RoleProfileAttributeId ");

                    roleAttributeId = roleParam.Get<Guid>(VGCraftFinderParamType.RoleProfileAttributeId);

                    if (roleParam.HasParam(VGCraftFinderParamType.FromValue) == false)
                        throw new ArgumentException("No parameter to search by profile attribute value.");

                    // The full attribute list is kept in roleAttributes so the enrichment step
                    // after the switch does not fetch it a second time.
                    roleAttributes = this.Connection.GetAllRoleProfileAttributes(0, int.MaxValue);
                    VGRoleProfileAttributeInformation roleProfileAttribute =
                        roleAttributes.Find(x => x.Id == roleAttributeId);

                    if (roleProfileAttribute == null)
                    {
                        throw new VGItemNotFoundException("could not find attribute with id: " + roleAttributeId);
                    }
                    else //search with params
                    {
                        Exception exception = null;

                        // Validation reports failure through the out exception, which is rethrown
                        // as is, so the caller sees the attribute's own error type.
                        bool validateOk = roleProfileAttribute.ValidateAttributeValue(fromValue, out exception);
                        if (!validateOk)
                        {
                            throw exception;
                        }

                        // Without a ToValue both bounds become equal, e.g. FromValue 5 gives the
                        // range 5 to 5, which turns the range search into an exact match.
                        if (!roleParam.HasParam(VGCraftFinderParamType.ToValue))
                        {
                            //no TO value, search EXACT
                            toValue = fromValue;
                        }
                        else
                        {
                            //FROM and TO, search between
                            validateOk = roleProfileAttribute.ValidateAttributeValue(toValue, out exception);
                            if (!validateOk)
                            {
                                throw exception;
                            }
                        }

                        // DateTime and Double values are rewritten as invariant-culture strings so
                        // the stored representation compares the same regardless of the current
                        // culture; other types pass through unchanged.
                        if (roleProfileAttribute.ProfileAttributeDefinition.DataTypeEnum == VGCommonProfileDataType.DateTime)
                        {
                            fromValue = VGCommonHelper.Get_InvariantStringValueForDatetime(fromValue);
                            toValue = VGCommonHelper.Get_InvariantStringValueForDatetime(toValue);
                        }
                        else if (roleProfileAttribute.ProfileAttributeDefinition.DataTypeEnum == VGCommonProfileDataType.Double)
                        {
                            fromValue = VGCommonHelper.Get_InvariantStringValueForDouble(fromValue);
                            toValue = VGCommonHelper.Get_InvariantStringValueForDouble(toValue);
                        }
                        else
                        {
                            //string, integer, bool, all same format
                        }

                        // These calls replace the raw profile_FromValue and profile_ToValue
                        // entries copied from the caller at the top of the method.
                        args.SetParam<VGRoleProfileAttributeInformation>(VGRoleFinderParameterTypes.VGRoleProfileAttributeInformation, roleProfileAttribute);
                        args.SetParam<object>(VGRoleFinderParameterTypes.profile_FromValue, fromValue);
                        args.SetParam<object>(VGRoleFinderParameterTypes.profile_ToValue, toValue);

                        //now search!
                        roles = this.Connection.FindRoles(args);
                    }

				break;
				default:
					throw new System.InvalidOperationException(string.Format("{0} Param is not using in API ", roleParam.SearchType.ToString()));
			}

			// Only the profile-value branch loads the attributes during the switch; every other
			// search type loads them here.
			if (roleAttributes == null)
				roleAttributes = this.Connection.GetAllRoleProfileAttributes(0, int.MaxValue);

			List<VGIRoleInformation> securedResults = new List<VGIRoleInformation>();

			// Readers with rights over all applications get the list unchanged (securedResults
			// becomes the same object as roles); otherwise each role is kept only if CanReadRole
			// allows it, preserving order.
			if (this.Administration.CanReadAllApplication())
			{
				securedResults = roles;
			}
			else
			{
				foreach (VGIRoleInformation roleInfo in roles)
				{
					if (this.Administration.CanReadRole(roleInfo))
					{
						securedResults.Add(roleInfo);
					}
				}
			}

			// Enrichment runs after filtering, so profile values are attached only to roles the
			// caller is allowed to see.
			securedResults = this.RoleHelper.UpdateProfileValues(securedResults, roleAttributes, true);

			chrono.Stop();

			VGTrace.WriteInfo(string.Format("FindRoles: {0}", chrono.Elapsed), ClassName, "FindRoles");

			return new VGCraftList<VGIRoleInformation>(securedResults);
		}
		#endregion
	}
}
