/*
 * Holds one authentication option's settings: identity fields (Id, Name, Description, TimeStamp)
 * and a client id, client secret, tenant, authority and three callback or sign-out paths.
 * Instances round-trip through ISerializable. GetObjectData stages every field under a string key
 * on a VGSerializationVersionning helper and then hands that helper the SerializationInfo. The
 * private constructor rebuilds the helper from the SerializationInfo and reads the same keys back.
 * Clone gives a shallow copy that keeps the same Id.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer.VGScopes;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGAuthenticationOptionInformation : ICloneable, VGINamedInformation, ISerializable
	{
        /// <summary>
        /// Not serialised itself. The field initialiser gives new instances a fresh helper, and the
        /// deserialisation constructor replaces it with one built from the incoming
        /// SerializationInfo.
        /// </summary>
        [NonSerialized] private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        private Guid _id;
        private String _name;
        private String _description;
        private DateTime _timestamp;
        private Guid _clientId;
        private String _tenantId;
        private String _clientSecret;
        private String _authority;
        private string _callbackpath;
        private string _signoutCallbackpath;
        private string _remoteSignoutPath;

        /// <summary>
        /// Each new instance gets a random Id; deserialisation overwrites it with the stored one.
        /// </summary>
        public VGAuthenticationOptionInformation()
        {
            _id = Guid.NewGuid();
        }
        /// <summary>
        /// The runtime formatter calls this with the data GetObjectData wrote, so each key string
        /// must match the one used there exactly, including case, as in "timeStamp". Unlike
        /// VGIdentityAppClientInformation, no key is checked with ContainsKey before it is read.
        /// </summary>
        private VGAuthenticationOptionInformation(SerializationInfo info, StreamingContext context)
        {

            _serializationValues = new VGSerializationVersionning(info);
            _name = _serializationValues.GetValue<String>("name");
            _id = _serializationValues.GetValue<Guid>("id");
            _timestamp = _serializationValues.GetValue<DateTime>("timeStamp");
            _description = _serializationValues.GetValue<String>("description");
            _clientId = _serializationValues.GetValue<Guid>("clientId");
            _clientSecret = _serializationValues.GetValue<String>("clientSecret");
            _tenantId = _serializationValues.GetValue<String>("tenantId");
            _callbackpath = _serializationValues.GetValue<String>("callbackpath");
            _signoutCallbackpath = _serializationValues.GetValue<String>("signoutCallbackpath");
            _remoteSignoutPath = _serializationValues.GetValue<String>("remoteSignoutPath");
            _authority = _serializationValues.GetValue<String>("authority");

        }
        #region Public

        public String Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public String TenantId
        {
            get { return _tenantId; }
            set { _tenantId = value; }
        }

        public Guid ClientId
		{
            get { return _clientId; }
            set { _clientId = value; }
		}

        public String ClientSecret
        {
            get { return _clientSecret; }
            set { _clientSecret = value; }
        }
        public String Authority
        {
            get { return _authority; }
            set { _authority = value; }
        }
        public String Callbackpath
        {
            get { return _callbackpath; }
            set { _callbackpath = value; }
        }
        public String SignoutCallbackpath
        {
            get { return _signoutCallbackpath; }
            set { _signoutCallbackpath = value; }
        }
        public String RemoteSignoutPath
        {
            get { return _remoteSignoutPath; }
            set { _remoteSignoutPath = value; }
        }
        #region INamedVGInformation Members
        /// <summary>
        /// L'identifiant de l'objet
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            // Changing Id also changes RepositoryId and NewRepositoryId, which are computed from
            // it on every read.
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
        public bool IsBuiltIn { get => false; set => throw new NotSupportedException(); }

        /// <summary>
        /// Entry timestamp. This field is timestamped on each entry
        /// updates. 
        /// </summary>
        public DateTime TimeStamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        /// <summary>
        /// Same text as RepositoryId, the Guid's default hyphenated form. With
        /// IsRepositoryIdChanged fixed at false, the two ids never differ.
        /// </summary>
        public String NewRepositoryId => Id.ToString();

        public Boolean IsRepositoryIdChanged => false;
        #endregion INamedVGInformation Members  

        public object Clone()
        {
            // MemberwiseClone copies fields shallowly. Strings and Guids need nothing more, but
            // the clone shares the original's _serializationValues helper instance.
            VGAuthenticationOptionInformation result = (VGAuthenticationOptionInformation)this.MemberwiseClone();
            return result;
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The keys written here are the ones the private constructor reads, so a new field
            // needs a matching SetValue here and GetValue there under the same key.
            _serializationValues.SetValue<String>("name", _name);
            _serializationValues.SetValue<Guid>("id", _id);
            _serializationValues.SetValue<DateTime>("timeStamp", _timestamp);

            _serializationValues.SetValue<String>("description", _description);
            _serializationValues.SetValue<Guid>("clientId", _clientId);
            _serializationValues.SetValue<String>("clientSecret", _clientSecret);
            _serializationValues.SetValue<String>("tenantId", _tenantId);
            _serializationValues.SetValue<String>("callbackpath", _callbackpath);
            _serializationValues.SetValue<String>("signoutCallbackpath", _signoutCallbackpath);
            _serializationValues.SetValue<String>("remoteSignoutPath", _remoteSignoutPath);
            _serializationValues.SetValue<String>("authority", _authority);


            // info reaches the helper only here, after every SetValue, so any new value must be
            // set above this call.
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion
    }
}
