using System;

using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// VGImpersonatedUserInfo
    /// Store informations about impersonated principal.
    /// </summary>
    [Serializable]
    public sealed class VGIdentityServerImpersonatedUserInfo : VGImpersonatedUserInfo, ISerializable, ICloneable
    {
        /// <summary>
        /// VGImpersonatedUserInfo
        /// </summary>
        /// <param name="identity">a. identity</param>
        public VGIdentityServerImpersonatedUserInfo(IIdentity identity)
            : base(identity)
        {
        }

        #region ICloneable
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Memberwise clone</returns>
        object ICloneable.Clone()
        {
            // MemberwiseClone is shallow, so the clone shares the same identity object as the
            // original.
            return MemberwiseClone();
        }
        #endregion

        #region ISerializable
        /// <summary>
        /// VGImpersonatedUserInfo
        /// </summary>
        /// <param name="info">SerializationInfo. serialization info</param>
        /// <param name="ctxt">StreamingContext. streaming context</param>
        internal VGIdentityServerImpersonatedUserInfo(SerializationInfo info, StreamingContext ctxt) : base(info, ctxt)
        {
        }

        /// <summary>
        /// GetObjectData
        /// </summary>
        /// <param name="info">a. info</param>
        /// <param name="context">a. context</param>
        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Forwards to the base class so the explicit interface implementation writes the same
            // "identity" entry as the public method.
            GetObjectData(info, context);
        }
        #endregion
    }
}
