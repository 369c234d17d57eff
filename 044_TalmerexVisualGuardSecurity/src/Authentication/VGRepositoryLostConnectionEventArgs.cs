using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Authentication
{
    public class VGRepositoryLostConnectionEventArgs : EventArgs
    {
    }
}
