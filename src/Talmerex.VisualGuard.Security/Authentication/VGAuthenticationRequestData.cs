using Talmerex.VisualGuard.Security.Common;
using System;
using System.Runtime.Serialization;
namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Contains data used to log an authentication request
    /// </summary>
    [Serializable()]
    class VGAuthenticationRequestData : System.Runtime.Serialization.ISerializable
    {
        string _logData;

        /// <summary>
        /// Additional data to be logged (could be anything like the device id, user sent meta data)
        /// </summary>
        public string LogData { get => _logData; set => _logData = value; }

        string _moduleName;

        /// <summary>
        /// Name of the module to use to validate password or validate token.
        /// </summary>
        internal string ModuleName { get => _moduleName; set => _moduleName = value; }

        /// <summary>
        /// The versioning helper is not serialized itself; the fields are written through it by
        /// name in GetObjectData.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();


        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        internal VGAuthenticationRequestData() { }
        #endregion

        #region Serialization Deserialization
        #region Serialization Constructor
        /// <summary>
        /// Each key is read only if it is present, so data saved without a key leaves that field
        /// null instead of failing.
        /// </summary>
        private VGAuthenticationRequestData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            if (_serializationValues.ContainsKey("logData"))
            {
                _logData = _serializationValues.GetValue<string>("logData");
            }
            if (_serializationValues.ContainsKey("moduleName"))
            {
                _moduleName = _serializationValues.GetValue<string>("moduleName");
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
            // The keys written here must match the names read in the deserialization constructor,
            // or the values are lost when the object is loaded back.
            _serializationValues.SetValue<string>("logData", _logData);
            _serializationValues.SetValue<string>("moduleName", _moduleName);

            // Values must all be set before they are copied into info, because anything set after
            // this call is not written.
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #endregion

    }
}
