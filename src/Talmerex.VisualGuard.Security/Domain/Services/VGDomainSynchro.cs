/*
 * Direction flags for domain synchronization; Both is VGToAD | ADToVG, 2 | 4 = 6.
 */
using System;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    [Serializable]
    [Flags]
    public enum VGDomainSynchro
    {
        Default = 0,
        None = 1,
        VGToAD = 2,
        ADToVG = 4,
        Both = 6
    }
}
