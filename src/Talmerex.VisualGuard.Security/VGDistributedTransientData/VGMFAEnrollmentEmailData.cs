/*
 * Adds a destination string and a hash code string to the MFA enrollment data kept by its base
 * class, and carries both through ISerializable under the keys "destination" and "secureHashCode".
 * Deserialization reads each key only when present, so data without them leaves the property null.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using System.Security;

namespace Talmerex.VisualGuard.Security.VGDistributedTransientData
{
    [Serializable]
    public sealed class VGMFAEnrollmentEmailData : VGMFAEnrollmentTransportModeDataBase, ISerializable
    {
        public VGMFAEnrollmentEmailData()
        { }

        public string Destination { get; set; }

        public string SecureHashCode { get; set; }

        /// <summary>
        /// Runs the base deserialization first, which makes _serializationValues available here;
        /// each key is read only when ContainsKey finds it.
        /// </summary>
        protected VGMFAEnrollmentEmailData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (_serializationValues.ContainsKey("destination"))
            {
                Destination = _serializationValues.GetValue<string>("destination");
            }
            if (_serializationValues.ContainsKey("secureHashCode"))
            {
                SecureHashCode = _serializationValues.GetValue<string>("secureHashCode");
            }
        }

        #region ISerializable Members
        /// <summary>
        /// Calls GetObjectData before adding this class's two keys, then calls
        /// LoadSerializationInfo last. The key names must match those read by the protected
        /// constructor.
        /// </summary>
        [SecurityCritical()]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            _serializationValues.SetValue<string>("destination", Destination);
            _serializationValues.SetValue<string>("secureHashCode", SecureHashCode);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion
    }
}
