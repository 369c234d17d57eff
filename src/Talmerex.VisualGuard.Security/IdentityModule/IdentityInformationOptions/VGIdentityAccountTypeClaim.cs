using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents "Account Type" identity claim.
    /// </summary>
    [Serializable]
    public class VGIdentityAccountTypeClaim : VGIdentityClaim
    {
        /// <summary>
        /// Key of this claim in the claims collection.
        /// </summary>
        internal const string Id = "VG_AccountTypeClaim";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityAccountTypeClaim"/> class.
        /// </summary>
        internal VGIdentityAccountTypeClaim()
            :base(true, Id)
        {
            // Defaults to a user account unless a type is given.
            Type = VGIdentityAccountType.UserAccount;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityAccountTypeClaim"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        internal VGIdentityAccountTypeClaim(VGIdentityAccountType type)
            : this()
        {
            // Replaces the default set by the chained constructor.
            Type = type;
        }        

        /// <summary>
        /// Gets or sets the identity type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public VGIdentityAccountType Type { get; internal set; }
    }
}
