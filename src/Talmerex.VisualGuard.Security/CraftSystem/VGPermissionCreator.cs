/*
 * Serializable permission creation modes, Default 1 and Duplicate 2; 0 matches no member.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable]
    public enum VGPermissionCreator
    {
        Default = 1,
        Duplicate = 2
    }
}
