using System;

namespace Talmerex.VisualGuard.Security.Repository.License
{
    /// <summary>
    /// Licence of the multi-factor authentication: a serial number whose rights are given by the
    /// external MFA service (SetLicense) or refused by it (SetInvalidLicense). A new licence
    /// allows nothing until the service validated it.
    /// </summary>
    [Serializable]
    public sealed class VGMFALicense
    {
        public enum VGMFALicenseStatus
        {
            New = 0,
            Valided = 1,
            Invalid = 2,
        }

        /// <summary>A licence without serial number: allows nothing.</summary>
        public VGMFALicense()
            : this((string)null)
        {
        }

        public VGMFALicense(string serialNumber)
        {
            SerialNumber = serialNumber;
            Status = VGMFALicenseStatus.New;
        }

        public VGMFALicense(VGMFALicense license)
        {
            if (license == null)
                throw new ArgumentNullException("license");
            SerialNumber = license.SerialNumber;
            Status = license.Status;
            EndOfLicense = license.EndOfLicense;
            AllowEmail = license.AllowEmail;
            AllowSMS = license.AllowSMS;
            AllowSMSCustomization = license.AllowSMSCustomization;
            AllowTOTP = license.AllowTOTP;
            EncryptionKey = license.EncryptionKey;
            LastServerCheck = license.LastServerCheck;
        }

        public string SerialNumber { get; private set; }
        public VGMFALicenseStatus Status { get; private set; }
        public DateTime EndOfLicense { get; private set; }
        public bool AllowEmail { get; private set; }
        public bool AllowSMS { get; private set; }
        public bool AllowSMSCustomization { get; private set; }
        public bool AllowTOTP { get; private set; }
        public Guid EncryptionKey { get; private set; }

        /// <summary>Last time the MFA service confirmed the licence.</summary>
        public DateTime LastServerCheck { get; set; }

        /// <summary>Rights given by the MFA service for the serial number.</summary>
        public void SetLicense(string serialNumber, DateTime endOfLicense, bool allowEmail, bool allowSMS, bool allowSMSCustomization, Guid encryptionKey, bool allowTOTP, VGMFALicenseStatus status)
        {
            SerialNumber = serialNumber;
            EndOfLicense = endOfLicense;
            AllowEmail = allowEmail;
            AllowSMS = allowSMS;
            AllowSMSCustomization = allowSMSCustomization;
            EncryptionKey = encryptionKey;
            AllowTOTP = allowTOTP;
            Status = status;
        }

        /// <summary>The MFA service refused the serial number: nothing is allowed.</summary>
        public void SetInvalidLicense()
        {
            Status = VGMFALicenseStatus.Invalid;
            AllowEmail = false;
            AllowSMS = false;
            AllowSMSCustomization = false;
            AllowTOTP = false;
        }
    }
}
