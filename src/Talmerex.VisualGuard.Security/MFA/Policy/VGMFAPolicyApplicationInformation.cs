/*
 * Represents an MFA policy scoped to one application. The private constructor fixes Scope to
 * Application, the internal constructor also sets Id to the application's Guid, and serialization
 * goes through the base class.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.MFA.Policy
{
    [Serializable]
    class VGMFAPolicyApplicationInformation : VGMFAPolicyBaseInformation, ICloneable
    {

        private VGMFAPolicyApplicationInformation()
        {
            this.Scope = VGMFAScopeInformation.Application;
        }

        internal VGMFAPolicyApplicationInformation(Guid applicationId) : this()
        {
            this.Id = applicationId;
        }

        public VGMFAPolicyApplicationInformation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        [System.Security.SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            this._serializationValues.LoadSerializationInfo(info);
        }

        public object Clone()
        {
            // MemberwiseClone is shallow, so reference-type members are shared between the copy
            // and the original.
            return (VGMFAPolicyApplicationInformation)this.MemberwiseClone();
        }
    }
}
