/*
 * Holds the username and id of an identity from the VGDatabase module, created empty by the
 * internal constructor and filled through the setters. Serialization stores only those two values
 * under the keys Username and Id; the module name is a constant. UsernameMaxLength reports 64.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.DatabaseIdentity
{
    [Serializable()]
    public sealed class VGDbUserInformation : VGIIdentityInformation,
                                      VGIIdentityUserNameInformationRead,
                                      VGIIdentityIdInformationRead,
                                      ISerializable
    {
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        internal VGDbUserInformation() { }

        #region Serialization

        /// <summary>
        /// Restores through the setters using the keys GetObjectData writes; a key renamed on only
        /// one side leaves the property null after a round trip.
        /// </summary>
        private VGDbUserInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            Username = _serializationValues.GetValue<string>("Username");
            Id = _serializationValues.GetValue<string>("Id");
        }

        #endregion

        #region ISerializable Implementation

        /// <summary>
        /// Values are gathered in a fresh holder, then handed to info in one LoadSerializationInfo
        /// call.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning();

            _serializationValues.SetValue<string>("Username", Username);
            _serializationValues.SetValue<string>("Id", Id);

            // Load values
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region VGIIdentityInformation Members

        public string VGIdentityModuleName
        {
            // Constant, so it is not part of the serialized data.
            get { return "VGDatabase"; }
        }

        #endregion

        #region VGIIdentityUserNameInformationRead Members

        public string Username { get; set; }

        /// <summary>
        /// Separate from UsernameMaxLength: code holding this object as
        /// VGIIdentityUserNameInformationRead gets 64 from UsernameMaxLength, not this value.
        /// </summary>
        public int Usernamelength
        {
            get { return int.MaxValue; }
        }

        #endregion

        #region VGIIdentityIdInformationRead Members

        public string Id { get; set; }

        #endregion

        #region VGIIdentityUserNameInformationRead Members

        public int UsernameMaxLength
        {
            get { return 64; }
        }

        #endregion
    }
}
