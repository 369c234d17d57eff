using System;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    /// <summary>
    /// Represents the creation action of the domain synchronization.
    /// </summary>
    [Serializable]
    public enum VGDomainActionCreation
    {
        /// <summary>
        /// Default defers to the wider setting, NO disables creation, and Create enables it.
        /// </summary>
        Default = 0,

        NO = 1,

        Create = 2
    }
}
