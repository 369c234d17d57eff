using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.RuntimeModule
{
    public class VGRuntimeModule
    {
    }
}
