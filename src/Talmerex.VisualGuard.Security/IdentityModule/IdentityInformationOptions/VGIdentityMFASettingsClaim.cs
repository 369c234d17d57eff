/*
 * Holds the MFA state of an identity: whether MFA is on, a skip-until time, an initialization time
 * and the last MFA authentication time per application id. It can be filled from a
 * VGIdentityMFASupportedClaim through SetNewMFASettingsProperties, after which
 * SetMFALastAuthenticatedTime updates the per-application times.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// MFA settings claim.
    /// </summary>
    [Serializable]
    public sealed class VGIdentityMFASettingsClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        internal const string VGIdentityMFASettingsClaimId = "VG_MFASettingsClaim";
        /// <summary>
        /// Source name passed to VGTrace.
        /// </summary>
        private string ClassName => "VGIdentityMFASettingsClaim";

        /// <summary>
        /// DateTime.MinValue marks both times as never set.
        /// </summary>
        internal VGIdentityMFASettingsClaim() : base(true, VGIdentityMFASettingsClaimId)
        {
            MFAAuthenticationInitializationTime = DateTime.MinValue;
            MFALastAuthenticatedTime = new Dictionary<Guid, DateTime>(); //ApplicationID, DateTime
            MfASkipUntil = DateTime.MinValue;
        }

        public bool IsMFAEnabled { get; set; }

        public DateTime MfASkipUntil { get; set; }

        public DateTime MFAAuthenticationInitializationTime { get; set; }

        public Dictionary<Guid, DateTime> MFALastAuthenticatedTime { get; private set; }


        /// <summary>
        /// Method permit set the last time that the user logon for the specific application
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <param name="authenticationTime">The authentication time.</param>
        public void SetMFALastAuthenticatedTime(Guid applicationId, DateTime authenticationTime)
        {
            // A null dictionary is replaced by an empty one, with a verbose trace, so the add
            // below cannot fail on null.
            if (MFALastAuthenticatedTime == null)
            {
                VGTrace.WriteVerbose("MFALastAuthenticatedTime was null ", ClassName,
                    "SetMFALastAuthenticatedTime");
                MFALastAuthenticatedTime = new Dictionary<Guid, DateTime>();
            }

            // Adds or overwrites the time for this application, so the latest call wins.
            if (!MFALastAuthenticatedTime.ContainsKey(applicationId))
                MFALastAuthenticatedTime.Add(applicationId, authenticationTime);
            else
                MFALastAuthenticatedTime[applicationId] = authenticationTime;
        }

        internal void SetNewMFASettingsProperties(VGIdentityMFASupportedClaim oldClaim)
        {
            MFAAuthenticationInitializationTime = oldClaim.MFAAuthenticationInitializationTime;
            // Takes the old claim's dictionary instance itself, so later updates here are visible
            // through the old claim too; IsMFAEnabled is not copied.
            MFALastAuthenticatedTime = oldClaim.MFALastAuthenticatedTime;
            MfASkipUntil = oldClaim.MfASkipUntil;
        }

    }
}
