using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Repository.Configuration
{
    public class ConfigurationContext
    {
    }
}
