/*
 * Holds the id and username of an identity from the VGWindows module, set once by the internal
 * constructor and exposed through getters only. Serialization writes the two backing fields under
 * the keys Username and Id, and the serialization constructor reads them back; the module name is
 * a constant and UsernameMaxLength reports int.MaxValue.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity
{
    [Serializable()]
    [System.Diagnostics.DebuggerDisplay("{Username} in module {VGIdentityModuleName}")]
    public sealed class VGWindowsIdentityInformation : VGIIdentityInformation,
                                                              VGIIdentityUserNameInformationRead,
                                                              VGIIdentityIdInformationRead,
                                                              ISerializable
    {
        string _userName;
        string _id;

        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Takes id first and username second; swapped arguments would store each value in the
        /// other's field with no error.
        /// </summary>
        internal VGWindowsIdentityInformation(string id, string username)
        {
            _userName = username;
            _id = id;
        }

        #region Serialization

        /// <summary>
        /// Internal, so it is also callable within the assembly; it restores the backing fields
        /// directly because the properties have no setters.
        /// </summary>
        internal VGWindowsIdentityInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            _userName = _serializationValues.GetValue<string>("Username");
            _id = _serializationValues.GetValue<string>("Id");
        }

        #endregion

        #region ISerializable Implementation

        /// <summary>
        /// Writes from the fields rather than the getters, which here return the same values.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning();

            _serializationValues.SetValue<string>("Username", _userName);
            _serializationValues.SetValue<string>("Id", _id);

            // Load values
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region VGIIdentityInformation Members

        public string VGIdentityModuleName
        {
            get { return "VGWindows"; }
        }

        #endregion

        #region VGIIdentityUserNameInformationRead Members

        public string Username
        {
            get { return _userName; }
        }

        /// <summary>
        /// int.MaxValue follows the interface convention for having no maximum length.
        /// </summary>
        public int UsernameMaxLength
        {
            get { return int.MaxValue; }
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
