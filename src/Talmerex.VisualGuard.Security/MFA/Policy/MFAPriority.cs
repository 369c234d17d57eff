/*
 * Holds one entry of an MFA policy's preference list: a transport mode, an authentication mode and
 * an integer priority, which default to None, None and 0. Serialization is custom: each value is
 * written as an int under a fixed key through VGSerializationVersionning, and the deserializing
 * constructor reads it back by the same key.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.MFA.Policy
{
    [Serializable]
    [DebuggerDisplay("TransportMode = {TransportMode}, AuthenticationMode = {AuthenticationMode}")]
    public class MFAPriority : ISerializable
    {
        /// <summary>
        /// Excluded from both binary and data-contract serialization; the deserializing constructor
        /// rebuilds it from the SerializationInfo instead.
        /// </summary>
        [NonSerialized]
        [IgnoreDataMember]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        public VGMFATransportMode TransportMode { get; set; } = VGMFATransportMode.None;
        public VGMFAAuthMode AuthenticationMode { get; set; } = VGMFAAuthMode.None;

        public int Priority { get; set; } = 0;

        public MFAPriority(int priority, VGMFATransportMode transportMode, VGMFAAuthMode authMode)
        {
            this.Priority = priority;
            this.TransportMode = transportMode;
            this.AuthenticationMode = authMode;
        }

        /// <summary>
        /// Chains to the three-argument constructor with priority 0.
        /// </summary>
        public MFAPriority(VGMFATransportMode transportMode, VGMFAAuthMode authMode) : this (0, transportMode, authMode)
        {   
        }

        /// <summary>
        /// Each key is optional, so a missing key keeps the property default. For example, data
        /// written without Priority deserializes with Priority 0. Any stored int is cast to the
        /// enum type as is.
        /// </summary>
        protected MFAPriority(SerializationInfo info, StreamingContext context)
        {
            this._serializationValues = new VGSerializationVersionning(info);
            if (this._serializationValues.ContainsKey("TransportMode"))
            {
                this.TransportMode = (VGMFATransportMode)this._serializationValues.GetValue<int>("TransportMode");
            }

            if (this._serializationValues.ContainsKey("AuthenticationMode"))
            {
                this.AuthenticationMode = (VGMFAAuthMode)this._serializationValues.GetValue<int>("AuthenticationMode");
            }
            
            if (this._serializationValues.ContainsKey("Priority"))
            {
                this.Priority = this._serializationValues.GetValue<int>("Priority");
            }
        }

        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The values are set into the versioning store before LoadSerializationInfo receives
            // info, so these SetValue calls must come first.
            this._serializationValues.SetValue<int>("TransportMode", (int)this.TransportMode);
            this._serializationValues.SetValue<int>("AuthenticationMode", (int)this.AuthenticationMode);
            this._serializationValues.SetValue<int>("Priority", this.Priority);

            this._serializationValues.LoadSerializationInfo(info);
        }
    }
}
