/*
 * Reports the maximum password length and a settable date of the last password change.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityPasswordSystem
    {
        int PasswordMaxLength { get; }

        DateTime LastPasswordChangedDate { get; set; }
    }
}
