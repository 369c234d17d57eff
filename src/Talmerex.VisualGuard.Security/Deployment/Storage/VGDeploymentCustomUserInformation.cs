/*
 * Wraps a claim set so it can be handled as a VGIInformation item and serialized. The claim set is
 * the only serialized state: GetObjectData writes it through a VGSerializationVersionning holder
 * under the key "CustomUserInformation", and the serialization constructor reads it back under
 * that same key. Identity comes from RepositoryId, because Id is not supported.
 */
using System;
using System.Security;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// Represents a custom user.
    /// </summary>
    [Serializable()]
    internal sealed class VGDeploymentCustomUserInformation : VGIInformation, ISerializable
    {
        /// <summary>
        /// Replaced by the deserialization constructor, and filled on each GetObjectData call
        /// before it is copied into the SerializationInfo.
        /// </summary>
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentCustomUserInformation"/> class.
        /// </summary>
        /// <param name="customUserInformation">The custom user information.</param>
        internal VGDeploymentCustomUserInformation(VGClaimSet customUserInformation)
        {
            this.CustomUserInformation = customUserInformation;
        }

        internal VGDeploymentCustomUserInformation(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            this.CustomUserInformation = _serializationValues.GetValue<VGClaimSet>("CustomUserInformation");
        }

        #endregion

        #region Methods

        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The key must match the one read in the serialization constructor. TimeStamp is not
            // written, so it reads as the DateTime default after a round trip.
            _serializationValues.SetValue("CustomUserInformation", this.CustomUserInformation);
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region VGIInformation Members

        public Guid Id
        {
            get
            {
                // Any read or write of Id throws.
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public string RepositoryId
        {
            // For ModuleName "M" and a user id of "42" this yields "M|42". It throws
            // NullReferenceException if CustomUserInformation is null.
            get { return this.CustomUserInformation.ModuleName + "|" + this.CustomUserInformation.GetUserId(); }
        }

        public bool IsBuiltIn
        {
            get
            {
                return false;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public DateTime TimeStamp { get; set; }

        #endregion

        #region VGIIdentityChanger Members

        public string NewRepositoryId
        {
            // The repository id never changes here, so the new id always equals the current one.
            get { return this.RepositoryId; }
        }

        public bool IsRepositoryIdChanged
        {
            get { return false; }
        }

        #endregion

        #region Properties

        public VGClaimSet CustomUserInformation { get; set; }

        #endregion
    }
}
