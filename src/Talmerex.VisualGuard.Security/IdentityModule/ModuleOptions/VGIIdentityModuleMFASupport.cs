/*
 * Declares an empty marker interface; the user-name module implements it.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    public interface VGIIdentityModuleMFASupport
    {
    }
}
