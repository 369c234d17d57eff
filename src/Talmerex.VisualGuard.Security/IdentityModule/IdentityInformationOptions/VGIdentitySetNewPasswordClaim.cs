using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an identity claim to use to set a new encrypted password.
    /// </summary>
    [Serializable]
    public class VGIdentitySetNewPasswordClaim : VGIdentityClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// VGIdentitySetNewPasswordClaim
        /// </summary>
        internal const string Id = "VG_SetPassword";

        internal VGIdentitySetNewPasswordClaim() : base(true, Id)
        {
            ToBeSavedInPrincipal = false;
        }

        /// <summary>
        /// The password to decrypt.
        /// </summary>
        public string Password { get; set; }


        /// <summary>
        /// Activates the password setter (because changing the Password require decrypting it) 
        /// </summary>
        internal void SupportSaveInPrincipal()
        {
            ToBeSavedInPrincipal = true;
        }
    }
}
