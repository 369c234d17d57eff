/*
 * Delegate type for the ConfigurationChanged event that configuration change watchers raise.
 */
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ConfigurationChangedEventHandler(object sender, ConfigurationChangedEventArgs e);
}
