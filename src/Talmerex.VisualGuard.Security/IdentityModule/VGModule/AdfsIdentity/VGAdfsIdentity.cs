/*
 * Serializable identity for a user signed in through the VGAdfs path, holding only a user name and
 * a user id. It reports itself as authenticated and non-anonymous in every case, with
 * authentication type VGAdfs. Serialization goes through VGSerializationVersionning under the keys
 * UserId and Username, which GetObjectData and the private deserialization constructor must keep
 * in step.
 */
using System;
using System.Security.Principal;
using System.Security;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.AdfsIdentity
{
    [Serializable]
    internal class VGAdfsIdentity : VGIIdentity, IIdentity, ISerializable
    {
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        private string _userId = string.Empty;
        private string _username = string.Empty;

        /// <summary>
        /// Arguments are stored as given, so a null argument replaces the empty-string default.
        /// </summary>
        internal VGAdfsIdentity(string userName, string userId)
        {
            _userId = userId;
            _username = userName;
        }

        /// <summary>
        /// Used by the formatter to read back the two keys that GetObjectData writes.
        /// </summary>
        private VGAdfsIdentity(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            _userId = _serializationValues.GetValue<string>("UserId");
            _username = _serializationValues.GetValue<string>("Username");
        }

        #region Custom serialization

        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<string>("UserId", _userId);
            _serializationValues.SetValue<string>("Username", _username);

            // Copies the staged values into info, so it must come after both SetValue calls.
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion

        #region VGIIdentity

        public string AuthenticationType
        {
            get
            {
                return "VGAdfs";
            }
        }

        public bool IsAuthenticated
        {
            get
            {
                return true;
            }
        }

        public string Name
        {
            get
            {
                return _username;
            }
        }

        internal string UserId
        {
            get
            {
                return _userId;
            }
        }

        #endregion

        #region IIdentity Members

        public bool IsAnonymous
        {
            get
            {
                return false;
            }
        }
        #endregion
    }
}
