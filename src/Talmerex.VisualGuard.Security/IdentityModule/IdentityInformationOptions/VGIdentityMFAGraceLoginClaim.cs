/*
 * Records per application id how many MFA grace logins the identity has used, in a writable claim
 * keyed VG_MFAGraceLogin.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    [Serializable]
    public class VGIdentityMFAGraceLoginClaim : VGIdentityClaim, VGIIdentityInformationWritable
    {
        public const string Id = "VG_MFAGraceLogin";

        private Dictionary<Guid, int> _graceLoginUsed = new Dictionary<Guid, int>();

        public VGIdentityMFAGraceLoginClaim() : base(true, Id)
        {
            _graceLoginUsed = new Dictionary<Guid, int>();
        }

        /// <summary>
        /// Adds the entry or overwrites it with the given value; there is no range check.
        /// </summary>
        public void SetGraceLoginUsed(Guid appId, int value)
        {
            if(!_graceLoginUsed.TryGetValue(appId, out int oldValue))
                _graceLoginUsed.Add(appId, value);
            else
                _graceLoginUsed[appId] = value;
            
        }

        /// <summary>
        /// An unknown application id gets a zero entry inserted before zero is returned, so this
        /// read also grows the dictionary.
        /// </summary>
        public int GetGraceLoginUsed(Guid appId)
        {
            if (_graceLoginUsed.TryGetValue(appId, out int value))
                return value;
            else
            {
                _graceLoginUsed.Add(appId, 0);
                return _graceLoginUsed[appId];
            }
        }
    }
}
