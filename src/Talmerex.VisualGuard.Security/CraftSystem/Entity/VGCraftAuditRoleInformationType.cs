/*
 * Serializable audit subject kinds: User 0, the default, then Group 1 and Role 2.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;

    [Serializable]
    internal enum VGCraftAuditRoleInformationType
    {
        Group = 1,
        Role = 2,
        User = 0
    }
}
