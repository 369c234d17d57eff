using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Repository
{
    public class VGInformationChangedEventArgs : EventArgs
    {
    }
}
