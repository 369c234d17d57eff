/*
 * Data-contract form of the MFA state of an identity: enabled flag, skip-until time,
 * initialization time and last MFA authentication time per application id.
 * VGIdentityMFASettingsClaim copies its time fields from an instance of this class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    [Serializable]
    [DataContract]
    public class VGIdentityMFASupportedClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        internal const string VGMFASupportedClaimId = "VG_MFASupportedClaim";

        internal VGIdentityMFASupportedClaim() : base(true, VGMFASupportedClaimId)
        {
            MFAAuthenticationInitializationTime = DateTime.MinValue;
            MFALastAuthenticatedTime = new Dictionary<Guid, DateTime>(); //ApplicationID, DateTime
            MfASkipUntil = DateTime.MinValue;
        }

        [DataMember()]
        public bool IsMFAEnabled { get; set; }

        /// <summary>
        /// With EmitDefaultValue false, a MinValue skip time, the constructor default, is left out
        /// when serialized, and IsRequired false lets it be absent on read.
        /// </summary>
        [DataMember(IsRequired =false, EmitDefaultValue = false)]
        public DateTime MfASkipUntil { get; set; }

        [DataMember()]
        public DateTime MFAAuthenticationInitializationTime { get; set; }

        [DataMember()]
        public Dictionary<Guid, DateTime> MFALastAuthenticatedTime { get; private set; }
    }
}
