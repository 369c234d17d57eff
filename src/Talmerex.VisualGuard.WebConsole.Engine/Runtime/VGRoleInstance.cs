#region

using Talmerex.VisualGuard.Security.CraftSystem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Role;
using Talmerex.VisualGuard.WebConsole.Resources;

#endregion

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
	/// <summary>
	/// The class handle all call to the Visual Guard runtime
	/// </summary>
	public class VGRoleInstance : VGWebConsoleRuntimeBase
	{
		#region: Fields and properties :

		// The system applicationId
		internal static Guid _systemApplicationId = new Guid("a9efce21-c32a-47d5-a49b-b0953f2888b9");

		// Membership manager role id
		internal static Guid _membershipManagerRoleId = new Guid("3b6df120-abf3-4238-bf24-d5d5a423204f");

		#endregion: Fields and properties :

		/// <summary>
		/// Update Role
		/// </summary>
		/// <param name="role">VGRole role</param>
		public void UpdateRole(VGRole role)
		{
			// UpdateRole checks the name before saving. For a shared role, the check looks across
			// all shared roles. For an application role, it looks only within the role's
			// application.
			VGRoleCollection allRoles = new VGRoleCollection();

			// Check name integrity
			if (role.IsSharedRole)
			{
				allRoles = VGSecurityManager.Runtime.Roles.FindSharedRolesByName(role.Name);
			}
			else
			{
				allRoles = VGSecurityManager.Runtime.Roles.FindRolesByName(role.Name, role.ApplicationId);
			}

			if (allRoles != null)
			{
				// The role being updated is dropped from the matches so that it does not count as
				// a duplicate of itself. Any match that remains means another role already uses
				// the name.
				allRoles.Remove(role.RepositoryId);

			}

			// A null result from the lookup is treated as "no other role with this name".
			if (allRoles != null && 0 < allRoles.Count)
			{
				throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.DuplicateAppRoleFound, role.Name));
			}

			// In case of shared role we remove the #
			if (role.IsSharedRole && role.Name.StartsWith("#"))
			{
				role.Name = role.Name.TrimStart('#');
			}
			VGSecurityManager.Runtime.Roles.UpdateRole(role);
		}

		/// <summary>
		/// Removes the role.
		/// </summary>
		/// <param name="roleIds">The role ids.</param>
		/// <param name="appId">The app id.</param>
		/// <param name="rolesNotProcessed">The roles not processed.</param>
		public void RemoveRole(List<Guid> roleIds, Guid appId, out List<VGRole> rolesNotProcessed)
		{
			// Roles for which DeleteRole returns false are collected in rolesNotProcessed. The
			// loop goes on with the remaining ids. Any exception is rethrown unchanged.
			try
			{
				VGRole role = null;
				rolesNotProcessed = new List<VGRole>();
				// An empty list of ids leaves rolesNotProcessed empty and deletes nothing.
				foreach (Guid roleId in roleIds)
				{
					// Get the role
					role = VGSecurityManager.Runtime.Roles.GetRole(roleId, appId);
					if (!VGSecurityManager.Runtime.Roles.DeleteRole(role, false))
					{
						rolesNotProcessed.Add(role);
					}
				}

			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Get all shared role by name.
		/// </summary>
		/// <param name="roleName">Name of the role.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="orderType">Type of the order.</param>
		/// <param name="sortBy">The sort by.</param>
		/// <returns>List of shared roles by name</returns>
		public List<RoleModel> GetSharedRoleByName(string roleName, int pageIndex, int pageSize, VGSortOrderType orderType, VGRoleSortByColumnType sortBy, out int totalRecords)
		{
			List<RoleModel> rolesByName = new List<RoleModel>();
			List<VGRole> roles = VGSecurityManager.Runtime.Roles.FindSharedRolesByName(roleName);
			RoleModel rm;
			foreach (VGRole r in this.SortRole(roles, pageIndex, pageSize, sortBy, orderType))
			{
				rm = new RoleModel(r);
				rm.ImageUrl = "SharedRole.png";
				// The runtime role is cleared so that the model carries only display data.
				rm.VGRole = null;
				rolesByName.Add(rm);
			}
			// totalRecords counts every match, not just the page returned, so the caller can
			// compute the number of pages.
			totalRecords = roles.Count;
			return rolesByName;
		}


		/// <summary>
		/// Get roles by name.
		/// </summary>
		/// <param name="roleName">Role Name</param>
		/// <param name="appId">Application id</param>
		/// <param name="pageIndex">The page index.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="orderType">Type of the order.</param>
		/// <param name="sortBy">The sort by.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of Role By name</returns>
		public List<RoleModel> GetRoleByName(string roleName, Guid appId, int pageIndex, int pageSize, VGSortOrderType orderType, VGRoleSortByColumnType sortBy, out int totalRecords)
		{
			List<RoleModel> rolesByName = new List<RoleModel>();
			List<VGRole> roles = VGSecurityManager.Runtime.Roles.FindRolesByName(roleName, appId);
			// The count is taken before SortRole replaces the list with a single page. Taking it
			// afterwards would give at most pageSize.
			totalRecords = roles.Count;
			roles = this.SortRole(roles, pageIndex, pageSize, sortBy, orderType);
			RoleModel rm;
			foreach (VGRole r in roles)
			{
				rm = new RoleModel(r);
				rm.ImageUrl = GetRoleImagePath(r);
				rm.VGRole = null;
				rolesByName.Add(rm);
			}
			return rolesByName;
		}

		/// <summary>
		/// Get all shared roles by application id
		/// </summary>
		/// <param name="applicationId">The application id.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="orderType">Type of the order.</param>
		/// <param name="sortBy">The sort by.</param>
		/// <returns>List of shared roles by application id.</returns>
		public List<RoleModel> GetSharedRolesByApplication(Guid applicationId, int pageIndex, int pageSize, VGSortOrderType orderType, VGRoleSortByColumnType sortBy, out int totalRecords)
		{
			List<RoleModel> roles = new List<RoleModel>();
			List<VGRole> vgRoles = VGSecurityManager.Runtime.Roles.GetAllSharedRolesAsCollection(applicationId);
			RoleModel roleItem;
			foreach (VGRole vgRole in this.SortRole(vgRoles, pageIndex, pageSize, sortBy, orderType))
			{
				roleItem = new RoleModel(vgRole);
				roleItem.ImageUrl = "SharedRole.png";
				roleItem.VGRole = null;
				roles.Add(roleItem);
			}

			totalRecords = vgRoles.Count;
			return roles;
		}

		/// <summary>
		/// Get roles by application id.
		/// </summary>
		/// <param name="applicationId">The application id.</param>
		/// <param name="pageIndex">The page index.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="orderType">Type of the order.</param>
		/// <param name="sortBy">The sort by.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of role by application id.</returns>
		public List<RoleModel> GetRolesByApplication(Guid applicationId, int pageIndex, int pageSize, VGSortOrderType orderType, VGRoleSortByColumnType sortBy, out int totalRecords)
		{
			List<RoleModel> roles = new List<RoleModel>();
			List<VGRole> vgRoles = VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection(applicationId);
			RoleModel roleItem;
			foreach (VGRole vgRole in this.SortRole(vgRoles, pageIndex, pageSize, sortBy, orderType))
			{
				roleItem = new RoleModel(vgRole);
				roleItem.ImageUrl = GetRoleImagePath(vgRole);
				roleItem.VGRole = null;
				roles.Add(roleItem);
			}

			totalRecords = vgRoles.Count;
			return roles;
		}

		/// <summary>
		/// Get roles by attribute value
		/// </summary>		
		/// <param name="isSharedRole">Role belongs to shared list</param>
		/// <param name="appId">Application Id</param>
		/// <param name="attribute">Attribute key</param>
		/// <param name="attributeValue">Attribute value</param>
		/// <param name="pageIndex">Page Index</param>
		/// <param name="pageSize">Page Size</param>
		/// <param name="roleSortBy">Roles sorted by</param>
		/// <param name="roleSortOrder">Roles sorted order</param>
		/// <param name="totalRecords">OUT</param>
		/// <returns>List of roles</returns>
		public List<RoleModel> GetRolesByProfileAttributeValue(bool? isSharedRole, Guid appId, VGRoleProfileAttribute attribute, object attributeValue, int pageIndex, int pageSize, VGRoleSortByColumnType roleSortBy, VGSortOrderType roleSortOrder, out int totalRecords)
		{
			List<RoleModel> roles = new List<RoleModel>();
			// Paging, sorting and the total count are done by the runtime here. The
			// shared/application filter below is applied only to the returned page, so that page
			// can hold fewer than pageSize roles. totalRecords is the runtime's count before this
			// filter.
			List<VGRole> vgRoles = VGSecurityManager.Runtime.Roles.FindRolesByProfileAttributeValue(attribute, attributeValue, pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);

			if (isSharedRole.HasValue)
			{
				if (isSharedRole.Value)
				{
					vgRoles = vgRoles.Where(x => x.IsSharedRole).ToList();
				}
				else
				{
					// A non-shared role is kept only if it belongs to appId. When isSharedRole is
					// null, roles of every kind and application are kept.
					vgRoles = vgRoles.Where(x => (!x.IsSharedRole && x.ApplicationId == appId)).ToList();
				}
			}

			RoleModel roleItem;
			foreach (VGRole vgRole in vgRoles)
			{
				roleItem = new RoleModel(vgRole);
				// Each role in this listing is shown with the icon of its kind.
				roleItem.ImageUrl = GetRoleImagePath(vgRole);
				roleItem.VGRole = null;
				roles.Add(roleItem);
			}
			return roles;
		}


		/// <summary>
		/// Get roles by attribute value in the range from attributeValueFrom to attributeValueTo
		/// </summary>		
		/// <param name="isSharedRole">Role belongs to shared list</param>
		/// <param name="appId">Application Id</param>
		/// <param name="attribute">Attribute key</param>
		/// <param name="attributeValueFrom">Attribute value</param>	
		/// <param name="attributeValueTo">Attribute value</param>	
		/// <param name="pageIndex">Page Index</param>
		/// <param name="pageSize">Page Size</param>
		/// <param name="roleSortBy">Roles sorted by</param>
		/// <param name="roleSortOrder">Roles sorted order</param>
		/// <param name="totalRecords">OUT</param>
		/// <returns>List of roles</returns>
		public List<RoleModel> GetRolesByProfileAttributeValue(bool? isSharedRole, Guid appId, VGRoleProfileAttribute attribute, object attributeValueFrom, object attributeValueTo, int pageIndex, int pageSize, VGRoleSortByColumnType roleSortBy, VGSortOrderType roleSortOrder, out int totalRecords)
		{
			List<RoleModel> roles = new List<RoleModel>();
			List<VGRole> vgRoles = VGSecurityManager.Runtime.Roles.FindRolesByProfileAttributeValue(attribute, attributeValueFrom, attributeValueTo, pageIndex, pageSize, roleSortOrder, roleSortBy, out totalRecords);

			if (isSharedRole.HasValue)
			{
				if (isSharedRole.Value)
				{
					vgRoles = vgRoles.Where(x => x.IsSharedRole).ToList();
				}
				else
				{
					vgRoles = vgRoles.Where(x => (!x.IsSharedRole && x.ApplicationId == appId)).ToList();
				}
			}

			RoleModel roleItem;
			foreach (VGRole vgRole in vgRoles)
			{
				roleItem = new RoleModel(vgRole);
				roleItem.ImageUrl = GetRoleImagePath(vgRole);
				roleItem.VGRole = null;
				roles.Add(roleItem);
			}
			return roles;
		}

		/// <summary>
		/// Get all shared roles.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="orderType">Type of the order.</param>
		/// <param name="sortBy">The sort by.</param>
		/// <param name="totalRecords">The total records.</param>
		/// <returns>List of shared roles</returns>
		public List<RoleModel> GetAllSharedRoles(int pageIndex, int pageSize, VGSortOrderType orderType, VGRoleSortByColumnType sortBy, out int totalRecords)
		{
			List<RoleModel> roles = new List<RoleModel>();
			List<VGRole> vgroles = VGSecurityManager.Runtime.Roles.GetAllSharedRolesAsCollection();
			RoleModel roleItem;
			foreach (VGRole vgRole in this.SortRole(vgroles, pageIndex, pageSize, sortBy, orderType))
			{
				roleItem = new RoleModel(vgRole);
				roleItem.ImageUrl = "SharedRole.png";
				roleItem.VGRole = null;
				roles.Add(roleItem);
			}
			totalRecords = vgroles.Count;
			return roles;
		}

		/// <summary>
		/// Get All Application roles
		/// </summary>
		/// <returns>list of Application Role Model</returns>
		public List<RoleModel> GetAllApplicationRoles(int pageIndex, int pageSize, VGSortOrderType orderType, VGRoleSortByColumnType sortBy, out int totalRecords)
		{
			List<RoleModel> roles = new List<RoleModel>();
			List<VGRole> vgRoles = VGSecurityManager.Runtime.Roles.GetAllRolesAsCollection();
			// The total is read before paging for the same reason as in GetRoleByName.
			totalRecords = vgRoles.Count;
			vgRoles = this.SortRole(vgRoles, pageIndex, pageSize, sortBy, orderType);
			RoleModel roleItem;
			foreach (VGRole vgRole in vgRoles)
			{
				// Unlike the other listings, this one leaves the VGRole reference on each model.
				roleItem = new RoleModel(vgRole);
				roleItem.ImageUrl = GetRoleImagePath(vgRole);
				roles.Add(roleItem);
			}

			return roles;
		}

		/// <summary>
		/// Sort the VGRole Collection based on the given sortby and sortorder
		/// </summary>
		/// <param name="roles">The roles.</param>
		/// <param name="pageIndex">The page index.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="sortBy">The sort by.</param>
		/// <param name="orderBy">The orderby.</param>
		/// <returns>VGRole collection.</returns>
		private List<VGRole> SortRole(List<VGRole> roles, int pageIndex, int pageSize, VGRoleSortByColumnType sortBy, VGSortOrderType orderBy)
		{
			// Sorting happens before paging so that each page is a slice of the fully ordered
			// list. Any other sortBy value falls back to the newest modification first.
			switch (sortBy)
			{
				case VGRoleSortByColumnType.Name:
					{
						if (VGSortOrderType.Ascending == orderBy)
						{
							roles = roles.OrderBy(x => x.Name).ToList();
						}
						else
						{
							roles = roles.OrderByDescending(x => x.Name).ToList();
						}
						break;
					}
				case VGRoleSortByColumnType.LastModificationDate:
					{
						if (VGSortOrderType.Ascending == orderBy)
						{
							roles = roles.OrderBy(x => x.LastModificationLT).ToList();
						}
						else
						{
							roles = roles.OrderByDescending(x => x.LastModificationLT).ToList();
						}
						break;
					}
				default:
					{
						// Default: latest modification first
						roles = roles.OrderByDescending(x => x.LastModificationLT).ToList();
						break;
					}
			}

			// The page index is zero-based. For example, pageIndex 2 with pageSize 10 skips 20
			// roles and returns roles 21 to 30. A page past the end returns an empty list, and a
			// pageSize of 0 always returns an empty list.
			roles = roles.Skip(pageIndex * pageSize).Take(pageSize).ToList();
			return roles;
		}

		/// <summary>
		/// Creates the shared role.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <returns>The role.</returns>
		public VGRole CreateSharedRole(string name, string description)
		{
			// Check name integrity
			VGRoleCollection allSharedRoles = VGSecurityManager.Runtime.Roles.FindSharedRolesByName(name);

			// The duplicate check runs on the name as typed, including any '#'.
			if (allSharedRoles != null && 0 < allSharedRoles.Count)
			{
				throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.DuplicateSharedRoleFound, name));
			}

			// In case of shared role we remove the #

			if (name.IndexOf("#") == 0)
			{
				name = name.Substring(1);
			}

			VGRole role = VGSecurityManager.Runtime.Roles.CreateSharedRole(name, description);
			return role;
		}

		/// <summary>
		/// Duplicates the role.
		/// </summary>
		/// <param name="roleFrom">The role from.</param>
		/// <param name="name">The name.</param>
		/// <param name="description">The description.</param>
		/// <param name="canBeGrantedToGroup">if set to <c>true</c> [can be granted to group].</param>
		/// <param name="canBeGrantedToUser">if set to <c>true</c> [can be granted to user].</param>
		/// <param name="eventArgsDuplicateRole">The event args duplicate role.</param>
		/// <param name="status">The status.</param>
		/// <returns>The role.</returns>
		public VGRole DuplicateRole(VGRole roleFrom, string name, string description, bool canBeGrantedToGroup, bool canBeGrantedToUser, VGDuplicateRoleEventArgs eventArgsDuplicateRole, out VGRoleCreateStatus status)
		{
			// In case of shared role we remove the #
			if (roleFrom.IsSharedRole && name.StartsWith("#"))
			{
				name = name.TrimStart('#');
			}

			VGRole role = VGSecurityManager.Runtime.Roles.DuplicateRole(roleFrom, name, description, canBeGrantedToGroup, canBeGrantedToUser, eventArgsDuplicateRole, out status);
			return role;
		}

		/// <summary>
		/// Create the role corresponding to the specified name in the specified application
		/// </summary>
		/// <param name="name">The name</param>
		/// <param name="description">The description</param>
		/// <param name="appId">The appId</param>
		/// <returns>The created role</returns>		
		public VGRole CreateRole(string name, string description, Guid appId)
		{
			// Check name integrity
			VGRoleCollection roles = VGSecurityManager.Runtime.Roles.FindRolesByName(name, appId);
			if (roles != null && 0 < roles.Count)
			{
				throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.DuplicateAppRoleFound, name));
			}

			VGApplication app = VGSecurityManager.Runtime.Application.GetApplication(appId);
			VGRole role = VGSecurityManager.Runtime.Roles.CreateRole(name, description, app);
			return role;
		}

		/// <summary>
		/// Get role by id
		/// </summary>
		/// <param name="roleId">Role id</param>
		/// <param name="applicationId">Application id</param>
		/// <returns>Role model</returns>
		public RoleModel GetRoleById(Guid roleId, Guid? applicationId = null)
		{
			return new RoleModel(this.GetVGRoleById(roleId, applicationId));
		}		

		/// <summary>
		/// Get role by id
		/// </summary>
		/// <param name="roleId">Role id</param>
		/// <param name="applicationId">Application id</param>
		/// <returns> Role </returns>
		private VGRole GetVGRoleById(Guid roleId, Guid? applicationId)
		{
			VGRole role = null;

			// A null or Guid.Empty application id means the role is looked up by its id alone.
			// This is how shared roles are found.
			if (applicationId.HasValue && Guid.Empty != applicationId.Value)
			{
				role = VGSecurityManager.Runtime.Roles.GetRole(roleId, applicationId.Value);
			}
			else
			{
				role = VGSecurityManager.Runtime.Roles.GetRole(roleId);
			}

			// A missing role throws here rather than returning null, so callers such as
			// GetRoleById never get a model built from null.
			if (null == role)
			{
				throw new VGInvalidOperationException(string.Format("Could not find role by id: {0}", roleId));
			}

			return role;
		}


		/// <summary>
		/// Assigns the role to the user.
		/// </summary>
		/// <param name="user">The user.</param>
		/// <param name="rolesToAdd">The roles.</param>
		public void AssignUserToRoles(VGMembershipUser user, List<AddRemoveTreeItem> rolesToAdd)
		{

			VGSecurityRuntime runtime = VGSecurityManager.Runtime;
			List<VGRole> roles = new List<VGRole>();

			// A null or empty list makes no runtime call at all.
			if ((rolesToAdd != null) && (0 < rolesToAdd.Count))
			{
				roles.Clear();

				foreach (AddRemoveTreeItem item in rolesToAdd)
				{
					// Shared roles are resolved without an application id. Application roles use
					// ParentId, the id of their application node in the tree. Each lookup throws
					// if the role is missing, and new Guid throws on an id that is not a valid
					// Guid.
					if (item.IsSharedRole)
					{
						roles.Add(this.GetRoleById(new Guid(item.NodeId), null).VGRole);
					}
					else
					{
						roles.Add(this.GetRoleById(new Guid(item.NodeId), new Guid(item.ParentId)).VGRole);
					}

				}

				List<VGMembershipUser> users = new List<VGMembershipUser>();
				users.Add(user);
				this.AssignUsersToRoles(users, roles);
			}
		}

		/// <summary>
		/// Grants the revoke roles to user.
		/// </summary>
		/// <param name="user">The user.</param>
		/// <param name="source">The roles that must be granted.</param>
		public void GrantRevokeRolesToUser(VGMembershipUser user, List<AddRemoveTreeItem> source)
		{
			// GrantRevokeRolesToUser makes the user's direct roles match source exactly. Roles
			// missing from the user are granted, and roles the user holds that are absent from
			// source are revoked.
			List<VGRole> grantedRoles = VGSecurityManager.Runtime.Roles.GetRolesForUser(user);
			List<AddRemoveTreeItem> rolesToAdd = new List<AddRemoveTreeItem>();
			foreach (AddRemoveTreeItem item in source)
			{

				if (item.IsSharedRole)
				{
					// Shared roles are matched by id only. Application roles must match both the
					// id and the application given by ParentId.
					if (!grantedRoles.Exists(y => y.Id == item.NodeId))
					{
						rolesToAdd.Add(item);
					}
				}
				else
				{
					if (!grantedRoles.Exists(y => y.Id == item.NodeId && y.ApplicationId == new Guid(item.ParentId)))
					{
						rolesToAdd.Add(item);
					}
				}

			}
			List<AddRemoveTreeItem> rolesToRemove = new List<AddRemoveTreeItem>();
			foreach (VGRole item in grantedRoles)
			{
				if (item.IsSharedRole)
				{
					// For a shared role held by the user, any source item with the same id keeps
					// it, whatever that item's kind.
					if (source.Exists(y => y.NodeId == item.Id) == false)
					{
						// The remove item keeps the application id in ParentId so that the role
						// can be resolved again below.
						rolesToRemove.Add(new AddRemoveTreeItem() { NodeId = item.Id, ParentId = item.ApplicationId.ToString() });
					}
				}
				else
				{
					if (source.Exists(y => (y.NodeId == item.Id && item.ApplicationId == new Guid(y.ParentId))) == false)
					{
						rolesToRemove.Add(new AddRemoveTreeItem() { NodeId = item.Id, ParentId = item.ApplicationId.ToString() });
					}
				}

			}


			// Grants are applied before revokes. The same list is cleared and reused for each
			// step.
			List<VGRole> roles = new List<VGRole>();
			if ((rolesToAdd != null) && (0 < rolesToAdd.Count))
			{
				roles.Clear();

				foreach (AddRemoveTreeItem item in rolesToAdd)
				{
					if (item.IsSharedRole)
					{
						roles.Add(this.GetRoleById(new Guid(item.NodeId), null).VGRole);
					}
					else
					{
						roles.Add(this.GetRoleById(new Guid(item.NodeId), new Guid(item.ParentId)).VGRole);
					}

				}

				List<VGMembershipUser> users = new List<VGMembershipUser>();
				users.Add(user);
				this.AssignUsersToRoles(users, roles);
			}


			// Each role to revoke is resolved again through GetRoleById, which throws if the role
			// no longer exists.
			if ((rolesToRemove != null) && (0 < rolesToRemove.Count))
			{
				roles.Clear();

				foreach (AddRemoveTreeItem item in rolesToRemove)
				{
					if (item.IsSharedRole)
					{
						roles.Add(this.GetRoleById(new Guid(item.NodeId), null).VGRole);
					}
					else
					{
						roles.Add(this.GetRoleById(new Guid(item.NodeId), new Guid(item.ParentId)).VGRole);
					}

				}

				List<VGMembershipUser> users = new List<VGMembershipUser>();
				users.Add(user);
				this.RemoveUsersFromRoles(users, roles);
			}


		}

		/// <summary>
		/// Removes the users from roles.
		/// </summary>
		/// <param name="userIds">The user ids.</param>
		/// <param name="roleIds">The role ids.</param>
		/// <param name="applicationId">The application id.</param>
		public void RemoveUsersFromRoles(List<string> userIds, List<Guid> roleIds, Guid applicationId)
		{
			// Get roles to remove
			List<VGRole> roles = new List<VGRole>();
			VGRole role = null;
			// All roles and users are resolved before any change is made. A single unknown id
			// therefore throws and leaves every association untouched.
			foreach (Guid roleId in roleIds)
			{
				role = VGSecurityManager.Runtime.Roles.GetRole(roleId, applicationId);
				if (null == role)
				{
					throw new VGInvalidOperationException(string.Format("Could not find role by id : {0}", roleId));
				}

				roles.Add(role);
			}

			// Get users to unassociate
			VGMembershipUser user = null;
			List<VGMembershipUser> users = new List<VGMembershipUser>();

			foreach (string userId in userIds)
			{
				user = VGSecurityManager.Runtime.Membership.GetUserById(userId);
				if (null == user)
				{
					throw new VGInvalidOperationException(string.Format("Could not find user by id : {0}", userId));
				}

				users.Add(user);
			}

			// Remove user-role association
			this.RemoveUsersFromRoles(users, roles);
		}

		/// <summary>
		/// Removes the users from roles.
		/// </summary>
		/// <param name="users">The users.</param>
		/// <param name="roles">The roles.</param>
		public void RemoveUsersFromRoles(List<VGMembershipUser> users, List<VGRole> roles)
		{
			VGSecurityManager.Runtime.Roles.RemoveUsersFromRoles(users, roles);
		}

		/// <summary>
		/// Assigns the users to roles.
		/// </summary>
		/// <param name="userIds">The user ids.</param>
		/// <param name="roleIds">The role ids.</param>
		/// <param name="applicationId">The application id.</param>
		public void AssignUsersToRoles(List<string> userIds, List<Guid> roleIds, Guid applicationId)
		{
			List<VGRole> roles = new List<VGRole>();
			// Unlike RemoveUsersFromRoles, ids here are not checked. Whatever GetRole and
			// GetUserById return is passed on as it is.
			roleIds.ForEach(x => roles.Add(VGSecurityManager.Runtime.Roles.GetRole(x, applicationId)));

			List<VGMembershipUser> users = new List<VGMembershipUser>();
			userIds.ForEach(x => users.Add(VGSecurityManager.Runtime.Membership.GetUserById(x)));

			this.AssignUsersToRoles(users, roles);
		}

		/// <summary>
		/// Assigns the users to roles.
		/// </summary>
		/// <param name="users">The users.</param>
		/// <param name="roles">The roles.</param>
		public void AssignUsersToRoles(List<VGMembershipUser> users, List<VGRole> roles)
		{
			VGSecurityManager.Runtime.Roles.AddUsersToRoles(users, roles);
		}

		/// <summary>
		/// Grants revoke role to users.
		/// </summary>
		/// <param name="userId">The user identifier.</param>
		/// <param name="source">The roles that must be granted.</param>
		public void GrantRevokeRolesToUser(string userId, List<AddRemoveTreeItem> source)
		{
			VGMembershipUser user = VGSecurityManager.Runtime.Membership.GetUserById(userId);
			this.GrantRevokeRolesToUser(user, source);
		}

		/// <summary>
		/// Grants role to users.
		/// </summary>
		/// <param name="userIds">The user ids.</param>
		/// <param name="roleId">The role id.</param>
		/// <param name="applicationId">The application id.</param>
		public void GrantRoleToUsers(List<string> userIds, Guid roleId, Guid? applicationId)
		{
			// The role is resolved first, and this throws if it is missing, before any user is
			// looked up.
			VGRole role = this.GetVGRoleById(roleId, applicationId);

			List<VGMembershipUser> users = new List<VGMembershipUser>();
			userIds.ForEach(x => users.Add(VGSecurityManager.Runtime.Membership.GetUserById(x)));

			VGSecurityManager.Runtime.Roles.AddUsersToRole(users, role);
		}

		/// <summary>
		/// Revokes the role from users.
		/// </summary>
		/// <param name="userIds">The user ids.</param>
		/// <param name="roleId">The role id.</param>
		/// <param name="applicationId">The application id.</param>
		public void RevokeRoleFromUsers(List<string> userIds, Guid roleId, Guid? applicationId)
		{
			VGRole role = this.GetVGRoleById(roleId, applicationId);

			List<VGRole> roles = new List<VGRole>();
			roles.Add(role);

			List<VGMembershipUser> users = new List<VGMembershipUser>();
			userIds.ForEach(x => users.Add(VGSecurityManager.Runtime.Membership.GetUserById(x)));

			VGSecurityManager.Runtime.Roles.RemoveUsersFromRoles(users, roles);
		}

		#region:Private methods :

		/// <summary>
		/// Gets the role image path.
		/// </summary>
		/// <param name="role">The role.</param>
		/// <returns>The role image path.</returns>
		internal static string GetRoleImagePath(VGRole role)
		{
			// The order of these checks decides the icon. Shared wins over membership manager,
			// which wins over built-in. Only roles that match none of them get the application
			// icon.
			if (role.IsSharedRole)
			{
				return "SharedRole.png";
			}

			// Membership manager role
			else if (role.IsMembershipManagerRole)
			{
				return "MembershipRoleNode.ico";
			}

			else if (role.IsBuiltIn)
			{
				return "BuiltInRoleNode.png";
			}

			// Application level role
			else
			{
				return "ApplicationRole.png";
			}
		}

		#endregion

		/// <summary>
		/// Gets all roles of a user, granted directly or through its groups.
		/// </summary>
		/// <param name="userId">The user id.</param>
		/// <returns>The role grid items.</returns>
		public List<RoleGridItem> GetUserAllRoles(string userId)
		{
			List<RoleGridItem> items = new List<RoleGridItem>();
			List<VGRole> roles = new List<VGRole>();
			VGSecurityRuntime runtime = VGSecurityManager.Runtime;
			VGMembershipUser user = runtime.Membership.GetUserById(userId);
			// GetUserAllRoles combines roles granted directly to the user with roles reached
			// through each of the user's groups. The same role can appear several times in this
			// combined list.
			List<VGRole> userRoles = runtime.Roles.GetRolesForUser(user);
			roles.AddRange(userRoles);

			List<VGGroup> groups = runtime.Groups.GetGroupsFromUser(user);
			List<VGRole> roleFromGroup = new List<VGRole>();
			foreach (VGGroup group in groups)
			{
				roleFromGroup.AddRange(runtime.Groups.GetAllRolesFromGroup(group));
			}

			roles.AddRange(roleFromGroup);
			if (0 < roles.Count)
			{
				bool roleGranted = false;
				bool groupGranted = false;
				string grantedTo = string.Empty;
				List<Guid> applicationIds = roles.Select(x => x.ApplicationId).Distinct().ToList();
				List<VGApplication> applications = runtime.Application.GetAllApplications().ToList().Where(x => applicationIds.Contains(x.ApplicationId)).ToList();

				Dictionary<Guid, string> appDict = new Dictionary<Guid, string>();
				applications.ForEach(x => appDict.Add(x.ApplicationId, x.Name));
				// The Guid.Empty entry gives roles with no application, such as shared roles, an
				// empty application name instead of a failed lookup.
				appDict.Add(Guid.Empty, string.Empty);

				foreach (VGRole role in roles)
				{
					roleGranted = false;
					groupGranted = false;
					// A role is identified by its id together with its application id. The same id
					// in two applications counts as two roles.
					if (userRoles.Any(x => x.Id.Equals(role.Id) && x.ApplicationId.Equals(role.ApplicationId)))
					{
						roleGranted = true;
					}

					if (roleFromGroup.Any(x => x.Id.Equals(role.Id) && x.ApplicationId.Equals(role.ApplicationId)))
					{
						groupGranted = true;
					}

					// The label reads "User & Group" when both apply, "User" for a direct grant
					// only, and "Group" for a group grant only.
					if (roleGranted && groupGranted)
					{
						grantedTo = "User & Group";
					}
					else
					{
						if (groupGranted)
						{
							grantedTo = "Group";
						}

						if (roleGranted)
						{
							grantedTo = "User";
						}
					}

					// Only the first occurrence of each id and application pair is added. Its
					// label already reflects both sources, so repeats add nothing.
					if (!items.Any(x => x.Id.Equals(role.Id) && x.ApplicationId.Equals(role.ApplicationId)))
					{
						items.Add(new RoleGridItem()
						{
							Id = role.Id,
							ApplicationId = role.ApplicationId,
							ApplicationName = appDict[role.ApplicationId],
							RoleName = role.Name,
							Description = role.Comment,
							GrantedTo = grantedTo,
							// Get role icon
							RoleImageUrl = GetRoleImagePath(role),
							// Get application icon
							ApplicationImageUrl = VGApplicationInstance.GetApplicationImagePath(role.ApplicationId)
						});
					}
				}
			}

			if (0 < items.Count)
			{
				// Rows are ordered by application name and then by role name. Shared roles have an
				// empty application name and sort first.
				items = items.OrderBy(x => x.ApplicationName).ThenBy(x => x.RoleName).ToList();
			}

			return items;
		}

		/// <summary>
		/// Grants and revokes permission sets so that the role holds exactly those of the source.
		/// </summary>
		/// <param name="role">The role.</param>
		/// <param name="source">The permission sets that must be granted.</param>
		public void GrantRevokePermissionSetToRole(VGRole role, List<AddRemoveTreeItem> source)
		{
			VGSecurityRuntime runtime = VGSecurityManager.Runtime;
			// GrantRevokePermissionSetToRole makes the role's permission sets match source
			// exactly, granting what is missing and then revoking what is extra.
			List<VGPermissionSet> assignedPermissionSets = runtime.PermissionSets.GetPermissionSetInRole(role).ToList();
			List<AddRemoveTreeItem> listToAdd = new List<AddRemoveTreeItem>();

			foreach (AddRemoveTreeItem item in source)
			{
				// Ids are compared as text, so NodeId must use Guid.ToString's default lowercase
				// hyphenated form. The match also requires the same application, taken from
				// ParentId.
				if (!assignedPermissionSets.Exists(y => y.Id.ToString() == item.NodeId && y.ApplicationId == new Guid(item.ParentId)))
				{
					listToAdd.Add(item);
				}
			}

			List<AddRemoveTreeItem> listToRemove = new List<AddRemoveTreeItem>();

			foreach (VGPermissionSet item in assignedPermissionSets)
			{
				if (!source.Exists(y => (y.NodeId == item.Id.ToString() && item.ApplicationId == new Guid(y.ParentId))))
				{
					listToRemove.Add(new AddRemoveTreeItem { NodeId = item.Id.ToString(), ParentId = item.ApplicationId.ToString() });
				}
			}

			List<VGPermissionSet> permissionSetsToProcess = new List<VGPermissionSet>();

			// Permission sets are re-read by id before being granted. Grants are applied before
			// revokes.
			if (listToAdd != null && 0 < listToAdd.Count)
			{
				permissionSetsToProcess.Clear();
				listToAdd.ForEach(delegate (AddRemoveTreeItem x)
				{
					permissionSetsToProcess.Add(runtime.PermissionSets.GetPermissionSet(new Guid(x.NodeId)));
				});

				foreach (var item in permissionSetsToProcess)
				{
					runtime.PermissionSets.GrantPermissionSetToRole(role, item);
				}
			}

			if (listToRemove != null && 0 < listToRemove.Count)
			{
				permissionSetsToProcess.Clear();
				listToRemove.ForEach(delegate (AddRemoveTreeItem x)
				{
					permissionSetsToProcess.Add(runtime.PermissionSets.GetPermissionSet(new Guid(x.NodeId)));
				});

				foreach (var item in permissionSetsToProcess)
				{
					runtime.PermissionSets.RevokePermissionSetToRole(role, item);
				}
			}
		}

		/// <summary>
		/// GrantRevokePermissionToRole makes the role's directly granted permissions match source,
		/// using the same id-and-application diff as for permission sets.
		/// </summary>
		public void GrantRevokePermissionToRole(VGRole role, List<AddRemovePermissionTreeItem> source)
		{
			VGSecurityRuntime runtime = VGSecurityManager.Runtime;
			// All permissions already granted to the role
			List<VGPermission> assignedRestrictions = role.GrantedPermissions;
			List<AddRemovePermissionTreeItem> listToAdd = new List<AddRemovePermissionTreeItem>();
			// All permission in source which are not arleady associated to role
			// To grant to role.
			foreach (AddRemovePermissionTreeItem item in source)
			{
				// The text comparison of ids needs NodeId in Guid.ToString's default form.
				// ParentId must hold the application id and not a folder id, or the item is
				// treated as not yet granted.
				if (!assignedRestrictions.Exists(y => y.Id.ToString() == item.NodeId && y.ApplicationId == new Guid(item.ParentId)))
				{
					listToAdd.Add(item);
				}
			}
			// List to removing permission
			List<AddRemovePermissionTreeItem> listToRemove = new List<AddRemovePermissionTreeItem>();
			// Permissions granted to the role but missing from the source
			// are added to the remove list
			foreach (VGPermission item in assignedRestrictions)
			{
				if (!source.Exists(y => (y.NodeId == item.Id.ToString() && item.ApplicationId == new Guid(y.ParentId))))
				{
					listToRemove.Add(new AddRemovePermissionTreeItem { NodeId = item.Id.ToString(), ParentId = item.ApplicationId.ToString() });
				}
			}

			List<VGPermission> permissionsToProcess = new List<VGPermission>();

			// Grant permission
			if (listToAdd != null && 0 < listToAdd.Count)
			{
				permissionsToProcess.Clear();
				listToAdd.ForEach(delegate (AddRemovePermissionTreeItem x)
				{
					permissionsToProcess.Add(runtime.Permissions.GetPermission(new Guid(x.NodeId)));
				});

				foreach (var item in permissionsToProcess)
				{
					runtime.Roles.GrantPermissionToRole(role, item);
				}
			}

			// Revoke Permission
			if (listToRemove != null && 0 < listToRemove.Count)
			{
				permissionsToProcess.Clear();
				listToRemove.ForEach(delegate (AddRemovePermissionTreeItem x)
				{
					permissionsToProcess.Add(runtime.Permissions.GetPermission(new Guid(x.NodeId)));
				});

				foreach (var item in permissionsToProcess)
				{
					runtime.Roles.RevokePermissionFromRole(role, item);
				}
			}
		}

		/// <summary>
		/// Gets the distinct groups holding any of the given roles.
		/// </summary>
		/// <param name="roleIds">The role ids.</param>
		/// <param name="applicationId">The application id.</param>
		/// <returns>The group grid items.</returns>
		public List<GroupGridItem> GetAllGroupsByRole(List<Guid> roleIds, Guid applicationId)
		{
			List<GroupGridItem> groupGrid = new List<GroupGridItem>();
			// Groups are collected over every role and deduplicated by group id, so a group
			// holding several of the roles is listed once. An empty list returns an empty grid.
			if (0 < roleIds.Count)
			{
				foreach (Guid roleId in roleIds)
				{
					foreach (var group in this.GetAllGroupsByRole(roleId, applicationId))
					{
						if (!groupGrid.Any(x => x.Id.Equals(group.Id)))
						{
							groupGrid.Add(group);
						}
					}
				}
			}
			return groupGrid;
		}

		/// <summary>
		/// The same group list is applied to every role, so each role ends up held by exactly those
		/// groups.
		/// </summary>
		public void AssignRemoveRoleGroups(Guid applicationId, List<Guid> roleIds, List<GroupGridItem> source)
		{
			foreach (Guid roleId in roleIds)
			{
				VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleId, applicationId);
				this.AssignRemoveRoleGroups(role, source);
			}

		}

		public void AssignRemoveRoleGroups(VGRole role, List<GroupGridItem> source)
		{
			VGSecurityRuntime runtime = VGSecurityManager.Runtime;
			List<VGGroup> assignedGroups = runtime.Groups.GetGroupsFromRole(role);
			// Guid.Parse throws on a malformed group id before any change is made.
			List<Guid> groupIds = source.Select(x => Guid.Parse(x.Id)).ToList();
			List<Guid> listToAdd = groupIds.Where(x => assignedGroups.Exists(y => y.Id.Equals(x)) == false).ToList();
			List<Guid> listToRemove = assignedGroups.Where(x => groupIds.Contains(x.Id) == false).Select(x => x.Id).ToList();

			List<VGGroup> groupsToAdd = new List<VGGroup>();
			listToAdd.ForEach(delegate (Guid x)
			{
				groupsToAdd.Add(runtime.Groups.GetGroup(x));
			});

			List<VGGroup> groupsToRemove = new List<VGGroup>();
			listToRemove.ForEach(delegate (Guid x)
			{
				groupsToRemove.Add(runtime.Groups.GetGroup(x));
			});

			// New groups are added only when the role can be granted to groups. Removals still
			// happen, so with this flag off, a source list can only shrink the role's groups.
			if (listToAdd != null && 0 < listToAdd.Count && role.CanBeGrantedToGroup)
			{
				runtime.Groups.AddRoleToGroups(role, groupsToAdd);
			}

			if (listToRemove != null && 0 < listToRemove.Count)
			{
				runtime.Groups.RemoveRoleFromGroups(role, groupsToRemove);
			}
		}

		public List<GroupGridItem> GetAllGroupsByRole(VGRole role)
		{
			List<GroupGridItem> groupGrid = new List<GroupGridItem>();
			foreach (VGGroup group in VGSecurityManager.Runtime.Groups.GetGroupsFromRole(role))
			{
				groupGrid.Add(new GroupGridItem()
				{
					Id = group.Id.ToString(),
					GroupName = group.DisplayName,
					GroupDisplayName = group.DisplayName,
					Description = group.Description,
					GroupImageUrl = VGGroupInstance.GetGroupImagePath(),
				});
			}

			// Groups are ordered by display name, since GroupName holds the same value.
			groupGrid = groupGrid.OrderBy(x => x.GroupName).ToList();
			return groupGrid;
		}

		public List<GroupGridItem> GetAllGroupsByRole(Guid roleId, Guid applicationId)
		{
			VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleId, applicationId);
			return this.GetAllGroupsByRole(role);
		}

		public List<PermissionSetGridItem> GetAllPermissionSetsByRole(Guid roleId, Guid applicationId)
		{
			List<PermissionSetGridItem> permissionSetGrid = new List<PermissionSetGridItem>();

			VGSecurityRuntime runtime = VGSecurityManager.Runtime;
			VGRole role = runtime.Roles.GetRole(roleId, applicationId);

			IEnumerable<VGPermissionSet> permissionSets = runtime.PermissionSets.GetPermissionSetInRole(role).ToList();
			List<VGApplication> applications = runtime.Application.GetAllApplications();
			Dictionary<Guid, string> applicationNamesById = new Dictionary<Guid, string>();
			PermissionSetGridItem psItem = null;
			VGApplication app = null;

			foreach (VGPermissionSet permisssionSet in permissionSets)
			{
				psItem = new PermissionSetGridItem();
				psItem.Id = permisssionSet.Id.ToString();
				psItem.PermissionSetName = permisssionSet.Name;
				psItem.Description = permisssionSet.Comment;
				psItem.PermissionSetImageUrl = VGPermissionSetInstance.GetPermissionSetImagePath(permisssionSet);
				// Application names are cached by id so that the application list is scanned at
				// most once per application.
				if (!applicationNamesById.ContainsKey(permisssionSet.ApplicationId))
				{
					app = applications.FirstOrDefault(x => x.Id == permisssionSet.ApplicationId);
					if (null != app)
					{
						applicationNamesById.Add(permisssionSet.ApplicationId, app.Name);
					}
				}

				// The name is read from the cache filled just above. It is present only if the
				// application was found among all applications.
				psItem.ApplicationName = applicationNamesById.ContainsKey(permisssionSet.ApplicationId) ? applicationNamesById[permisssionSet.ApplicationId] : string.Empty;
				psItem.ApplicationImageUrl = VGApplicationInstance.GetApplicationImagePath(permisssionSet.ApplicationId);
				psItem.ApplicationId = permisssionSet.ApplicationId;
				permissionSetGrid.Add(psItem);
			}


			permissionSetGrid = permissionSetGrid.OrderBy(x => x.PermissionSetName).ToList();
			return permissionSetGrid;
		}

		public List<PermissionGridItem> GetAllGrantedPermissionsByRole(Guid roleId)
		{
			List<PermissionGridItem> permissionGrid = new List<PermissionGridItem>();

			VGSecurityRuntime runtime = VGSecurityManager.Runtime;
			// The role is looked up by id alone, so this serves shared and application roles
			// alike.
			VGRole role = runtime.Roles.GetRole(roleId);
			List<VGApplication> applications = runtime.Application.GetAllApplications();
			Dictionary<Guid, string> applicationNamesById = new Dictionary<Guid, string>();
			PermissionGridItem permisionItem = null;
			VGApplication app = null;

			foreach (VGPermission permisssion in role.GrantedPermissions)
			{
				permisionItem = new PermissionGridItem();
				permisionItem.Id = permisssion.Id.ToString();
				permisionItem.PermissionName = permisssion.Name;
				permisionItem.PermissionFullName = permisssion.FullName;
				permisionItem.Description = permisssion.Description;
				permisionItem.PermissionImageUrl = VGPermissionInstance.GetPermissionImagePath(permisssion);
				if (!applicationNamesById.ContainsKey(permisssion.ApplicationId))
				{
					app = applications.FirstOrDefault(x => x.Id == permisssion.ApplicationId);
					if (null != app)
					{
						applicationNamesById.Add(permisssion.ApplicationId, app.Name);
					}
				}

				permisionItem.ApplicationName = applicationNamesById.ContainsKey(permisssion.ApplicationId) ? applicationNamesById[permisssion.ApplicationId] : string.Empty;
				permisionItem.ApplicationImageUrl = VGApplicationInstance.GetApplicationImagePath(permisssion.ApplicationId);
				permisionItem.ApplicationId = permisssion.ApplicationId;
				permissionGrid.Add(permisionItem);
			}


			permissionGrid = permissionGrid.OrderBy(x => x.PermissionName).ToList();
			return permissionGrid;
		}

		/// <summary>
		/// Builds the grant and revoke permission trees of a role.
		/// </summary>
		/// <param name="role">The role.</param>
		/// <param name="appId">The application id, or null for all applications.</param>
		/// <returns>The tree sources.</returns>
		public async Task<GrantRevokeRoleTreeSource<AddRemovePermissionTreeItem>> GetGrantRevokePermissionsModelAsync(VGRole role, Guid? appId)
		{
			GrantRevokeRoleTreeSource<AddRemovePermissionTreeItem> treeSources = new GrantRevokeRoleTreeSource<AddRemovePermissionTreeItem>();

			VGSecurityRuntime runtime = VGSecurityManager.Runtime;
			List<VGApplication> applications = new List<VGApplication>();
			// The folder list and the granted permissions are both fully loaded when these awaits
			// return. The Task.WhenAll calls below only confirm that the inner tasks are complete.
			var allFoldersTask = await GetAllFolder(runtime, appId);

			var allGrantedPermissions = await GetPermissionsFromRoleAsync(role, runtime);
			// With a specific, non-empty application id, only that application is loaded.
			// Otherwise every application is loaded alongside the other lists.
			if (appId.HasValue && Guid.Empty != appId.Value)
			{
				applications.Add(VGSecurityManager.Runtime.Application.GetApplication(appId.Value));
				await Task.WhenAll(allFoldersTask, allGrantedPermissions);
			}
			else
			{
				var allApplicationsTask = await this.GetAllApplicationsTaskAsync(runtime);
				await Task.WhenAll(allApplicationsTask, allFoldersTask, allGrantedPermissions);
				applications = allApplicationsTask.Result;
			}

			List<AddRemovePermissionTreeItem> applicationNodes = new List<AddRemovePermissionTreeItem>();

			if (0 < applications.Count)
			{
				foreach (VGApplication application in applications)
				{
					applicationNodes.Add(new AddRemovePermissionTreeItem
					{
						Id = application.RepositoryId.ToString(),
						Expanded = false,
						Name = application.Name,
						icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId)
					});
				}
				// The same application nodes head both trees so that granted and ungranted items
				// share parents.
				treeSources.GrantTreesource.AddRange(applicationNodes);
				treeSources.RevokeTreeSource.AddRange(applicationNodes);
			}

			//FOLDER
			List<VGPermissionFolder> allFolders = allFoldersTask.Result;
			if (0 < allFolders.Count)
			{
				List<AddRemovePermissionTreeItem> folderNodes = new List<AddRemovePermissionTreeItem>();
				foreach (VGPermissionFolder folder in allFolders)
				{
					folderNodes.Add(new AddRemovePermissionTreeItem
					{
						Id = folder.Id.ToString(),
						ParentId = Guid.Empty == folder.Parent ? folder.ApplicationId.ToString() : folder.Parent.ToString(),
						Expanded = false,
						Name = folder.Name,
						icon = "FolderNode.png"
					});
				}
				treeSources.GrantTreesource.AddRange(folderNodes);
			}

			//GRANTED PERMISSION
			List<VGPermission> grantedPermissions = allGrantedPermissions.Result;
			// The revoke tree is built from the granted permissions sorted by name, as loaded
			// above. It must be built only after that result is read.
			var allGrantedPermissionsTask = await GetPermissionsFromRoleTaskAsync(role, grantedPermissions, runtime);

			//ALLPERMISSION
			var allPermissionTask = await GetAllPermissionsTaskAsync(applications, runtime);
			await Task.WhenAll(allGrantedPermissionsTask, allPermissionTask);
			treeSources.RevokeTreeSource.AddRange(allGrantedPermissionsTask.Result);

			List<AddRemovePermissionTreeItem> allPermissionNodes = new List<AddRemovePermissionTreeItem>();
			// The permission check is asked once for the whole role, not per permission.
			bool canGrantRevokePermissionToRole = runtime.Administration.CanGrantRevokePermissionToRole(role);
			foreach (VGPermission permission in allPermissionTask.Result)
			{
				// A permission goes into the grant tree only if no granted permission has the same
				// id in the same application. A permission with the same id in another application
				// still appears. When nothing is granted, the first test short-circuits the
				// lookup.
				if (0 >= grantedPermissions.Count || !grantedPermissions.Any(x => x.Id.Equals(permission.Id) && x.ApplicationId.Equals(permission.ApplicationId)))
				{
					//Not granted permissions
					allPermissionNodes.Add(new AddRemovePermissionTreeItem
					{
						Id = string.Format("{0}|{1}", permission.ApplicationId, permission.Id),
						NodeId = permission.Id.ToString(),
						Expanded = true,
						Name = permission.Name,
						FullName = permission.FullName,
						ToolTip = permission.FullName,
						ApplicationId = permission.ApplicationId.ToString(),
						FolderId = Guid.Empty == permission.FolderId ? permission.ApplicationId.ToString() : permission.FolderId.ToString(),
						ParentId = Guid.Empty == permission.FolderId ? permission.ApplicationId.ToString() : permission.FolderId.ToString(),
						icon = VGPermissionInstance.GetPermissionImagePath(permission),
						IsDisabled = !canGrantRevokePermissionToRole
					});
				}
			}
			treeSources.GrantTreesource.AddRange(allPermissionNodes);

			return treeSources;
		}

		/// <summary>
		/// Each helper of this shape awaits its own work and then returns an already completed
		/// Task, so the caller's later Task.WhenAll and .Result calls return at once without
		/// blocking. The list is built on a pool thread and then read by the caller once the outer
		/// await has finished.
		/// </summary>
		private async Task<Task<List<VGPermission>>> GetAllPermissionsTaskAsync(List<VGApplication> allApplications, VGSecurityRuntime runtime)
		{
			List<VGPermission> permissions = new List<VGPermission>();
			await Task.Factory.StartNew(() =>
			{
				foreach (var item in allApplications)
				{
					permissions.AddRange(runtime.Permissions.GetAllPermissionByApp(item));
				}

				// Sorting
				if (0 < permissions.Count)
				{
					permissions = permissions.OrderBy(x => x.Name).ToList();
				}

			});
			return Task.FromResult(permissions);
		}

		private async Task<Task<List<AddRemovePermissionTreeItem>>> GetPermissionsFromRoleTaskAsync(VGRole role, List<VGPermission> grantedPermissions, VGSecurityRuntime runtime)
		{
			if (grantedPermissions == null)
			{
				grantedPermissions = new List<VGPermission>();
			}
			List<AddRemovePermissionTreeItem> grantedRoleNodes = new List<AddRemovePermissionTreeItem>();
			bool canGrantRevokePermissionToRole = runtime.Administration.CanGrantRevokePermissionToRole(role);
			await Task.Factory.StartNew(() =>
			{
				foreach (VGPermission permission in grantedPermissions)
				{
					grantedRoleNodes.Add(new AddRemovePermissionTreeItem
					{
						Id = string.Format("{0}|{1}", permission.ApplicationId, permission.Id),
						NodeId = permission.Id.ToString(),
						Expanded = true,
						Name = permission.Name,
						FullName = permission.FullName,
						ToolTip = permission.FullName,
						ApplicationId = permission.ApplicationId.ToString(),
						FolderId = Guid.Empty == permission.FolderId ? permission.ApplicationId.ToString() : permission.FolderId.ToString(),
						ParentId = permission.ApplicationId.ToString(),
						icon = VGPermissionInstance.GetPermissionImagePath(permission),
						IsDisabled = !canGrantRevokePermissionToRole
					});
				}
			});
			return Task.FromResult(grantedRoleNodes);
		}

		private async Task<Task<List<VGPermissionFolder>>> GetAllFolder(VGSecurityRuntime runtime, Guid? appId)
		{
			List<VGPermissionFolder> folders = new List<VGPermissionFolder>();
			await Task.Factory.StartNew(() =>
			{
				// A non-empty value restricts the folders to that application id.
				// A null value or Guid.Empty loads every folder.
				if (appId.HasValue && Guid.Empty != appId.Value)
				{
					folders = runtime.Permissions.GetAllFolderByAppId(appId.Value);
				}
				else
				{
					folders = runtime.Permissions.GetAllFolder();
				}


				//Sorting
				if (0 < folders.Count)
				{
					// Folders are grouped by application and then ordered by name within each
					// application.
					folders = folders.OrderBy(x => x.ApplicationId).ThenBy(x => x.Name).ToList();
				}
			});
			return Task.FromResult(folders);
		}

		private async Task<Task<List<VGPermission>>> GetPermissionsFromRoleAsync(VGRole role, VGSecurityRuntime runtime)
		{
			List<VGPermission> grantedPermissions = new List<VGPermission>();
			await Task.Factory.StartNew(() =>
			{
				grantedPermissions = role.GrantedPermissions;
				if (0 < grantedPermissions.Count)
				{
					grantedPermissions = grantedPermissions.OrderBy(x => x.Name).ToList();
				}
			});
			return Task.FromResult(grantedPermissions);
		}

		/// <summary>
		/// Builds the grant and revoke permission set trees of a role.
		/// </summary>
		/// <param name="roleId">The role id.</param>
		/// <param name="applicationId">The application id, or null for all applications.</param>
		/// <returns>The tree sources.</returns>		
		public async Task<GrantRevokeRoleTreeSource<AddRemoveTreeItem>> GetGrantRevokePermissionSetsModelAsync(Guid roleId, Guid? applicationId)
		{
			GrantRevokeRoleTreeSource<AddRemoveTreeItem> treeSources = new GrantRevokeRoleTreeSource<AddRemoveTreeItem>();

			VGSecurityRuntime runtime = VGSecurityManager.Runtime;
			// The role is looked up by id alone, whatever applicationId is. applicationId only
			// limits which application nodes are shown.
			VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleId);

			if (null == role)
			{
				throw new VGInvalidOperationException(string.Format("Could not find role with id: {0}", roleId));
			}

			var allGrantedPermissionSets = await GetPermissionSetsFromRoleAsync(role, runtime);

			List<VGApplication> applications = new List<VGApplication>();
			//applications
			if (applicationId.HasValue && Guid.Empty != applicationId.Value)
			{
				await Task.WhenAll(allGrantedPermissionSets);
				applications.Add(VGSecurityManager.Runtime.Application.GetApplication(applicationId.Value));
			}
			else
			{
				var allApplicationsTask = await this.GetAllApplicationsTaskAsync(runtime);
				await Task.WhenAll(allApplicationsTask, allGrantedPermissionSets);
				applications = allApplicationsTask.Result;
			}

			List<AddRemoveTreeItem> applicationNodes = new List<AddRemoveTreeItem>();

			foreach (VGApplication application in applications)
			{
				applicationNodes.Add(new AddRemoveTreeItem
				{
					Id = application.RepositoryId.ToString(),
					Expanded = false,
					Name = application.Name,
					icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId)
				});
			}
			treeSources.GrantTreesource.AddRange(applicationNodes);
			treeSources.RevokeTreeSource.AddRange(applicationNodes);



			List<VGPermissionSet> grantedPermissionSets = allGrantedPermissionSets.Result;
			var allGrantedPermissionSetsTask = await GetPermissionSetsFromRoleTaskAsync(role, grantedPermissionSets, runtime);
			// Every permission set is loaded even when a single application is selected. Sets of
			// other applications will have ParentId values that match no application node here.
			var allPermissionSetsTask = await GetAllPermissionSetsTaskAsync(runtime);
			await Task.WhenAll(allGrantedPermissionSetsTask, allPermissionSetsTask);
			treeSources.RevokeTreeSource.AddRange(allGrantedPermissionSetsTask.Result);

			List<AddRemoveTreeItem> allPermissionSetNodes = new List<AddRemoveTreeItem>();
			bool canGrantRevokePermissionSetToRole = runtime.Administration.CanGrantRevokePermissionSetToRole(role);
			foreach (VGPermissionSet permissionSet in allPermissionSetsTask.Result)
			{
				// A permission set is offered for granting only if the role does not already hold
				// one with the same id in the same application.
				if (0 >= grantedPermissionSets.Count || !grantedPermissionSets.Any(x => x.Id.Equals(permissionSet.Id) && x.ApplicationId.Equals(permissionSet.ApplicationId)))
				{
					//Not granted permission sets
					allPermissionSetNodes.Add(new AddRemoveTreeItem
					{
						Id = string.Format("{0}|{1}", permissionSet.ApplicationId, permissionSet.Id),
						NodeId = permissionSet.Id.ToString(),
						Expanded = true,
						Name = permissionSet.Name,
						ParentId = permissionSet.ApplicationId.ToString(),
						icon = VGPermissionSetInstance.GetPermissionSetImagePath(permissionSet),
						IsDisabled = !canGrantRevokePermissionSetToRole
					});
				}
			}
			treeSources.GrantTreesource.AddRange(allPermissionSetNodes);

			return treeSources;
		}

		private async Task<Task<List<VGPermissionSet>>> GetAllPermissionSetsTaskAsync(VGSecurityRuntime runtime)
		{
			List<VGPermissionSet> permissionSets = new List<VGPermissionSet>();
			await Task.Factory.StartNew(() =>
			{
				permissionSets = runtime.PermissionSets.GetAllPermissionSets();

				// Sorting
				if (0 < permissionSets.Count)
				{
					permissionSets = permissionSets.OrderBy(x => x.Name).ToList();
				}

			});
			return Task.FromResult(permissionSets);
		}

		private async Task<Task<List<AddRemoveTreeItem>>> GetPermissionSetsFromRoleTaskAsync(VGRole role, List<VGPermissionSet> grantedPermissionSets, VGSecurityRuntime runtime)
		{
			if (grantedPermissionSets == null)
			{
				grantedPermissionSets = new List<VGPermissionSet>();
			}
			List<AddRemoveTreeItem> grantedRoleNodes = new List<AddRemoveTreeItem>();
			bool canGrantRevokePermissionSetToRole = runtime.Administration.CanGrantRevokePermissionSetToRole(role);
			await Task.Factory.StartNew(() =>
			{
				foreach (VGPermissionSet permissionSet in grantedPermissionSets)
				{
					grantedRoleNodes.Add(new AddRemoveTreeItem
					{
						Id = string.Format("{0}|{1}", permissionSet.ApplicationId, permissionSet.Id),
						NodeId = permissionSet.Id.ToString(),
						Expanded = true,
						Name = permissionSet.Name,
						ParentId = permissionSet.ApplicationId.ToString(),
						icon = VGPermissionSetInstance.GetPermissionSetImagePath(permissionSet),
						IsDisabled = !canGrantRevokePermissionSetToRole
					});
				}
			});
			return Task.FromResult(grantedRoleNodes);
		}

		private async Task<Task<List<VGPermissionSet>>> GetPermissionSetsFromRoleAsync(VGRole role, VGSecurityRuntime runtime)
		{
			List<VGPermissionSet> grantedPermissionSets = new List<VGPermissionSet>();
			await Task.Factory.StartNew(() =>
			{
				// The granted sets are sorted by name so that the revoke tree lists them
				// alphabetically.
				grantedPermissionSets = runtime.PermissionSets.GetPermissionSetInRole(role).ToList();
				if (0 < grantedPermissionSets.Count)
				{
					grantedPermissionSets = grantedPermissionSets.OrderBy(x => x.Name).ToList();
				}
			});
			return Task.FromResult(grantedPermissionSets);
		}
	}
}
