using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Runtime.Serialization;
using System.Threading;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    /// <summary>
    /// Represents a VGMFAAuthenticationModule credential
    /// It can base on a VGMFAIdentity.
    /// </summary>
    [Serializable]
    public class VGMFACredentialRequest : VGICredentialRequestId, VGICredential, ISerializable, VGICredentialCancellationToken
    {
        /// <summary>
        /// Gets the enum value associated with the autentication module.
        /// </summary>
        public string VGModuleName { get { return "VGMFA"; } }

        /// <summary>
        /// Describes the credential owner.
        /// </summary>
        public string IdentityName { get; internal set; }

        /// <summary>
        /// Indicates requestId
        /// </summary>
        public Guid RequestId { get; private set; }

        /// <summary>
        /// Indicates MFAAvailableId
        /// </summary>
        public Guid MFAAvailableId { get; private set; }

        /// <summary>
        /// A token which can be used by the caller to cancel the async operation
        /// </summary>
        public CancellationTokenSource CancelTokenSource { get; set; }

        /// <summary>
        /// indicates secure code
        /// </summary>
        public string SecureCode { get; private set; }

        /// <summary>
        /// Indicates the action to be performed by the Cradential instance.
        /// </summary>
        public VGMFAAction Action { get; set; } = VGMFAAction.None;

        /// <summary>
        /// Not serialized by the runtime; the deserializing constructor builds it again from the
        /// incoming info.
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Constructor
        /// </summary>
        public VGMFACredentialRequest(Guid requestId, Guid mfaAvailableId)
        {
            // Neither Guid is validated, so Guid.Empty is accepted here.
            RequestId = requestId;
            MFAAvailableId = mfaAvailableId;
        }

        /// <summary>
        /// Sets the sms secure code
        /// </summary>
        /// <param name="secureCode"></param>
        public void SetOTP(string secureCode)
        {
            // Empty input is rejected before Trim runs, so a value made only of spaces can still
            // pass and be stored as an empty string.
            VGArgumentValidation.CheckForEmptyString(secureCode, "secureCode");

            // Surrounding spaces are removed so that a pasted code still matches.
            this.SecureCode = secureCode.Trim();
            // Setting the code also switches the action, so a request with no OTP stays at None.
            Action = VGMFAAction.AuthenticateOTP;
        }

        /// <summary>
        /// Return the hash code unique identifier of the credential.
        /// </summary>
        /// <returns></returns>
        public string GetHashID()
        {
            // Instance-based hash, so the ID is not kept across serialization.
            return GetHashCode().ToString();
        }

        /// <summary>
        /// Get the object data relative to the serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

        /// <summary>
        /// Indicates whether Credential is same credential or not
        /// </summary>
        /// <param name="credential"></param>
        /// <returns></returns>
        public bool IsSameCredential(VGICredential credential)
        {
            // Any other VGMFACredentialRequest counts as the same credential, whatever its ids or
            // code.
            if (!(credential is VGMFACredentialRequest))
                return false;
            return true;
        }

        #region ISerializable members

        /// <summary>
        /// This constructor is called by the communication layer when the object has to be
        /// deserialized and reconstructed.
        ///
        /// This constructor is the opposite of the GetObjectData method and must read everything 
        /// that has been set in GetObjectData.
        /// </summary>
        protected VGMFACredentialRequest(SerializationInfo info, StreamingContext context)
        {
            // Keys are optional: missing ones leave RequestId and MFAAvailableId empty and Action
            // at None.
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("RequestId"))
            {
                RequestId = _serializationValues.GetValue<Guid>("RequestId");
            }

            if (_serializationValues.ContainsKey("MFAAvailableId"))
            {
                MFAAvailableId = _serializationValues.GetValue<Guid>("MFAAvailableId");
            }

            if (_serializationValues.ContainsKey("SecureCode"))
            {
                SecureCode = _serializationValues.GetValue<string>("SecureCode");
            }

            if (_serializationValues.ContainsKey("Action"))
            {
                Action = (VGMFAAction)_serializationValues.GetValue<int>("Action");
            }

        }

        /// <summary>
        /// Called when the ISerializable object has to be serialized.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the explicit ISerializable implementation writes data; the public GetObjectData
            // with the same signature writes nothing.
            _serializationValues.SetValue("RequestId", RequestId);
            _serializationValues.SetValue("MFAAvailableId", MFAAvailableId);
            _serializationValues.SetValue("SecureCode", SecureCode);
            _serializationValues.SetValue("Action", (int)Action);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion
    }
}
