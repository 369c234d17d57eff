/*
 * Wraps the identity of an impersonated principal and serializes it through a
 * VGSerializationVersionning helper under the identity key. The constructor keeps the library's
 * own identity types as they are and wraps a plain WindowsIdentity in a VGWindowsIdentity. Every
 * other identity type is rejected. The deserialization constructor restores whatever identity the
 * data holds, or leaves it null. The sealed identity server subclass reuses both constructors and
 * this GetObjectData.
 */
using System;

using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// VGImpersonatedUserInfo
    /// Store informations about impersonated principal.
    /// </summary>
    [Serializable]
    public class VGImpersonatedUserInfo : ISerializable, ICloneable
    {
        /// <summary>
        /// Identity
        /// </summary>
        internal IIdentity Identity
        {
            get
            {
                return _identity;
            }
            set
            {
                _identity = value;
            }
        }

        #region Data
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        private IIdentity _identity = null;
        #endregion Data

        /// <summary>
        /// VGImpersonatedUserInfo
        /// </summary>
        /// <param name="identity">a. identity</param>
        internal VGImpersonatedUserInfo(System.Security.Principal.IIdentity identity)
        {
            // The library's identity types are tested before WindowsIdentity, so a value matching
            // both tests is stored as given rather than wrapped again.
            if (   (identity as VGWindowsIdentity) != null 
                || (identity as VGIdentity) != null
                || (identity as VGWindowsInternalIdentity) != null
                || (identity as Talmerex.VisualGuard.Security.IdentityModule.VGModule.WorkflowIdentity.VGWorkflowIdentity) != null)
            {
                Identity = identity;
            }
            else if ((identity as WindowsIdentity) != null)
            {
                Identity = new VGWindowsIdentity((WindowsIdentity)identity);
            }
            else
            {
                // A null identity also reaches this branch, since every as test fails on null.
                throw new VGInvalidOperationException("We don't support this type of Identity");
            }
        }

        #region ISerializable
        /// <summary>
        /// VGImpersonatedUserInfo
        /// </summary>
        /// <param name="info">SerializationInfo. serialization info</param>
        /// <param name="ctxt">StreamingContext. streaming context</param>
        internal VGImpersonatedUserInfo(SerializationInfo info, StreamingContext ctxt)
        {
            _serializationValues = new VGSerializationVersionning(info);

            // A missing key leaves Identity null, and this path applies none of the type checks of
            // the other constructor.
            if (_serializationValues.ContainsKey("identity") == true)
            {
                Identity = _serializationValues.GetValue<IIdentity>("identity");
            }
        }


        /// <summary>
        /// GetObjectData
        /// </summary>
        /// <param name="info">a. info</param>
        /// <param name="context">a. context</param>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Identity is staged on each call before the helper receives info, so its current
            // value is written even if it changed after deserialization.
            _serializationValues.SetValue("identity", Identity);
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Memberwise clone</returns>
        public object Clone()
        {
            // Shallow copy: the clone references the same identity object and the same
            // serialization helper.
            return this.MemberwiseClone();
        }
    }
}
