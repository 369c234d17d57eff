using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Permission.Configuration
{
    public class ProviderDataCollection
    {
    }
}
