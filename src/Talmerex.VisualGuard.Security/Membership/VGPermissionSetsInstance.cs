/*
 * Manages permission sets through a single runtime object: creating, duplicating, refreshing,
 * updating and deleting them, granting or revoking permissions and nested permission sets,
 * querying them, attaching them to roles, and reading the attributes of a granted permission. Most
 * operations build a VGCraftFinderParams keyed by an enum that selects the operation, add
 * sub-parameters, and hand it to runtime.CraftSystem. The returned internal
 * Permission.VGPermissionSet is then either wrapped in a new VGPermissionSet or loaded back into
 * the caller's object through InitializeData. Granting and revoking single permissions edit
 * BeforeUpdate.GrantedPermissions first and then persist through UpdatePermissionSet, so that
 * method must see the edited list. The runtime, set once in the constructor, is the only state the
 * instance holds.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// Every public method reaches storage through __runtime, either via CraftSystem or, for rights
	/// checks, Administration.AdministrationInternal.
	/// </summary>
	public sealed class VGPermissionSetsInstance : VGIMembershipInstance
	{
		#region Properties

		/// <summary>
		/// Assigned only in the constructor and never reassigned, so every method works against the
		/// same runtime.
		/// </summary>
		private VGSecurityRuntime __runtime;

		/// <summary>
		/// Used as the trace source name when GetAttributes logs a missing permission.
		/// </summary>
		private string ClassName => "VGPermissionSetsInstance";

		/// <summary>
		/// Explicit interface implementation, so the runtime is visible only through a
		/// VGIMembershipInstance reference and not on this class directly.
		/// </summary>
		VGSecurityRuntime VGIMembershipInstance.Runtime => __runtime;

		/// <summary>
		/// Read from the runtime on every access rather than cached.
		/// </summary>
		public Guid ApplicationId => __runtime.ApplicationId;

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Rejects a null runtime up front so later calls fail at construction instead of on first
		/// dereference.
		/// </summary>
		internal VGPermissionSetsInstance(VGSecurityRuntime runtime)
		{
			VGArgumentValidation.CheckForNullReference(runtime, "runtime");
			__runtime = runtime;
		}

		#endregion Constructor

		#region Public Methods

		/// <summary>
		/// Name must be non-empty and application non-null; a null description is stored as an
		/// empty string. Returns a new wrapper around the created entity.
		/// </summary>
		public VGPermissionSet CreatePermissionSet(string name, string description, VGApplication application)
		{
			VGArgumentValidation.CheckForEmptyString(name, "name");
			VGArgumentValidation.CheckForNullReference(application, "application");

			if (description == null)
				description = string.Empty;

			// The Default creator mode selects plain creation; the three sub-parameters carry
			// name, owning application id and description.
			VGCraftFinderParams<VGPermissionSetCreator> ps = new VGCraftFinderParams<VGPermissionSetCreator>(VGPermissionSetCreator.Default);
			ps.Set(VGCraftFinderSubParams.GetEntityName(name));
			ps.Set(VGCraftFinderSubParams.GetApplicationId(application.ApplicationId));
			ps.Set(VGCraftFinderSubParams.GetDescription(description));

			Permission.VGPermissionSet pSet = __runtime.CraftSystem.CreatePermissionSet(ps);

			return new VGPermissionSet(pSet);
		}

		/// <summary>
		/// Only the source's RepositoryId is sent, with creator mode Duplicate; the argument is
		/// left unchanged and a new wrapper is returned.
		/// </summary>
		public VGPermissionSet DuplicatePermissionSet(VGPermissionSet permissionSet)
		{
			VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");

			VGCraftFinderParams<VGPermissionSetCreator> ps = new VGCraftFinderParams<VGPermissionSetCreator>(VGPermissionSetCreator.Duplicate);
			ps.Set(VGCraftFinderSubParams.GetEntityId(permissionSet.RepositoryId));

			Permission.VGPermissionSet pSet = __runtime.CraftSystem.CreatePermissionSet(ps);

			return new VGPermissionSet(pSet);
		}

		/// <summary>
		/// Reloads the set from storage by its Id through the Refresh custom action and overwrites
		/// the caller's object in place, discarding any pending BeforeUpdate edits.
		/// </summary>
		public void Refresh(VGPermissionSet permissionSet)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");

			#endregion Test of params

			#region CALL TO VGCRAFTSYSTEM

			VGCraftFinderParams<VGCraftFinderParamType> ps = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			ps.Set(VGCraftFinderSubParams.GetEntityId(permissionSet.Id));
			VGCraftCustomAction<VGCraftCustomActionPermissionSet> ca = new VGCraftCustomAction<VGCraftCustomActionPermissionSet>(VGCraftCustomActionPermissionSet.Refresh, ps);
			var caRet = __runtime.CraftSystem.MakeCustomActionPermissionSet(ca);

			// The reloaded entity comes back in ParamsReturn under the VGEntityInformation key.
			Permission.VGPermissionSet pSet = caRet.ParamsReturn.Get<Permission.VGPermissionSet>(VGCraftFinderParamType.VGEntityInformation);
			permissionSet.InitializeData(pSet);

			#endregion CALL TO VGCRAFTSYSTEM
		}

		/// <summary>
		/// Persists pending edits held in BeforeUpdate and then reloads the wrapper from what the
		/// store returns. Throws InvalidOperationException when BeforeUpdate is not a
		/// Permission.VGPermissionSet.
		/// </summary>
		public void UpdatePermissionSet(VGPermissionSet permissionSet)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");

			#endregion Test of params

			// The rights check runs against Origin, the state before edits, and happens before the
			// type check, so a rights failure surfaces first.
			__runtime.Administration.AdministrationInternal.CheckUpdatePermissionSet(permissionSet.Origin);

			if (!(permissionSet.BeforeUpdate is Permission.VGPermissionSet))
				throw new InvalidOperationException("The internal permissionSet is not Permission.VGPermissionSet type");

			Permission.VGPermissionSet perSet = (Permission.VGPermissionSet)permissionSet.BeforeUpdate;

			// BeforeUpdate is the edited copy, for example after GrantPermissionToPermissionSet
			// replaced its GrantedPermissions, and it is what gets written.
			Permission.VGPermissionSet pSet = __runtime.CraftSystem.UpdatePermissionSet(perSet);

			permissionSet.InitializeData(pSet);
		}

		/// <summary>
		/// Deletes using Origin, the unedited state; the wrapper object itself is not cleared, so
		/// the caller still holds its old data.
		/// </summary>
		public void DeletePermissionSet(VGPermissionSet permissionSet)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");

			#endregion Test of params

			// Throws InvalidOperationException when Origin is not the internal permission-set
			// type.
			if (!(permissionSet.Origin is Permission.VGPermissionSet))
				throw new InvalidOperationException("The internal permissionSet is not Permission.VGPermissionSet type");

			Permission.VGPermissionSet perSet = (Permission.VGPermissionSet)permissionSet.Origin;

			__runtime.CraftSystem.DeletePermissionSet(perSet);
		}

		/// <summary>
		/// Appends a granted entry for the permission and persists it. Throws if an entry with the
		/// same Id already exists. Returns the same object that was passed in, now reloaded.
		/// </summary>
		public VGPermissionSet GrantPermissionToPermissionSet(VGPermission permission, VGPermissionSet permissionSet)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(permission, "permission");
			VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");

			#endregion Test of params

			// Copied into a List so it can grow; BeforeUpdate's array is untouched until the
			// reassignment below.
			var permSetPermission = new List<VGIGrantedPermission>(permissionSet.BeforeUpdate.GrantedPermissions);
			{
				foreach (VGIGrantedPermission perm in permSetPermission)
				{
					if (perm.Id == permission.Id)
					{
						// Duplicates are rejected rather than silently ignored, unlike the revoke
						// path, which returns quietly when nothing matches.
						throw new InvalidOperationException("This permission is already in PermissionSet");
					}
				}
			}

			// Construction de la VGGrantedPermission associée à la permission souhaitée
			var permGranted = new VGGrantedPermission(permission.Origin, false);

			permSetPermission.Add(permGranted);

			// Must be assigned before UpdatePermissionSet, which sends BeforeUpdate. If that call
			// throws, BeforeUpdate already holds the extended list.
			permissionSet.BeforeUpdate.GrantedPermissions = permSetPermission.ToArray();
			UpdatePermissionSet(permissionSet);
			return permissionSet;
		}

		/// <summary>
		/// Removes the granted entry whose Id matches the permission and persists the change. When
		/// no entry matches, returns the set unchanged without calling the store.
		/// </summary>
		public VGPermissionSet RevokePermissionToPermissionSet(VGPermission permission, VGPermissionSet permissionSet)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(permission, "permission");
			VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");

			#endregion Test of params

			var permSetPermission = new List<VGIGrantedPermission>(permissionSet.BeforeUpdate.GrantedPermissions);
			VGIGrantedPermission removePermission = null;

			foreach (VGIGrantedPermission perm in permSetPermission)
			{
				if (perm.Id == permission.Id)
				{
					removePermission = perm;
				}
			}

			if (removePermission == null)
			{
				return permissionSet;
			}

			// List.Remove drops a single occurrence, the entry picked by the loop above.
			permSetPermission.Remove(removePermission);

			permissionSet.BeforeUpdate.GrantedPermissions = permSetPermission.ToArray();
			UpdatePermissionSet(permissionSet);
			return permissionSet;
		}

		/// <summary>
		/// Adds permissionSet as a child of permissionSetParent. Duplicates are detected locally
		/// against the parent's BeforeUpdate.GrantedPermissionSets, and the change itself goes
		/// through a custom action rather than UpdatePermissionSet.
		/// </summary>
		public VGPermissionSet GrantPermissionSetToPermissionSet(VGPermissionSet permissionSet, VGPermissionSet permissionSetParent)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");
			VGArgumentValidation.CheckForNullReference(permissionSetParent, "permissionSetParent");

			#endregion Test of params

			var permSetPermSet = new List<VGIPermissionSetInformation>(permissionSetParent.BeforeUpdate.GrantedPermissionSets);
			{
				foreach (VGIPermissionSetInformation info in permSetPermSet)
				{
					// Child membership is compared by the child's RepositoryId, not its Id.
					if (info.Id == permissionSet.RepositoryId)
					{
						throw new InvalidOperationException("This permissionSet is already in PermissionSet");
					}
				}
			}

			#region CALL TO VGCRAFTSYSTEM

			VGCraftFinderParams<VGCraftFinderParamType> ps = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			// The parent is identified by Id under the EntityId2 key and the child by RepositoryId
			// under EntityId; the custom action tells them apart by these keys.
			ps.Set(VGCraftFinderSubParams.GetEntityId2(permissionSetParent.Id));
			ps.Set(VGCraftFinderSubParams.GetEntityId(permissionSet.RepositoryId));

			VGCraftCustomAction<VGCraftCustomActionPermissionSet> ca = new VGCraftCustomAction<VGCraftCustomActionPermissionSet>(VGCraftCustomActionPermissionSet.GrantPermissionSetToPermissionSet, ps);
			var caRet = __runtime.CraftSystem.MakeCustomActionPermissionSet(ca);

			VGIPermissionSetInformation epset = caRet.ParamsReturn.Get<VGIPermissionSetInformation>(VGCraftFinderParamType.VGEntityInformation);
			// The parent is reloaded from the returned information, so its BeforeUpdate reflects
			// the new child list.
			permissionSetParent.InitializeData(epset);

			#endregion CALL TO VGCRAFTSYSTEM

			return permissionSetParent;
		}

		/// <summary>
		/// Removes a child set from the parent; if the child is not listed in the parent's
		/// BeforeUpdate, returns the parent unchanged without a store call.
		/// </summary>
		public VGPermissionSet RevokePermissionSetToPermissionSet(VGPermissionSet permissionSet, VGPermissionSet permissionSetParent)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");
			VGArgumentValidation.CheckForNullReference(permissionSetParent, "permissionSetParent");

			#endregion Test of params

			var permSetPermSet = new List<VGIPermissionSetInformation>(permissionSetParent.BeforeUpdate.GrantedPermissionSets);
			VGIPermissionSetInformation permSet = null;
			foreach (VGIPermissionSetInformation info in permSetPermSet)
			{
				if (info.Id == permissionSet.RepositoryId)
				{
					permSet = info;
				}
			}

			if (permSet == null)
			{
				return permissionSetParent;
			}

			#region CALL TO VGCRAFTSYSTEM

			VGCraftFinderParams<VGCraftFinderParamType> ps = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			// Unlike the grant path, the parent is passed as its whole Origin entity instead of
			// its Id.
			ps.Set(VGCraftFinderSubParams.GetVGEntity(permissionSetParent.Origin));
			ps.Set(VGCraftFinderSubParams.GetEntityId(permissionSet.RepositoryId));

			VGCraftCustomAction<VGCraftCustomActionPermissionSet> ca = new VGCraftCustomAction<VGCraftCustomActionPermissionSet>(VGCraftCustomActionPermissionSet.RevokePermissionSetToPermissionSet, ps);
			var caRet = __runtime.CraftSystem.MakeCustomActionPermissionSet(ca);

			VGIPermissionSetInformation epset = caRet.ParamsReturn.Get<VGIPermissionSetInformation>(VGCraftFinderParamType.VGEntityInformation);
			permissionSetParent.InitializeData(epset);

			#endregion CALL TO VGCRAFTSYSTEM

			return permissionSetParent;
		}

		/// <summary>
		/// Pages through sets ordered by the LastModification finder; the collection is built
		/// without an application.
		/// </summary>
		public VGPermissionSetCollection GetRecentPermissionSets(int pageIndex, int pageSize)
		{
			#region CALL TO VGCRAFTSYSTEM

			VGCraftFinderParams<VGPermissionSetFinder> ps = new VGCraftFinderParams<VGPermissionSetFinder>(VGPermissionSetFinder.LastModification);
			ps.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
			ps.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
			var epsets = __runtime.CraftSystem.FindPermissionSet(ps);

			var _permissionsets = new VGPermissionSetCollection();

			foreach (Permission.VGPermissionSet epset in epsets)
			{
				var permissionset = new VGPermissionSet(epset);
				_permissionsets.PermissionSets.Add(permissionset);
			}

			#endregion CALL TO VGCRAFTSYSTEM

			return _permissionsets;
		}

		/// <summary>
		/// Same wrapping as GetRecentPermissionSets, but filtered by the application's id, and the
		/// collection records that application.
		/// </summary>
		public VGPermissionSetCollection GetPermissionSetByApplication(VGApplication application, int pageIndex, int pageSize)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(application, "application");

			#endregion Test of params

			#region CALL TO VGCRAFTSYSTEM

			VGCraftFinderParams<VGPermissionSetFinder> ps = new VGCraftFinderParams<VGPermissionSetFinder>(VGPermissionSetFinder.PermissionSetByApplication);
			ps.Set(VGCraftFinderSubParams.GetApplicationId(application.ApplicationId));
			ps.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
			ps.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
			var pSets = __runtime.CraftSystem.FindPermissionSet(ps);

			var _permissionsets = new VGPermissionSetCollection(application);

			foreach (Permission.VGPermissionSet peSets in pSets)
			{
				var permissionset = new VGPermissionSet(peSets);
				_permissionsets.PermissionSets.Add(permissionset);
			}

			#endregion CALL TO VGCRAFTSYSTEM

			return _permissionsets;
		}

		/// <summary>
		/// Page 0 with a page size of int.MaxValue asks for every matching set in a single page.
		/// </summary>
		public VGPermissionSetCollection GetPermissionSetByApplication(VGApplication application)
		{
			return GetPermissionSetByApplication(application, 0, int.MaxValue);
		}

		/// <summary>
		/// Reuses the PermissionSetByApplication finder with an added name and no paging
		/// sub-parameters. The result is a collection that can hold zero, one or several matches.
		/// </summary>
		public VGPermissionSetCollection FindPermissionSetByName(string permissionSetName, VGApplication application)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(application, "application");
			VGArgumentValidation.CheckForEmptyString(permissionSetName, "permissionSetName");

			#endregion Test of params

			#region CALL TO VGCRAFTSYSTEM

			VGCraftFinderParams<VGPermissionSetFinder> ps = new VGCraftFinderParams<VGPermissionSetFinder>(VGPermissionSetFinder.PermissionSetByApplication);
			ps.Set(VGCraftFinderSubParams.GetApplicationId(application.ApplicationId));
			ps.Set(VGCraftFinderSubParams.GetEntityName(permissionSetName));

			var pSets = __runtime.CraftSystem.FindPermissionSet(ps);

			var _permissionsets = new VGPermissionSetCollection(application);

			foreach (Permission.VGPermissionSet peSets in pSets)
			{
				var permissionset = new VGPermissionSet(peSets);
				_permissionsets.PermissionSets.Add(permissionset);
			}

			#endregion CALL TO VGCRAFTSYSTEM

			return _permissionsets;
		}

		/// <summary>
		/// No argument validation here; whatever CraftSystem returns for the id is wrapped
		/// directly.
		/// </summary>
		public VGPermissionSet GetPermissionSet(Guid permissionSetId)
		{
			var epset = __runtime.CraftSystem.GetPermissionSetById(permissionSetId);

			return new VGPermissionSet(epset);
		}

		public List<VGPermissionSet> GetAllPermissionSets()
		{
			// Page 0 with int.MaxValue as the size returns every set in one list.
			return GetAllPermissionSets(0, int.MaxValue);
		}

		public List<VGPermissionSet> GetAllPermissionSets(int pageIndex, int pageSize)
		{
			#region CALL TO VGCRAFTSYSTEM

			var epsets = __runtime.CraftSystem.GetAllPermissionSet(pageIndex, pageSize);

			var _permissionsets = new List<VGPermissionSet>();

			foreach (Permission.VGPermissionSet epset in epsets)
			{
				var permissionset = new VGPermissionSet(epset);
				_permissionsets.Add(permissionset);
			}

			#endregion CALL TO VGCRAFTSYSTEM

			return _permissionsets;
		}

		/// <summary>
		/// Returns an empty collection, not an error, when the caller lacks read rights. Otherwise
		/// loads each id from the role one at a time.
		/// </summary>
		public VGPermissionSetCollection GetPermissionSetInRole(VGRole role)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(role, "role");

			#endregion Test of params

			if (!__runtime.Administration.AdministrationInternal.CanReadPermissionSet())
			{
				return new VGPermissionSetCollection();
			}

			Guid[] permSetId = role.Role.PermissionSets;

			VGPermissionSetCollection collection = new VGPermissionSetCollection();

			foreach (Guid id in permSetId)
			{
				try
				{
					// A failing lookup is traced and skipped, so the result can be shorter than
					// the id list: a role with three ids whose second lookup throws yields a
					// collection of two.
					VGPermissionSet res = GetPermissionSet(id);
					collection.PermissionSets.Add(res);
				}
				catch (Exception e)
				{
					VGTrace.TraceException(e);
				}
			}

			return collection;
		}

		/// <summary>
		/// Resolves the role and the set by id, then delegates to the object overload.
		/// </summary>
		[Obsolete("Use GrantPermissionSetToRole(VGRole role, Membership.VGPermissionSet permSet) method")]
		public void GrantPermissionSetToRole(Guid roleID, Guid permSetID)
		{
			VGRole role = __runtime.Roles.GetRole(roleID);
			VGPermissionSet permSet = GetPermissionSet(permSetID);
			GrantPermissionSetToRole(role, permSet);
		}

		/// <summary>
		/// Same as the two-id overload, but resolves the role within the given application.
		/// </summary>
		[Obsolete("Use GrantPermissionSetToRole(VGRole role, Membership.VGPermissionSet permSet) method")]
		public void GrantPermissionSetToRole(Guid roleID, Guid applicationIdOfRole, Guid permSetID)
		{
			VGRole role = __runtime.Roles.GetRole(roleID, applicationIdOfRole);
			VGPermissionSet permSet = GetPermissionSet(permSetID);
			GrantPermissionSetToRole(role, permSet);
		}

		/// <summary>
		/// Attaches the set to the role through a role custom action, then refreshes the role's
		/// internal data from the returned role information.
		/// </summary>
		public void GrantPermissionSetToRole(VGRole role, VGPermissionSet permSet)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(role, "role");
			VGArgumentValidation.CheckForNullReference(permSet, "permSet");

			#endregion Test of params

			VGIRoleInformation _erole = role.Role;
			var permssionSetToAdd = new List<Guid>(role.Role.PermissionSets);
			// Shared roles skip the application check. A non-shared role requires the set's
			// ApplicationId to equal the role's, otherwise InvalidOperationException is thrown
			// before any store call.
			if (_erole.IsSharedRole)
			{
				if (!permssionSetToAdd.Contains(permSet.RepositoryId))
				{
					permssionSetToAdd.Add(permSet.RepositoryId);
				}
			}
			else
			{
				if (permSet.ApplicationId != role.ApplicationId)
					throw new InvalidOperationException("The role and the permissionSet provide to differente application");
			}

			#region CALL TO VGCRAFTSYSTEM

			VGCraftFinderParams<VGCraftFinderParamType> ps = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			// The role is passed as its whole entity and the set by RepositoryId.
			ps.Set(VGCraftFinderSubParams.GetVGEntity(role.Role));
			ps.Set(VGCraftFinderSubParams.GetEntityId(permSet.RepositoryId));

			VGCraftCustomAction<VGCraftCustomActionRole> ca = new VGCraftCustomAction<VGCraftCustomActionRole>(VGCraftCustomActionRole.GrantPermissionSetToRole, ps);
			var caRet = __runtime.CraftSystem.MakeCustomActionRole(ca);

			VGIRoleInformation epRole = caRet.ParamsReturn.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
			role.RefeshInternalData(epRole);
			#endregion CALL TO VGCRAFTSYSTEM
		}

		/// <summary>
		/// Resolves the role and the set by id, then delegates to the object overload.
		/// </summary>
		[Obsolete("Use RevokePermissionSetToRole(VGRole role, VGPermissionSet permSet) method")]
		public void RevokePermissionSetToRole(Guid roleID, Guid permSetID)
		{
			VGRole role = __runtime.Roles.GetRole(roleID);
			VGPermissionSet permSet = GetPermissionSet(permSetID);
			RevokePermissionSetToRole(role, permSet);
		}

		/// <summary>
		/// Same as the two-id overload, but resolves the role within the given application.
		/// </summary>
		[Obsolete("Use RevokePermissionSetToRole(VGRole role, VGPermissionSet permSet) method")]
		public void RevokePermissionSetToRole(Guid roleID, Guid applicationIdOfRole, Guid permSetID)
		{
			VGRole role = __runtime.Roles.GetRole(roleID, applicationIdOfRole);
			VGPermissionSet permSet = GetPermissionSet(permSetID);
			RevokePermissionSetToRole(role, permSet);
		}

		/// <summary>
		/// Detaches the set from the role. This path has no shared-role or application check.
		/// </summary>
		public void RevokePermissionSetToRole(VGRole role, VGPermissionSet permSet)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(role, "role");
			VGArgumentValidation.CheckForNullReference(permSet, "permSet");

			#endregion Test of params

			VGIRoleInformation _erole = role.Role;
			var permssionSetToAdd = new List<Guid>(role.Role.PermissionSets);
			// Returns quietly when the role does not list the set's RepositoryId, so revoking
			// twice is harmless.
			if (!permssionSetToAdd.Contains(permSet.RepositoryId))
			{
				return;
			}

			#region CALL TO VGCRAFTSYSTEM

			VGCraftFinderParams<VGCraftFinderParamType> ps = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			ps.Set(VGCraftFinderSubParams.GetVGEntity(role.Role));
			ps.Set(VGCraftFinderSubParams.GetEntityId(permSet.RepositoryId));

			VGCraftCustomAction<VGCraftCustomActionRole> ca = new VGCraftCustomAction<VGCraftCustomActionRole>(VGCraftCustomActionRole.RevokePermissionSetToRole, ps);
			var caRet = __runtime.CraftSystem.MakeCustomActionRole(ca);

			VGIRoleInformation epRole = caRet.ParamsReturn.Get<VGIRoleInformation>(VGCraftFinderParamType.VGEntityInformation);
			// The role object is updated in place; the permission-set wrapper is not touched.
			role.RefeshInternalData(epRole);
			#endregion CALL TO VGCRAFTSYSTEM
		}

		/// <summary>
		/// Returns null when the set does not contain the permission; otherwise returns the granted
		/// permission's attributes. Each attribute is wrapped together with the set and the
		/// permission so later edits know their owner.
		/// </summary>
		public VGGrantedPermissionAttributeCollection GetAttributes(VGPermissionSet permissionSet, VGPermission permission)
		{
			#region Test of params

			VGArgumentValidation.CheckForNullReference(permissionSet, "permissionSet");
			VGArgumentValidation.CheckForNullReference(permission, "permission");

			#endregion Test of params

			// tester si le PSet contient bien le granted...
			if (!permissionSet.BeforeUpdate.ContainsPermission(permission.Id, false))
			{
				// The trace message includes both the RepositoryId and the permission Id, with
				// ClassName and the method name as source.
				VGTrace.WriteInfo("The permissionSet (" + permissionSet.RepositoryId + ") does not contains permission (" + permission.Id + ")", ClassName, "GetAttributes");
				return null;
			}

			VGIPermissionSetInformation ePermEntity = permissionSet.BeforeUpdate;

			foreach(VGIGrantedPermission granted in ePermEntity.GrantedPermissions)
			{
				if(granted.Id == permission.Id)
				{
					List<VGGrantedPermissionAttribute> lAttributes = new List<VGGrantedPermissionAttribute>();
					// Only the first granted entry with a matching Id is read, because the method
					// returns inside the loop.
					foreach(VGIPermissionAttribute eAttribute in granted.Attributes.GetAllAttributes())
					{
						lAttributes.Add(new VGGrantedPermissionAttribute(permissionSet, permission, eAttribute));
					}

					return new  VGGrantedPermissionAttributeCollection(lAttributes);
				}
			}

			// Reached when ContainsPermission reported a match but no entry in GrantedPermissions
			// has the same Id.
			return null;
		}

		#endregion Public Methods
	}
}
