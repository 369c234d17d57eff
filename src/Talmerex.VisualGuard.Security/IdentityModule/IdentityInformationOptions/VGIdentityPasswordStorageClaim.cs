using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an password. This class allow to store the <see cref="Password"/> encrypted by the services <see cref="VGHashStringService"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityPasswordStorageClaim : VGIdentityClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// VGIdentityPasswordStorageClaim
        /// </summary>
        internal const string Id = "VG_PasswordStorage";

        internal VGIdentityPasswordStorageClaim() : base(true, Id)
        {
            ToBeSavedInPrincipal = false;
        }

        /// <summary>
        /// The password encrypted or hashed by the service <see cref="VGHashStringService"/>.
        /// </summary>
        public string Password { get; set; }


        /// <summary>
        /// Which means that the password claim will be saved
        /// in the successfully connected IVGPricipal.
        /// <para>
        /// Most of the time, this claim will not be saved
        /// to keep them secretly.
        /// </para>
        /// <para>
        /// However, you may couble it with other authenticate
        /// systems to decide whether the user could be connected
        /// or not. For example, you have a proprietary password
        /// storage, and you don't want to let it managed by
        /// Active Directory. In that case, you may need this password
        /// in order to ask it to a remote service and connect the user.
        /// </para>
        /// </summary>
        internal void SupportSaveInPrincipal()
        {
            ToBeSavedInPrincipal = true;
        }
    }
}
