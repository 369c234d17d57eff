/*
 * An empty interface: it declares no members for implementers to provide.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityIdentityPasswordMustChangePasswordAtNextLogon
    {
    }
}
