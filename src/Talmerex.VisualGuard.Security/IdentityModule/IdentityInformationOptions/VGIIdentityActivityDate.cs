/*
 * Declares settable start and end DateTime bounds for an identity's activity period.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityActivityDate
    {
        DateTime StartDate { get; set; }

        DateTime EndDate { get; set; }
    }
}
