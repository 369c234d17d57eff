/*
 * Read-only contract exposing an identity's last activity and last login DateTime values.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityDateInformationRead
    {
        DateTime LastActivityDate { get; }
        DateTime LastLoginDate { get; }
    }
}
