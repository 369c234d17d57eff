/*
 * Wraps a token string for serialization, writing and reading it under the key "TokenData" through
 * a VGSerializationVersionning helper.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Token
{
    /// <summary>
    /// Represents a token.
    /// </summary>
    [Serializable()]
    public sealed class VGToken : ISerializable
    {

        /// <summary>
        /// Not serialized itself; the deserializing constructor rebuilds it from the
        /// SerializationInfo.
        /// </summary>
        [NonSerialized()]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        private string _token = string.Empty;

        /// <summary>
        /// Returns a new instance on every call, with Data equal to string.Empty.
        /// </summary>
        internal static VGToken Empty
        {
            get
            {
                return new VGToken();
            }
        }

        //empty token
        private VGToken()
        {}

        /// <summary>
        /// Create a new instance of the VGToken class.
        /// </summary>
        public VGToken(string token)
        {
            // Stored as given, with no check for null.
            _token = token;
        }

        internal VGToken(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            _token = _serializationValues.GetValue<string>("TokenData");
        }

        [SecurityCriticalAttribute]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The value is set on the helper before info is handed to LoadSerializationInfo; the
            // constructor above reads the same key back.
            _serializationValues.SetValue<string>("TokenData", _token);

            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>The data.</value>
        public string Data
        {
            get
            {
                return _token;
            }
        }
    }
}
