/*
 * Serializable permission set finder modes at 1, 2 and 4; 0 and 3 are unused.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable]
    public enum VGPermissionSetFinder
    {
        LastModification = 4,
        Name = 1,
        PermissionSetByApplication = 2
    }
}
