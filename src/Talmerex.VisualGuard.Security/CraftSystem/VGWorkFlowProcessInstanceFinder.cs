/*
 * Same Flags values as the process finder plus Default 0; Id 3 again overlaps LastModification and
 * Name.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable, Flags]
    public enum VGWorkFlowProcessInstanceFinder
    {
        Default = 0,
        Id = 3,
        LastModification = 1,
        Name = 2
    }
}
