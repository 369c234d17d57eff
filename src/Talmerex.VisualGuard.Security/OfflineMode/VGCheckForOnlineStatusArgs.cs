/*
 * Event data with no fields of its own beyond EventArgs.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.OfflineMode
{
    public class VGCheckForOnlineStatusArgs : EventArgs
    {
    }
}
