/*
 * Identity id claim under VG_ID, in two forms: a read-only base with an internal IdentityId
 * setter, and a writable subclass that makes the setter public.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions {
    [Serializable]
    public class VGIdentityIdReadOnlyClaim : VGIdentityClaim {
        internal const string Id = "VG_ID";
        public VGIdentityIdReadOnlyClaim() : base(true, VGIdentityIdReadOnlyClaim.Id) { }
        internal VGIdentityIdReadOnlyClaim(string userId) : this() {
            IdentityId = userId;
        }

        /// <summary>
        /// Internal property
        /// Access with VGClaimSet.GetUserId and VGClaimSet.SetUserId methods
        /// </summary>
        public string IdentityId { get; internal set; }
    }

    [Serializable]
    public class VGIdentityIdClaim : VGIdentityIdReadOnlyClaim, VGIIdentityInformationWritable {
        /// <summary>
        /// Both properties share one stored value. VGClaimSet.SetUserId requires this subtype.
        /// </summary>
        public new String IdentityId { get { return base.IdentityId; } set { base.IdentityId = value; } }
        public VGIdentityIdClaim() { }

    }
}
