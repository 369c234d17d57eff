/*
 * Represents one channel through which an MFA code can be delivered for a given request. The
 * constructor records the transport and authentication modes and the raw destination, and derives
 * a masked display form of that destination. Instances round-trip through a custom ISerializable
 * pair: GetObjectData writes every value into a versioned key/value holder, and the
 * deserialization constructor reads back only the keys it finds. GetMFACredential turns the
 * request id and this channel's own id into the credential object used to answer the request.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.MFA
{
    /// <summary>
    /// Describes, for one transport mode, a channel available to receive the multifactor authentication (MFA) code.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("(TransportMode: {TransportMode} AuthenticationMode: {AuthenticationMode})")]
    public sealed class VGMFAAvailable : ISerializable
    {
        /// <summary>
        /// Identifier of MFA request
        /// </summary>
        public Guid RequestId { get; set; }
        /// <summary>
        /// Raw destination exactly as passed to the constructor. It stays internal, while
        /// DestinationDisplay is the form meant for showing.
        /// </summary>
        internal string Destination { get; private set; }
        public string DestinationDisplay { get; private set; }
        /// <summary>
        /// Gets expiration time
        /// </summary>
        public int ExpirationTime { get; internal set; }
        public string AuthenticationModeDisplay => AuthenticationMode.ToString();
        public string TransportModeDisplay => TransportMode.ToString();
        public Guid Id { get; set; }
        /// <summary>
        /// see <see cref="ISerializable"/> implementation
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Defaults to None, which is also what remains after deserialization when the
        /// TransportMode key is absent.
        /// </summary>
        public VGMFATransportMode TransportMode { get; private set; } = VGMFATransportMode.None;

        public VGMFAAuthMode AuthenticationMode { get; private set; } = VGMFAAuthMode.None;

        /// <summary>
        /// Initialize a new instance of <see cref="VGMFAAvailable"/> class
        /// </summary>
        public VGMFAAvailable(Guid requestId, VGMFATransportMode transportMode, VGMFAAuthMode authenticationMode, string target, int expirationTime)
        {
            // Each channel gets its own fresh Id, separate from the shared RequestId, and
            // GetMFACredential sends both back.
            Id = Guid.NewGuid();
            RequestId = requestId;
            TransportMode = transportMode;
            AuthenticationMode = authenticationMode;
            Destination = target;
            ExpirationTime = expirationTime;
            // Email is tested before SMS, so a mode carrying both flags gets email masking. Any
            // other mode shows the target unmasked.
            if (transportMode.HasFlag(VGMFATransportMode.Email))
            {
                DestinationDisplay = VGCommonHelper.MaskEmail(target);
            }
            else if (transportMode.HasFlag(VGMFATransportMode.SMS))
            {
                DestinationDisplay = VGCommonHelper.MaskMobile(target, 3, "*****");
            }
            else
            {
                DestinationDisplay = target;
            }
        }

        /// <summary>
        /// Deserialization constructor. Each value is read only if its key is present, so data
        /// written with fewer keys still loads. Missing members keep their defaults: Guid.Empty
        /// ids, None modes, null strings and zero expiration. The holder built from info replaces
        /// the field's initial empty one.
        /// </summary>
        public VGMFAAvailable(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            if (_serializationValues.ContainsKey(nameof(Id)))
            {
                // Id is not regenerated here, unlike in the public constructor, so the rebuilt
                // channel keeps the identity it was serialized with.
                Id = _serializationValues.GetValue<Guid>(nameof(Id));
            }
            if (_serializationValues.ContainsKey(nameof(RequestId)))
            {
                RequestId = _serializationValues.GetValue<Guid>(nameof(RequestId));
            }
            if (_serializationValues.ContainsKey(nameof(TransportMode)))
            {
                TransportMode = _serializationValues.GetValue<VGMFATransportMode>(nameof(TransportMode));
            }
            if (_serializationValues.ContainsKey(nameof(AuthenticationMode)))
            {
                AuthenticationMode = _serializationValues.GetValue<VGMFAAuthMode>(nameof(AuthenticationMode));
            }
            if (_serializationValues.ContainsKey(nameof(Destination)))
            {
                Destination = _serializationValues.GetValue<string>(nameof(Destination));
            }
            if (_serializationValues.ContainsKey(nameof(DestinationDisplay)))
            {
                DestinationDisplay = _serializationValues.GetValue<string>(nameof(DestinationDisplay));
            }
            if (_serializationValues.ContainsKey(nameof(ExpirationTime)))
            {
                ExpirationTime = _serializationValues.GetValue<int>(nameof(ExpirationTime));
            }
        }

        /// <summary>
        /// Stores all seven values in the holder under their member names, which are the keys the
        /// deserialization constructor looks up, and only then copies the holder into info.
        /// Renaming a property changes its key, so data written under the old name would no longer
        /// be read back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<Guid>(nameof(Id), Id);
            _serializationValues.SetValue<Guid>(nameof(RequestId), RequestId);
            _serializationValues.SetValue<VGMFATransportMode>(nameof(TransportMode), TransportMode);
            _serializationValues.SetValue<VGMFAAuthMode>(nameof(AuthenticationMode), AuthenticationMode);
            _serializationValues.SetValue<string>(nameof(Destination), Destination);
            _serializationValues.SetValue<string>(nameof(DestinationDisplay), DestinationDisplay);
            _serializationValues.SetValue<int>(nameof(ExpirationTime), ExpirationTime);
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Returns the object used to identify the user's execution mfa request.
        /// </summary>
        /// <returns>The <see cref="VGMFACredentialRequest"/> of the <see cref="VGMFAAvailable"/>.</returns>
        public VGMFACredentialRequest GetMFACredential()
        {
            // Pairs the request with this channel's Id, so the credential names which delivery
            // channel was used.
            return new VGMFACredentialRequest(RequestId, Id);
        }
    }
}
