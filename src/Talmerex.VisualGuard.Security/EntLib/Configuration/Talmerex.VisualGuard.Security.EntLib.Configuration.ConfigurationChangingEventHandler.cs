/*
 * Handler signature taking a sender and ConfigurationChangingEventArgs, matching the shape of the
 * Changed delegate.
 */
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void ConfigurationChangingEventHandler(object sender, ConfigurationChangingEventArgs e);
}
