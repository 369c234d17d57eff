using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.AuthenticationModule;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity
{
    /// <summary>
    /// Credential form of the Windows identity; it adds no state, so its serialized form is the
    /// same as the base identity's.
    /// </summary>
    [Serializable]
    internal class VGWindowsInternalCredential : VGWindowsInternalIdentity, VGICredential, ISerializable
    {
        internal VGWindowsInternalCredential(string name, string sid, List<string> groups)
            : base(name, sid, groups)
        {
        }

        #region Internal constructor

        /// <summary>
        /// Public so the serialization infrastructure can call it; all fields are restored by the
        /// base constructor.
        /// </summary>
        public VGWindowsInternalCredential(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #endregion
    
        #region ISerializable Members

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion ISerializable Members


        /// <summary>
        /// Determines if a credential is the same as another, regarding its SID.
        /// </summary>
        /// <param name="credential">The credential to compare.</param>
        /// <returns>True if both are the same, otherwise false.</returns>
        public bool IsSameCredential(VGICredential credential)
        {
            // Credentials from other modules never match, even when they carry the same name.
            if (credential is VGWindowsInternalCredential == false)
                return false;

            VGWindowsInternalCredential windowsCredential = (VGWindowsInternalCredential)credential;
            // Identity depends only on the SID; name and groups play no part, so a renamed account
            // with the same SID still matches.
            return windowsCredential.SID == this.SID;
        }

        /// <summary>
        /// Gets a hash uid of the credential.
        /// </summary>
        /// <returns>The hash uid of the credential.</returns>
        public string GetHashID()
        {
            // Uses the SID as the hash id, which keeps it consistent with IsSameCredential.
            return this.SID;
        }

        /// <summary>
        /// Gets the identity name of the credential. It will be used for VGIdentity.Name
        /// </summary>
        public string IdentityName
        {
            get
            {
                return this.Name;
            }
        }
    }
}
