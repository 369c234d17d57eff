using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    internal partial class VGCraftRoleHelper
    {
        /// <summary>Deletes the role, then counts one step on the progress given (if any).</summary>
        internal void Delete(VGIRoleInformation role, VGProgressInfo progress)
        {
            Delete(role);
            if (progress != null)
            {
                progress.SetIncrease();
            }
        }

        /// <summary>
        /// Creates the new role of the action (VGNewDuplicatedRole) with the permission sets of the
        /// role to duplicate from (VGRoleToDuplicateFrom), through CreateRole (rights check, log,
        /// transaction). Returns the created role and VGRoleCreateStatus in the action: Success,
        /// DuplicateRole when the application already has a role of that name, Failed otherwise.
        /// </summary>
        internal void DuplicateRole(VGICraftCustomAction<VGCraftCustomActionRole> customAction)
        {
            VGArgumentValidation.CheckForNullReference(customAction, "customAction");
            VGIRoleInformation newRole = customAction.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGNewDuplicatedRole);
            VGIRoleInformation source = customAction.ParamsEntry.Get<VGIRoleInformation>(VGCraftFinderParamType.VGRoleToDuplicateFrom);
            VGArgumentValidation.CheckForNullReference(newRole, "newRole");
            VGArgumentValidation.CheckForNullReference(source, "source");

            VGIRoleInformation created = null;
            VGRoleCreateStatus status;
            bool nameTaken = Controller.RoleHelper.GetAllRolesByApplicationId(source.Application)
                .Exists(r => string.Equals(r.Name, newRole.Name, StringComparison.OrdinalIgnoreCase));
            if (nameTaken)
            {
                status = VGRoleCreateStatus.DuplicateRole;
            }
            else
            {
                newRole.PermissionSets = source.PermissionSets == null ? new Guid[0] : (Guid[])source.PermissionSets.Clone();
                try
                {
                    created = Controller.CreateRole(newRole);
                    status = VGRoleCreateStatus.Success;
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    status = VGRoleCreateStatus.Failed;
                }
            }

            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetNewDuplicatedRole(created));
            customAction.ParamsReturn.Set(new VGCraftFinderSubParams { ParamType = VGCraftFinderParamType.VGNewDuplicatedRoleStatus, Value = status, IsEncrypted = false });
        }
    }
}
