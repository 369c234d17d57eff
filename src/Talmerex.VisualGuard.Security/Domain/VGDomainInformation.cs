namespace Talmerex.VisualGuard.Security.Domain
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Security;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem.Controller;
    using Talmerex.VisualGuard.Security.Domain.Entra;
    using Talmerex.VisualGuard.Security.Domain.Services;

    /// <summary>
    /// Classe represents the data information about a domain.
    /// </summary>
    [Serializable]
    public class VGDomainInformation : ISerializable, ICloneable, VGIInformation
    {
        #region Private Attributes

        #region Metadatas
        /// <summary>
        /// Holds the key/value pairs read from or written to the stream. The keys used by the
        /// deserialization constructor and GetObjectData must match exactly, including case ("id"
        /// but "Servers").
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        #endregion

        private Guid _id;
        private string _name;
        private string _username;
        private string _password;
        private DateTime _lastModification;

        /// <summary>
        /// These initializers also run in the deserialization constructor. They are therefore the
        /// defaults for any key missing from an older stream: ActiveDirectory type, no SSL, empty
        /// server list, and null SID, path and names.
        /// </summary>
        private VGADSynchroPreference _synchroPrefs = null;
        private List<string> _servers = new List<string>();
        private List<string> _activeDirectoryServers = new List<string>();
        private bool _useSSL = false;

        private VGDomainType _domainType = VGDomainType.ActiveDirectory;
        private VGIDomainTypeInformation _domainTypeInformation = null;

        private string _domainSid = null;
        private string _path = null;
        private string _dcName = null;
        private string _activeDirectoryName = null;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDomainInformation"/> class for a Talmerex products domain (localmachine, localforest, allforests...).
        /// </summary>
        /// <param name="domainId">The id.</param>
        /// <param name="domainName">The domain name.</param>
        /// <param name="domainType">A <see cref="VGDomainType"></see></param>
        public VGDomainInformation(Guid domainId, string domainName, VGDomainType domainType)
            : this(domainId, domainName, null, null, domainType)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDomainInformation"/> class for an Active Directory Domain.
        /// </summary>
        /// <param name="domainId">The id.</param>
        /// <param name="domainName">The domain name.</param>
        /// <param name="domainUserName">The domain user name.</param>
        /// <param name="domainPassword">The domain password.</param>
        public VGDomainInformation(Guid domainId, string domainName, string domainUserName, string domainPassword)
            : this(domainId, domainName, domainUserName, domainPassword, VGDomainType.ActiveDirectory)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDomainInformation"/> class.
        /// </summary>
        /// <param name="domainId">The id.</param>
        /// <param name="domainName">The domain name.</param>
        /// <param name="domainUserName">The domain user name.</param>
        /// <param name="domainPassword">The domain password.</param>
        /// <param name="domainType">A <see cref="VGDomainType"></see></param>
        public VGDomainInformation(Guid domainId, string domainName, string domainUserName, string domainPassword, VGDomainType domainType)
        {
            Id = domainId;
            Name = domainName;
            UserName = domainUserName;
            Password = domainPassword;
            LastModification = DateTime.UtcNow;
            // Every instance built here has non-null preferences and server lists. The
            // deserialization constructor restores the same guarantee.
            _synchroPrefs = new VGADSynchroPreference();

            _servers = new List<string>();
            _activeDirectoryServers = new List<string>();

            _domainType = domainType;

            // Only Entra ID domains get type-specific information. For every other type,
            // DomainTypeInformation stays null.
            if (domainType == VGDomainType.EntraID)
            {
                _domainTypeInformation = new VGEntraInformation();
            }

            // A domain is local when its id is one of the two well-known ids, or any id whose
            // string form ends with this suffix. IsLocal is not written to the stream, so only
            // this constructor sets it, and a deserialized instance reads false.
            if (Id == VGCraftActiveDirectoryHelper.LOCAL_MACHINE
              || Id == VGCraftActiveDirectoryHelper.LOCAL_FOREST
              || Id.ToString().EndsWith("000000000001")
              )
            {
                IsLocal = true;
            }
        }


        #region VGIPrincipalInformation Members

        /// <summary>
        /// Gets or sets the domain component name (AD LDAP DSN path)
        /// </summary>
        /// <value>
        /// The Domain Component name.
        /// </value>
        public string DomainComponentName
        {
            get { return _dcName; }
            internal set { _dcName = value; }
        }

        /// <summary>
        /// Gets a value indicating the type of domain.
        /// </summary>
        public VGDomainType DomainType
        {
            get { return _domainType; }
        }

        #endregion

        /// <summary>
        /// Allow to know if the domain is the local domain.
        /// </summary>
        public bool IsLocal { get; private set; }

        /// <summary>
        /// Gets the list of Talmerex AD servers URIs to connect to.
        /// </summary>
        public List<string> Servers
        {
            get { return _servers; }
        }

        /// <summary>
        /// Gets the list of real AD servers URIs to connect to, including real RID master or Global Catalog.
        /// </summary>
        public List<string> ActiveDirectoryServers
        {
            get { return _activeDirectoryServers; }
        }

        /// <summary>
        /// Gets / Sets, wether or not we should connect to the specified domain controller using SSL.
        /// </summary>
        public bool UseSSL
        {
            get { return _useSSL; }
            set { _useSSL = value; }
        }

        /// <summary>
        /// Gets the synchronization preferences.
        /// </summary>
        internal VGADSynchroPreference SynchroPrefs
        {
            get { return _synchroPrefs; }
        }

        /// <summary>
        /// This is null unless the domain was built as Entra ID or the stream carried a value.
        /// </summary>
        internal VGIDomainTypeInformation DomainTypeInformation
        {
            get { return _domainTypeInformation; }
        }

        /// <summary>
        /// Copies the attributes of this instance into a new instance.
        /// </summary>
        /// <returns>The new instance.</returns>
        public object Clone()
        {
            // This is a shallow copy. The clone shares the server lists, synchronization
            // preferences and type information with this instance, so a list changed through one
            // shows in the other.
            return this.MemberwiseClone();
        }

        #region Serialization/Deserialization

        /// <summary>
        /// The private constructor.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        private VGDomainInformation(SerializationInfo info, StreamingContext context)
        {
            // These five keys are read without a ContainsKey check, so every stream is expected to
            // carry them. The remaining keys are optional and keep their defaults when absent.
            _serializationValues = new VGSerializationVersionning(info);
            _id = _serializationValues.GetValue<Guid>("id");
            _name = _serializationValues.GetValue<string>("name");
            _username = _serializationValues.GetValue<string>("username");
            _password = _serializationValues.GetValue<string>("password");
            _lastModification = _serializationValues.GetValue<DateTime>("lastModification");
            if (_serializationValues.ContainsKey("synchroPrefs"))
            {
                _synchroPrefs = _serializationValues.GetValue<VGADSynchroPreference>("synchroPrefs");
            }
            // This also covers a key present with a null value, so SynchroPrefs is never null
            // after loading.
            if (_synchroPrefs == null)
            {
                _synchroPrefs = new VGADSynchroPreference();
            }
            if (_serializationValues.ContainsKey("Servers"))
            {
                _servers = _serializationValues.GetValue<List<string>>("Servers");
            }
            // Both server lists follow the same rule: a missing or null entry becomes an empty
            // list.
            if (_servers == null)
            {
                _servers = new List<string>();
            }
            if (_serializationValues.ContainsKey("ActiveDirectoryServers"))
            {
                _activeDirectoryServers = _serializationValues.GetValue<List<string>>("ActiveDirectoryServers");
            }
            if (_activeDirectoryServers == null)
            {
                _activeDirectoryServers = new List<string>();
            }
            if (_serializationValues.ContainsKey("UseSSL"))
            {
                _useSSL = _serializationValues.GetValue<bool>("UseSSL");
            }
            if (_serializationValues.ContainsKey("DomainType"))
            {
                // DomainType is stored as an int. Renumbering VGDomainType members would change
                // the type of domains already saved.
                _domainType = (VGDomainType)_serializationValues.GetValue<int>("DomainType");
            }
            if (_serializationValues.ContainsKey("DomainTypeInformation"))
            {
                _domainTypeInformation = _serializationValues.GetValue<VGIDomainTypeInformation>("DomainTypeInformation");
            }
            if (_serializationValues.ContainsKey("DomainSid"))
            {
                _domainSid = _serializationValues.GetValue<string>("DomainSid");
            }
            if (_serializationValues.ContainsKey("Path"))
            {
                _path = _serializationValues.GetValue<string>("Path");
            }
            if (_serializationValues.ContainsKey("ActiveDirectoryName"))
            {
                _activeDirectoryName = _serializationValues.GetValue<string>("ActiveDirectoryName");
            }
        }

        /// <summary>
        /// The unique Id of the domain.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The name of the domain.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The user name from the domain.
        /// </summary>
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// The user password of the domain.
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// The last modification date of the domain.
        /// </summary>
        public DateTime LastModification
        {
            get { return _lastModification; }
            set { _lastModification = value; }
        }

        /// <summary>
        /// Gets the id of the element in the repository.
        /// </summary>
        /// <value>The id of this element in the repository.</value>
        public string RepositoryId
        {
            get { return Id.ToString(); }
        }

        /// <summary>
        /// Gets a value indicating if the element is built into the product.
        /// If the element is built into the product, its data are always in the
        /// application assembly. The other element are edited by the user and 
        /// are stored in an external data source.
        /// </summary>
        public bool IsBuiltIn
        {
            get { return false; }
            // Domains are never built in. Assigning this property always throws
            // NotSupportedException.
            set { throw new System.NotSupportedException(); }
        }

        /// <summary>
        /// Gets or sets the time stamp of the element in the repository.
        /// </summary>
        /// <value>The element's time stamp of the element in the repository.</value>
        public DateTime TimeStamp
        {
            // TimeStamp is an alias: reads and writes go to the same field as LastModification.
            get { return LastModification; }
            set { LastModification = value; }
        }

        /// <summary>
        /// Gets or sets the new id of the element.
        /// </summary>
        /// <value>The id of this element in the repository.</value>
        public string NewRepositoryId
        {
            // The key is the Guid rather than the name, so renaming does not change it and
            // IsRepositoryIdChanged is always false.
            get { return RepositoryId; }
        }

        /// <summary>
        /// Gets a value indicating if the id of the element has changed.
        /// </summary>
        /// <value><c>true</c> if the element's id has changed; otherwise, <c>false</c>.</value>
        /// <remarks>Used when renaming element.</remarks>
        public bool IsRepositoryIdChanged
        {
            get { return false; }
        }

        /// <summary>
        /// Get the SID
        /// </summary>
        public string DomainSid
        {
            get { return _domainSid; }
            internal set { _domainSid = value; }
        }

        /// <summary>
        /// Get the Path
        /// </summary>
        public string Path
        {
            get { return _path; }
            internal set { _path = value; }
        }

        /// <summary>
        /// Get the Name
        /// </summary>
        public string ActiveDirectoryName
        {
            get { return _activeDirectoryName; }
            internal set { _activeDirectoryName = value; }
        }

        /// <summary>
        /// The serialization method. Necessary for the serializable interface.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Every value is staged in _serializationValues first and copied into info only by the
            // last call. New keys must therefore be set before LoadSerializationInfo. Null values,
            // such as DomainTypeInformation or the SID, are written as well.
            _serializationValues.SetValue<Guid>("id", _id);
            _serializationValues.SetValue<string>("name", _name);
            _serializationValues.SetValue<string>("username", _username);
            _serializationValues.SetValue<string>("password", _password);
            _serializationValues.SetValue<DateTime>("lastModification", _lastModification);
            _serializationValues.SetValue<VGADSynchroPreference>("synchroPrefs", _synchroPrefs);
            _serializationValues.SetValue<List<string>>("Servers", _servers);
            _serializationValues.SetValue<bool>("UseSSL", _useSSL);
            // Written as an int to match the int read by the deserialization constructor.
            _serializationValues.SetValue<int>("DomainType", (int) _domainType);
            _serializationValues.SetValue<VGIDomainTypeInformation>("DomainTypeInformation", _domainTypeInformation);
            _serializationValues.SetValue<List<string>>("ActiveDirectoryServers", _activeDirectoryServers);
            _serializationValues.SetValue<string>("DomainSid", _domainSid);
            _serializationValues.SetValue<string>("Path", _path);
            _serializationValues.SetValue<string>("ActiveDirectoryName", _activeDirectoryName);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion
    }
}
