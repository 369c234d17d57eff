/*
 * Creates change watchers; IStorageProviderReader extends this, so each storage reader can hand
 * out a watcher that reports the section it watches.
 */
using System.ComponentModel;
using Talmerex.VisualGuard.Security.EntLib.Configuration.Storage;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IConfigurationChangeWatcherFactory
    {
        IConfigurationChangeWatcher CreateConfigurationChangeWatcher();
    }
}
