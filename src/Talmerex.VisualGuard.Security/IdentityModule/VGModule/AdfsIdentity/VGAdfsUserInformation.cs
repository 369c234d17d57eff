/*
 * Holds the username and id of an identity from the VGAdfs module. The internal constructor leaves
 * both null, so code in this assembly fills them through the setters. Only these two values are
 * serialized; the module name is a constant and UsernameMaxLength reports int.MaxValue, so neither
 * travels in the stream.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.AdfsIdentity
{
    [Serializable()]
    public sealed class VGAdfsUserInformation : VGIIdentityInformation,
                                      VGIIdentityUserNameInformationRead,
                                      VGIIdentityIdInformationRead,
                                      ISerializable
    {
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        internal VGAdfsUserInformation() { }

        #region Serialization

        /// <summary>
        /// Reads Username and Id under the same keys GetObjectData writes; the property setters are
        /// used, so anything added to them later also runs during deserialization.
        /// </summary>
        private VGAdfsUserInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            Username = _serializationValues.GetValue<string>("Username");
            Id = _serializationValues.GetValue<string>("Id");
        }

        #endregion

        #region ISerializable Implementation

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning();

            _serializationValues.SetValue<string>("Username", Username);
            _serializationValues.SetValue<string>("Id", Id);

            // Load values
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region VGIIdentityUserNameInformationRead Members

        public string Username { get; set; }

        #endregion

        #region VGIIdentityIdInformationRead Members

        public string Id { get; set; }

        #endregion

        #region VGIIdentityInformation Members

        public string VGIdentityModuleName
        {
            // Fixed name, not stored during serialization, so it comes back unchanged after any
            // round trip.
            get { return "VGAdfs"; }
        }

        #endregion

        #region VGIIdentityUserNameInformationRead Members

        public int UsernameMaxLength
        {
            // int.MaxValue follows the interface's convention for having no maximum length.
            get { return int.MaxValue; }
        }

        #endregion
    }
}
