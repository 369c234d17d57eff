using Talmerex.VisualGuard.Security.Common;
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Contain the informations of an authentication request
    /// </summary>
    [Serializable()]
    [DebuggerDisplay("(id = {Id})")]
    public sealed class VGAuthenticationRequestsInformation : VGINamedInformation, ISerializable, ICloneable
    {
        #region Attributes
        Guid _id;

        /// <summary>
        /// Represents the request id
        /// </summary>
        public Guid Id { get { return this._id; } set { _id = value; } }
        /// <summary>
        /// Requests that share this log identifier are deleted together.
        /// </summary>
        Guid _logId;

        /// <summary>
        /// Represents the authentication request log id,
        /// Use to delete all request with the same log id
        /// </summary>
        internal Guid LogId { get => _logId; set => _logId = value; }

        /// <summary>
        /// Represents the request data, 
        /// contain the module to use to validate password or token, 
        /// and the additionnal data to log
        /// </summary>
        internal VGAuthenticationRequestData RequestData { get => _requestData; set => _requestData = value; }

        DateTime _creationDate;

        /// <summary>
        /// Represents the creation date of the authentication request log
        /// </summary>
        internal DateTime CreationDate { get => _creationDate; set => _creationDate = value; }

        DateTime _lastModification;

        /// <summary>
        /// Represents the last update date of the authentication log
        /// </summary>
        internal DateTime LastModification { get => _lastModification; set => _lastModification = value; }

        /// <summary>
        /// This is a plain integer and no range is enforced here.
        /// </summary>
        int _status;

        /// <summary>
        /// Indicates the authentication status,
        /// for a challenge request or a wrong password/token attempt
        /// </summary>
        internal int Status { get => _status; set => _status = value; }

        /// <summary>
        /// Not supported, always empty
        /// </summary>
        public string Name { get => string.Empty; set => throw new NotSupportedException(); }

        /// <summary>
        /// Identifier of the authentication request to used in the repository
        /// </summary>
        public string RepositoryId => this.Id.ToString();

        /// <summary>
        /// Not supported, always false
        /// </summary>
        public bool IsBuiltIn { get => false; set => throw new NotSupportedException(); }

        /// <summary>
        /// The last update date of the authentication request log
        /// </summary>
        public DateTime TimeStamp { get => this.LastModification; set => throw new NotSupportedException(); }

        /// <summary>
        /// Get the new identifier of the authentication request to used in the repository, 
        /// always the current identifier
        /// </summary>
        public string NewRepositoryId => this.Id.ToString();

        /// <summary>
        /// Always false
        /// </summary>
        public bool IsRepositoryIdChanged => false;
        
        /// <summary>
        /// A new request starts with an empty data object, so RequestData is never null until
        /// something sets it.
        /// </summary>
        VGAuthenticationRequestData _requestData = new VGAuthenticationRequestData();

        /// <summary>
        /// The versioning helper is excluded from serialization; each field is written under its
        /// own named key.
        /// </summary>
        [NonSerialized()]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        #endregion


        internal VGAuthenticationRequestsInformation(Guid id)
        {
            this._id = id;

        }

        /// <summary>
        /// Create a shallow copy of the <see cref="VGAuthenticationRequestsInformation"/>.
        /// </summary>
        /// <returns>A new instance of the <see cref="VGAuthenticationRequestsInformation"/>.</returns>
        public object Clone()
        {
            // This is a shallow copy, so the clone shares the same RequestData instance and
            // changes made through one are seen through the other.
            VGAuthenticationRequestsInformation cloneClass = (VGAuthenticationRequestsInformation)MemberwiseClone();
            return cloneClass;
        }

        #region serialization / deserialization

        #region Serialization Constructors

        /// <summary>
        /// Only keys that are present are read; a missing key leaves the field at its default, such
        /// as an empty Guid or DateTime.MinValue.
        /// </summary>
        private VGAuthenticationRequestsInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("id"))
            {
                _id = _serializationValues.GetValue<Guid>("id");
            }
            if (_serializationValues.ContainsKey("logId"))
            {
                _logId = _serializationValues.GetValue<Guid>("logId");
            }
            if (_serializationValues.ContainsKey("requestData"))
            {
                // If "requestData" is missing, the field stays null, because this constructor
                // skips the field initializer that would create an empty object.
                _requestData = _serializationValues.GetValue<VGAuthenticationRequestData>("requestData");
            }
            if (_serializationValues.ContainsKey("creationDate"))
            {
                _creationDate = _serializationValues.GetValue<DateTime>("creationDate");
            }
            if (_serializationValues.ContainsKey("lastModification"))
            {
                _lastModification = _serializationValues.GetValue<DateTime>("lastModification");
            }
            if (_serializationValues.ContainsKey("status"))
            {
                _status = _serializationValues.GetValue<int>("status");
            }
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Populates a SerializationInfo with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see StreamingContext) for this serialization.</param>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The key names must stay the same as those read in the deserialization constructor,
            // or older and newer data will not match.
            _serializationValues.SetValue<Guid>("id", _id);
            _serializationValues.SetValue<Guid>("logId", _logId);
            _serializationValues.SetValue<VGAuthenticationRequestData>("requestData", _requestData);
            _serializationValues.SetValue<DateTime>("creationDate", _creationDate);
            _serializationValues.SetValue<DateTime>("lastModification", _lastModification);
            _serializationValues.SetValue<int>("status", _status);

            // This must come after all SetValue calls, because it copies into info only the values
            // set so far.
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion
        #endregion
    }
}
