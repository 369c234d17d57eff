using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represents the date of the user’s last successful logon.
    /// </summary>
    [Serializable]
    public class VGIdentityLastAuthenticatedTimeClaim:VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_LastAccessedTime";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityLastAuthenticatedTimeClaim"/> class.
        /// </summary>
        public VGIdentityLastAuthenticatedTimeClaim():base(true, Id)
        {
            TransferToVGPrincipal = true;
        }

        /// <summary>
        /// The last date when the user performed a successful logon session.
        /// </summary>
        public DateTime LastAuthenticatedTime { get; set; }

    }

}
