using System;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    [Serializable]
    public enum VGDomainActionLockUnlock
    {
        /// <summary>
        /// Default defers to the wider setting, NO disables it, and Lock turns on lock syncing.
        /// </summary>
        Default = 0,

        NO = 1,

        // used for IsLock and UnLock
        Lock = 2
    }
}
