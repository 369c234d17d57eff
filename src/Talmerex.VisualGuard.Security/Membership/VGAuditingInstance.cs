/*
 * Audits which permissions and role hierarchies apply to a membership user, group, role or
 * permission set. Each query packs the entity into a finder-parameter bag, runs a custom auditing
 * action through the runtime's craft system, and reads the result back from the action's return
 * parameters. GetPermission and GetPermissions both go through GetPermissionList, which picks the
 * auditing action from the entity's runtime type. GetHierarchicalItems repeats that type dispatch
 * to explain one audit result. GetRolesTree flattens application and contextual-group lists into
 * id lists before asking for a user's roles. The only shared state is the runtime given at
 * construction, which every query reads through Runtime.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Provide members to audit Tree of permissions and affectations for a user, a group or a role.
    /// Note that the input data here are not Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation,
    /// Talmerex.VisualGuard.Security.Group.VGGroupInformation or Talmerex.VisualGuard.Security.Role.VGIRoleInformation
    /// but more global objects called VGMembershipUser, VGGroup, VGRole and VGPermissionSet.
    /// </summary>
    /// <remarks>
    /// The audit results are obtained using GetPermissions, GetPermission, GetHierarchicalItems or GetRolesTree.
    /// </remarks>
    public sealed class VGAuditingInstance : VGIMembershipInstance
    {
        /// <summary>
        /// Holds the runtime whose craft system runs every auditing action; it is assigned only in
        /// the constructor.
        /// </summary>
        private VGSecurityRuntime _runtime;
        
        #region Construction
        internal VGAuditingInstance(VGSecurityRuntime runtime)
        {
            // The runtime is validated here because every query later goes through
            // Runtime.CraftSystem.
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");

            _runtime = runtime;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Represents the current VGSecurity Runtime.
        /// </summary>
        public VGSecurityRuntime Runtime
        {
            get
            {
                return _runtime;
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns a VGPermissionAudit with the specified VGPermission and VGIPermissionAuditSupported.
        /// </summary>
        /// <param name="permission">The permission to compare</param>
        /// <param name="entity">The object to audit</param>
        /// <returns>An object containing Permission statements of which there is a token</returns>
        public VGPermissionAudit GetPermission(VGPermission permission, VGIPermissionAuditSupported entity)
        {
            VGArgumentValidation.CheckForNullReference(permission, "permission");
            VGArgumentValidation.CheckForNullReference(entity, "entity");

            // The bag starts with the Custom type. The permission's id is set as the entity id
            // before GetPermissionList adds the entity itself to the same bag.
            VGCraftFinderParams<VGCraftFinderParamType> actionParam = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);

            actionParam.Set(VGCraftFinderSubParams.GetEntityId(permission.Id));


            // The same actionParam instance is passed on, so the entity id set above travels with
            // the entity's sub-parameter into the auditing action.
            List<VGPermissionAudit> tmpList = GetPermissionList(actionParam, entity);

            // Only an exact single result is returned. A null list, an empty list or a list of two
            // or more audits all give null, so callers must handle null rather than an exception.
            if (tmpList != null && 1 == tmpList.Count)
            {
                VGPermissionAudit permissionAudit = tmpList[0];
                return permissionAudit;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Shared by GetPermission and GetPermissions. The caller owns actionParam and may have
        /// pre-filled it; this method adds the entity's sub-parameter and chooses one of the four
        /// GetPermissionsFor actions.
        /// </summary>
        private List<VGPermissionAudit> GetPermissionList(VGCraftFinderParams<VGCraftFinderParamType> actionParam, VGIPermissionAuditSupported entity)
        {
            
            // This empty list is overwritten by the value read from ParamsReturn below; it is not
            // what callers receive.
            List<VGPermissionAudit> tmpList = new List<VGPermissionAudit>();
            VGCraftCustomAction<VGCraftCustomActionAuditing> customAction = null;
            // The type checks run in this order, and the first match decides which action is
            // built.
            if (entity is VGMembershipUser)
            {
                VGIPrincipalInformation princ = ((VGMembershipUser)entity).Principal;
                // The principal is wrapped in a VGCraftPrincipal with null as its second argument
                // before being set as the user parameter.
                VGCraftPrincipal  user = new VGCraftPrincipal(princ, null); 
                actionParam.Set(VGCraftFinderSubParams.GetUser(user));
                customAction = new VGCraftCustomAction<VGCraftCustomActionAuditing>(VGCraftCustomActionAuditing.GetPermissionsForUser, actionParam);
            }
            else if (entity is VGGroup)
            {
                // A group is sent as its VGGroupInformationBeforeSaving object, not the VGGroup
                // wrapper.
                VGGroupInformation ginfo = ((VGGroup)entity).VGGroupInformationBeforeSaving;
                actionParam.Set(VGCraftFinderSubParams.GetGroup(ginfo));
                customAction = new VGCraftCustomAction<VGCraftCustomActionAuditing>(VGCraftCustomActionAuditing.GetPermissionsForGroup, actionParam);
            }
            else if (entity is VGRole)
            {
                // A role is sent as its BeforeUpdate information object.
                VGIRoleInformation rinfo = ((VGRole)entity).BeforeUpdate;
                actionParam.Set(VGCraftFinderSubParams.GetRole(rinfo));
                customAction = new VGCraftCustomAction<VGCraftCustomActionAuditing>(VGCraftCustomActionAuditing.GetPermissionsForRole, actionParam);
            }
            else if (entity is VGPermissionSet)
            {
                // A permission set is passed to the sub-parameter as it is, with no conversion.
                actionParam.Set(VGCraftFinderSubParams.GetPermissionSet((VGPermissionSet)entity));
                customAction = new VGCraftCustomAction<VGCraftCustomActionAuditing>(VGCraftCustomActionAuditing.GetPermissionsForPermissionSet, actionParam);
            }
            else
            {
                // Any other VGIPermissionAuditSupported implementation ends here, before any
                // action is run.
                throw new VGInvalidOperationException("Auditing of Permissions not supported for this entity, Please contact Talmerex support team.");
            }

            // Runs the auditing action; the permission audits are then read from its return
            // parameters under the VGPermissionsAudit key.
            VGICraftCustomAction<VGCraftCustomActionAuditing> customAuditing = Runtime.CraftSystem.MakeCustomActionAuditing(customAction);
            tmpList = customAuditing.ParamsReturn.Get<List<VGPermissionAudit>>(VGCraftFinderParamType.VGPermissionsAudit);
            return tmpList;
        }

        /// <summary>
        /// Returns a list of VGPermissionAudit for the specified entity.
        /// </summary>
        /// <param name="entity">The object to audit</param>
        /// <returns>A list of objects containing Permission statements</returns>
        public List<VGPermissionAudit> GetPermissions(VGIPermissionAuditSupported entity)
        {
            VGArgumentValidation.CheckForNullReference(entity, "entity");

            // No entity id is set, so the bag carries only the entity, unlike GetPermission, which
            // narrows the bag to one permission id.
            VGCraftFinderParams<VGCraftFinderParamType> actionParam = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);

            return GetPermissionList(actionParam, entity);
        }

        /// <summary>
        /// Get hierarchical item of a VGPermissionAudit 
        /// </summary>
        /// <param name="permissionAudit">The permission audit to trace</param>
        /// <param name="target">The object to audit</param>
        /// <returns>The hierarchy items explaining the permission audit</returns>
        public List<VGAuditHierarchyItem> GetHierarchicalItems(VGPermissionAudit permissionAudit, VGIPermissionAuditSupported target)
        {
            VGArgumentValidation.CheckForNullReference(permissionAudit, "permissionAudit");
            VGArgumentValidation.CheckForNullReference(target, "target");
            VGCraftCustomAction<VGCraftCustomActionAuditing> customAction = null;
            VGCraftFinderParams<VGCraftFinderParamType> actionParam = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            // The audit to explain is placed in the bag first, then the target entity is added by
            // the type dispatch below.
            actionParam.Set(VGCraftFinderSubParams.GetVGAuditPermission(permissionAudit));
            // This uses the same type order as GetPermissionList but selects the
            // GetHierarchicalItemsFor actions; supporting a new entity type means changing both
            // dispatches.
            if (target is VGMembershipUser)
            {
                VGIPrincipalInformation princ = ((VGMembershipUser)target).Principal;
                VGCraftPrincipal user = new VGCraftPrincipal(princ, null); 
                actionParam.Set(VGCraftFinderSubParams.GetUser(user));
                customAction = new VGCraftCustomAction<VGCraftCustomActionAuditing>(VGCraftCustomActionAuditing.GetHierarchicalItemsForUser, actionParam);
            }
            else if (target is VGGroup)
            {
                VGGroupInformation ginfo = ((VGGroup)target).VGGroupInformationBeforeSaving;
                actionParam.Set(VGCraftFinderSubParams.GetGroup(ginfo));
                customAction = new VGCraftCustomAction<VGCraftCustomActionAuditing>(VGCraftCustomActionAuditing.GetHierarchicalItemsForGroup, actionParam);
            }
            else if (target is VGRole)
            {
                VGIRoleInformation rinfo = ((VGRole)target).BeforeUpdate;
                actionParam.Set(VGCraftFinderSubParams.GetRole(rinfo));
                customAction = new VGCraftCustomAction<VGCraftCustomActionAuditing>(VGCraftCustomActionAuditing.GetHierarchicalItemsForRole, actionParam);
            }
            else if (target is VGPermissionSet)
            {
                actionParam.Set(VGCraftFinderSubParams.GetPermissionSet((VGPermissionSet)target));
                customAction = new VGCraftCustomAction<VGCraftCustomActionAuditing>(VGCraftCustomActionAuditing.GetHierarchicalItemsForPermissionSet, actionParam);
            }
            else
            {
                throw new VGInvalidOperationException("Auditing of Permissions not supported for this entity, Please contact Talmerex support team.");
            }

            VGICraftCustomAction<VGCraftCustomActionAuditing> customAuditing = Runtime.CraftSystem.MakeCustomActionAuditing(customAction);
            // The hierarchy items are read under the VGPermissionAuditHierarchyItems key, a
            // different key from the one used for permission lists.
            List<VGAuditHierarchyItem> tmpList = customAuditing.ParamsReturn.Get<List<VGAuditHierarchyItem>>(VGCraftFinderParamType.VGPermissionAuditHierarchyItems);
            return tmpList;
        }

        public VGAuditHierarchyRolesTree GetRolesTree(VGIPrincipal principal, List<VGApplication> lstApplications, List<VGContextualGroup> lstContextualGroups)
        {
            // The principal overload sends its RepositoryId plus every id from GetAllUsersId as
            // the sub-user ids.
            return GetRolesTree(principal.RepositoryId, principal.GetAllUsersId(), lstApplications, lstContextualGroups);
        }

        public VGAuditHierarchyRolesTree GetRolesTree(VGMembershipUser user, List<VGApplication> lstApplications, List<VGContextualGroup> lstContextualGroups)
        {
            // The membership-user overload sends its RepositoryId with an empty sub-user list.
            return GetRolesTree(user.RepositoryId, new List<string>(), lstApplications, lstContextualGroups);
        }

        /// <summary>
        /// Both public overloads converge here. The user id, the sub-user ids, the application ids
        /// and the contextual-group ids are all set on one Custom bag for the GetRolesForUser
        /// action.
        /// </summary>
        private VGAuditHierarchyRolesTree GetRolesTree(string userId, List<string> subUserIds, List<VGApplication> lstApplications, List<VGContextualGroup> lstContextualGroups)
        {
            VGCraftCustomAction<VGCraftCustomActionAuditing> customAction = null;
            List<Guid> appIds = new List<Guid>();
            // Only the Id of each application and contextual group is kept. For example, two
            // applications give an appIds list of two Guids in the same order. A null list throws
            // NullReferenceException at the ForEach call.
            lstApplications.ForEach(x => appIds.Add(x.Id));
            List<Guid> contexutalGroupIds = new List<Guid>();
            lstContextualGroups.ForEach(x => contexutalGroupIds.Add(x.Id));

            VGCraftFinderParams<VGCraftFinderParamType> actionParam = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            actionParam.Set(VGCraftFinderSubParams.GetUserId(userId));
            actionParam.Set(VGCraftFinderSubParams.GetUserIds(subUserIds));
            actionParam.Set(VGCraftFinderSubParams.GetApplicationIds(appIds));
            actionParam.Set(VGCraftFinderSubParams.GetGroupIds(contexutalGroupIds));
            customAction = new VGCraftCustomAction<VGCraftCustomActionAuditing>(VGCraftCustomActionAuditing.GetRolesForUser, actionParam);

            VGICraftCustomAction<VGCraftCustomActionAuditing> customAuditing = Runtime.CraftSystem.MakeCustomActionAuditing(customAction);

            // The role hierarchy comes back under the VGAuditHierarchyItems key and is wrapped
            // unchanged as the Items of a new VGAuditHierarchyRolesTree.
            List<VGAuditHierarchyItem> items = customAuditing.ParamsReturn.Get<List<VGAuditHierarchyItem>>(VGCraftFinderParamType.VGAuditHierarchyItems);
            VGAuditHierarchyRolesTree auditHierarchyRolesTree = new VGAuditHierarchyRolesTree
            {
                Items = items
            };
            return auditHierarchyRolesTree;
        }
        #endregion
    }
}
