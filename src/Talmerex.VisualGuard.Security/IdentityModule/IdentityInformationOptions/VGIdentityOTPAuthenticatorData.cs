using System;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Class that represent the data from the Claim <see cref="VGIdentityOTPAuthenticatorData"/>.
    /// This data are where the status of the confirmation of the OTP secret key are managed and the SecretKeys.
    /// </summary>
    [Serializable]
    public class VGIdentityOTPAuthenticatorData
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public VGIdentityOTPAuthenticatorData()
        {
            LastModificationDate = DateTime.MinValue;
            LastValidationDate = DateTime.MinValue;
        }

        /// <summary>
        /// The property <see cref="PendingSecretKey"/> is the current OTP secret key awaiting by the user.
        /// </summary>
        public string PendingSecretKey { get; internal set; }

        /// <summary>
        /// The property <see cref="OTPAuthenticatorSecretKey"/> is the current operationnal and confirmed by the user OTP secret key.
        /// </summary>
        public string OTPAuthenticatorSecretKey { get; internal set; }

        /// <summary>
        /// The property <see cref="LastValidationDate"/> represent the last datetime time of the confirmation of the OTP secret key. Which means the key has been received by the user.
        /// </summary>
        public DateTime LastValidationDate { get; internal set; }

        /// <summary>
        /// The property <see cref="LastModificationDate"/> represent the last datetime of the generation of the OTP seret key.
        /// </summary>
        public DateTime LastModificationDate { get; internal set; }

        /// <summary>
        /// The function used to check if the OTP authenticator is validate.
        /// </summary>
        public bool IsValidated
        {
            get { return LastModificationDate < LastValidationDate; }
        }

        internal void SetModificationDate(DateTime vgRepositoryDate)
        {
            LastModificationDate = vgRepositoryDate;
        }

        internal void SetValidatedDate(DateTime vgRepositoryDate)
        {
            LastValidationDate = vgRepositoryDate;
        }

        internal void Reset(DateTime utcNow)
        {
            SetModificationDate(utcNow);
            OTPAuthenticatorSecretKey = string.Empty;
            PendingSecretKey = string.Empty;
        }
    }
}
