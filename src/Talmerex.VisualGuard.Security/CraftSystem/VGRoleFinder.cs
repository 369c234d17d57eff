/*
 * Serializable role finder modes, each value from 1 to 12 used once; no member is 0, so an unset
 * value matches none.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable]
    public enum VGRoleFinder
    {
        AllShareRole = 3,
        LastModification = 8,
        Name = 1,
        NameShareRole = 2,
        ProfileAttributeValue = 9,
        RoleByApplication = 11,
        RoleByGroup = 10,
        RoleByUser = 6,
        RoleIdExists = 5,
        RoleNameExists = 4,
        SharedRolesByApplication = 12,
        SpecialRoleByApplication = 7,
    }
}
