using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.IdentityServerIdentity
{
    public class VGCommonProfileAttributeHelper
    {
    }
}
