using System;
using System.Security.Principal;

using Talmerex.VisualGuard.Security.Domain;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents "Account Domain Information" identity claim.
    /// </summary>
    [Serializable]
    public class VGIdentityAccountDomainInfoClaim : VGIdentityClaim
    {
        /// <summary>
        /// Key of this claim in the claims collection.
        /// </summary>
        internal const string Id = "VG_AccountDomainInfoClaim";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityAccountDomainInfoClaim"/> class.
        /// </summary>
        internal VGIdentityAccountDomainInfoClaim()
            : base(true, Id)
        {

        }

        /// <summary>
        /// Gets or sets the account domain's SID.
        /// </summary>
        /// <value>
        /// The account domain's SID.
        /// </value>
        public string AccountDomainSid { get; internal set; }

        /// <summary>
        /// Gets or sets the name of the domain.
        /// </summary>
        /// <value>
        /// The name of the domain.
        /// </value>
        public string DomainName { get; internal set; }

        /// <summary>
        /// Gets or sets the type of the domain.
        /// </summary>
        /// <value>
        /// The type of the domain.
        /// </value>
        public VGDomainType DomainType { get; internal set; }

        /// <summary>
        /// Gets or sets the object id.
        /// </summary>
        /// <value>
        /// The object id.
        /// </value>
        public string ObjectId { get; internal set;}
    }
}
