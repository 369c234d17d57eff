/*
 * Same values for permission set creation: Default 1, Duplicate 2, nothing at 0.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable]
    public enum VGPermissionSetCreator
    {
        Default = 1,
        Duplicate = 2
    }
}
