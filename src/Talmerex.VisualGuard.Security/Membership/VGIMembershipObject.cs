/*
 * Base membership contract: a string id plus two last-modification timestamps.
 */
using System;

namespace Talmerex.VisualGuard.Security.Membership
{
    public interface VGIMembershipObject
    {
        string Id { get; }
        DateTime LastModification { get; }
        DateTime LastModificationLT { get; }
    }
}
