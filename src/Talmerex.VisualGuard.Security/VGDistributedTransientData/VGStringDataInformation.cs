/*
 * Serializable distributed transient data record labelled "VGStringData" that pairs a key, stored
 * in the base DataKey, with one string value. GetObjectData writes the value under "data", and the
 * private serialization constructor reads it back from there.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.VGDistributedTransientData
{
    [Serializable]
    public class VGStringDataInformation : VGBaseDistributedTransientDataInformation, ISerializable
    {
        internal const string VGStringDataInformation_Type = "VGStringData";
        string _data;
        /// <summary>
        /// Sets Type, DataKey and Data together; the constructor is internal, so outside code can
        /// only obtain instances, not create them.
        /// </summary>
        internal VGStringDataInformation(string key, string value)
        {
            Type = VGStringDataInformation_Type;
            DataKey = key;
            Data = value;
        }

        public string Data
        {
            get { return _data; }
            set
            {
                _data = value;
            }
        }
        #region ISerializable Members
        private VGStringDataInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _data = _serializationValues.GetValue<string>("data");
        }

        /// <summary>
        /// Calls GetObjectData before adding "data", and LoadSerializationInfo last.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            _serializationValues.SetValue<string>("data", _data);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion
    }
}
