using System;

namespace Talmerex.VisualGuard.Security.VGDistributedTransientData
{
    /// <summary>
    /// Defines the transient data of an enrollment to a multi-factor transport mode.
    /// </summary>
    public interface VGIMFAEnrollmentTransportModeData
    {
        /// <summary>
        /// Gets or sets the expiration date.
        /// </summary>
        DateTime Expiration { get; set; }

        /// <summary>
        /// Gets or sets the number of tries.
        /// </summary>
        int TriedCount { get; set; }
    }
}
