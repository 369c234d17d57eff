using System;

using Talmerex.VisualGuard.Security.Database;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents "Change password request" identity claim.
    /// </summary>
    [Serializable]
    public class VGIdentityChangePasswordRequestClaim : VGIdentityClaim
    {
        /// <summary>
        /// Key of this claim in the claims collection.
        /// </summary>
        internal const string Id = "VG_ChangePasswordRequest";
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityChangePasswordRequestClaim"/> class.
        /// </summary>
        internal VGIdentityChangePasswordRequestClaim()
            : base(true, Id)
        {
        }

        /// <summary>
        /// Gets or sets the change password request end date.
        /// </summary>
        /// <value>
        /// The change password request end date.
        /// </value>
        public DateTime EndDate { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Gets or sets the change password request key.
        /// </summary>
        /// <value>
        /// The change password request key.
        /// </value>
        public string RequestKey { get; set; }

        /// <summary>
        /// Generates the change password request identifier.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        internal string GenerateRequestIdentifier(string userId)
        {
            // A null RequestKey turns into an empty value after "Key=", e.g. "UserId=42&Key=".
            string cleanValue = string.Format("UserId={0}&Key={1}", userId, RequestKey);

            // The identifier is the encrypted text of the user id and key, not the raw pair.
            return VGDatabaseHelper.EncryptValue(cleanValue);
        }
    }
}
