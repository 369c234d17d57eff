/*
 * Carries the module name, id and username of one identity, set once by the public constructor; no
 * member here changes them afterwards. Serialization goes through VGSerializationVersionning:
 * GetObjectData stores the three values under named keys and the private constructor reads them
 * back under the same keys, so both sides must change together. UsernameMaxLength is a fixed 64
 * rather than a stored value.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule
{
    [Serializable()]
    public sealed class VGIdentityInformation : VGIIdentityInformation,
                                        VGIIdentityUserNameInformationRead,
                                        VGIIdentityIdInformationRead,
                                        ISerializable
    {
        string _moduleName;
        string _userName;
        string _id;

        /// <summary>
        /// Holder of named values for serialization; both GetObjectData and the deserialization
        /// constructor replace it with a fresh instance, so entries from one call never leak into
        /// the next.
        /// </summary>
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Create an instance of VGIdentityInformation class.
        /// </summary>
        /// <param name="moduleName">Name of user information provider</param>
        /// <param name="id">Id of user</param>
        /// <param name="userName">Username of user</param>
        public VGIdentityInformation(string moduleName, string id, string userName)
        {
            _moduleName = moduleName;
            _id = id;
            _userName = userName;
        }

        #region Serialization

        /// <summary>
        /// Deserialization constructor; the keys read here must match those written by
        /// GetObjectData, including VGModuleName for the module name rather than the property's own
        /// name.
        /// </summary>
        private VGIdentityInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            _userName = _serializationValues.GetValue<string>("Username");
            _id = _serializationValues.GetValue<string>("Id");
            _moduleName = _serializationValues.GetValue<string>("VGModuleName");
        }

        #endregion

        #region ISerializable Implementation

        /// <summary>
        /// Reads through the public getters rather than the fields; values are collected in the
        /// holder first and handed to info only at the final LoadSerializationInfo call.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning();

            _serializationValues.SetValue<string>("Username", Username);
            _serializationValues.SetValue<string>("Id", Id);
            _serializationValues.SetValue<string>("VGModuleName", VGIdentityModuleName);

            // Load values
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region VGIIdentityInformation Members

        public string VGIdentityModuleName
        {
            get { return _moduleName; }
        }

        #endregion

        #region VGIIdentityUserNameInformationRead Members

        public string Username
        {
            get { return _userName; }
        }

        public int UsernameMaxLength
        {
            get { return 64; }
        }

        #endregion

        #region VGIIdentityIdInformationRead Members

        public string Id
        {
            get { return _id; }
        }

        #endregion
    }
}
