using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an password. This class allow to store the <see cref="Password"/> encrypted by the services <see cref="VGHashStringService"/>.
    /// </summary>
    [Serializable]
    [Obsolete("Don't use it", true)]
    public class VGIdentityPasswordClaim : VGIdentityClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// VGIdentityPasswordClaim
        /// </summary>
        internal const string Id = "VG_Password";

        internal VGIdentityPasswordClaim() : base(true, Id)
        {
            ToBeSavedInPrincipal = false;
        }

        /// <summary>
        /// The password encrypted or hashed by the service <see cref="VGHashStringService"/>.
        /// </summary>
        public string Password { get; set; }


        /// <summary>
        /// Marks the password claim as not to be saved
        /// in the successfully connected IVGPricipal.
        /// </summary>
        internal void SupportSaveInPrincipal()
        {
            ToBeSavedInPrincipal = false;
        }
    }
}
