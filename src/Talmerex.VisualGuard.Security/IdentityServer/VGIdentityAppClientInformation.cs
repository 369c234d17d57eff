/*
 * Holds one application client registration: ids, name, description, platform type, secrets,
 * allowed grant types, redirect, post-logout and CORS URI lists, and identity and API resources.
 * It round-trips through ISerializable. GetObjectData copies every collection into an array and
 * stages each value under a string key on a VGSerializationVersionning helper, and the private
 * constructor reads them back while tolerating stored data that lacks the optional keys. Resources
 * are kept as arrays and exposed as fresh lists, whereas the other collections are exposed as the
 * very instances held. Constructors are internal, so only this assembly creates instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGIdentityAppClientInformation : ICloneable, VGINamedInformation, ISerializable
    {
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        /// <summary>
        /// Both internal constructors start with a random Guid here; the specialId constructor and
        /// deserialisation then overwrite it.
        /// </summary>
        private Guid _id = Guid.NewGuid();
        private Guid _appId;
        private String _name;
        private String _description;
        private DateTime _timestamp;
        private Boolean _overwriteURIDetailsWhenDeployed;
        private Boolean _isBuiltIn;
        private VGIdentityClientPlatformType _platformType;
        private System.Collections.Generic.ICollection<VGSecret> _secrets;
        private System.Collections.Generic.ICollection<String> _allowedGrantTypes;
        /// <summary>
        /// Null until assigned or deserialised. The IdentityResources and ApiResources getters turn
        /// null into an empty list.
        /// </summary>
        private VGIdentityResource[] _identityResources = null;
        private VGApiResource[] _apiResources = null;
        private System.Collections.Generic.ICollection<String> _redirectURIs;
        private System.Collections.Generic.ICollection<String> _postLogoutURIs;
        private System.Collections.Generic.ICollection<String> _allowedCorsOriginis;

        /// <summary>
        /// Leaves every collection null. Secrets, AllowedGrantTypes, RedirectURIs, PostLogoutURIs
        /// and AllowedCorsOriginis must therefore be assigned before GetObjectData, which reads
        /// Count from or copies each of them.
        /// </summary>
        internal VGIdentityAppClientInformation()
        {
        }

        /// <summary>
        /// Used when the Id must be a known value instead of a random one.
        /// </summary>
        internal VGIdentityAppClientInformation(Guid specialId)
        {
            _id = specialId;
        }

        /// <summary>
        /// Keys guarded by ContainsKey are optional, so older stored data that lacks them keeps the
        /// field defaults (false, the enum's zero value, or null), except allowed grant types, which
        /// become empty.
        /// </summary>
        private VGIdentityAppClientInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            _id = _serializationValues.GetValue<Guid>("id");
            _appId = _serializationValues.GetValue<Guid>("appId");
            _name = _serializationValues.GetValue<String>("name");
            _description = _serializationValues.GetValue<String>("description");
            _timestamp = _serializationValues.GetValue<DateTime>("timestamp");
            if(_serializationValues.ContainsKey("isBuiltIn"))
            {
                _isBuiltIn = _serializationValues.GetValue<Boolean>("isBuiltIn");
            }
            if(_serializationValues.ContainsKey("overwriteURIDetailsWhenDeployed"))
            {
                _overwriteURIDetailsWhenDeployed = _serializationValues.GetValue<Boolean>("overwriteURIDetailsWhenDeployed");
            }
            if(_serializationValues.ContainsKey("platformType"))
            {
                _platformType = _serializationValues.GetValue<VGIdentityClientPlatformType>("platformType");
            }
            // Stored as VGSecret[], so after deserialisation Secrets is a fixed-size array.
            // Calling Add or Remove on it throws NotSupportedException until a new collection is
            // assigned.
            _secrets = _serializationValues.GetValue<VGSecret[]>("secrets");
            if(_serializationValues.ContainsKey("allowedGrantTypes"))
            {
                // When absent, AllowedGrantTypes is set to an empty collection so GetObjectData can
                // copy it.
                _allowedGrantTypes = _serializationValues.GetValue<String[]>("allowedGrantTypes");
            }
            else
            {
                _allowedGrantTypes = new String[0];
            }

            // These three are also read as String[], with the same fixed-size behaviour through
            // ICollection<String>.
            _redirectURIs = _serializationValues.GetValue<String[]>("redirectURIs");
            _postLogoutURIs = _serializationValues.GetValue<String[]>("postLogoutURIs");
            _allowedCorsOriginis = _serializationValues.GetValue<String[]>("allowedCorsOriginis");
            if(_serializationValues.ContainsKey("identityResources"))
            {
                _identityResources = _serializationValues.GetValue<VGIdentityResource[]>("identityResources");
            }
            if(_serializationValues.ContainsKey("apiResources"))
            {
                _apiResources = _serializationValues.GetValue<VGApiResource[]>("apiResources");
            }
        }

        #region Public
        public Guid AppId
        {
            get { return _appId; }
            set { _appId = value; }
        }

       public String Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public VGIdentityClientPlatformType PlatformType
        {
            get { return _platformType; }
            set { _platformType = value; }
        }

        public Boolean IsOverwriteURIDetailsWhenDeployed
        {
            get { return _overwriteURIDetailsWhenDeployed; }
            set { _overwriteURIDetailsWhenDeployed = value; }
        }

        public System.Collections.Generic.ICollection<VGSecret> Secrets
        {
            get { return _secrets; }
            set { _secrets = value; }
        }

        public System.Collections.Generic.ICollection<String> AllowedGrantTypes
        {
            get { return _allowedGrantTypes; }
            set { _allowedGrantTypes = value; }
        }

        /// <summary>
        /// Each get returns a new list copied from the array, so adding to it does not change this
        /// object. Assign the list back through the setter to store changes.
        /// </summary>
        public List<VGIdentityResource> IdentityResources
        {
            get { if (_identityResources == null) { return new List<VGIdentityResource>(); } else { return new List<VGIdentityResource>(_identityResources); } }
            // Assigning null stores an empty array, not null, so GetObjectData then writes an
            // empty array for this key rather than null.
            set { if (value != null) { _identityResources = value.ToArray(); } else { _identityResources = new List<VGIdentityResource>().ToArray(); } }
        }

        public List<VGApiResource> ApiResources
        {
            get { if (_apiResources == null) { return new List<VGApiResource>(); } else { return new List<VGApiResource>(_apiResources); } }
            set { if (value != null) { _apiResources = value.ToArray(); } else { _apiResources = new List<VGApiResource>().ToArray(); } }
        }

        public System.Collections.Generic.ICollection<String> RedirectURIs
        {
            get { return _redirectURIs; }
            set { _redirectURIs = value; }
        }

        public System.Collections.Generic.ICollection<String> PostLogoutURIs
        {
            get { return _postLogoutURIs; }
            set { _postLogoutURIs = value; }
        }

        public System.Collections.Generic.ICollection<String> AllowedCorsOriginis
        {
            get { return _allowedCorsOriginis; }
            set { _allowedCorsOriginis = value; }
        }

        #region INamedVGInformation Members
        /// <summary>
        /// L'identifiant de l'objet
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Le nom de l'objet
        /// </summary>
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Entry repository ID, this should be used as KEY when entries are stored
        /// </summary>
        public string RepositoryId => Id.ToString();

        /// <summary>
        /// Informs the data access layer how service should be loaded when several services are supported. true is provides builtin services
        /// </summary>
        public bool IsBuiltIn { get => _isBuiltIn; set => _isBuiltIn = value; }

        /// <summary>
        /// Entry timestamp. This field is timestamped on each entry
        /// updates. 
        /// </summary>
        public DateTime TimeStamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        public String NewRepositoryId => Id.ToString();

        public Boolean IsRepositoryIdChanged => false;
        #endregion INamedVGInformation Members  

        #endregion Public
        #region ICloneable Members

        /// <summary>
        /// Shallow copy: the clone has the same Id and shares the collection instances held in
        /// Secrets, AllowedGrantTypes and the URI lists, so changing one of those collections
        /// affects both objects. The resource arrays are shared too but are only ever exposed as
        /// copies.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Every key is written, including those the constructor treats as optional, so data
            // written here has all of them.
            _serializationValues.SetValue<Guid>("id", _id);
            _serializationValues.SetValue<Boolean>("isBuiltIn", _isBuiltIn);
            _serializationValues.SetValue<String>("name", _name);
            _serializationValues.SetValue<String>("description", _description);
            _serializationValues.SetValue<DateTime>("timestamp", _timestamp);
            _serializationValues.SetValue<Boolean>("overwriteURIDetailsWhenDeployed", _overwriteURIDetailsWhenDeployed);
            _serializationValues.SetValue<VGIdentityClientPlatformType>("platformType", _platformType);
            // Secrets is copied into a new array of the same Count; a null Secrets throws
            // NullReferenceException here.
            VGSecret[] secrets = new VGSecret[_secrets.Count];
            _secrets.CopyTo(secrets, 0);
            _serializationValues.SetValue<VGSecret[]>("secrets", secrets);

            // Each string collection is copied through a List into an array; a null collection
            // makes the List constructor throw ArgumentNullException.
            _serializationValues.SetValue<String[]>("allowedGrantTypes", new List<string>(_allowedGrantTypes).ToArray());
            _serializationValues.SetValue<String[]>("redirectURIs", new List<string>(_redirectURIs).ToArray());
            _serializationValues.SetValue<String[]>("postLogoutURIs", new List<string>(_postLogoutURIs).ToArray());
            _serializationValues.SetValue<String[]>("allowedCorsOriginis", new List<string>(_allowedCorsOriginis).ToArray());
            _serializationValues.SetValue<Guid>("appId", _appId);
            // The resource arrays are written as held and may be null when never assigned.
            _serializationValues.SetValue<VGIdentityResource[]>("identityResources", _identityResources);
            _serializationValues.SetValue<VGApiResource[]>("apiResources", _apiResources);
            // info reaches the helper only here, so any new SetValue belongs above this call.
            _serializationValues.LoadSerializationInfo(info);
        }


        #endregion
    }
}
