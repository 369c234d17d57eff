using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions {
    [Serializable]
    public abstract class VGIdentityClaim {
        private VGIdentityClaim() { }

        /// <summary>
        /// Only internal claims may use an Id starting with "VG", compared case-insensitively; for
        /// example, "vg_x" is rejected for a public claim. CanWrite is fixed here from the runtime
        /// type.
        /// </summary>
        internal VGIdentityClaim(bool isInternal, string id) {
            Id = id;
            if (!isInternal && id.ToUpperInvariant().StartsWith("VG")) {
                throw new InvalidOperationException(string.Format("This identity Claim can't start with VG - '{0}'", Id));
            }
            IsVGInformation = isInternal;
            ToBeSavedInPrincipal = true;
            CanWrite = this is VGIIdentityInformationWritable;
            TransferToVGPrincipal = false;
        }
        public VGIdentityClaim(string propertyId) : this(false, propertyId) { }

        internal string Id { get; private set; }

        public bool ToBeSavedInPrincipal { get; protected set; }
        internal bool IsVGInformation { get; set; }

        public bool CanWrite { get; private set; }
        /// <summary>
        /// Is TransferToVGPrincipal are used when the claims need to be save
        /// in an external system. This is only used by the VGPrincipal.
        /// <see cref="VGIdentityPasswordStorageClaim" /> to see an example of used comment.
        /// </summary>
        public bool TransferToVGPrincipal { get; protected set; }

        /// <summary>
        /// Shallow copy: reference-typed members are shared with the original.
        /// </summary>
        public virtual VGIdentityClaim Clone() {
            return (VGIdentityClaim)this.MemberwiseClone();
        }
    }
}
