using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Runtime
{
    public class VGSecurityInitializingEventArgs : EventArgs
    {
    }
}
