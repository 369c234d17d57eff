/*
 * Serializable role profile value finder modes: Default 0 and RoleId 1.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable]
    public enum VGRoleProfileValueFinder
    {
        Default = 0,
        RoleId = 1
    }
}
