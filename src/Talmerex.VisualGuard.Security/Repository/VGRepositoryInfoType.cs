using System;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Represents the different types of repository.
    /// </summary>
    [Flags]
    public enum VGRepositoryInfoType
    {        
        /// <summary>
        /// indicates that repository is NOT clustered.
        /// </summary>
        Normal = 0x0000, 

        /// <summary>
        /// indicates that repository is clustered.
        /// </summary>
        Cluster = 0x0001,
    }
}
