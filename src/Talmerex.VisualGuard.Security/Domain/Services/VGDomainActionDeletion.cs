using System;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    /// <summary>
    /// Represents the deletion action of the domain synchronization.
    /// </summary>
    [Serializable]
    public enum VGDomainActionDeletion
    {
        /// <summary>
        /// Default defers to the wider setting and NO disables deletion; the TryDelete and
        /// TryDisable values apply only to VG-to-directory synchronisation.
        /// </summary>
        Default = 0,

        NO = 1,

        /// <summary>
        /// Only for VGToAD
        /// </summary>
        TryDelete = 2,

        Delete = 3,

        /// <summary>
        /// Only for VGToAD
        /// </summary>
        TryDisable = 4
    }
}
