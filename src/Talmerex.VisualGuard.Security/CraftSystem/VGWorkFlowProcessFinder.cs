/*
 * Under Flags, Id 3 equals LastModification 1 combined with Name 2, so a flag test for either of
 * those is also true for Id.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable, Flags]
    public enum VGWorkFlowProcessFinder
    {
        Id = 3,
        LastModification = 1,
        Name = 2
    }
}
