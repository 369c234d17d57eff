using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a approval system for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Custom Approval System", "VGIIdentityModuleCustomApprovalSystem", "The module synchronizes the appoval value with the custom storage", "User Information")]
    public interface VGIIdentityModuleCustomApprovalSystem : VGIIdentityModuleUpdateUser, VGIIdentityModuleApprovalSystem
    {
        /// <summary>
        /// Changes the approval status of a user.
        /// </summary>
        /// <param name="user">user concerned by the change password</param>
        /// <param name="isApproval">true => user is approved, false => user isn't approved.</param>
        VGUserOperationStatus ChangeApprovalStatus(VGIIdentityModuleUserIdentity user, bool isApproval);
    }
}
