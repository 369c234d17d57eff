/*
 * Redeclares last activity and last login dates with setters over the read-only date contract.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityDateInformation : VGIIdentityDateInformationRead
    {
        DateTime LastActivityDate { get; set; }
        DateTime LastLoginDate { get; set; }
    }
}
