/*
 * Writable email claim; the marker interface makes its CanWrite true.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions {
    [Serializable]
    internal class VGIdentityEmailClaim : VGIdentityEmailReadOnlyClaim, VGIIdentityInformationWritable {
        public new string Email { get { return base.Email; } }
    }
}
