using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent a security identifier. This class allow to store the <see cref="SID"/> and its domain name.
    /// </summary>
    [Serializable]
    public class VGIdentitySIDClaim : VGIdentityClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        internal const string Id = "VG_SID";

        internal VGIdentitySIDClaim() : base(true, Id)
        {
            ToBeSavedInPrincipal = true;
        }

        /// <summary>
        /// The security identifier.
        /// </summary>
        public byte[] SID { get; set; }

        /// <summary>
        /// The domain name.
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        /// Which means that the SID claim will be saved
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
        /// Active Directory. In that case, you may need this SID
        /// in order to ask it to a remote service and connect the user.
        /// </para>
        /// </summary>
        internal void SupportSaveInPrincipal()
        {
            ToBeSavedInPrincipal = true;
        }
    }
}
