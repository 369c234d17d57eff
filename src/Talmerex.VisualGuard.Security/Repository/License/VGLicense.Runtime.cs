using System;

namespace Talmerex.VisualGuard.Security.Repository.License
{
    /// <summary>
    /// Licence of a repository, built from the serial number stored in it. The decoding of the
    /// serial numbers was not shipped with this code base: no serial number can be validated
    /// here, so every licence is a bad licence key (LicenseType BadLicenseKey): it is expired,
    /// allows no feature and no user. The checks that read it stay in force.
    /// </summary>
    [Serializable]
    public sealed class VGLicense
    {
        /// <summary>Serial number given to a new repository (evaluation); none was shipped.</summary>
        public static readonly string EvalSerialNumber = string.Empty;

        private readonly Guid _repositoryId;
        private readonly Guid _storeIdentifier;
        private readonly Guid _originalId;
        private readonly DateTime _creationDate;
        private readonly DateTime _readDate;
        private string _serialNumber;

        [field: NonSerialized]
        public event VGLicenseChangedEventHandler LicenseChanged;

        public VGLicense(Guid repositoryId, Guid storeIdentifier, string serialNumber, DateTime readDate)
            : this(repositoryId, storeIdentifier, serialNumber, Guid.Empty, DateTime.MinValue, readDate)
        {
        }

        public VGLicense(Guid repositoryId, Guid storeIdentifier, string serialNumber, Guid originalId, DateTime creationDate, DateTime readDate)
        {
            _repositoryId = repositoryId;
            _storeIdentifier = storeIdentifier;
            _serialNumber = serialNumber;
            _originalId = originalId;
            _creationDate = creationDate;
            _readDate = readDate;
        }

        public string SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                if (string.Equals(_serialNumber, value, StringComparison.Ordinal))
                    return;
                _serialNumber = value;
                VGLicenseChangedEventHandler handler = LicenseChanged;
                if (handler != null)
                    handler(this, new VGLicenseChangedEventArgs(this));
            }
        }

        /// <summary>Result of the validation of the serial number: its format can not be checked here.</summary>
        public VGSerialNumberValidation SerialNumberValidation
        {
            get { return VGSerialNumberValidation.InvalidFormat; }
        }

        public VGLicenseType LicenseType(DateTime now)
        {
            return VGLicenseType.BadLicenseKey;
        }

        public bool IsLicenseExpired(DateTime now)
        {
            return LicenseType(now) == VGLicenseType.BadLicenseKey;
        }

        public VGLicenseType SerialNumberLicenseType { get { return VGLicenseType.BadLicenseKey; } }
        public bool IsLicenseVersionValid { get { return SerialNumberValidation == VGSerialNumberValidation.Valid; } }
        public DateTime EndOfLicense { get { return DateTime.MinValue; } }
        /// <summary>True when the licence has an end date (EndOfLicense is set).</summary>
        public bool IsLicenseExpirable { get { return EndOfLicense != DateTime.MinValue; } }
        public bool IsDeployedLicense { get { return false; } }
        public int SerialNumberMaxUsers { get { return 0; } }
        public int SerialNumberMaxApplication { get { return 0; } }

        public int MaxUsers(DateTime now)
        {
            return IsLicenseExpired(now) ? 0 : SerialNumberMaxUsers;
        }

        public bool AllowAdfsSystem { get { return IsLicenseVersionValid; } }
        public bool AllowAuditing { get { return IsLicenseVersionValid; } }
        public bool AllowDeploy { get { return IsLicenseVersionValid; } }
        public bool AllowDeployKey { get { return IsLicenseVersionValid; } }
        public bool AllowDevelopmentEnvironment { get { return IsLicenseVersionValid; } }
        public bool AllowDuplicate { get { return IsLicenseVersionValid; } }
        public bool AllowDynamicPermission { get { return IsLicenseVersionValid; } }
        public bool AllowMonitoring { get { return IsLicenseVersionValid; } }
        public bool AllowNotification { get { return IsLicenseVersionValid; } }
        public bool AllowPowerBuilder { get { return IsLicenseVersionValid; } }
        public bool AllowPrivateVGServer { get { return IsLicenseVersionValid; } }
        public bool AllowPublicVGServer { get { return IsLicenseVersionValid; } }
        public bool AllowReporting { get { return IsLicenseVersionValid; } }
        public bool AllowSqlAdvancedFeature { get { return IsLicenseVersionValid; } }
        public bool AllowUserProfile { get { return IsLicenseVersionValid; } }
        public bool AllowVGGroup { get { return IsLicenseVersionValid; } }
        public bool AllowVGModule { get { return IsLicenseVersionValid; } }
        public bool AllowVGModuleIdentity { get { return IsLicenseVersionValid; } }
        public bool AllowVGUser { get { return IsLicenseVersionValid; } }
        public bool AllowWebConsole { get { return IsLicenseVersionValid; } }
        public bool AllowWebPortal { get { return IsLicenseVersionValid; } }
        public bool AllowWebSSO { get { return IsLicenseVersionValid; } }
        public bool AllowVGIdentityServer { get { return IsLicenseVersionValid; } }
        public bool AllowsWindowsAccounts { get { return IsLicenseVersionValid; } }
        public bool AllowsWindowsAccountsCredential { get { return IsLicenseVersionValid; } }
        public bool AllowsWindowsGroups { get { return IsLicenseVersionValid; } }
    }
}
