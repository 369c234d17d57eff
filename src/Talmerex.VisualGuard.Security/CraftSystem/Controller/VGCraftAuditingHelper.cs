/*
 * Answers audit requests about a user, group, role or permission set. MakeCustomActionAuditing
 * reads the action's type and entry params. It then dispatches to a flat permission listing
 * (GetPermissionAudit), a hierarchy-path builder or a per-application roles tree, writes the
 * outcome into the action's ParamsReturn and returns the same action. Permission listings gather
 * roles (direct, group and ancestor), expand their permission sets with
 * PrepareListofAllGrantedPermissionSets, and merge everything per permission Id into
 * VGPermissionAudit records whose flags are OR-ed together. Hierarchy builders first create every
 * candidate VGAuditHierarchyItem, stored under an "Id;ParentId" key by AddIntoList. They then keep
 * only the audited permission's nodes plus the parents reached from them through
 * GetParentItemsForHierarchy. All data comes through the controller; caches are locals of each
 * request.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.UserProfile;
using VGPermission = Talmerex.VisualGuard.Security.Membership.VGPermission;
using VGPermissionSet = Talmerex.VisualGuard.Security.Membership.VGPermissionSet;
using VGPermissionSetInfo = Talmerex.VisualGuard.Security.Permission.VGPermissionSet;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Helpers;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
	/// <summary>
	/// Keeps no per-request state of its own: every dictionary used as a cache is a local of one
	/// call, so nothing carries over between requests.
	/// </summary>
	internal class VGCraftAuditingHelper
	{
		/// <summary>
		/// Set once by the constructor and only read afterwards; all repository access goes through
		/// its Connection, PrincipalHelper and PermSetHelper.
		/// </summary>
		private VGCraftController _controller;

		internal VGCraftAuditingHelper(VGCraftController controller)
		{
			_controller = controller;
		}

		private VGCraftController Controller
		{
			get { return _controller; }
		}

		/// <summary>
		/// The four GetPermissionsFor* types are handed whole to GetPermissionAudit. The hierarchy
		/// types need both their subject param and a VGPermissionAudit naming the permission to
		/// trace. A missing param throws InvalidOperationException before any repository lookup.
		/// Any other action type throws VGInvalidActionException.
		/// </summary>
		internal VGICraftCustomAction<VGCraftCustomActionAuditing> MakeCustomActionAuditing(
			VGICraftCustomAction<VGCraftCustomActionAuditing> action)
		{
			List<VGAuditHierarchyItem> lstItems = new List<VGAuditHierarchyItem>();
			string traceMsg = string.Format("<VGCraftController>MakeCustomActionAuditing -> {0}",
				action.ActionType.ToString());
			// The using disposes the tracer on every exit from the switch: the early return, each
			// break and any thrown exception. The traced time therefore covers the whole dispatch.
			using (VGTimeTracer tracer = new VGTimeTracer(traceMsg))
			{
				switch (action.ActionType)
				{
					case VGCraftCustomActionAuditing.GetPermissionsForUser:
					case VGCraftCustomActionAuditing.GetPermissionsForGroup:
					case VGCraftCustomActionAuditing.GetPermissionsForRole:
					case VGCraftCustomActionAuditing.GetPermissionsForPermissionSet:
						// Returning from inside the using still disposes the tracer;
						// GetPermissionAudit fills ParamsReturn itself and returns the same action
						// object.
						return GetPermissionAudit(action);
					case VGCraftCustomActionAuditing.GetHierarchicalItemsForUser:
					{
						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGCraftPrincipal))
						{
							throw new InvalidOperationException("This request needs VGCraftPrincipal param");
						}

						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionAudit))
						{
							throw new InvalidOperationException("This request needs VGPermissionAudit param");
						}

						VGCraftPrincipal principal =
							action.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);

						VGPermissionAudit permissionAudit =
							action.ParamsEntry.Get<VGPermissionAudit>(VGCraftFinderParamType.VGPermissionAudit);

						// The user is identified to the hierarchy builder by the principal's
						// RepositoryId, the same key GetPrincipal and the group search use.
						lstItems = GetHierarchicalItemsForUser(principal.Principal.RepositoryId, permissionAudit);
						action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPermissionAuditHierarchyItems(lstItems));
						break;
					}
					case VGCraftCustomActionAuditing.GetHierarchicalItemsForGroup:
					{
						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation))
						{
							throw new InvalidOperationException("This request needs VGGroupInformation param");
						}

						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionAudit))
						{
							throw new InvalidOperationException("This request needs VGPermissionAudit param");
						}

						var groupInformation =
							action.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);

						VGPermissionAudit permissionAudit =
							action.ParamsEntry.Get<VGPermissionAudit>(VGCraftFinderParamType.VGPermissionAudit);

						lstItems = GetHierarchicalItemsForGroup(groupInformation.Id, permissionAudit);
						action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPermissionAuditHierarchyItems(lstItems));
						break;
					}
					case VGCraftCustomActionAuditing.GetHierarchicalItemsForRole:
					{
						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGRoleInformation))
						{
							throw new InvalidOperationException("This request needs VGRoleInformation param");
						}

						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionAudit))
						{
							throw new InvalidOperationException("This request needs VGPermissionAudit param");
						}

						VGIRoleInformation roleInformation =
							action.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGRoleInformation);

						VGPermissionAudit permissionAudit =
							action.ParamsEntry.Get<VGPermissionAudit>(VGCraftFinderParamType.VGPermissionAudit);
						// A membership manager role short-circuits to an empty list without
						// touching the repository. The empty list is still written to
						// ParamsReturn, so the caller always finds the result key.
						if (roleInformation.RoleId.IsMembershipManagerRole)
						{
							lstItems = new List<VGAuditHierarchyItem>();
						}
						else
						{
							lstItems = GetHierarchicalItemsForRole(roleInformation.Id, permissionAudit);
						}

						action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPermissionAuditHierarchyItems(lstItems));
						break;
					}
					case VGCraftCustomActionAuditing.GetHierarchicalItemsForPermissionSet:
					{
						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionSet))
						{
							throw new InvalidOperationException("This request needs VGPermissionSet param");
						}

						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionAudit))
						{
							throw new InvalidOperationException("This request needs VGPermissionAudit param");
						}


						VGPermissionSet permissionSet =
							action.ParamsEntry.Get<VGPermissionSet>(VGCraftFinderParamType.VGPermissionSet);

						VGPermissionAudit permissionAudit =
							action.ParamsEntry.Get<VGPermissionAudit>(VGCraftFinderParamType.VGPermissionAudit);

						lstItems = GetHierarchicalItemsForPermissionSet(permissionSet.Id, permissionAudit);
						action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPermissionAuditHierarchyItems(lstItems));
						break;
					}
					case VGCraftCustomActionAuditing.GetRolesForUser:
					{
						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.UserId))
						{
							throw new InvalidOperationException("This request needs userId param");
						}

						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.GroupIds))
						{
							throw new InvalidOperationException("This request needs GroupIds param");
						}

						if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.ApplicationIds))
						{
							throw new InvalidOperationException("This request needs ApplicationIds param");
						}

						string userId = action.ParamsEntry.Get<string>(VGCraftFinderParamType.UserId);

						var appIds = action.ParamsEntry.Get<List<Guid>>(VGCraftFinderParamType.ApplicationIds);

						List<Guid> contextualGroupIds = action.ParamsEntry.Get<List<Guid>>(VGCraftFinderParamType.GroupIds);

						var userIds = new List<string>();
						// UserIds is optional and merged with the required UserId. Example: UserId
						// "u1" and UserIds ["u2","u1"] give ["u2","u1"]: the Contains check keeps
						// "u1" from appearing twice, and extra ids keep their order ahead of the
						// primary one.
						if (action.ParamsEntry.HasParam(VGCraftFinderParamType.UserIds))
						{
							userIds.AddRange(action.ParamsEntry.Get<List<string>>(VGCraftFinderParamType.UserIds));
						}

						if (!userIds.Contains(userId)) userIds.Add(userId);

						// Only the tree's top-level Items (one per resolved application) are
						// returned; the roles tree wrapper itself is not.
						VGAuditHierarchyRolesTree lstRolesInfo = GetRolesForUser(userIds, contextualGroupIds, appIds);
						action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGAuditHierarchyItems(lstRolesInfo.Items));
						break;
					}
					default:
					{
						throw new VGInvalidActionException(
							"This request is not supported, please contact Talmerex support.");
					}
				}
			}

			return action;
		}


		/// <summary>
		/// Fills ParamsReturn with a flat permission list for one subject. An action type other
		/// than the four handled here matches no case and leaves the list empty. No exception is
		/// raised, and an empty list is still returned.
		/// </summary>
		public VGICraftCustomAction<VGCraftCustomActionAuditing> GetPermissionAudit(
			VGICraftCustomAction<VGCraftCustomActionAuditing> action)
		{
			List<VGPermissionAudit> lstPermissions = new List<VGPermissionAudit>();

			switch (action.ActionType)
			{
				case VGCraftCustomActionAuditing.GetPermissionsForUser:
				{
					if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGCraftPrincipal))
					{
						throw new InvalidOperationException("This request needs VGCraftPrincipal param");
					}

					VGCraftPrincipal principal =
						action.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);

					// Lookup is by RepositoryId; GetPermissionsForUser throws
					// VGInvalidActionException when no principal matches.
					lstPermissions = GetPermissionsForUser(principal.Principal.RepositoryId);

					break;
				}
				case VGCraftCustomActionAuditing.GetPermissionsForGroup:
				{
					if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation))
					{
						throw new InvalidOperationException("This request needs VGGroupInformation param");
					}

					var group = action.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);

					lstPermissions = GetPermissionsForGroup(group.Id);

					break;
				}
				case VGCraftCustomActionAuditing.GetPermissionsForRole:
				{
					if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGRoleInformation))
					{
						throw new InvalidOperationException("This request needs VGRoleInformation param");
					}

					VGIRoleInformation roleInformation =
						action.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGRoleInformation);

					// Membership manager roles return no permissions, matching the hierarchy case
					// in MakeCustomActionAuditing.
					if (roleInformation.RoleId.IsMembershipManagerRole)
					{
						lstPermissions = new List<VGPermissionAudit>();
					}
					else
					{
						lstPermissions = GetPermissionsForRole(roleInformation.Id);
					}

					break;
				}
				case VGCraftCustomActionAuditing.GetPermissionsForPermissionSet:
				{
					if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGPermissionSet))
					{
						throw new InvalidOperationException("This request needs VGPermissionSet param");
					}

					var permissionSet = action.ParamsEntry.Get<VGPermissionSet>(VGCraftFinderParamType.VGPermissionSet);

					lstPermissions = GetPermissionsFromPermissionSet(permissionSet.Id);
					break;
				}
			}

			// When IdEntity is given, the list is narrowed to entries whose Permission.Id equals
			// it. Example: ten collected permissions and an IdEntity matching one leave a single
			// entry; an IdEntity matching none leaves an empty list rather than an error.
			if (action.ParamsEntry.HasParam(VGCraftFinderParamType.IdEntity))
			{
				Guid entityId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);

				lstPermissions.RemoveAll(delegate(VGPermissionAudit x)
				{
					return x.Permission.Id != entityId;
				});
			}

			// ParamsReturn is set on every path through this method, including the empty-list
			// cases.
			action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGAuditPermissions(lstPermissions));

			return action;
		}


		#region User

		/// <summary>
		/// Builds one Application node per resolvable id in appIds. Each node holds either a flat
		/// list of the users' roles or, when contextual groups apply, one Group node per requested
		/// group with that group's active roles. Applications that fail to load are skipped, so the
		/// tree may hold fewer nodes than appIds.
		/// </summary>
		private VGAuditHierarchyRolesTree GetRolesForUser(List<string> userIds,
			List<Guid> contextualGroupIds,
			List<Guid> appIds)
		{
			VGAuditHierarchyRolesTree lstRolesInfo = new VGAuditHierarchyRolesTree();

			string appName = string.Empty;

			foreach (Guid appId in appIds)
			{
				// These collections are rebuilt for each application, so roles and groups found
				// for one application never appear under another.
				Dictionary<Guid, VGGrantedRole> lstGrantedRoles = new Dictionary<Guid, VGGrantedRole>();

				Dictionary<string, VGGrantedRole> lstSpecialRoles = new Dictionary<string, VGGrantedRole>();

				var lstGrantedGroup = new List<VGGrantedGroup>();
				List<VGContextualGroup> lstGrantedGroupContext = new List<VGContextualGroup>();


				VGIApplicationInformation applicationInformation = null;
				try
				{
					// A null result or any exception from the application lookup skips this
					// application entirely; no node is emitted for it.
					applicationInformation = Controller.Connection.GetApplication(appId);
					if (applicationInformation == null) continue;
				}
				catch (Exception exc)
				{
					VGTrace.TraceException(exc);
					continue;
				}


				string appId_1 = applicationInformation.Id.ToString();
				string appName_1 = applicationInformation.Name;
				string appDesc_1 = applicationInformation.Description;
				VGAuditHierarchyItemType appType_1 = VGAuditHierarchyItemType.Application;
				// Guid.Empty as parent marks the application node as a root of the tree.
				Guid parentId_1 = Guid.Empty;

				VGAuditHierarchyItem appItem = new VGAuditHierarchyItem(appId_1, appName_1, appDesc_1, appType_1,
					parentId_1.ToString());


				// The loader is bound to this application and disposed at the end of the block,
				// after its SecurityResult and groups have been read.
				using (VGCraftPrincipalLoader loader = new VGCraftPrincipalLoader(Controller, appId))
				{
					foreach (string userId in userIds)
					{
						try

						{
							// A user id that resolves to null is skipped; one whose load throws is
							// traced and skipped. Either way the remaining users are still loaded
							// into the same loader.
							VGIPrincipalInformation principalInformation = Controller.Connection.GetPrincipal(userId);
							if (principalInformation == null) continue;
							loader.LoadSecurity(principalInformation);
						}
						catch (Exception exc)
						{
							VGTrace.TraceException(exc);
						}
					}

					// SecurityResult is read once, after every user id has been passed to
					// LoadSecurity.
					VGSecurityLoaded securityResult = loader.SecurityResult;

					// Roles are merged by role Id, keeping the first copy unless a later copy is
					// user-granted and the kept one is not. Example: role R first seen with
					// IsUserGranted false and later with true keeps the later copy. If the true
					// copy came first, it stays.
					foreach (VGGrantedRole grantedRole in securityResult.GetRoles())
					{
						if (!lstGrantedRoles.ContainsKey(grantedRole.Id))
						{
							lstGrantedRoles.Add(grantedRole.Id, grantedRole);
						}
						else
						{
							if (grantedRole.IsUserGranted)
							{
								if (!lstGrantedRoles[grantedRole.Id].IsUserGranted)
								{
									lstGrantedRoles[grantedRole.Id] = grantedRole;
								}
							}
						}
					}

					foreach (VGGrantedRole grantedRole in securityResult.GetSpecialRoles())
					{
						// Special roles are keyed by role Id plus the role's AppId, joined with
						// "_", and the first copy of each key wins.
						string key = grantedRole.Id.ToString() + "_" + grantedRole.RoleId.AppId.ToString();

						if (!lstSpecialRoles.ContainsKey(key))
						{
							lstSpecialRoles.Add(key, grantedRole);
						}
					}

					lstGrantedGroup = securityResult.GetGroups();
					// Contextual groups are computed from the same granted groups with Name
					// display mode. Their Ids are matched below against the requested
					// contextualGroupIds.
					lstGrantedGroupContext =
						Controller.PrincipalHelper.GetContextualGroup(appId, securityResult.GetGroups(),
							VGGroupSelectionDisplayMode.Name);
				}

				// The flat layout is used when the caller asked for no contextual groups or the
				// users hold none for this application. Roles then hang directly under the
				// application, with appId as their parent id.
				if (contextualGroupIds.Count == 0 || lstGrantedGroupContext.Count == 0)
				{
					foreach (VGGrantedRole grantedRole in lstGrantedRoles.Values)
					{
						VGAuditHierarchyItem roleItem = CreateRoleAuditItem(grantedRole, appId, appId.ToString());

						// CreateRoleAuditItem returns null when the role can't be resolved, so
						// such roles are simply left out.
						if (roleItem == null) continue;

						appItem.AddItem(roleItem);
					}
				}
				else
				{
					// Requested groups are processed in the caller's order. A group that fails to
					// load, or that is not among the users' contextual groups, is skipped with no
					// node.
					foreach (Guid contextualGroupId in contextualGroupIds)
					{

						VGGroupInformation groupInformation = null;
						try
						{
							groupInformation = Controller.Connection.GetGroup(contextualGroupId);
							if (groupInformation == null) continue;
						}
						catch (Exception exc)
						{
							VGTrace.TraceException(exc);
							continue;
						}


						VGContextualGroup contextualGroup = lstGrantedGroupContext.Find(delegate(VGContextualGroup x)
						{
							return x.Id == groupInformation.Id;
						});

						if (contextualGroup == null) continue;

						// The group node carries the loaded VGGroupInformation as its attached
						// object and is parented to the application id.
						VGAuditHierarchyItem groupItem =
							new VGAuditHierarchyItem(groupInformation.Id.ToString(), groupInformation.Name,
								groupInformation.Description, VGAuditHierarchyItemType.Group, applicationInformation.Id.ToString(),
								groupInformation);
						appItem.AddItem(groupItem);


						// A principal is assembled from the merged roles, special roles, groups
						// and contextual groups gathered above. Its only use is as input to
						// ProcessAuthorizationForPrincipal, with the token scoped to this
						// application.
						VGToken token = new VGToken(string.Empty);
						VGTokenSecureInformation tokenSecure = new VGTokenSecureInformation();
						tokenSecure.ApplicationId = appId;
						VGPrincipal principal = new VGPrincipal(token, new VGIdentity("test", VGAuthenticationMode.VisualGuard, true), (new List<VGGrantedRole>(lstGrantedRoles.Values)).ToArray(), "test", new List<string>(), null, VGMembershipPermissionAccess.NoAccess, new List<VGGrantedRole>(lstSpecialRoles.Values), lstGrantedGroup, new VGProfileValueCollection(), lstGrantedGroupContext, new List<VGGrantedApplication>(), new VGClaimSet());


						// Both role lists are taken from the principal before the authorization
						// call, and that call receives allRoles. The IsActive filters below read
						// the roles only after the call, which was given just this one contextual
						// group.
						var allRoles = principal.AllRoles;
						var allSpecialsRole = principal.SpecialRole;

						List<VGContextualGroup> contextGroup = new List<VGContextualGroup>();
						contextGroup.Add(contextualGroup);

						Controller.PrincipalHelper.ProcessAuthorizationForPrincipal(principal, null, tokenSecure, contextGroup, null,
							allRoles);

						// Only roles marked active after the authorization pass are listed under
						// the group.
						List<VGGrantedRole> lstAllGroupedRolesInfo = allRoles.FindAll(delegate(VGGrantedRole x)
						{
							return x.IsActive;
						});

						// Special roles must also be active and belong to the current application;
						// special roles of other applications are dropped here.
						List<VGGrantedRole> lstAllSpecialRolesInfo = allSpecialsRole.FindAll(delegate(VGGrantedRole x)
						{
							return x.IsActive && x.RoleId.AppId == appId;
						});


						// Group-scoped roles are parented to the group id rather than the
						// application id, so the same role can appear once under each group.
						foreach (VGGrantedRole grantedRole in lstAllGroupedRolesInfo)
						{
							VGAuditHierarchyItem roleItem =
								CreateRoleAuditItem(grantedRole, appId, groupInformation.Id.ToString());

							if (roleItem == null) continue;

							groupItem.AddItem(roleItem);
						}


						foreach (VGGrantedRole grantedRole in lstAllSpecialRolesInfo)
						{
							VGAuditHierarchyItem roleItem =
								CreateRoleAuditItem(grantedRole, appId, groupInformation.Id.ToString());

							if (roleItem == null) continue;

							groupItem.AddItem(roleItem);
						}
					}
				}


				// The application node is added even when it ended up with no children.
				lstRolesInfo.Items.Add(appItem);
			}


			return lstRolesInfo;
		}


		/// <summary>
		/// Builds one role node for the roles tree, or null on any failure. Membership roles are
		/// described by a virtual information object for the application instead of a repository
		/// lookup. Exceptions are traced and turned into null, so callers just skip the role.
		/// Unlike CreateRoleHierarchyItem, shared role names get no "#" prefix here.
		/// </summary>
		private VGAuditHierarchyItem CreateRoleAuditItem(VGGrantedRole role, Guid appId, string parentId)
		{
			try
			{
				VGIRoleInformation roleInformation = null;
				if (role.IsMembershipRole)
				{
					roleInformation = new VGRoleMemberShipVirtualInformation(appId);
				}
				else
				{
					roleInformation = Controller.Connection.GetRole(role.Id);
				}

				// A role deleted from the repository between loading and this lookup yields null
				// information and therefore no node.
				if (roleInformation == null) return null;

				VGAuditHierarchyItemType itemType;
				if (roleInformation.IsSharedRole)
					itemType = VGAuditHierarchyItemType.SharedRole;
				else
					itemType = VGAuditHierarchyItemType.Role;


				// The granted role itself is attached to the node, so callers can still reach its
				// grant details.
				VGAuditHierarchyItem item = new VGAuditHierarchyItem(roleInformation.Id.ToString(), roleInformation.Name,
					roleInformation.Description, itemType, parentId, role);
				return item;
			}
			catch (Exception exc)
			{
				VGTrace.TraceException(exc);

				return null;
			}
		}

		#endregion

		#region Other

		/// <summary>
		/// Walks a permission set and every set it grants, depth first, storing each set once by
		/// Id. Children are visited even when the set was already recorded. Example: A grants B and
		/// C, which both grant D; the dictionary ends as {A, B, C, D} and D's subtree is walked
		/// twice.
		/// </summary>
		private void PrepareListofAllGrantedPermissionSets(VGPermissionSetInfo permissionSet,
			ref Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets)
		{
			if (!lstPermissionSets.ContainsKey(permissionSet.Id))
			{
				lstPermissionSets.Add(permissionSet.Id, permissionSet);
			}

			if (permissionSet.GrantedPermissionSets.Length == 0) return;

			foreach (VGPermissionSetInfo tmpPS in permissionSet.GrantedPermissionSets)
			{
				PrepareListofAllGrantedPermissionSets(tmpPS, ref lstPermissionSets);
			}
		}


		/// <summary>
		/// Lists every permission reachable from one permission set, its nested sets included,
		/// merged by permission Id. An unknown set id throws VGInvalidActionException. Every entry
		/// is flagged PermissionSet and named after the set's own application.
		/// </summary>
		private List<VGPermissionAudit> GetPermissionsFromPermissionSet(Guid permissionSetId)
		{
			VGPermissionSetInfo permissionSet = _controller.Connection.GetPermissionSet(permissionSetId);
			if (permissionSet == null)
			{
				throw new VGInvalidActionException("Could not find permissionSet with this id->" + permissionSetId);
			}

			Dictionary<Guid, VGPermissionAudit> lstPermissions = new Dictionary<Guid, VGPermissionAudit>();

			// The application is looked up once, from the root set; permissions from nested sets
			// are labelled with this same application name.
			VGIApplicationInformation appInfos = _controller.Connection.GetApplication(permissionSet.Application);

			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets = new Dictionary<Guid, VGPermissionSetInfo>();

			//Determine all permissions in this permissionSet
			PrepareListofAllGrantedPermissionSets(permissionSet, ref lstPermissionSets);
			foreach (VGPermissionSetInfo iterator in lstPermissionSets.Values)
			{
				foreach (VGIGrantedPermission permInfos in iterator.GrantedPermissions)
				{
					bool isInherited = iterator.Id != permissionSet.Id;

					VGPermissionAudit permissionAudit = null;

					// A permission granted by several sets in the tree produces one audit record;
					// later sightings reuse it and only OR in flags.
					if (!lstPermissions.ContainsKey(permInfos.Id))
					{
						permissionAudit = new VGPermissionAudit(permInfos, VGAuditInformationType.PermissionSet);
						lstPermissions.Add(permInfos.Id, permissionAudit);
					}
					else
					{
						permissionAudit = lstPermissions[permInfos.Id];
					}

					permissionAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
					permissionAudit.ApplicationName = appInfos.Name;

					lstPermissions[permInfos.Id] = permissionAudit;
				}
			}

			return new List<VGPermissionAudit>(lstPermissions.Values);
		}



		/// <summary>
		/// Lists the permissions of one role: those granted directly, flagged Role, and those from
		/// its permission sets, expanded through nested sets and flagged PermissionSet. An unknown
		/// role id throws VGInvalidActionException. The role dictionary holds just this role, so
		/// the outer loop runs once.
		/// </summary>
		private List<VGPermissionAudit> GetPermissionsForRole(Guid roleId)
		{
			VGIRoleInformation roleInfos = _controller.Connection.GetRole(roleId);

			if (roleInfos == null)
			{
				throw new VGInvalidActionException("Could not find Role with this id->" + roleId);
			}

			Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();

			lstRoles.Add(roleInfos.RoleId, new VGCraftAuditRoleInformation(roleInfos));

			Dictionary<Guid, VGIApplicationInformation> lstApps = new Dictionary<Guid, VGIApplicationInformation>();
			// Every application is loaded up front, with paging from 0 to Int32.MaxValue, so names
			// can be taken from this map instead of one lookup per permission.
			VGCraftList<VGIApplicationInformation> roleApps = this.Controller.Connection.GetAllApplication(0, Int32.MaxValue);
			roleApps.ForEach(delegate(VGIApplicationInformation x) { lstApps.Add(x.Id, x); });

			Dictionary<Guid, VGPermissionAudit> lstPermissions = new Dictionary<Guid, VGPermissionAudit>();

			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets = new Dictionary<Guid, VGPermissionSetInfo>();

			//Prepare Search Permission
			string appName = string.Empty;

			VGPermissionAudit permissionAudit;
			VGIApplicationInformation appInfos;


			foreach (VGCraftAuditRoleInformation role in lstRoles.Values)
			{
				#region Role Permissions

				foreach (VGIGrantedPermission permInfos in role.RoleInformation.GrantedPermissions)
				{
					// appName carries over between iterations. A permission whose application is
					// not in the map gets the name of the last one found, or an empty string if
					// none has been found yet.
					if (lstApps.ContainsKey(permInfos.Permission.Application))
					{
						appInfos = lstApps[permInfos.Permission.Application];
						appName = appInfos.Name;
					}

					permissionAudit = null;

					if (!lstPermissions.ContainsKey(permInfos.Id))
					{
						permissionAudit = new VGPermissionAudit(permInfos, VGAuditInformationType.Role);
						lstPermissions.Add(permInfos.Id, permissionAudit);
					}
					else
					{
						permissionAudit = lstPermissions[permInfos.Id];
					}


					// GrantedToType is OR-ed in only for Group or User role types; any other type
					// leaves it unchanged.
					if (role.Type == VGCraftAuditRoleInformationType.Group)
					{
						permissionAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
					}
					else if (role.Type == VGCraftAuditRoleInformationType.User)
					{
						permissionAudit.GrantedToType |= VGPermissionAuditGrantedToType.User;
					}


					permissionAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.Role;
					permissionAudit.ApplicationName = appName;

					lstPermissions[permInfos.Id] = permissionAudit;
				}

				#endregion

				#region PermissionSet Assigned to Role

				foreach (Guid permSetId in role.RoleInformation.PermissionSets)
				{
					// The cache is shared by every role in this call, so a set reached from
					// several roles is fetched once.
					VGPermissionSetInfo permSetInfos = GetPermissionSetFromCache(permSetId, role, lstPermissionSets);

					if (permSetInfos == null) continue;

					var lstAllPermSets = new Dictionary<Guid, VGPermissionSetInfo>();

					// Each assigned set is expanded into its full nested tree before its
					// permissions are merged.
					PrepareListofAllGrantedPermissionSets(permSetInfos, ref lstAllPermSets);

					foreach (VGPermissionSetInfo iterator in lstAllPermSets.Values)
					{
						bool isInherited = iterator.Id != permSetInfos.Id;

						foreach (VGIGrantedPermission permInfos in iterator.GrantedPermissions)
						{
							if (lstApps.ContainsKey(permInfos.Permission.Application))
							{
								appInfos = lstApps[permInfos.Permission.Application];
								appName = appInfos.Name;
							}

							permissionAudit = null;

							if (!lstPermissions.ContainsKey(permInfos.Id))
							{
								permissionAudit = new VGPermissionAudit(permInfos, VGAuditInformationType.Role);
								lstPermissions.Add(permInfos.Id, permissionAudit);
							}
							else
							{
								permissionAudit = lstPermissions[permInfos.Id];
							}

							permissionAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
							permissionAudit.ApplicationName = appName;

							lstPermissions[permInfos.Id] = permissionAudit;
						}
					}
				}

				#endregion
			}

			return new List<VGPermissionAudit>(lstPermissions.Values);
		}


		/// <summary>
		/// Lists all permissions a user receives. The sources are the user's direct and special
		/// roles (flagged GrantedTo User) and the direct and ancestor roles of every group the user
		/// belongs to (flagged GrantedTo Group). Both come either from the role or from its
		/// permission sets, with nested sets expanded. An unknown user throws
		/// VGInvalidActionException.
		/// </summary>
		private List<VGPermissionAudit> GetPermissionsForUser(string userId)
		{
			Dictionary<Guid, VGPermissionAudit> lstPermissions = new Dictionary<Guid, VGPermissionAudit>();

			Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();


			VGIPrincipalInformation principalInformation = _controller.Connection.GetPrincipal(userId);

			if (principalInformation == null)
			{
				throw new VGInvalidActionException("Could not find user with this userId-> " + userId);
			}


			// Membership roles are skipped. Roles are keyed by VGRoleId, so a role present in both
			// Roles and SpecialRoles is loaded once.
			foreach (VGRoleId vgGrantedRole in principalInformation.Roles)
			{
				if (vgGrantedRole.IsMembershipRole)
				{
					continue;
				}

				if (!lstRoles.ContainsKey(vgGrantedRole))
				{
					var roleInfo = Controller.Connection.GetRole(vgGrantedRole.RoleId);

					VGCraftAuditRoleInformation auditRoleInformation =
						new VGCraftAuditRoleInformation(roleInfo, principalInformation);

					lstRoles.Add(vgGrantedRole, auditRoleInformation);
				}
			}

			foreach (VGRoleId vgGrantedRole in principalInformation.SpecialRoles)
			{
				if (vgGrantedRole.IsMembershipRole)
				{
					continue;
				}

				if (!lstRoles.ContainsKey(vgGrantedRole))
				{
					var roleInfo = Controller.Connection.GetRole(vgGrantedRole.RoleId);
					VGCraftAuditRoleInformation auditRoleInformation =
						new VGCraftAuditRoleInformation(roleInfo, principalInformation);

					lstRoles.Add(vgGrantedRole, auditRoleInformation);
				}
			}

			Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstAncestorRoles =
				new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();

			List<VGGroupInformation> lstGroupInformations = new List<VGGroupInformation>();
			VGGroupFinderArgs groupSearchArgs = new VGGroupFinderArgs();
			groupSearchArgs.SetParam<string>(VGGroupFinderParameterTypes.UserId, principalInformation.RepositoryId);
			// Groups are found by the user's RepositoryId, the same key used for GetPrincipal.
			VGCraftList<VGGroupInformation> lstGroups = Controller.Connection.FindGroups(groupSearchArgs);

			VGCraftCustomActionHelper helper = new VGCraftCustomActionHelper(_controller);

			foreach (VGGroupInformation group in lstGroups)
			{
				// Group roles are keyed by VGRoleId alone. A role held through two groups is kept
				// once and attributed to the first group that supplied it.
				foreach (VGRoleId vgRoleId in group.VGRoleIds)
				{
					if (vgRoleId.IsMembershipRole)
					{
					}
					else
					{
						if (!lstAncestorRoles.ContainsKey(vgRoleId))
						{
							var roleInfo = Controller.Connection.GetRole(vgRoleId.RoleId);
							lstAncestorRoles.Add(vgRoleId, new VGCraftAuditRoleInformation(roleInfo, group));
						}
					}
				}


				Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstGroupAncestorRoles =
					new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();

				VGCraftCustomAction<VGCraftCustomActionType> getActionGroupRoles =
					new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetAncestorRolesFromGroup);
				getActionGroupRoles.ParamsEntry.Set(VGCraftFinderSubParams.GetGroup(group));

				// Ancestor roles come from a custom action run through VGCraftCustomActionHelper,
				// one call per group, and are read back from its VGRolesInformation return param.
				var getActionGroupRolesResult = helper.GetAncestorRolesFromGroup(getActionGroupRoles);
				var list = getActionGroupRolesResult.ParamsReturn.Get<List<VGIRoleInformation>>(VGCraftFinderParamType
					.VGRolesInformation);
				// This list is filtered on IsMembershipManagerRole, while the group's direct roles
				// above are filtered on IsMembershipRole.
				foreach (VGIRoleInformation rInfo in list)
				{
					if (rInfo.RoleId.IsMembershipManagerRole)
					{
					}
					else
					{
						if (!lstAncestorRoles.ContainsKey(rInfo.RoleId))
						{
							lstAncestorRoles.Add(rInfo.RoleId, new VGCraftAuditRoleInformation(rInfo, group));
						}
					}
				}
			}

			Dictionary<Guid, VGIApplicationInformation> lstApps = new Dictionary<Guid, VGIApplicationInformation>();
			VGCraftList<VGIApplicationInformation> roleApps = this.Controller.Connection.GetAllApplication(0, Int32.MaxValue);
			roleApps.ForEach(delegate(VGIApplicationInformation x) { lstApps.Add(x.Id, x); });

			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets = new Dictionary<Guid, VGPermissionSetInfo>();

			//Prepare Search Permission
			string appName = string.Empty;

			#region User

			// Every permission for the user, whether via direct or group roles, is merged into
			// this single map, so one permission yields one record.
			Dictionary<Guid, VGPermissionAudit> lstUserPermissions = new Dictionary<Guid, VGPermissionAudit>();

			VGPermissionAudit permissionAudit;
			VGIApplicationInformation appInfos;


			foreach (VGCraftAuditRoleInformation role in lstRoles.Values)
			{
				#region User_Permissions

				foreach (VGIGrantedPermission permInfos in role.RoleInformation.GrantedPermissions)
				{
					if (lstApps.ContainsKey(permInfos.Permission.Application))
					{
						appInfos = lstApps[permInfos.Permission.Application];
						appName = appInfos.Name;
					}

					permissionAudit = null;

					if (!lstUserPermissions.ContainsKey(permInfos.Id))
					{
						permissionAudit = new VGPermissionAudit(permInfos, VGAuditInformationType.User);
						lstUserPermissions.Add(permInfos.Id, permissionAudit);
					}
					else
					{
						permissionAudit = lstUserPermissions[permInfos.Id];
					}

					// Flags accumulate across passes. Example: a permission granted through a user
					// role and also through a group role ends with GrantedToType User|Group and
					// GrantedViaType Role.
					permissionAudit.GrantedToType |= VGPermissionAuditGrantedToType.User;
					permissionAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.Role;
					permissionAudit.ApplicationName = appName;

					lstUserPermissions[permInfos.Id] = permissionAudit;
				}

				#endregion

				#region User PermissionSet Assigned to Role

				foreach (Guid permSetId in role.RoleInformation.PermissionSets)
				{
					VGPermissionSetInfo permSetInfos = GetPermissionSetFromCache(permSetId, role, lstPermissionSets);
					if (permSetInfos == null) continue;

					var lstAllPermSets = new Dictionary<Guid, VGPermissionSetInfo>();

					PrepareListofAllGrantedPermissionSets(permSetInfos, ref lstAllPermSets);

					foreach (VGPermissionSetInfo iterator in lstAllPermSets.Values)
					{
						bool isInherited = iterator.Id != permSetInfos.Id;

						foreach (VGIGrantedPermission permInfos in iterator.GrantedPermissions)
						{
							if (lstApps.ContainsKey(permInfos.Permission.Application))
							{
								appInfos = lstApps[permInfos.Permission.Application];
								appName = appInfos.Name;
							}

							permissionAudit = null;

							if (!lstUserPermissions.ContainsKey(permInfos.Id))
							{
								permissionAudit = new VGPermissionAudit(permInfos, VGAuditInformationType.User);
								lstUserPermissions.Add(permInfos.Id, permissionAudit);
							}
							else
							{
								permissionAudit = lstUserPermissions[permInfos.Id];
							}

							permissionAudit.GrantedToType |= VGPermissionAuditGrantedToType.User;
							permissionAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
							permissionAudit.ApplicationName = appName;

							lstUserPermissions[permInfos.Id] = permissionAudit;
						}
					}
				}

				#endregion
			}

			#endregion

			#region Group Roles

			// Group-derived roles are processed after the user's own roles. They reuse records
			// created above and add the Group flag to them.
			foreach (VGCraftAuditRoleInformation role in lstAncestorRoles.Values)
			{
				#region Role Permissions

				foreach (VGIGrantedPermission permInfos in role.RoleInformation.GrantedPermissions)
				{
					if (lstApps.ContainsKey(permInfos.Permission.Application))
					{
						appInfos = lstApps[permInfos.Permission.Application];
						appName = appInfos.Name;
					}

					permissionAudit = null;

					if (!lstUserPermissions.ContainsKey(permInfos.Id))
					{
						permissionAudit = new VGPermissionAudit(permInfos, VGAuditInformationType.User);
						lstUserPermissions.Add(permInfos.Id, permissionAudit);
					}
					else
					{
						permissionAudit = lstUserPermissions[permInfos.Id];
					}

					permissionAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
					permissionAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.Role;
					permissionAudit.ApplicationName = appName;

					lstUserPermissions[permInfos.Id] = permissionAudit;
				}

				#endregion

				#region PermissionSet Assigned to Role

				foreach (Guid permSetId in role.RoleInformation.PermissionSets)
				{
					VGPermissionSetInfo permSetInfos = GetPermissionSetFromCache(permSetId, role, lstPermissionSets);
					if (permSetInfos == null) continue;

					var lstAllPermSets = new Dictionary<Guid, VGPermissionSetInfo>();

					PrepareListofAllGrantedPermissionSets(permSetInfos, ref lstAllPermSets);

					foreach (VGPermissionSetInfo iterator in lstAllPermSets.Values)
					{
						bool isInherited = iterator.Id != permSetInfos.Id;

						foreach (VGIGrantedPermission permInfos in iterator.GrantedPermissions)
						{
							if (lstApps.ContainsKey(permInfos.Permission.Application))
							{
								appInfos = lstApps[permInfos.Permission.Application];
								appName = appInfos.Name;
							}

							permissionAudit = null;

							if (!lstUserPermissions.ContainsKey(permInfos.Id))
							{
								permissionAudit = new VGPermissionAudit(permInfos, VGAuditInformationType.User);
								lstUserPermissions.Add(permInfos.Id, permissionAudit);
							}
							else
							{
								permissionAudit = lstUserPermissions[permInfos.Id];
							}

							permissionAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
							permissionAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
							permissionAudit.ApplicationName = appName;

							lstUserPermissions[permInfos.Id] = permissionAudit;
						}
					}
				}

				#endregion
			}

			#endregion


			// The returned list is a new list over the merged records, so callers can remove
			// entries, as GetPermissionAudit does, without touching the map.
			List<VGPermissionAudit> result = new List<VGPermissionAudit>(lstUserPermissions.Values);

			return result;
		}

		/// <summary>
		/// Lists the permissions of one group: those of its direct non-membership roles and of its
		/// ancestor roles. Both are merged by permission Id through GetPermissionsFromGroupRoles.
		/// An unknown group id throws VGInvalidActionException.
		/// </summary>
		private List<VGPermissionAudit> GetPermissionsForGroup(Guid groupId)
		{
			Dictionary<Guid, VGPermissionAudit> lstPermissions = new Dictionary<Guid, VGPermissionAudit>();

			Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();


			VGGroupInformation groupInformation = _controller.Connection.GetGroup(groupId);


			if (groupInformation == null)
			{
				throw new VGInvalidActionException("Could not find Group with this id->" + groupId);
			}

			// Membership roles are skipped; the rest are keyed by VGRoleId and attributed to this
			// group.
			foreach (VGRoleId vgRoleId in groupInformation.VGRoleIds)
			{
				if (vgRoleId.IsMembershipRole)
				{
				}
				else
				{
					if (!lstRoles.ContainsKey(vgRoleId))
					{
						var roleInfo = Controller.Connection.GetRole(vgRoleId.RoleId);
						lstRoles.Add(vgRoleId, new VGCraftAuditRoleInformation(roleInfo, groupInformation));
					}
				}
			}


			Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstAncestorRoles =
				new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();

			VGCraftCustomActionHelper helper = new VGCraftCustomActionHelper(_controller);

			VGCraftCustomAction<VGCraftCustomActionType> getActionGroupRoles =
				new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetAncestorRolesFromGroup);
			getActionGroupRoles.ParamsEntry.Set(VGCraftFinderSubParams.GetGroup(groupInformation));

			// The ancestor roles come back from the same helper action used in the user case, with
			// this group as the GetGroup param.
			var getActionGroupRolesResult = helper.GetAncestorRolesFromGroup(getActionGroupRoles);
			var list =
				getActionGroupRolesResult.ParamsReturn.Get<List<VGIRoleInformation>>(
					VGCraftFinderParamType.VGRolesInformation);

			list.ForEach(delegate(VGIRoleInformation x)
			{
				lstAncestorRoles.Add(x.RoleId, new VGCraftAuditRoleInformation(x, groupInformation));
			});


			Dictionary<Guid, VGIApplicationInformation> lstApps = new Dictionary<Guid, VGIApplicationInformation>();
			var roleApps = Controller.Connection.GetAllApplication(0, Int32.MaxValue);
			roleApps.ForEach(delegate(VGIApplicationInformation x) { lstApps.Add(x.Id, x); });

			// One permission set cache serves both passes below, so sets fetched for direct roles
			// are reused for ancestor roles.
			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets = new Dictionary<Guid, VGPermissionSetInfo>();

			//Prepare Search Permission
			string appName = string.Empty;

			//Group Roles
			Dictionary<Guid, VGPermissionAudit> lstPermissions_Group = new Dictionary<Guid, VGPermissionAudit>();

			//Permissions from GroupRole
			GetPermissionsFromGroupRoles(false, lstRoles, lstApps, lstPermissionSets, lstPermissions_Group);


			//Permissions from Group Ancestor Roles
			GetPermissionsFromGroupRoles(true, lstAncestorRoles, lstApps, lstPermissionSets, lstPermissions_Group);

			// The direct-role pass runs first with isAncestorGroups false, then the ancestor pass
			// with true. IsInherited is assigned rather than OR-ed, so a permission found in both
			// passes ends with IsInherited true.
			List<VGPermissionAudit> result = new List<VGPermissionAudit>(lstPermissions_Group.Values);

			return result;
		}

		#endregion

		#region Hierarchical items

		/// <summary>
		/// Returns the nodes that trace how one permission reaches a user. It first builds a
		/// candidate forest: a User root with the user's roles, their permission sets and matching
		/// permission nodes, plus Group roots with their roles and permission content. It then
		/// keeps only the audited permission nodes and their chains of parents. An unknown user
		/// throws VGInvalidActionException.
		/// </summary>
		private List<VGAuditHierarchyItem> GetHierarchicalItemsForUser(string userId,
			VGPermissionAudit permissionAudit)
		{
			Dictionary<string, VGAuditHierarchyItem> resultItems = new Dictionary<string, VGAuditHierarchyItem>();

			VGIPrincipalInformation principalInformation = _controller.Connection.GetPrincipal(userId);


			if (principalInformation == null)
			{
				throw new VGInvalidActionException("Could not find user with this userId-> " + userId);
			}


			Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();

			foreach (VGRoleId vgGrantedRole in principalInformation.Roles)
			{
				if (vgGrantedRole.IsMembershipRole)
				{
					continue;
				}

				if (!lstRoles.ContainsKey(vgGrantedRole))
				{
					var roleInfo = Controller.Connection.GetRole(vgGrantedRole.RoleId);
					VGCraftAuditRoleInformation newRole = new VGCraftAuditRoleInformation(roleInfo, principalInformation);
					lstRoles.Add(vgGrantedRole, newRole);
				}
			}

			foreach (VGRoleId vgGrantedRole in principalInformation.SpecialRoles)
			{
				if (vgGrantedRole.IsMembershipRole)
				{
					continue;
				}

				if (!lstRoles.ContainsKey(vgGrantedRole))
				{
					var roleInfo = Controller.Connection.GetRole(vgGrantedRole.RoleId);
					var newRole = new VGCraftAuditRoleInformation(roleInfo, principalInformation);
					lstRoles.Add(vgGrantedRole, newRole);
				}
			}

			Dictionary<string, VGCraftAuditRoleInformation> lstAncestorRoles =
				new Dictionary<string, VGCraftAuditRoleInformation>();
			List<VGGroupInformation> lstGroupInformations = new List<VGGroupInformation>();
			VGGroupFinderArgs groupSearchArgs = new VGGroupFinderArgs();
			groupSearchArgs.SetParam<string>(VGGroupFinderParameterTypes.UserId, principalInformation.RepositoryId);
			VGCraftList<VGGroupInformation> lstGroups = Controller.Connection.FindGroups(groupSearchArgs);

			VGCraftCustomActionHelper helper = new VGCraftCustomActionHelper(_controller);

			foreach (VGGroupInformation group in lstGroups)
			{
				foreach (VGRoleId vgRoleId in group.VGRoleIds)
				{
					if (vgRoleId.IsMembershipRole)
					{
					}
					else
					{
						// The key joins role id and group id, so a role held through two groups
						// gets two entries, for example "R;G1" and "R;G2". Each one becomes its
						// own node under its group.
						string dictKey = vgRoleId.RoleId.ToString() + ";" + group.Id.ToString();

						if (!lstAncestorRoles.ContainsKey(dictKey))
						{
							var roleInfo = Controller.Connection.GetRole(vgRoleId.RoleId);
							lstAncestorRoles.Add(dictKey, new VGCraftAuditRoleInformation(roleInfo, group));
						}
					}
				}


				VGCraftCustomAction<VGCraftCustomActionType> getActionGroupRoles =
					new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetAncestorRolesFromGroup);
				getActionGroupRoles.ParamsEntry.Set(VGCraftFinderSubParams.GetGroup(group));

				var getActionGroupRolesResult = helper.GetAncestorRolesFromGroup(getActionGroupRoles);
				var list = getActionGroupRolesResult.ParamsReturn.Get<List<VGIRoleInformation>>(
					VGCraftFinderParamType.VGRolesInformation);
				foreach (VGIRoleInformation rInfo in list)
				{
					if (rInfo.RoleId.IsMembershipManagerRole)
					{
					}
					else
					{
						// Ancestor role keys use the same "roleId;groupId" form, so an ancestor
						// role that is also a direct role of the same group is not added twice.
						string roleKey = rInfo.Id.ToString() + ";" + group.Id.ToString();

						if (!lstAncestorRoles.ContainsKey(roleKey))
						{
							lstAncestorRoles.Add(roleKey, new VGCraftAuditRoleInformation(rInfo, group));
						}
					}
				}
			}
			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets = new Dictionary<Guid, VGPermissionSetInfo>();

			//hierarchy for user roles
			PrepareHierarchicalItemsFromUserRoles(permissionAudit, lstRoles, lstPermissionSets, resultItems);

			//hierarchy for all group & their roles
			foreach (VGCraftAuditRoleInformation craftRole in lstAncestorRoles.Values)
			{
				// All of the user's group nodes are re-added for every ancestor role. AddIntoList
				// drops the repeats, but when lstAncestorRoles is empty no group nodes are created
				// at all.
				foreach (VGGroupInformation vgGroup in lstGroups)
				{
					VGAuditHierarchyItem groupItem = CreateHierarchyItem(vgGroup.Id.ToString(), vgGroup.Name,
						vgGroup.Description,
						VGAuditHierarchyItemType.Group, Guid.Empty.ToString());

					AddIntoList(groupItem, resultItems);
				}

				string groupParentId = craftRole.GroupInformation.Id.ToString();

				// Each group role node is parented to the group it was attributed to, matching the
				// group node ids added above.
				VGAuditHierarchyItem roleItem = CreateRoleHierarchyItem(craftRole, groupParentId);

				AddIntoList(roleItem, resultItems);
			}


			PrepareHierarchicalItemsFromGroupRoles(permissionAudit, new List<VGCraftAuditRoleInformation>(lstAncestorRoles.Values),
				lstPermissionSets, resultItems);

			// The pruning step: every collected node is copied out, the result map is reset, and
			// only the audited permission nodes seed the new set. The match is on Id
			// (case-insensitive) and Type Permission. Their parents are added through
			// GetParentItemsForHierarchy.
			List<VGAuditHierarchyItem> lstItems = new List<VGAuditHierarchyItem>(resultItems.Values);

			resultItems = new Dictionary<string, VGAuditHierarchyItem>();

			var auditedItems = lstItems.FindAll(delegate(VGAuditHierarchyItem x)
			{
				return x.Id.Equals(permissionAudit.Permission.Id.ToString(), StringComparison.InvariantCultureIgnoreCase) &&
				       x.Type == VGAuditHierarchyItemType.Permission;
			});


			// Example: permission P (parent S), set S (parent R), role R (parent U) and user U
			// (parent Guid.Empty). Starting at P, the walk adds S, then R, then U, and stops
			// because no node has the empty Guid as its Id.
			foreach (VGAuditHierarchyItem item in auditedItems)
			{
				AddIntoList(item, resultItems);
				GetParentItemsForHierarchy(lstItems, item, resultItems);
			}

			List<VGAuditHierarchyItem> result = new List<VGAuditHierarchyItem>(resultItems.Values);

			return result;
		}


		/// <summary>
		/// Finds every node whose Id equals the given node's ParentId, adds each one and recurses
		/// from it. Ids are compared with ordinal string equality. Several nodes can share an Id
		/// under different parents, such as one role under two groups, and all of them are
		/// followed, so every path to a root is kept.
		/// </summary>
		private void GetParentItemsForHierarchy(List<VGAuditHierarchyItem> allItems, VGAuditHierarchyItem Item,
			Dictionary<string, VGAuditHierarchyItem> resultItems)
		{
			List<VGAuditHierarchyItem> parents = allItems.FindAll(delegate(VGAuditHierarchyItem x)
			{
				return x.Id == Item.ParentId;
			});

			foreach (VGAuditHierarchyItem item in parents)
			{
				AddIntoList(item, resultItems);
				GetParentItemsForHierarchy(allItems, item, resultItems);
			}
		}

		/// <summary>
		/// Group counterpart of GetHierarchicalItemsForUser. The root is the single group, holding
		/// its direct and ancestor roles, their permission sets and matching permissions. The
		/// result is pruned to the audited permission and its parents. An unknown group id throws
		/// VGInvalidActionException.
		/// </summary>
		private List<VGAuditHierarchyItem> GetHierarchicalItemsForGroup(Guid groupId,
			VGPermissionAudit permissionAudit)
		{
			Dictionary<string, VGAuditHierarchyItem> resultItems = new Dictionary<string, VGAuditHierarchyItem>();

			VGGroupInformation groupInformation = _controller.Connection.GetGroup(groupId);

			if (groupInformation == null)
			{
				throw new VGInvalidActionException("Could not find Group with this id->" + groupId);
			}

			Dictionary<string, VGCraftAuditRoleInformation> lstRoles = new Dictionary<string, VGCraftAuditRoleInformation>();

			foreach (VGRoleId vgRoleId in groupInformation.VGRoleIds)
			{
				if (vgRoleId.IsMembershipRole)
				{
				}
				else
				{
					// Membership roles are skipped; the rest are keyed "roleId;groupId", like the
					// ancestor roles below.
					string dictKey = vgRoleId.RoleId.ToString() + ";" + groupInformation.Id.ToString();

					if (!lstRoles.ContainsKey(dictKey))
					{
						var roleInfo = Controller.Connection.GetRole(vgRoleId.RoleId);
						lstRoles.Add(dictKey, new VGCraftAuditRoleInformation(roleInfo, groupInformation));
					}
				}
			}

			Dictionary<string, VGCraftAuditRoleInformation> lstAncestorRoles =
				new Dictionary<string, VGCraftAuditRoleInformation>();

			VGCraftCustomActionHelper helper = new VGCraftCustomActionHelper(_controller);

			VGCraftCustomAction<VGCraftCustomActionType> getActionGroupRoles =
				new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetAncestorRolesFromGroup);
			getActionGroupRoles.ParamsEntry.Set(VGCraftFinderSubParams.GetGroup(groupInformation));

			var getActionGroupRolesResult = helper.GetAncestorRolesFromGroup(getActionGroupRoles);
			var list =
				getActionGroupRolesResult.ParamsReturn.Get<List<VGIRoleInformation>>(
					VGCraftFinderParamType.VGRolesInformation);
			foreach (VGIRoleInformation rInfo in list)
			{
				string roleKey = rInfo.Id.ToString() + ";" + groupInformation.Id.ToString();

				lstAncestorRoles.Add(roleKey, new VGCraftAuditRoleInformation(rInfo, groupInformation));
			}

			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets = new Dictionary<Guid, VGPermissionSetInfo>();

			// A one-element list, so the group-node loop below has the same shape as the user
			// version's loop over all of the user's groups.
			VGCraftList<VGGroupInformation> lstGroup = new VGCraftList<VGGroupInformation>();
			lstGroup.Add(groupInformation);

			//hierarchy for all group & their roles
			Dictionary<string, VGCraftAuditRoleInformation> extendedRoles = new Dictionary<string, VGCraftAuditRoleInformation>(lstRoles);

			foreach (VGCraftAuditRoleInformation item in lstAncestorRoles.Values)
			{
				string roleKey = item.RoleInformation.Id.ToString() + ";" + groupInformation.Id.ToString();
				if (!extendedRoles.ContainsKey(roleKey)) extendedRoles.Add(roleKey, item);
			}


			foreach (VGCraftAuditRoleInformation craftRole in extendedRoles.Values)
			{
				foreach (VGGroupInformation groupInfo in lstGroup)
				{
					// The group node is parented to Guid.Empty and becomes the only root of this
					// hierarchy.
					VGAuditHierarchyItem groupItem = CreateHierarchyItem(groupInfo.Id.ToString(), groupInfo.Name, groupInfo.Description,
						VGAuditHierarchyItemType.Group, Guid.Empty.ToString());

					AddIntoList(groupItem, resultItems);
				}

				string groupParentId = craftRole.GroupInformation.Id.ToString();

				VGAuditHierarchyItem roleItem = CreateRoleHierarchyItem(craftRole, groupParentId);

				AddIntoList(roleItem, resultItems);
			}


			//hierarchy for group roles
			PrepareHierarchicalItemsFromGroupRoles(permissionAudit, new List<VGCraftAuditRoleInformation>(lstRoles.Values),
				lstPermissionSets, resultItems);

			//hierarchy for group extended roles
			PrepareHierarchicalItemsFromGroupRoles(permissionAudit,
				new List<VGCraftAuditRoleInformation>(lstAncestorRoles.Values), lstPermissionSets, resultItems);


			// Pruned exactly as in the user case: only the audited permission nodes and the
			// parents reached from them survive.
			List<VGAuditHierarchyItem> lstItems = new List<VGAuditHierarchyItem>(resultItems.Values);

			resultItems = new Dictionary<string, VGAuditHierarchyItem>();

			List<VGAuditHierarchyItem> auditedItems = lstItems.FindAll(delegate(VGAuditHierarchyItem x)
			{
				return x.Id.Equals(permissionAudit.Permission.Id.ToString(), StringComparison.InvariantCultureIgnoreCase) &&
				       x.Type == VGAuditHierarchyItemType.Permission;
			});

			foreach (VGAuditHierarchyItem item in auditedItems)
			{
				AddIntoList(item, resultItems);
				GetParentItemsForHierarchy(lstItems, item, resultItems);
			}

			List<VGAuditHierarchyItem> result = new List<VGAuditHierarchyItem>(resultItems.Values);

			return result;
		}

		/// <summary>
		/// Role counterpart of the hierarchy builders. The role is the root (parent Guid.Empty),
		/// with a permission node under it if it grants the audited permission directly, and a node
		/// for each of its permission sets expanded recursively. An unknown role id throws
		/// VGInvalidActionException.
		/// </summary>
		private List<VGAuditHierarchyItem> GetHierarchicalItemsForRole(Guid roleId,
			VGPermissionAudit permissionAudit)
		{
			Dictionary<string, VGAuditHierarchyItem> resultItems = new Dictionary<string, VGAuditHierarchyItem>();

			VGIRoleInformation roleInformation = _controller.Connection.GetRole(roleId);

			if (roleInformation == null)
			{
				throw new VGInvalidActionException("Could not find Role with this id->" + roleId);
			}

			Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstRoles = new Dictionary<VGRoleId, VGCraftAuditRoleInformation>();

			// The dictionary holds only this role, so the loop below runs once.
			lstRoles.Add(roleInformation.RoleId, new VGCraftAuditRoleInformation(roleInformation));

			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets = new Dictionary<Guid, VGPermissionSetInfo>();

			VGIGrantedPermission hasPermissions = null;

			foreach (VGCraftAuditRoleInformation role in lstRoles.Values)
			{
				Guid parentId = Guid.Empty;

				string roleParentId = parentId.ToString();

				VGAuditHierarchyItem roleItem = CreateRoleHierarchyItem(role, roleParentId);

				AddIntoList(roleItem, resultItems);

				List<VGIGrantedPermission> lstRolePermissions =
					new List<VGIGrantedPermission>(role.RoleInformation.GrantedPermissions);

				// The audited permission is matched against the role's granted permissions by Id;
				// at most the first match becomes a node.
				hasPermissions =
					lstRolePermissions.Find(delegate(VGIGrantedPermission x) { return permissionAudit.Permission.Id == x.Id; });

				if (hasPermissions != null)
				{
					VGAuditHierarchyItem permissionItem = CreateHierarchyItem(hasPermissions.Id.ToString(),
						hasPermissions.Name, hasPermissions.Description, VGAuditHierarchyItemType.Permission,
						role.RoleInformation.Id.ToString());

					AddIntoList(permissionItem, resultItems);
				}

				foreach (Guid psId in role.RoleInformation.PermissionSets)
				{
					VGPermissionSetInfo psInfo = null;

					// A permission-set lookup that throws is traced, leaving psInfo null so
					// that set is skipped.
					if (!lstPermissionSets.ContainsKey(psId))
					{
						try
						{
							psInfo = Controller.Connection.GetPermissionSet(psId);
							lstPermissionSets.Add(psInfo.Id, psInfo);
						}
						catch (Exception exc)
						{
							VGTrace.TraceException(exc);
							psInfo = null;
						}
					}
					else
					{
						psInfo = lstPermissionSets[psId];
					}

					if (psInfo == null) continue;

					// Permission set nodes are parented to the role id, which lets the parent walk
					// climb from set to role.
					VGAuditHierarchyItem permSetItem = CreateHierarchyItem(psInfo.Id.ToString(), psInfo.Name,
						psInfo.Description, VGAuditHierarchyItemType.PermissionSet, role.RoleInformation.Id.ToString());

					AddIntoList(permSetItem, resultItems);

					VGPermissionSet psItem = new VGPermissionSet(psInfo);

					PreparePermissionSetHierarchicalItemsRecursive(null, psItem, permissionAudit, ref resultItems);
				}
			}

			List<VGAuditHierarchyItem> result = new List<VGAuditHierarchyItem>(resultItems.Values);

			resultItems = new Dictionary<string, VGAuditHierarchyItem>();

			// The pruning reuses result as the full node list before replacing it with the
			// filtered one.
			var auditedItems = result.FindAll(delegate(VGAuditHierarchyItem x)
			{
				return x.Id.Equals(permissionAudit.Permission.Id.ToString(), StringComparison.InvariantCultureIgnoreCase) &&
				       x.Type == VGAuditHierarchyItemType.Permission;
			});


			foreach (VGAuditHierarchyItem item in auditedItems)
			{
				AddIntoList(item, resultItems);
				GetParentItemsForHierarchy(result, item, resultItems);
			}

			result = new List<VGAuditHierarchyItem>(resultItems.Values);

			return result;
		}


		/// <summary>
		/// Permission set counterpart of the hierarchy builders. The set is the root (parent
		/// Guid.Empty), and its nested sets and the audited permission are placed beneath it. The
		/// result is pruned to the permission's paths. An unknown set id throws
		/// VGInvalidActionException.
		/// </summary>
		private List<VGAuditHierarchyItem> GetHierarchicalItemsForPermissionSet(Guid permissionSetId,
			VGPermissionAudit permissionAudit)
		{
			Dictionary<string, VGAuditHierarchyItem> resultItems = new Dictionary<string, VGAuditHierarchyItem>();

			VGPermissionSetInfo permissionSet = _controller.Connection.GetPermissionSet(permissionSetId);
			if (permissionSet == null)
			{
				throw new VGInvalidActionException("Could not find permissionSet with this id->" + permissionSetId);
			}

			VGPermissionSet ps = new VGPermissionSet(permissionSet);

			string psId = ps.Id.ToString();
			string psName = ps.Name;
			string psComment = ps.Comment;
			VGAuditHierarchyItemType itemType = VGAuditHierarchyItemType.PermissionSet;
			Guid parentId = Guid.Empty;
			VGAuditHierarchyItem item = CreateHierarchyItem(psId, psName, psComment, itemType, parentId.ToString());

			AddIntoList(item, resultItems);

			// The recursion adds nodes under the root set's Id, which matches the root node's Id
			// created just above.
			PreparePermissionSetHierarchicalItemsRecursive(null, ps, permissionAudit, ref resultItems);

			List<VGAuditHierarchyItem> lstItems = new List<VGAuditHierarchyItem>(resultItems.Values);

			resultItems = new Dictionary<string, VGAuditHierarchyItem>();

			var auditedItems = lstItems.FindAll(delegate(VGAuditHierarchyItem x)
			{
				return x.Id.Equals(permissionAudit.Permission.Id.ToString(), StringComparison.InvariantCultureIgnoreCase) &&
				       x.Type == VGAuditHierarchyItemType.Permission;
			});

			foreach (VGAuditHierarchyItem auditedItem in auditedItems)
			{
				AddIntoList(auditedItem, resultItems);
				GetParentItemsForHierarchy(lstItems, auditedItem, resultItems);
			}


			List<VGAuditHierarchyItem> result = new List<VGAuditHierarchyItem>(resultItems.Values);
			return result;
		}


		/// <summary>
		/// Adds a permission node under PS when PS directly grants the audited permission. It then
		/// recurses into each granted set and adds that set as a SubPermissionSet node under PS.
		/// Example: P inside child C of set S yields P (parent C) and C (parent S), so the parent
		/// walk climbs from P through C to S.
		/// </summary>
		private void PreparePermissionSetHierarchicalItemsRecursive(VGPermissionSet ParentPS, VGPermissionSet PS,
			VGPermissionAudit permissionAudit, ref Dictionary<string, VGAuditHierarchyItem> resultItems)
		{
			// Only the set's own granted permissions are searched here; nested sets are covered by
			// the recursive calls.
			VGPermission foundPermissionSetPermission =
				PS.GrantedPermissions.Permissions.Find(delegate(VGPermission x) { return x.Id == permissionAudit.Permission.Id; });

			if (foundPermissionSetPermission != null)
			{
				VGAuditHierarchyItem permissionItem = CreateHierarchyItem(foundPermissionSetPermission.Id.ToString(),
					foundPermissionSetPermission.Name, foundPermissionSetPermission.Description,
					VGAuditHierarchyItemType.Permission, PS.Id.ToString());

				AddIntoList(permissionItem, resultItems);
			}

			foreach (VGPermissionSet subPS in PS.GrantedPermissionSets)
			{
				// Recursion happens before the child's node is added, so a child's own content is
				// in the map before the child node itself.
				PreparePermissionSetHierarchicalItemsRecursive(PS, subPS, permissionAudit, ref resultItems);

				VGAuditHierarchyItem subPSItem = CreateHierarchyItem(subPS.Id.ToString(), subPS.Name, subPS.Comment,
					VGAuditHierarchyItemType.SubPermissionSet, PS.Id.ToString());

				AddIntoList(subPSItem, resultItems);
			}
		}

		#endregion


		#region Private Common methods

		/// <summary>
		/// Merges the permissions of a set of group roles into the shared result map, flagging
		/// GrantedTo Group. Direct grants are flagged GrantedVia Role, and grants from permission
		/// sets, with nested sets expanded, are flagged GrantedVia PermissionSet. The result map
		/// and the set cache are owned by the caller and may already hold entries from an earlier
		/// pass.
		/// </summary>
		private void GetPermissionsFromGroupRoles(bool isAncestorGroups,
			Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstGroupRoles,
			Dictionary<Guid, VGIApplicationInformation> lstApps,
			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSetsCache,
			Dictionary<Guid, VGPermissionAudit> lstPermissionsAudit_Result)
		{
			// appName lives for the whole call and carries over across roles; a permission whose
			// application is missing from lstApps keeps the previous name.
			string appName = string.Empty;

			foreach (VGCraftAuditRoleInformation role in lstGroupRoles.Values)
			{
				#region Role Permissions

				foreach (VGIGrantedPermission permInfos in role.RoleInformation.GrantedPermissions)
				{
					if (lstApps.ContainsKey(permInfos.Permission.Application))
					{
						VGIApplicationInformation appInfos = lstApps[permInfos.Permission.Application];
						appName = appInfos.Name;
					}

					VGPermissionAudit permissionAudit = null;

					if (!lstPermissionsAudit_Result.ContainsKey(permInfos.Id))
					{
						permissionAudit = new VGPermissionAudit(permInfos, VGAuditInformationType.Group);
						lstPermissionsAudit_Result.Add(permInfos.Id, permissionAudit);
					}
					else
					{
						permissionAudit = lstPermissionsAudit_Result[permInfos.Id];
					}

					// IsInherited is overwritten on every sighting. The value from the last pass
					// that touched a permission wins.
					permissionAudit.IsInherited = isAncestorGroups;
					permissionAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
					permissionAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.Role;
					permissionAudit.ApplicationName = appName;

					lstPermissionsAudit_Result[permInfos.Id] = permissionAudit;
				}

				#endregion

				#region PermissionSet Assigned to Role

				foreach (Guid permSetId in role.RoleInformation.PermissionSets)
				{
					// Set lookups go through the caller's cache, so the two passes in
					// GetPermissionsForGroup share fetched sets.
					VGPermissionSetInfo permSetInfos = GetPermissionSetFromCache(permSetId, role, lstPermissionSetsCache);
					if (permSetInfos == null) continue;

					var lstAllPermSets = new Dictionary<Guid, VGPermissionSetInfo>();

					PrepareListofAllGrantedPermissionSets(permSetInfos, ref lstAllPermSets);

					foreach (VGPermissionSetInfo iterator in lstAllPermSets.Values)
					{
						var isInherited = (iterator.Id != permSetInfos.Id);

						foreach (VGIGrantedPermission permInfos in iterator.GrantedPermissions)
						{
							if (lstApps.ContainsKey(permInfos.Permission.Application))
							{
								VGIApplicationInformation appInfos = lstApps[permInfos.Permission.Application];
								appName = appInfos.Name;
							}

							VGPermissionAudit permissionAudit = null;

							if (!lstPermissionsAudit_Result.ContainsKey(permInfos.Id))
							{
								permissionAudit = new VGPermissionAudit(permInfos, VGAuditInformationType.Group);
								lstPermissionsAudit_Result.Add(permInfos.Id, permissionAudit);
							}
							else
							{
								permissionAudit = lstPermissionsAudit_Result[permInfos.Id];
							}

							permissionAudit.IsInherited = isAncestorGroups;
							permissionAudit.GrantedToType |= VGPermissionAuditGrantedToType.Group;
							permissionAudit.GrantedViaType |= VGPermissionAuditGrantedViaType.PermissionSet;
							permissionAudit.ApplicationName = appName;

							lstPermissionsAudit_Result[permInfos.Id] = permissionAudit;
						}
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// Adds permission and permission set nodes for each given role, parented to the role id,
		/// but no role nodes. The callers add those themselves. Set lookups use and fill the
		/// caller's cache. A lookup that throws is ignored, and that set is skipped.
		/// </summary>
		private void PrepareHierarchicalItemsFromGroupRoles(VGPermissionAudit permissionAudit,
			List<VGCraftAuditRoleInformation> lstRoles,
			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets,
			Dictionary<string, VGAuditHierarchyItem> resultItems)
		{
			VGIGrantedPermission hasPermissions = null;

			foreach (VGCraftAuditRoleInformation role in lstRoles)
			{
				List<VGIGrantedPermission> lstRolePermissions =
					new List<VGIGrantedPermission>(role.RoleInformation.GrantedPermissions);

				hasPermissions =
					lstRolePermissions.Find(delegate(VGIGrantedPermission x) { return permissionAudit.Permission.Id == x.Id; });

				if (hasPermissions != null)
				{
					VGAuditHierarchyItem permissionItem = CreateHierarchyItem(hasPermissions.Id.ToString(),
						hasPermissions.Name, hasPermissions.Description, VGAuditHierarchyItemType.Permission,
						role.RoleInformation.Id.ToString());

					AddIntoList(permissionItem, resultItems);
				}

				// Each assigned set becomes a PermissionSet node under the role and is then
				// expanded recursively for the audited permission.
				foreach (Guid psId in role.RoleInformation.PermissionSets)
				{
					VGPermissionSetInfo psInfo = null;

					if (!lstPermissionSets.ContainsKey(psId))
					{
						try
						{
							psInfo = Controller.Connection.GetPermissionSet(psId);
							lstPermissionSets.Add(psInfo.Id, psInfo);
						}
						catch
						{
						}
					}
					else
					{
						psInfo = lstPermissionSets[psId];
					}

					if (psInfo == null) continue;

					VGAuditHierarchyItem permSetItem = CreateHierarchyItem(psInfo.Id.ToString(), psInfo.Name,
						psInfo.Description, VGAuditHierarchyItemType.PermissionSet, role.RoleInformation.Id.ToString());

					AddIntoList(permSetItem, resultItems);

					VGPermissionSet psItem = new VGPermissionSet(psInfo);

					PreparePermissionSetHierarchicalItemsRecursive(null, psItem, permissionAudit, ref resultItems);
				}
			}
		}

		/// <summary>
		/// Adds the user's root node and the nodes for each of the user's roles. The user node is
		/// taken from the first role's PrincipalInformation and parented to Guid.Empty. Each role
		/// node is parented to the user's RepositoryId, with that role's matching permission and
		/// its permission sets placed under it. With no roles, nothing is added, not even the user
		/// node.
		/// </summary>
		private void PrepareHierarchicalItemsFromUserRoles(VGPermissionAudit permissionAudit,
			Dictionary<VGRoleId, VGCraftAuditRoleInformation> lstRoles,
			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSets,
			Dictionary<string, VGAuditHierarchyItem> resultItems)
		{
			VGIGrantedPermission hasPermissions = null;

			bool itemPrincipal = false;

			foreach (VGCraftAuditRoleInformation role in lstRoles.Values)
			{
				// The flag ensures only one user node is built; all roles here were created with
				// the same principal information.
				if (!itemPrincipal)
				{
					string principalId = role.PrincipalInformation.RepositoryId;
					string principalName = role.PrincipalInformation.Name;
					string principalComment = role.PrincipalInformation.Claims.GetComment();
					VGAuditHierarchyItemType principalType = VGAuditHierarchyItemType.User;
					Guid principalParentId = Guid.Empty;

					VGAuditHierarchyItem principalItem = CreateHierarchyItem(principalId, principalName, principalComment,
						principalType, principalParentId.ToString());

					AddIntoList(principalItem, resultItems);
					itemPrincipal = true;
				}


				string roleParentId = role.PrincipalInformation.RepositoryId;

				VGAuditHierarchyItem roleItem = CreateRoleHierarchyItem(role, roleParentId);

				AddIntoList(roleItem, resultItems);

				//Find if permission is to designated role
				List<VGIGrantedPermission> lstRolePermissions =
					new List<VGIGrantedPermission>(role.RoleInformation.GrantedPermissions);

				hasPermissions =
					lstRolePermissions.Find(delegate(VGIGrantedPermission x) { return permissionAudit.Permission.Id == x.Id; });

				if (hasPermissions != null)
				{
					VGAuditHierarchyItem permissionItem = CreateHierarchyItem(hasPermissions.Id.ToString(),
						hasPermissions.Name, hasPermissions.Description, VGAuditHierarchyItemType.Permission,
						role.RoleInformation.Id.ToString());

					AddIntoList(permissionItem, resultItems);
				}


				//Find if permission is in assigned PermissionSets
				foreach (Guid psId in role.RoleInformation.PermissionSets)
				{
					VGPermissionSetInfo psInfo = null;

					// Same cache-then-fetch pattern as PrepareHierarchicalItemsFromGroupRoles: a
					// fetch that throws leaves psInfo null and the set is skipped.
					if (!lstPermissionSets.ContainsKey(psId))
					{
						try
						{
							psInfo = Controller.Connection.GetPermissionSet(psId);
							lstPermissionSets.Add(psInfo.Id, psInfo);
						}
						catch
						{
						}
					}
					else
					{
						psInfo = lstPermissionSets[psId];
					}

					if (psInfo == null) continue;

					VGAuditHierarchyItem permSetItem = CreateHierarchyItem(psInfo.Id.ToString(), psInfo.Name,
						psInfo.Description, VGAuditHierarchyItemType.PermissionSet, role.RoleInformation.Id.ToString());

					AddIntoList(permSetItem, resultItems);

					VGPermissionSet psItem = new VGPermissionSet(psInfo);

					PreparePermissionSetHierarchicalItemsRecursive(null, psItem, permissionAudit, ref resultItems);
				}
			}
		}


		/// <summary>
		/// Shared roles are shown with a "#" prefix, the same convention as
		/// CreateRoleHierarchyItem.
		/// </summary>
		private string GetRoleName(VGIRoleInformation roleInformation)
		{
			return (roleInformation.IsSharedRole) ? "#" + roleInformation.Name : roleInformation.Name;
		}

		/// <summary>
		/// Stores a node under the key "Id;ParentId" and keeps the first one stored for a key. The
		/// same node under different parents stays as separate entries, for example "R;G1" and
		/// "R;G2", while re-adding "R;G1" is ignored.
		/// </summary>
		private void AddIntoList(VGAuditHierarchyItem item, Dictionary<string, VGAuditHierarchyItem> resultItems)
		{
			string k = string.Format("{0};{1}", item.Id.ToString(), item.ParentId.ToString());

			if (!resultItems.ContainsKey(k))
				resultItems.Add(k, item);
		}


		/// <summary>
		/// Create Audit Hierarchical Item object
		/// </summary>
		private VGAuditHierarchyItem CreateHierarchyItem(string id, string name, string description,
			VGAuditHierarchyItemType type, string parentId)
		{
			// Unlike the six-argument constructor used in GetRolesForUser and CreateRoleAuditItem,
			// no object is attached to the item.
			VGAuditHierarchyItem item = new VGAuditHierarchyItem(id, name, description, type, parentId);

			return item;
		}


		/// <summary>
		/// Create Audit Hierarchical Item for craft role object
		/// </summary>
		private VGAuditHierarchyItem CreateRoleHierarchyItem(VGCraftAuditRoleInformation role, string parentId)
		{
			// Shared roles get a "#" prefix and the SharedRole type; for example a shared role
			// named "Admins" is shown as "#Admins".
			string roleName = string.Empty;
			VGAuditHierarchyItemType itemType;

			if (role.RoleInformation.IsSharedRole)
			{
				roleName = string.Format("#{0}", role.RoleInformation.Name);
				itemType = VGAuditHierarchyItemType.SharedRole;
			}
			else
			{
				roleName = role.RoleInformation.Name;
				itemType = VGAuditHierarchyItemType.Role;
			}


			VGAuditHierarchyItem userItem = CreateHierarchyItem(role.RoleInformation.Id.ToString(), roleName,
				role.RoleInformation.Description, itemType, parentId.ToString());

			return userItem;
		}


		/// <summary>
		/// Get PermissionSet
		/// </summary>
		private VGPermissionSetInfo GetPermissionSetFromCache(Guid psId, VGCraftAuditRoleInformation role,
			Dictionary<Guid, VGPermissionSetInfo> lstPermissionSetsCache)
		{
			// Looks a permission set up in the caller's cache and returns null if it can't be
			// found. For a non-shared role, a miss loads every permission set of the role's
			// application into the cache, so later sets of that application hit it. A single
			// direct fetch follows only if the id is still absent. Sets of shared roles are
			// fetched one at a time, and a failed fetch is traced and yields null.
			VGPermissionSetInfo permSetInfos = null;
			if (!role.RoleInformation.IsSharedRole)
			{
				if (!lstPermissionSetsCache.ContainsKey(psId))
				{
					var permSets = this.Controller.PermSetHelper.GetAllPermissionSetByAppId(
						role.RoleInformation.Application,
						false, string.Empty, 0, Int32.MaxValue);
					foreach (VGPermissionSetInfo item in permSets)
					{
						if (!lstPermissionSetsCache.ContainsKey(item.Id))
						{
							lstPermissionSetsCache.Add(item.Id, item);
						}
					}

					if (!lstPermissionSetsCache.ContainsKey(psId))
					{
						VGPermissionSetInfo newPermSet = this.Controller.Connection.GetPermissionSet(psId);
						if (newPermSet != null && !lstPermissionSetsCache.ContainsKey(newPermSet.Id))
						{
							lstPermissionSetsCache.Add(newPermSet.Id, newPermSet);
						}
					}
				}

				// TryGetValue leaves permSetInfos null when the id was found neither in the
				// application's sets nor by the direct fetch.
				lstPermissionSetsCache.TryGetValue(psId, out permSetInfos);
			}
			else
			{
				if (!lstPermissionSetsCache.ContainsKey(psId))
				{
					try
					{
						// A fetch that throws is traced and the cache stays without this id, so
						// the TryGetValue below returns null.
						permSetInfos = Controller.Connection.GetPermissionSet(psId);
						lstPermissionSetsCache.Add(permSetInfos.Id, permSetInfos);
					}
					catch (Exception exc)
					{
						VGTrace.TraceException(exc);
					}
				}

				lstPermissionSetsCache.TryGetValue(psId, out permSetInfos);
			}
			return permSetInfos;
		}

		#endregion
	}
}
