/*
 * Event arguments that add no members or data to EventArgs.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    public class ConfigurationChangingEventArgs : EventArgs
    {
    }
}
