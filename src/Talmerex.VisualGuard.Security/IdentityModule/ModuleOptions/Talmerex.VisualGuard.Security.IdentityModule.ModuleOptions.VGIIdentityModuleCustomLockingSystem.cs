using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a locking system for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Custom Locking System", "VGIIdentityModuleCustomLockingSystem", "The module synchronizes the lock value with the custom storage", "User Information")]
    public interface VGIIdentityModuleCustomLockingSystem : VGIIdentityModuleLockingSystem, VGIIdentityModuleUpdateUser
    {
        /// <summary>
        /// Changes the lock value of a user.
        /// </summary>
        /// <param name="user">user concerned by the change password</param>
        /// <param name="isLock">true => user is locked, false => user isn't locked.</param>
        VGUserOperationStatus ChangeLockValue(VGIIdentityModuleUserIdentity user, bool isLock);
    }
}
