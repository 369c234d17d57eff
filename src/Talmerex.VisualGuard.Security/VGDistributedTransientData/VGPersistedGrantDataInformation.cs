/*
 * Serializable distributed transient data record tagged with the type string
 * "VGPersistedGrantData", holding a subject id, a client id and a data string. The internal
 * constructor stamps Type, and the private serialization constructor restores the three strings
 * after the base state. GetObjectData writes them under the same keys, "subjectId", "clientId" and
 * "data", that the constructor reads.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Security;

namespace Talmerex.VisualGuard.Security.VGDistributedTransientData
{
    [Serializable]
    public class VGPersistedGrantDataInformation : VGBaseDistributedTransientDataInformation, ISerializable
    {
        string _subjectId;
        string _clientId;
        string _data;

        /// <summary>
        /// Value written to Type by the internal constructor to label records of this class.
        /// </summary>
        internal const string VGPersistedGrantDataInformation_Type = "VGPersistedGrantData";

        public string SubjectId
        {
            get { return _subjectId; }
            set
            {
                _subjectId = value;
            }
        }

        public string ClientId
        {
            get { return _clientId; }
            set
            {
                _clientId = value;
            }
        }
        public string Data
        {
            get { return _data; }
            set
            {
                _data = value;
            }
        }
        /// <summary>
        /// Sets Type, so every instance created in code carries the VGPersistedGrantData label.
        /// </summary>
        internal VGPersistedGrantDataInformation()
        {
            this.Type = VGPersistedGrantDataInformation_Type;
        }
        /// <summary>
        /// Reads the three keys directly, without ContainsKey checks, after the base constructor
        /// has restored the shared state.
        /// </summary>
        private VGPersistedGrantDataInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _subjectId = _serializationValues.GetValue<string>("subjectId");
            _clientId = _serializationValues.GetValue<string>("clientId");
            _data = _serializationValues.GetValue<string>("data");
        }

        #region ISerializable Members
        /// <summary>
        /// Order: GetObjectData first, then this class's keys, then LoadSerializationInfo.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            _serializationValues.SetValue<string>("data", _data);
            _serializationValues.SetValue<string>("subjectId", _subjectId);
            _serializationValues.SetValue<string>("clientId", _clientId);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion
    }
}
