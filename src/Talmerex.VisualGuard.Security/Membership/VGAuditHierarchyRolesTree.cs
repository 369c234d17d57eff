/*
 * Extends the audit tree with queries that collect granted roles from Role and SharedRole nodes. A
 * query can cover the whole tree, one application, one contextual group, or a combination of
 * applications and groups. Each query gathers nodes with the inherited recursive FindAll, listing
 * Role nodes before SharedRole nodes. It then passes them to PrepareListOfVGRoles together with a
 * RoleId list that lives for the whole query. That step keeps one entry per RoleId, except that a
 * shared role differing in permissions or permission sets from every listed entry with its RoleId
 * is added again.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.Membership
{
	[Serializable]
	public sealed class VGAuditHierarchyRolesTree : VGAuditHierarchyTree
	{
		#region Get roles for user
		public List<VGGrantedRole> GetRoles()
		{
			List<VGRoleId> lstUniqueRoles = new List<VGRoleId>();
			List<VGGrantedRole> roles = new List<VGGrantedRole>();
			// Roles are listed before shared roles, so for a RoleId held by both, the Role node's
			// entry is the one kept first.
			List<VGAuditHierarchyItem> roleItems = this.FindAll(VGAuditHierarchyItemType.Role);
			List<VGAuditHierarchyItem> sharedRoles = this.FindAll(VGAuditHierarchyItemType.SharedRole);
			roleItems.AddRange(sharedRoles);
			PrepareListOfVGRoles(roleItems, roles, lstUniqueRoles);
			return roles;
		}
		public List<VGGrantedRole> GetRoles( VGApplication application )
		{
			List<VGRoleId> lstUniqueRoles = new List<VGRoleId>();
			List<VGGrantedRole> roles = new List<VGGrantedRole>();
			// The application id is matched as a string against every node's Id, ignoring case and
			// node type; only the first match is used below.
			List<VGAuditHierarchyItem> foundItem = this.FindAll(application.Id.ToString());
			if( foundItem == null || foundItem.Count == 0 )
				return new List<VGGrantedRole>(); 
			VGAuditHierarchyItem appItem = foundItem[0];
			// FindAll over appItem.Items searches all descendants of the application, including
			// roles nested under groups.
			List<VGAuditHierarchyItem> roleItems = this.FindAll(appItem.Items, x => x.Type == VGAuditHierarchyItemType.Role);
			List<VGAuditHierarchyItem> sharedRoles = this.FindAll(appItem.Items, x => x.Type == VGAuditHierarchyItemType.SharedRole);
			roleItems.AddRange( sharedRoles );
			PrepareListOfVGRoles(roleItems, roles, lstUniqueRoles);
			return roles;
		}
		public List<VGGrantedRole> GetRoles( VGContextualGroup contextualGroup )
		{
			List<VGRoleId> lstUniqueRoles = new List<VGRoleId>();
			List<VGGrantedRole> roles = new List<VGGrantedRole>();
			// Every node carrying the group id is used, because the same group can appear under
			// several parents.
			List<VGAuditHierarchyItem> foundItem = this.FindAll( contextualGroup.Id.ToString() );
			if( foundItem.Count == 0 || foundItem == null)
				return new List<VGGrantedRole>(); 
			foreach( VGAuditHierarchyItem item in foundItem )
			{
				// Roles from all matching group nodes share one RoleId list, so a role found under
				// two occurrences of the group is listed once.
				List<VGAuditHierarchyItem> roleItems = this.FindAll(item.Items, VGAuditHierarchyItemType.Role);
				List<VGAuditHierarchyItem> sharedRoles = this.FindAll(item.Items, VGAuditHierarchyItemType.SharedRole);
				roleItems.AddRange(sharedRoles);
				PrepareListOfVGRoles(roleItems, roles, lstUniqueRoles);
			}
			return roles;
		}
		public List<VGGrantedRole> GetRoles( List<VGApplication> applications, List<VGContextualGroup> contextualGroups )
		{
			// Both lists must be non-null; either may be empty.
			VGArgumentValidation.CheckForNullReference(applications, "applications");
			VGArgumentValidation.CheckForNullReference(contextualGroups, "contextualGroups");
			List<VGGrantedRole> resultRoles;
			if( applications.Count == 0 && contextualGroups.Count == 0 )
				resultRoles = new List<VGGrantedRole>(); 
			else
			{
				List<VGAuditHierarchyItem> applicationItems = new List<VGAuditHierarchyItem>();
				List<VGAuditHierarchyItem> contextualGroupItems = new List<VGAuditHierarchyItem>();
				// An empty application list means every Application node in the tree is searched.
				if( applications.Count == 0 )
				{
					applicationItems = this.FindAll( VGAuditHierarchyItemType.Application );
				}
				else
				{
					List<Guid> lstAppIds = new List<Guid>();
					applications.ForEach( x => lstAppIds.Add( x.Id ) );
					// Every node in the tree is tested by parsing its Id as a Guid, so a non-GUID
					// id anywhere throws a FormatException. Nodes of any type with a matching id
					// are selected.
					applicationItems = this.FindAll( x => lstAppIds.Contains( new Guid( x.Id ) ) );
				}
				if( contextualGroups.Count == 0 )
				{
					contextualGroupItems = this.FindAll( VGAuditHierarchyItemType.Group );
				}
				else
				{
					List<Guid> lstGroupIds = new List<Guid>();
					contextualGroups.ForEach( x => lstGroupIds.Add( x.Id ) );
					contextualGroupItems = this.FindAll( x => lstGroupIds.Contains( new Guid( x.Id ) ) );
				}

				//Keep each contextual group id only once
				// Because the contextual group may be distributed on the roles and group with the same id.
				List<Guid> distinctContextualGroupIds = new List<Guid>();
				foreach( VGAuditHierarchyItem cgitem in contextualGroupItems )
				{
					if( !distinctContextualGroupIds.Contains( new Guid( cgitem.Id ) ) )
						distinctContextualGroupIds.Add( new Guid( cgitem.Id ) );
				}

				List<VGRoleId> lstUniqueRoles = new List<VGRoleId>();
				resultRoles = new List<VGGrantedRole>();
				foreach( VGAuditHierarchyItem item in applicationItems )
				{
					//Search group in App or Org
					List<VGAuditHierarchyItem> foundGroupItems = this.FindAll( item.Items, x => x.Type == VGAuditHierarchyItemType.Group );
					// Only Group descendants whose id is one of the requested contextual group ids
					// are kept.
					List<VGAuditHierarchyItem> filteredGroupItems = foundGroupItems.FindAll( x => distinctContextualGroupIds.Contains( new Guid( x.Id ) ) );
					// When groups were requested, roles are taken only from inside matching groups
					// of this application. Otherwise every role below the application is taken.
					if( contextualGroups.Count > 0 )
					{
						foreach( VGAuditHierarchyItem groupItem in filteredGroupItems )
						{
							//Search for roles and shared role in contextualgroup items
							List<VGAuditHierarchyItem> roleItems = this.FindAll(groupItem.Items, VGAuditHierarchyItemType.Role);
							List<VGAuditHierarchyItem> sharedRoles = this.FindAll(groupItem.Items, VGAuditHierarchyItemType.SharedRole);
							roleItems.AddRange( sharedRoles );
							PrepareListOfVGRoles(roleItems, resultRoles, lstUniqueRoles);

						}
					}
					else
					{
						//Searching roles and shared roles in Org or app with no contextualGroups
						List<VGAuditHierarchyItem> roleItems = this.FindAll(item.Items, VGAuditHierarchyItemType.Role);
						List<VGAuditHierarchyItem> sharedRoles = this.FindAll(item.Items, VGAuditHierarchyItemType.SharedRole);
						roleItems.AddRange(sharedRoles);
						PrepareListOfVGRoles(roleItems, resultRoles, lstUniqueRoles);
					}
				}
			}
			return resultRoles;
		}
		#endregion

		#region private Methods
		/// <summary>
		/// Adds the granted role behind each node to resultRoles, using lstUniqueRoles to remember
		/// which RoleIds are already present across calls. The first occurrence of a RoleId always
		/// wins, and a later non-shared role with the same RoleId is dropped.
		/// </summary>
		private void PrepareListOfVGRoles( List<VGAuditHierarchyItem> roleItems, List<VGGrantedRole> resultRoles, List<VGRoleId> lstUniqueRoles )
		{
			foreach( VGAuditHierarchyItem item in roleItems )
			{
				// Nodes whose entity information is not a VGGrantedRole, or is null, are skipped.
				if( !(item.EntityInformation is VGGrantedRole) )
					continue;
				VGGrantedRole roleInfo = (VGGrantedRole)item.EntityInformation;
				if( roleInfo == null )
					continue;
				if( !lstUniqueRoles.Contains( roleInfo.RoleId ) )
				{
					resultRoles.Add( roleInfo );
					lstUniqueRoles.Add( roleInfo.RoleId );
				}
				else
				{
					if( roleInfo.IsSharedRole )
					{
						// The candidate shared role is added only if it differs from every listed
						// entry with its RoleId. One identical entry ends the loop at the break
						// with isAdded false.
						List<VGGrantedRole> lstSameRoles = resultRoles.FindAll( x => x.RoleId == roleInfo.RoleId );
						bool isAdded = false;
						foreach( VGGrantedRole sameRole in lstSameRoles )
						{
							isAdded = false;
							//check shared role permissions and permission sets
							if( sameRole.Permissions.Count != roleInfo.Permissions.Count )
							{
								isAdded = true;
								continue;
							}
							if( sameRole.PermissionSets.Count != roleInfo.PermissionSets.Count )
							{
								isAdded = true;
								continue;
							}
							foreach( VGIGrantedPermission perm in sameRole.Permissions )
							{
								bool existed = roleInfo.Permissions.Exists( x => x.Id == perm.Id );
								if( !existed )
								{
									isAdded = true;
									break;
								}
							}
							if( isAdded )
							{
								continue;
							}
							foreach( VGIPermissionSet permSet in sameRole.PermissionSets )
							{
								bool existed = roleInfo.PermissionSets.Exists( x => x.Id == permSet.Id );
								if( !existed )
								{
									isAdded = true;
									break;
								}
							}
							if( isAdded )
							{
								continue;
							}
							break;
						}
						if( isAdded )
							resultRoles.Add( roleInfo );
					}
				}
			}
		}
		#endregion
	}
}
