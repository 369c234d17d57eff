using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security
{
    public class VGGroupsLoadingEventArgs : EventArgs
    {
    }
}
