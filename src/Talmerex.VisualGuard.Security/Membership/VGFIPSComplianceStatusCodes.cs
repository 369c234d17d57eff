/*
 * FIPS compliance status codes; None is 0, followed by encryption incompatibilities and a provider
 * error.
 */
using System;

namespace Talmerex.VisualGuard.Security.Membership
{
    [Serializable]
    public enum VGFIPSComplianceStatusCodes
    {
        None = 0,
        IncompatibleStorageEncryption,
        IncompatibleCommunicationEncryption,
        ProviderError,
    }
}
