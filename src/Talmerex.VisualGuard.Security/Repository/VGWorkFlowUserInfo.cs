using System;
using System.Security.Principal;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Represebts the WorkFlowUserInfo
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowUserInfo : VGImpersonatedUserInfo , ISerializable, ICloneable
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowUserInfo"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        internal VGWorkFlowUserInfo(IIdentity identity)
            :base(identity)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowUserInfo"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="ctxt">The CTXT.</param>
        internal VGWorkFlowUserInfo(SerializationInfo info, StreamingContext ctxt) :
            base(info, ctxt)
        {

        }

        #region ISerializable Members

        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Forwards to the base class serialization, so only base fields are written; this type
            // adds no state of its own.
            this.GetObjectData(info, context);
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // A shallow copy sharing every reference held by the base, including the identity.
            return (VGWorkFlowUserInfo)this.MemberwiseClone();
        }

        #endregion
    }
}
