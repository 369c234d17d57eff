/*
 * Carries out group actions for a craft controller against its repository connection: granting and
 * revoking roles, switching whether a role passes down to descendant groups, and moving a group
 * under a new parent. Each action is checked through the controller's Administration, saved with
 * UpdateGroup and then logged with WriteLogCore. Other methods walk the group tree by parent id,
 * upward for ancestors and downward through FindGroups by ParentGroupId, to collect a user's
 * groups or a subtree's users. Groups read by GetAncestorGroup and GetAllGroupsFromUser go through
 * SetInfo, which refreshes profile values (saving any change) and then computes FriendlyName. The
 * profile-value overloads share the groupProfileAttributeIds and isFlag fields, so the list
 * overload must fill the ids before the per-group overload reads them.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
	using System;
	using System.Collections.Generic;
	using Talmerex.VisualGuard.Security.App;
	using Talmerex.VisualGuard.Security.CommonProfileAttribute;
	using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
	using Talmerex.VisualGuard.Security.CraftSystem.Action;
	using Talmerex.VisualGuard.Security.Group;
	using Talmerex.VisualGuard.Security.Logging;
	using Talmerex.VisualGuard.Security.Membership;
	using Talmerex.VisualGuard.Security.Role;
	using Talmerex.VisualGuard.Security.Repository;
	using Talmerex.VisualGuard.Security.Repository.Principal;
	using Talmerex.VisualGuard.Security.Common;

	/// <summary>
	/// Keeps only the controller plus two working fields that are overwritten on each profile-value
	/// refresh.
	/// </summary>
	internal class VGCraftGroupHelper
	{
		
		#region Fields

		/// <summary>
		/// Supplies the connection, the Administration permission checks, the repository display
		/// settings and the log writer used throughout.
		/// </summary>
		private VGCraftController _controller;
		/// <summary>
		/// Ids of every group profile attribute currently defined; rebuilt by the list overload of
		/// SetGroupProfileAttributeValues and read by the three-argument overload to find obsolete
		/// values.
		/// </summary>
		private List<Guid> groupProfileAttributeIds;
		/// <summary>
		/// Marks that the group being refreshed had values removed, added or defaulted and must be
		/// written back; reset at the start of each group.
		/// </summary>
		private bool isFlag;

		#endregion

		internal VGCraftGroupHelper(VGCraftController controller)
		{
			this._controller = controller;
		}

		/// <summary>
		/// Resolved through the controller on every access rather than stored here.
		/// </summary>
		private VGIRepositoryConnection Connection => this._controller.Connection;

		/// <summary>
		/// Returns null, not an empty list, when the group is null, when no attribute has
		/// SaveInLog, or when the group holds a value for none of them. Example: two SaveInLog
		/// attributes where the group has a value for only one give a one-item list.
		/// </summary>
		internal List<VGLogEntryAttribute> GetAttributesNeedToBeSaveInTheLog(VGGroupInformation group)
		{
			if (group == null)
			{
				return null;
			}
			// Reads every attribute in one page (index 0, size int.MaxValue) and keeps only those
			// flagged SaveInLog.
			List<VGGroupProfileAttributeInformation> groupAttributes = this.Connection.GetAllGroupProfileAttributes(0, int.MaxValue).FindAll(x => x.SaveInLog);
			if (groupAttributes.Count == 0)
			{
				return null;
			}

			// force to refresh cached instance
			group = this.Connection.GetGroup(group.Id);
			List<VGLogEntryAttribute> attributes = new List<VGLogEntryAttribute>();
			foreach (VGGroupProfileAttributeInformation groupattribute in groupAttributes)
			{
				// Values are matched by attribute id; a SaveInLog attribute with no stored value
				// is skipped rather than logged as empty.
				VGCommonProfileValue groupvalue = group.ProfileValueCollection.Find(x => x.ProfileAttributeId == groupattribute.Id);
				if (groupvalue != null)
				{
					VGLogEntryAttribute value = new VGLogEntryAttribute();
					value.AttributeId = groupattribute.Id;
					value.AttributeName = groupattribute.PropertyName;
					value.AttributeType = groupattribute.DataTypeEnum;
					// Image attributes log the image content, every other type logs the plain
					// Value.
					if (value.AttributeType == VGCommonProfileDataType.Image)
					{
						value.AttributeValue = groupvalue.ValueImage;
					}
					else
					{
						value.AttributeValue = groupvalue.Value;
					}

					attributes.Add(value);
				}
			}
			if (attributes.Count == 0)
			{
				return null;
			}
			return attributes;
		}

		/// <summary>
		/// Each handler validates its own parameters, changes the group, and returns the same
		/// customAction with the resulting group set in ParamsReturn; any other action type throws.
		/// </summary>
		internal VGICraftCustomAction<VGCraftCustomActionGroup> MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
		{
			switch (customAction.ActionType)
			{
				case VGCraftCustomActionGroup.GrantRoleToGroup:
					return this.GrantRolesToGroup(customAction);
				case VGCraftCustomActionGroup.RevokeRoleToGroup:
					return this.RevokeRolesToGroup(customAction);
				case VGCraftCustomActionGroup.SetGrantGroupRoleToDescendantGroups:
					return this.SetGrantGroupRoleToDescendantGroups(customAction);
				case VGCraftCustomActionGroup.MoveGroupToNewParentGroup:
					return this.MoveGroupToNewParentGroup(customAction);
				default:
					throw new InvalidOperationException("You action is not available in the group controller");
			}
		}


		private VGICraftCustomAction<VGCraftCustomActionGroup> MoveGroupToNewParentGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
		{
			// The group to move is required, while the parent parameter is optional; an absent or
			// null parent means the group is moved to the top level.
			if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation))
			{
				throw new InvalidOperationException("The params is missing: VGGroupInformation");
			}
			VGGroupInformation groupToMove = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
			if (groupToMove == null)
			{
				throw new VGInvalidOperationException("GroupToMove is null");
			}

			VGGroupInformation parentGroup = null;
			if (customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGParentGroupInformation))
			{
				parentGroup = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGParentGroupInformation);
			}

			// The group is reread from the connection so the update check and the changes act on
			// its stored state, not on the caller's copy.
			VGGroupInformation cachedGroupToMove = this.Connection.GetGroup(groupToMove.Id);
			this._controller.Administration.CheckUpdateGroup(cachedGroupToMove);

			// The caller must be able to read the destination, and this is checked before anything
			// changes.
			if (!this._controller.Administration.CanReadGroup(parentGroup))
			{
				throw new VGInvalidOperationException(string.Format("You don't have rights to read new parent Group with Name - '{0}', Id - '{1}'", parentGroup.Name, parentGroup.Id.ToString()));
			}
			// Guid.Empty and "Root" stand for the top level, used both as the stored parent id and
			// as the name in the log text.
			Guid parentGroupId = Guid.Empty;
			string parentGroupInformation = "Root";
			if (parentGroup != null)
			{
				parentGroupId = parentGroup.Id;
				parentGroupInformation = parentGroup.Name;
			}

			// Moving a group to its current parent changes nothing: the stored group is returned
			// with no update and no log entry.
			if (cachedGroupToMove.VGGroupParent == parentGroupId)
			{
				customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup(cachedGroupToMove));
				return customAction;
			}

			string currentParentGroupInformation = "Root";
			// The old parent's name is read for the log before the parent id is overwritten below.
			if (cachedGroupToMove.VGGroupParent != Guid.Empty)
			{
				currentParentGroupInformation = this.Connection.GetGroup(cachedGroupToMove.VGGroupParent).Name;
			}

			cachedGroupToMove.VGGroupParent = parentGroupId;
			// HierarchyCode is emptied on the moved group here and on every descendant below, each
			// passed to UpdateGroup.
			cachedGroupToMove.HierarchyCode = string.Empty;
			VGGroupInformation updatedGroupToMove = this.Connection.UpdateGroup(cachedGroupToMove);

			List<VGGroupInformation> descendantGroups = new List<VGGroupInformation>();
			// Descendants are found by parent id starting from the moved group's Id, which the
			// move leaves unchanged, so the same subtree is reached.
			descendantGroups.AddRange(this.GetAllDescendantGroupsFromGroup(groupToMove));
			// Descendants are updated in ascending order of the HierarchyCode values FindGroups
			// returned, using culture-sensitive string comparison.
			descendantGroups.Sort((VGGroupInformation group1, VGGroupInformation group2) => { return group1.HierarchyCode.CompareTo(group2.HierarchyCode); });

			foreach (VGGroupInformation childGroup in descendantGroups)
			{
				childGroup.HierarchyCode = string.Empty;
				this.Connection.UpdateGroup(childGroup);
			}

			// Example: moving "Sales" from the top level to "EMEA" gives "Group:'Sales' has been
			// moved to 'EMEA' from 'Root' ".
			string information = string.Format("Group:'{0}' has been moved to '{1}' from '{2}' ", cachedGroupToMove.Name, parentGroupInformation, currentParentGroupInformation);
			
			// One entry covers the whole move; the descendant updates are not logged separately.
			this._controller.WriteLogCore(VGLogEntry.GetLogEntryForGroupModification(cachedGroupToMove.Name, cachedGroupToMove.Id.ToString(), information, null), false);

			// The result is the moved group as returned by UpdateGroup; descendants are not
			// returned.
			customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup(updatedGroupToMove));

			return customAction;
		}


		/// <summary>
		/// Requires the group, the role and the new flag value. If the group does not yet hold the
		/// role, the role is added with the flag, so this also grants it; if it already holds the
		/// role with the same flag, nothing is saved or logged.
		/// </summary>
		private VGICraftCustomAction<VGCraftCustomActionGroup> SetGrantGroupRoleToDescendantGroups(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
		{
			if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation, VGCraftFinderParamType.VGRoleInformation, VGCraftFinderParamType.Boolean))
			{
				throw new InvalidOperationException("The params is missing: VGGroupInformation or VGRoleInformation or valueIsRoleAssignedToDescendantGroups(bool) ");
			}

			VGGroupInformation group = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
			VGIRoleInformation roleReceived = customAction.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGRoleInformation);
			bool valueIsRoleAssignedToDescendantGroups = customAction.ParamsEntry.Get<bool>(VGCraftFinderParamType.Boolean);

			VGGroupInformation cachedGroup = this.Connection.GetGroup(group.Id);

			// The grant check runs even when only the flag changes on a role the group already
			// has.
			this._controller.Administration.CheckGrantRoleToGroup(new VGRole(roleReceived), cachedGroup);

			// A role is matched by both its role id and its application id.
			VGRoleId vgRoleId = cachedGroup.VGRoleIds.Find(x => x.RoleId == roleReceived.Id && x.AppId == roleReceived.Application);
			if (vgRoleId == null)
			{
				// For a newly added role, the "from" value in the log is whatever flag the
				// VGRoleId constructor starts with.
				vgRoleId = new VGRoleId(roleReceived.Application, roleReceived.Id, roleReceived.OriginalId);
				cachedGroup.VGRoleIds.Add(vgRoleId);
			}
			else if (vgRoleId.IsRoleAssignedToDescendantGroups == valueIsRoleAssignedToDescendantGroups)
			{
				customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup(cachedGroup));
				return customAction;
			}

			// Built before the flag is changed so the old value is captured; example: "changed
			// from 'False' to 'True'".
			string comment = string.Format("For Group - '{2}', Role - '{3}', Role.IsAssignedToDescendantGroups property changed from '{0}' to '{1}'", vgRoleId.IsRoleAssignedToDescendantGroups.ToString(), valueIsRoleAssignedToDescendantGroups.ToString(), cachedGroup.Name, roleReceived.Name);
			vgRoleId.IsRoleAssignedToDescendantGroups = valueIsRoleAssignedToDescendantGroups;
			VGGroupInformation updatedGroup = this.Connection.UpdateGroup(cachedGroup);

			// The log is written only after UpdateGroup has returned.
			this._controller.WriteLogCore(VGLogEntry.GetLogEntryForGroupRoleRelationDetailsUpdated(cachedGroup.Name, roleReceived.Name, comment), false);
			customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup(updatedGroup));

			return customAction;
		}

		/// <summary>
		/// Every role in the list passes CheckGrantRoleToGroup before anything is saved, so a
		/// refusal on any one throws and leaves the group unchanged. Roles the group already holds,
		/// matched by VGRoleId equality through Contains, are skipped without a log entry.
		/// UpdateGroup is called once even when no role was new.
		/// </summary>
		private VGICraftCustomAction<VGCraftCustomActionGroup> GrantRolesToGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
		{
			if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation, VGCraftFinderParamType.VGRolesID))
			{
				throw new InvalidOperationException("The params is missing: VGGroupInformation or VGRolesID");
			}

			VGGroupInformation vgGroupInformation = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
			var newCollection = customAction.ParamsEntry.Get<List<VGRoleId>>(VGCraftFinderParamType.VGRolesID);
			VGGroupInformation cachedGroup = this.Connection.GetGroup(vgGroupInformation.Id);

			List<VGLogEntry> addRoleToGroupLogs = new List<VGLogEntry>();
			// Works on a copy of the group's roles, which replaces the group's list only after the
			// loop.
			List<VGRoleId> assignedRole = new List<VGRoleId>(cachedGroup.VGRoleIds);
			VGRole role = null;
			// Applications are loaded once to put names in the log; an unknown application id
			// gives an empty name.
			VGCraftList<VGIApplicationInformation> applications = this.Connection.GetAllApplication(0, int.MaxValue);


			foreach (VGRoleId vgRoleId in newCollection)
			{
				VGIApplicationInformation app = applications.Find(x => x.Id == vgRoleId.AppId);

				string appName = string.Empty;
				string appId = vgRoleId.AppId.ToString();

				if (app != null)
				{
					appName = app.Name;
				}

				// Membership manager roles are built from the application id alone instead of
				// being read by role id.
				if (vgRoleId.IsMembershipManagerRole)
				{
					role = new VGRole(new VGRoleMemberShipVirtualInformation(vgRoleId.AppId));
				}
				else
				{
					role = new VGRole(this._controller.Connection.GetRole(vgRoleId.RoleId));
				}

				this._controller.Administration.CheckGrantRoleToGroup(role, cachedGroup);

				// Because assignedRole grows inside the loop, a role repeated in the input is
				// added and logged only once.
				if (!assignedRole.Contains(vgRoleId))
				{
					addRoleToGroupLogs.Add(VGLogEntry.GetLogEntryForRoleAddedInGroup(cachedGroup.Name, cachedGroup.RepositoryId, role.Name, role.Id, appName, appId));
					assignedRole.Add(vgRoleId);
				}
			}
			cachedGroup.VGRoleIds = assignedRole;
			VGGroupInformation updatedGroup = this.Connection.UpdateGroup(cachedGroup);
			// Log entries are written only after the update returns, one per role actually added.
			addRoleToGroupLogs.ForEach(X => this._controller.WriteLogCore(X, false));
			customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup(updatedGroup));
			return customAction;
		}

		/// <summary>
		/// Mirrors GrantRolesToGroup with the revoke check: every listed role is checked, even one
		/// the group does not hold, and such roles are skipped with no log entry. Remove drops the
		/// first equal VGRoleId.
		/// </summary>
		private VGICraftCustomAction<VGCraftCustomActionGroup> RevokeRolesToGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
	{
			if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupInformation, VGCraftFinderParamType.VGRolesID))
			{
				throw new InvalidOperationException("The params is missing: VGGroupInformation or VGRolesID");
			}

			VGGroupInformation vgGroupInformation = customAction.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
			var newCollection = customAction.ParamsEntry.Get<List<VGRoleId>>(VGCraftFinderParamType.VGRolesID);
			VGGroupInformation cachedGroup = this.Connection.GetGroup(vgGroupInformation.Id);

			List<VGLogEntry> removeRoleToGroupLogs = new List<VGLogEntry>();
			List<VGRoleId> assignedRole = new List<VGRoleId>(cachedGroup.VGRoleIds);
			VGRole role = null;
			VGCraftList<VGIApplicationInformation> applications = this.Connection.GetAllApplication(0, int.MaxValue);


			foreach (VGRoleId vgRoleId in newCollection)
			{
				VGIApplicationInformation app = applications.Find(x => x.Id == vgRoleId.AppId);

				string appName = string.Empty;
				string appId = vgRoleId.AppId.ToString();

				if (app != null)
				{
					appName = app.Name;
				}

				if (vgRoleId.IsMembershipManagerRole)
				{
					role = new VGRole(new VGRoleMemberShipVirtualInformation(vgRoleId.AppId));
				}
				else
				{
					role = new VGRole(this._controller.Connection.GetRole(vgRoleId.RoleId));
				}

				this._controller.Administration.CheckRevokeRoleToGroup(role, cachedGroup);

				if (assignedRole.Contains(vgRoleId))
				{
					assignedRole.Remove(vgRoleId);
					removeRoleToGroupLogs.Add(VGLogEntry.GetLogEntryForRoleRemovedInGroup(cachedGroup.Name, cachedGroup.RepositoryId, role.Name, role.Id, appName, appId));
				}
			}
			cachedGroup.VGRoleIds = assignedRole;
			VGGroupInformation updatedGroup = this.Connection.UpdateGroup(cachedGroup);
			removeRoleToGroupLogs.ForEach(X => this._controller.WriteLogCore(X, false));
			customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetGroup(updatedGroup));
			return customAction;
		}

		/// <summary>
		/// Returns ancestors nearest first, up to the top level; example: C under B under A gives
		/// [B, A]. The recursion goes as deep as the tree, one GetGroup per level.
		/// </summary>
		internal List<VGGroupInformation> GetAllAncestorGroup(VGGroupInformation group)
		{
			List<VGGroupInformation> ancestorGroups = new List<VGGroupInformation>();
			VGGroupInformation ancestorGroup = this.GetAncestorGroup(group);
			if (ancestorGroup != null)
			{
				ancestorGroups.Add(ancestorGroup);
				List<VGGroupInformation> ancestorAncestorGroups = this.GetAllAncestorGroup(ancestorGroup);
				ancestorGroups.AddRange(ancestorAncestorGroups);
			}
			return ancestorGroups;
		}

		/// <summary>
		/// Returns null for a top-level group. The parent read here goes through SetInfo, which may
		/// save refreshed profile values for it.
		/// </summary>
		internal VGGroupInformation GetAncestorGroup(VGGroupInformation group)
		{
			if (group.VGGroupParent != Guid.Empty)
			{
				VGGroupInformation ancestorGroup = this.Connection.GetGroup(group.VGGroupParent);
				this.SetInfo(ancestorGroup);
				return ancestorGroup;
			}
			return null;
		}

		/// <summary>
		/// Queries direct children (most recently modified first), then appends each child's whole
		/// subtree to the same list. Example: A with children B and C, where B has D, gives [B, C,
		/// D]. Results do not go through SetInfo.
		/// </summary>
		internal List<VGGroupInformation> GetAllDescendantGroupsFromGroup(VGGroupInformation group)
		{
			VGGroupFinderArgs subParams = new VGGroupFinderArgs();
			subParams.SetParam<int>(VGGroupFinderParameterTypes.PageIndex, 0);
			subParams.SetParam<int>(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
			subParams.SetParam<Guid>(VGGroupFinderParameterTypes.ParentGroupId, group.Id);
			subParams.SetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortBy, VGGroupSortByColumnType.LastModificationDate);
			subParams.SetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrder, VGSortOrderType.Descending);

			VGCraftList<VGGroupInformation> descentGroups = _controller.Connection.FindGroups(subParams);
			// Iterates over a copy because the loop appends to descentGroups.
			foreach (VGGroupInformation g in new List<VGGroupInformation>(descentGroups))
			{
				List<VGGroupInformation> cgroups = this.GetAllDescendantGroupsFromGroup(g);
				descentGroups.AddRange(cgroups);
			}
			return descentGroups;
		}

		/// <summary>
		/// An empty or null user id gives two empty lists. Otherwise userGroup receives the user's
		/// direct groups, and the result adds each of their ancestors once. Example: user in C,
		/// under B under A, gives [C, B, A].
		/// </summary>
		internal List<VGGroupInformation> GetAllSecurityGroupsFromUser(string userId, out List<VGGroupInformation> userGroup)
		{
			if (string.IsNullOrEmpty(userId))
			{
				userGroup = new List<VGGroupInformation>();
				return new List<VGGroupInformation>();
			}

			List<VGGroupInformation> groups = new List<VGGroupInformation>();
			VGGroupFinderArgs subParams = new VGGroupFinderArgs();
			subParams.SetParam<int>(VGGroupFinderParameterTypes.PageIndex, 0);
			subParams.SetParam<int>(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
			subParams.SetParam<string>(VGGroupFinderParameterTypes.UserId, userId);
			subParams.SetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortBy, VGGroupSortByColumnType.LastModificationDate);
			subParams.SetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrder, VGSortOrderType.Descending);

			userGroup = _controller.Connection.FindGroups(subParams);
			groups.AddRange(userGroup);

			foreach (VGGroupInformation g in userGroup)
			{
				List<VGGroupInformation> ancestorGroups = this.GetAllAncestorGroup(g);
				foreach (VGGroupInformation ancestorGroup in ancestorGroups)
				{
					// Ids are compared because an ancestor reached from several direct groups
					// comes back as separate instances.
					if (!ContainItemInList(groups, ancestorGroup))
					{
						groups.Add(ancestorGroup);
					}
				}
			}

			return groups;
		}

		/// <summary>
		/// Unlike GetAllSecurityGroupsFromUser, this goes downward: direct groups plus all their
		/// descendants, each descendant added once by id, then SetInfo on all. The work runs while
		/// a link from the connection is open and disposed at the end.
		/// </summary>
		internal List<VGGroupInformation> GetAllGroupsFromUser(string userId)
		{
			// Validation
			VGArgumentValidation.CheckForEmptyString(userId, "userId");

			VGGroupFinderArgs subParams = new VGGroupFinderArgs();
			subParams.SetParam<int>(VGGroupFinderParameterTypes.PageIndex, 0);
			subParams.SetParam<int>(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
			subParams.SetParam<string>(VGGroupFinderParameterTypes.UserId, userId);
			subParams.SetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortBy, VGGroupSortByColumnType.LastModificationDate);
			subParams.SetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrder, VGSortOrderType.Descending);

			List<VGGroupInformation> groups = new List<VGGroupInformation>();
			using (VGICraftConnectionLink link = this.Connection.GetConnection())
			{
				link.Open();
				VGCraftList<VGGroupInformation> userGroup = _controller.Connection.FindGroups(subParams);
				groups.AddRange(userGroup);
				foreach (VGGroupInformation g in userGroup)
				{
					List<VGGroupInformation> cgroups = this.GetAllDescendantGroupsFromGroup(g);
					foreach (VGGroupInformation ag in cgroups)
					{
						if (!ContainItemInList(groups, ag))
						{
							groups.Add(ag);
						}
					}
				}
				this.SetInfo(groups);
			}
			return groups;
		}

		/// <summary>
		/// Gets groups set to accept more than one profile values per user.
		/// </summary>
		/// <param name="userId"> user's Id.</param>
		/// <returns><see cref="VGCraftList<VGGroupInformation>"/>returns the list of 
		/// <see cref="VGGroupInformation"/> whose IsMultiProfileValuesSupported attribute is set to true.</returns>
		internal VGCraftList<VGGroupInformation> GetAllGroupsAllowedForMultiProfileValuesByUserId(string userId)
		{
			// Keyed by id so each group is returned once; the result is built from the
			// dictionary's values.
			Dictionary<Guid, VGGroupInformation> groups = new Dictionary<Guid, VGGroupInformation>(); 
			List<VGGroupInformation> userGroups = new List<VGGroupInformation>();

			// Get the groups associated to the user
			List<VGGroupInformation> grantedGroups = GetAllSecurityGroupsFromUser(userId, out userGroups);
			List<VGGrantedGroup> vgGrantedGroups = new List<VGGrantedGroup>();

			foreach (VGGroupInformation group in grantedGroups)
			{
				// Separates groups the user is directly in from ancestors added by
				// GetAllSecurityGroupsFromUser.
				bool isUserAssign = userGroups.Exists(X => X.Id == group.Id);
				VGGrantedGroup vgGrantedGroup = new VGGrantedGroup(group, isUserAssign);

				vgGrantedGroups.Add(vgGrantedGroup);				
			}

			// Only direct memberships start the search; ancestors are reached by walking up from
			// them.
			List<VGGrantedGroup> userAssignGroups = vgGrantedGroups.FindAll(X => X.IsUserAssign);
			foreach (VGGrantedGroup vgGrantedGroup in userAssignGroups)
			{
				VGGroupInformation grantedGroup = grantedGroups.Find(x => x.Id == vgGrantedGroup.Id);
				if (grantedGroup == null)
				{
					continue;		
				}

				// A directly assigned contextual group is included only if it supports multiple
				// profile values per user.
				if (vgGrantedGroup.IsContextual)
				{
                    // IsMultiUserProfileSupported is true, added in Granted groups
					if ((vgGrantedGroup.IsMultiUserProfileSupported) && (!groups.ContainsKey(vgGrantedGroup.Id)))
					{
						groups.Add(vgGrantedGroup.Id, grantedGroup);
					}
				}
				else
				{
					// For a non-contextual group, parents are followed among the granted groups
					// until the first contextual ancestor, which is added if it supports multiple
					// values. The walk ends with InContextualTree false when the parent is not
					// among them, such as at the top level. Example: user in D, whose parent C is
					// contextual and multi-valued, gives [C].
					Guid parentGroupId = vgGrantedGroup.ParentId;
					while (true)
					{
						VGGrantedGroup parentGroup = vgGrantedGroups.Find(X => X.Id == parentGroupId);
						if (parentGroup == null)
						{
							vgGrantedGroup.InContextualTree = false;
							break;
						}
						else if (parentGroup.IsContextual)
						{
							// IsMultiUserProfileSupported  and  IsContextual  is true,then parent,so add the group in list									
							if (parentGroup.IsMultiUserProfileSupported && !groups.ContainsKey(parentGroup.Id))
							{
								VGGroupInformation parentGrantedGroup = grantedGroups.Find(x => x.Id == parentGroup.Id);
								if (parentGrantedGroup != null)
								{
									groups.Add(parentGroup.Id, parentGrantedGroup);
								}
							}

							break;
						}
						else // ParentGroup is not a contextual Group, so tracking its ancestor group for contextual group					
						{
							parentGroupId = parentGroup.ParentId;
						}
					}
				}
			}

			return new VGCraftList<VGGroupInformation>(groups.Values);

		}

        /// <summary>
        /// Get users of particular group and its all descendant groups.
        /// </summary>
        /// <param name="group"> A VGGroupInformation</param>
		/// <param name="priArgs"> A VGPrincipalFinderArgs object for Principal Finder Parameters.</param>
		/// <returns><see cref="VGCraftList<VGIPrincipalInformation>"/>returns the list of user from 
		/// <see cref="VGGroupInformation"/> and all its descendant groups.</returns>
		internal VGCraftList<VGIPrincipalInformation> GetUsersFromGroupAndDescendantGroups(VGGroupInformation group, VGPrincipalFinderArgs priArgs)
		{		
			// The repository ids, not the Guid ids, of the group and all its descendants are set
			// on the caller's priArgs as GroupIds, overwriting any earlier GroupIds value there.
			VGArgumentValidation.CheckForNullReference(group, "VGGroupInformation");

			List<VGGroupInformation> groups = GetAllDescendantGroupsFromGroup(group);
			groups.Add(group);
			List<string> groupIds = new List<string>();
			groups.ForEach(x => groupIds.Add(x.RepositoryId));
			priArgs.SetParam<List<string>>(VGPrincipalParametersType.GroupIds, groupIds);
			return this.Connection.FindPrincipals(priArgs);
		}

        /// <summary>
        /// Check whether the list contains the item or not.
        /// </summary>
        /// <param name="groups">A list containing group information.</param>
        /// <param name="group">A VGGroupInformation.</param>
        /// <returns><see cref="bool"/>returns the boolean valuf for IsListContainItem.</returns>
        private bool ContainItemInList(List<VGGroupInformation> groups, VGGroupInformation group)
		{
			// Linear scan by Id, so the callers that use it inside loops do quadratic work on
			// large lists.
			foreach (VGGroupInformation g in groups)
			{
				if (g.Id == group.Id)
				{
					return true;
				}
			}
			return false;
		}

		#region Profile Attribute

		/// <summary>
		/// Loads every attribute once, rebuilds the shared id list, then refreshes each group. An
		/// empty list returns before the ids are rebuilt.
		/// </summary>
		private void SetGroupProfileAttributeValues(List<VGGroupInformation> groupsInformation)
		{
			if (groupsInformation.Count == 0)
			{
				return;
			}
			VGCraftList<VGGroupProfileAttributeInformation> groupProfileAttributes = this._controller.Connection.GetAllGroupProfileAttributes(0, int.MaxValue);
			groupProfileAttributeIds = new List<Guid>();
			groupProfileAttributes.ForEach(X => groupProfileAttributeIds.Add(X.Id));

			foreach (VGGroupInformation groupInformation in groupsInformation)
			{
				this.SetGroupProfileAttributeValues(groupInformation, groupProfileAttributes);
			}
		}
		/// <summary>
		/// Wraps a single group in a list; null is ignored.
		/// </summary>
		private void SetGroupProfileAttributeValues(VGGroupInformation groupInformation)
		{
			if (groupInformation == null)
			{
				return;
			}
			List<VGGroupInformation> groups = new List<VGGroupInformation>();
			groups.Add(groupInformation);
			SetGroupProfileAttributeValues(groups);
		}

		/// <summary>
		/// Depends on groupProfileAttributeIds having been filled for this same attribute list.
		/// Drops values whose attribute no longer exists, adds defaults for missing attributes that
		/// support one, and fills null values with defaults, then saves only if something changed.
		/// </summary>
		private void SetGroupProfileAttributeValues(VGGroupInformation groupInformation, VGCraftList<VGGroupProfileAttributeInformation> groupProfileAttributes)
		{
			isFlag = false;
			// Comparing counts before and after RemoveAll detects whether any obsolete value was
			// removed.
			int profileValueCountBeforeRemoveOldAttribute = groupInformation.ProfileValueCollection.Count;
			// Remove the old attribute
			groupInformation.ProfileValueCollection.RemoveAll(x => !groupProfileAttributeIds.Contains(x.ProfileAttributeId));

			int profileValueCountAfterRemoveOldAttribute = groupInformation.ProfileValueCollection.Count;
			if (profileValueCountBeforeRemoveOldAttribute != profileValueCountAfterRemoveOldAttribute)
			{
				isFlag = true;

			}

			// One timestamp from the connection is used for every value changed on this group.
			DateTime now = this._controller.Connection.GetNow();

			VGGroupProfileValue groupValue = null;
			VGCommonProfileValue groupAttributeValues = null;
			// Check the existing attribute or to be added attribute
			foreach (VGGroupProfileAttributeInformation groupProfileAttribute in groupProfileAttributes)
			{
				// Set new attrubute and values
				if (!groupInformation.ProfileValueCollection.Contains(groupProfileAttribute.Id))
				{
					// Check Default Value support
					if (groupProfileAttribute.ProfileAttributeDefinition.IsDefaultValueSupported)
					{
						groupValue = new VGGroupProfileValue();
						groupValue.GroupId = groupInformation.Id;
						// The default is stored as an invariant-culture string according to the
						// attribute's data type.
						groupValue.Value = VGCommonHelper.Get_InvariantStringValue(groupProfileAttribute.DataTypeEnum, groupProfileAttribute.ProfileAttributeDefinition.GetDefaultValue());
						groupValue.ValueImage = null;
						groupValue.ProfileAttributeId = groupProfileAttribute.Id;
						groupValue.Name = groupProfileAttribute.PropertyName;
						groupValue.LastModification = now; // need to set for the first time
						groupInformation.ProfileValueCollection.Add(groupValue);
						isFlag = true;
					}
				}
				else // old attribute
				{
					groupAttributeValues = groupInformation.ProfileValueCollection[groupProfileAttribute.Id];
					// Check the any condition where default value is supported and the old attribute has been not value
					if (groupProfileAttribute.ProfileAttributeDefinition.IsDefaultValueSupported && groupAttributeValues.Value == null)
					{
						groupAttributeValues.Value = VGCommonHelper.Get_InvariantStringValue(groupProfileAttribute.DataTypeEnum, groupProfileAttribute.ProfileAttributeDefinition.GetDefaultValue());
						groupAttributeValues.LastModification = now;
						isFlag = true;
					}
				}
			}
			// need to update the group value
			if (isFlag)
			{
				// A failed save is traced and swallowed, so the in-memory group keeps its
				// refreshed values without them being saved.
				try
				{
					this.Connection.UpdateGroup(groupInformation);
				}
				catch (Exception ex)
				{
					VGTrace.TraceException(ex);
				}
			}
		}

		/// <summary>
		/// Blocks deleting the attribute that the repository uses to build group display names.
		/// This is checked only when the display type is GroupAttribute with a non-empty id, and
		/// missing repository information throws.
		/// </summary>
		internal void ValidateDeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
		{
			VGIRepositoryInformation repositoryInformation = this._controller.Connection.GetRepositoryInformation();
			if (repositoryInformation == null)
			{
				throw new VGInvalidOperationException("Couldn't get current repository.");
			}
			VGGroupFriendlyInfo groupDisplayInfo = repositoryInformation.GroupDisplayInfo;
			if (groupDisplayInfo.GroupFriendlyType == VGGroupFriendlyType.GroupAttribute
				&& groupDisplayInfo.GroupAttributeId != Guid.Empty)
			{
				Guid groupAttributeId = repositoryInformation.GroupDisplayInfo.GroupAttributeId;
				if (groupProfileAttributeInformation.Id == groupAttributeId)
				{
					throw new VGInvalidOperationException("Couldn't delete as this attribute is set in Repository Group Display Information");
				}
			}
		}

		#endregion Profile Attribute

		/// <summary>
		/// Profile values are refreshed first so that GroupAttribute friendly names read current
		/// values, including newly added defaults.
		/// </summary>
		internal void SetInfo(List<VGGroupInformation> groups)
		{
			SetGroupProfileAttributeValues(groups);
			SetFriendlyName(groups);
		}

		/// <summary>
		/// Same order as the list overload, for one group.
		/// </summary>
		internal void SetInfo(VGGroupInformation group)
		{
			SetGroupProfileAttributeValues(group);
			SetFriendlyName(group);
		}

		/// <summary>
		/// A null group becomes an empty list, so nothing is set.
		/// </summary>
		private void SetFriendlyName(VGGroupInformation group)
		{
			List<VGGroupInformation> groups = new List<VGGroupInformation>();
			if (group != null)
			{
				groups.Add(group);
			}
			SetFriendlyName(groups);
		}

		/// <summary>
		/// Every group first gets its Name as FriendlyName; an error for one group is traced and
		/// leaves that Name, and later groups are still processed.
		/// </summary>
		private void SetFriendlyName(List<VGGroupInformation> groups)
		{
			try
			{
				string displayName = string.Empty;
				// Display settings come from the controller's Repository, not from
				// GetRepositoryInformation.
				VGIRepositoryInformation repository = this._controller.Repository;
				VGGroupFriendlyInfo displayInfo = repository.GroupDisplayInfo;
				Dictionary<Guid, VGGroupInformation> parentGroups = new Dictionary<Guid, VGGroupInformation>();
				foreach (VGGroupInformation group in groups)
				{
					group.FriendlyName = group.Name;
					try
					{
					if (displayInfo.GroupFriendlyType != VGGroupFriendlyType.Name)
					{
						VGArgumentValidation.CheckForNullReference(group, "groupInformation");
						displayName = group.Name;
						switch (displayInfo.GroupFriendlyType)
						{
							case VGGroupFriendlyType.ParentGroup:
								if (Guid.Empty != group.VGGroupParent)
								{
									VGGroupInformation parentGroup = null;
									// Parents are cached per call so siblings share one GetGroup;
									// a null result is cached as well.
									if (parentGroups.ContainsKey(group.VGGroupParent))
									{
										parentGroup = parentGroups[group.VGGroupParent];
									}
									else
									{
										parentGroup = this.Connection.GetGroup(group.VGGroupParent);
										parentGroups.Add(group.VGGroupParent, parentGroup);
									}
									if (parentGroup == null)
									{
										displayName = group.Name;
									}
									else
									{
										// Puts the group name first; example: "Sales" under "EMEA"
										// gives "Sales (EMEA)".
										displayName = string.Format("{1} ({0})", parentGroup.Name, group.Name);
									}
								}
								break;
							case VGGroupFriendlyType.GroupAttribute:
								if (Guid.Empty == displayInfo.GroupAttributeId)
								{
									// These exceptions are caught below and only traced, so the
									// affected group keeps its plain name and later groups in
									// the list are still processed.
									throw new VGInvalidOperationException("Group Attribute ID is Empty Guid. So Display Name is default group name.");
								}
								VGCommonProfileValue profileValue = group.ProfileValueCollection.Find(X => X.ProfileAttributeId == displayInfo.GroupAttributeId);
								if (profileValue == null)
								{
									throw new VGInvalidOperationException(string.Format("No profile attribute found with id {0}.", displayInfo.GroupAttributeId));
								}
								// A null attribute value gives an empty friendly name rather than
								// falling back to Name.
								displayName = profileValue.Value == null ? string.Empty : profileValue.Value.ToString();
								break;
						}
						group.FriendlyName = displayName;
					}
					}
					catch (Exception ex)
					{
						VGTrace.TraceException(ex);
					}
				}
			}
			catch (Exception exc)
			{
				// Reached when the display settings cannot be read before the loop; groups then
				// keep whatever FriendlyName they already had.
				VGTrace.TraceException(exc);
			}
		}
	}
}
