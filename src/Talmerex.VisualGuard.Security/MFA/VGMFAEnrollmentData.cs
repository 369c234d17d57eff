/*
 * Wraps the data of an enrollment request. The internal constructor keeps the given object as the
 * original and works on a clone of it, and every public accessor reads from that clone. Parameter
 * lookups and per-transport destinations are resolved through the clone's GetParameters and
 * GetTransportModeData.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.MFA
{
    /// <summary>
    /// Contains all enrolment request information
    /// </summary>
    [Serializable]
    public class VGMFAEnrollmentData
    {
        /// <summary>
        /// Object as received. The accessors never read it; they read the clone held in the next
        /// field.
        /// </summary>
        private VGMFAEnrollmentTransientDataInformation _mfaInformationOriginal;
        private VGMFAEnrollmentTransientDataInformation _mfaInformationBeforeUpdate;

        internal VGMFAEnrollmentTransientDataInformation MfaInformationOriginal => _mfaInformationOriginal;

        internal VGMFAEnrollmentTransientDataInformation MfaInformationBeforeUpdate => _mfaInformationBeforeUpdate;

        /// <summary>
        /// Leaves both snapshots null. The accessors below dereference _mfaInformationBeforeUpdate,
        /// so they need an instance created from data.
        /// </summary>
        public VGMFAEnrollmentData()
        {

        }

        internal VGMFAEnrollmentData(VGMFAEnrollmentTransientDataInformation vgMFAEnrollmentTransientDataInformation)
        {
            _mfaInformationOriginal = vgMFAEnrollmentTransientDataInformation;
            // A null input gives a null original and no clone, instead of a Clone call on null.
            if (vgMFAEnrollmentTransientDataInformation != null) _mfaInformationBeforeUpdate = (VGMFAEnrollmentTransientDataInformation)_mfaInformationOriginal.Clone();
        }

        public Guid RequestId => _mfaInformationBeforeUpdate.Id;

        public string UserId => _mfaInformationBeforeUpdate.UserId;

        public string UserName => _mfaInformationBeforeUpdate.UserName;

        public DateTime? Expiration => _mfaInformationBeforeUpdate.Expiration;

        public bool IsEmailRequired => _mfaInformationBeforeUpdate.IsEmailRequired;

        public bool IsMobileNumberRequired => _mfaInformationBeforeUpdate.IsMobileNumberRequired;

        public bool IsMicrosoftAuthenticatorRequired => _mfaInformationBeforeUpdate.IsMicrosoftAuthenticatorRequired;

        /// <summary>
        /// Retrieves all informations associated with the request 
        /// </summary>
        public Dictionary<string, string> GetParameters()
        {
            return _mfaInformationBeforeUpdate.GetParameters();
        }

        /// <summary>
        /// Retrieves a value corresponding to a parameter key 
        /// </summary>
        public string GetParameterValue(string key)
        {
            string parameterValue = null;
            Dictionary<string, string> parameters = _mfaInformationBeforeUpdate.GetParameters();
            // An absent key gives null, the same result as a key stored with a null value. A null
            // key makes Dictionary throw ArgumentNullException.
            if (parameters.TryGetValue(key, out parameterValue))
            {
                return parameterValue;
            }
            return null;
        }

        /// <summary>
        /// Retrieves a destination corresponding to a transport mode (value set during de request for the current enrollment) 
        /// </summary>
        public string GetTransportModeDestination(VGMFATransportMode transportMode)
        {
            string result = null;
            // Fetched before the switch for every mode, including None and the unsupported modes
            // that never use it.
            VGIMFAEnrollmentTransportModeData enrollmentTransportModeData = _mfaInformationBeforeUpdate.GetTransportModeData(transportMode);

            switch (transportMode)
            {
                case VGMFATransportMode.None:
                    result = String.Empty;
                    break;
                case VGMFATransportMode.Email:
                    // A direct cast: a null passes through and yields an empty string, while data
                    // of another type throws InvalidCastException.
                    VGMFAEnrollmentEmailData emailData = (VGMFAEnrollmentEmailData)enrollmentTransportModeData;
                    if (emailData == null) result = String.Empty; else result = emailData.Destination;
                    break;
                case VGMFATransportMode.SMS:
                    VGMFAEnrollmentSMSData SMSData = (VGMFAEnrollmentSMSData)enrollmentTransportModeData;
                    if (SMSData == null) result = String.Empty; else result = SMSData.Destination;
                    break;
                // Whatsapp and any other value return this fixed text rather than null or an empty
                // string.
                case VGMFATransportMode.Whatsapp:
                    result = "VGMFATransportMode is not supported yet";
                    break;
                default:
                    result = "VGMFATransportMode is not supported yet";
                    break;
            }
            return result;
        }
    }
}
