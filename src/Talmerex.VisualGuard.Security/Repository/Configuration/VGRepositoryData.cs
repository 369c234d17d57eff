using System;
using System.ComponentModel;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Talmerex.VisualGuard.Security.Repository.Configuration
{
    /// <summary>
    /// Configuration of a repository: the kind of storage (given by the derived class), the
    /// application that uses it and the runtime options. Written and read as XML.
    /// </summary>
    [Serializable]
    public abstract class VGRepositoryData
    {
        private string name;
        private VGAuthenticationMode supportedAuthenticationModes;
        private bool anonymousSessionSupported;
        private Guid applicationId;
        private int cacheDuration = 30;
        private bool includeWindowsGroups;
        private string webPortal;
        private string offlineStore;

        protected VGRepositoryData() : this(String.Empty, VGAuthenticationMode.All, false, Guid.Empty)
        {
        }

        protected VGRepositoryData(string name, VGAuthenticationMode supportedAuthenticationModes, bool anonymousSessionSupported, Guid applicationId)
        {
            this.name = name;
            this.supportedAuthenticationModes = supportedAuthenticationModes;
            this.anonymousSessionSupported = anonymousSessionSupported;
            this.applicationId = applicationId;
        }

        /// <summary>Name of the repository configuration.</summary>
        [XmlAttribute("name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>Authentication modes accepted with this repository.</summary>
        [XmlAttribute("supportedAuthenticationModes")]
        public virtual VGAuthenticationMode SupportedAuthenticationModes
        {
            get { return supportedAuthenticationModes; }
            set { supportedAuthenticationModes = value; }
        }

        /// <summary>True when an anonymous session may be opened.</summary>
        [XmlAttribute("anonymousSessionSupported")]
        public bool IsAnonymousSessionSupported
        {
            get { return anonymousSessionSupported; }
            set { anonymousSessionSupported = value; }
        }

        /// <summary>Id of the application whose security is loaded.</summary>
        [XmlAttribute("applicationId")]
        public Guid ApplicationId
        {
            get { return applicationId; }
            set { applicationId = value; }
        }

        /// <summary>How long (seconds) the objects read from the repository are kept in the cache.</summary>
        [XmlAttribute("cacheDuration")]
        public int CacheDuration
        {
            get { return cacheDuration; }
            set { cacheDuration = value; }
        }

        /// <summary>Authentication modes accepted with this repository (same as SupportedAuthenticationModes).</summary>
        [XmlIgnore]
        [Browsable(false)]
        public virtual VGAuthenticationMode AllowedAuthenticationModes
        {
            get { return SupportedAuthenticationModes; }
        }

        /// <summary>True when the Windows groups of a Windows account are loaded.</summary>
        [XmlAttribute("includeWindowsGroups")]
        public bool IncludeWindowsGroups
        {
            get { return includeWindowsGroups; }
            set { includeWindowsGroups = value; }
        }

        /// <summary>Address of the web portal used with this repository.</summary>
        [XmlAttribute("webPortal")]
        public string WebPortal
        {
            get { return webPortal; }
            set { webPortal = value; }
        }

        /// <summary>Folder of the offline store.</summary>
        [XmlAttribute("offlineStore")]
        public string OfflineStore
        {
            get { return offlineStore; }
            set { offlineStore = value; }
        }

        /// <summary>True when performance tracing is on for this repository (attribute IsPerformanceTracingEnabled of the configuration).</summary>
        [XmlAttribute("IsPerformanceTracingEnabled")]
        public bool IsPerformanceTracingEnabled { get; set; }

        /// <summary>Name of the console node type that edits this configuration.</summary>
        [XmlIgnore]
        public abstract string TypeName { get; set; }

        /// <summary>Text describing the storage (folder, server ...).</summary>
        [XmlIgnore]
        public abstract string DisplayInformation { get; }

        /// <summary>Assembly-qualified name of the repository connection class.</summary>
        [XmlIgnore]
        public abstract string RepositoryConnectionTypeName { get; }

        /// <summary>Copy of this configuration.</summary>
        public abstract VGRepositoryData Clone();

        /// <summary>Encrypts the secrets of the configuration before it is written.</summary>
        public virtual void Encrypt()
        {
        }

        /// <summary>
        /// Code of the storage: two configurations that reach the same storage with the same
        /// application have the same code (used to share caches and connections).
        /// </summary>
        public int GetCode()
        {
            return unchecked(GetCodeCore() * 31 + applicationId.GetHashCode());
        }

        /// <summary>Code of the storage alone.</summary>
        protected abstract int GetCodeCore();

        /// <summary>Stable hash of a text (same value in every process).</summary>
        protected int ToHashString(string value)
        {
            if (value == null)
                value = String.Empty;
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(value.ToLower(CultureInfo.InvariantCulture)));
                return BitConverter.ToInt32(hash, 0);
            }
        }
    }
}
