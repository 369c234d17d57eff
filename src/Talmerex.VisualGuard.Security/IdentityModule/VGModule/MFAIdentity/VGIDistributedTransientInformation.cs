/*
 * Declares an empty interface with no members for types to implement.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    public interface VGIDistributedTransientInformation
    {
    }
}
