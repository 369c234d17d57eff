using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.MFA.Enrollment;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Authenticator applications (time-based one-time passwords) of a user: per provider, the
    /// secret key being enrolled and the validated one.
    /// </summary>
    [Serializable]
    public class VGIdentityOTPAuthenticatorClaim : VGIdentityClaim
    {
        public const string Id = "VG_OTPAuthenticator";

        private readonly Dictionary<VGOTPAuthenticatorProvider, VGIdentityOTPAuthenticatorData> _authenticators = new Dictionary<VGOTPAuthenticatorProvider, VGIdentityOTPAuthenticatorData>();

        public VGIdentityOTPAuthenticatorClaim() : base(true, Id)
        {
            ToBeSavedInPrincipal = true;
        }

        public VGIdentityOTPAuthenticatorClaim(VGOTPAuthenticatorProvider provider) : this()
        {
            GetAuthenticatorData(provider);
        }

        /// <summary>Data of the authenticator of the provider, or null when the user has none.</summary>
        public VGIdentityOTPAuthenticatorData this[VGOTPAuthenticatorProvider provider]
        {
            get
            {
                VGIdentityOTPAuthenticatorData data;
                return _authenticators.TryGetValue(provider, out data) ? data : null;
            }
        }

        /// <summary>Data of the authenticator of the provider (created empty when missing).</summary>
        public VGIdentityOTPAuthenticatorData GetAuthenticatorData(VGOTPAuthenticatorProvider provider)
        {
            VGIdentityOTPAuthenticatorData data;
            if (!_authenticators.TryGetValue(provider, out data))
            {
                data = new VGIdentityOTPAuthenticatorData();
                _authenticators.Add(provider, data);
            }
            return data;
        }

        /// <summary>Stores a secret key being enrolled; it is used once validated.</summary>
        public void SetPendingSecretKey(VGOTPAuthenticatorProvider provider, string secretKey, DateTime vgRepositoryDate)
        {
            VGIdentityOTPAuthenticatorData data = GetAuthenticatorData(provider);
            data.PendingSecretKey = secretKey;
            data.SetModificationDate(vgRepositoryDate);
        }

        /// <summary>Makes the given (pending) key the key of the authenticator, validated at the date.</summary>
        public void SetValidated(VGOTPAuthenticatorProvider provider, string secretKey, DateTime vgRepositoryDate)
        {
            VGIdentityOTPAuthenticatorData data = GetAuthenticatorData(provider);
            data.OTPAuthenticatorSecretKey = secretKey;
            data.PendingSecretKey = string.Empty;
            data.SetValidatedDate(vgRepositoryDate);
        }

        /// <summary>Forgets the keys of every authenticator.</summary>
        public void ResetAllAuthenticator(DateTime utcNow)
        {
            foreach (VGIdentityOTPAuthenticatorData data in _authenticators.Values)
                data.Reset(utcNow);
        }
    }
}
