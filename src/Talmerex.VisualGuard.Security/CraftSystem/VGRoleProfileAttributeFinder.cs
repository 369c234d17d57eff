/*
 * Serializable role profile attribute finder modes 0 to 3, with Default at 0.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable]
    public enum VGRoleProfileAttributeFinder
    {
        AttributeId = 2,
        AttributePropertyName = 3,
        Default = 0,
        LastModification = 1
    }
}
