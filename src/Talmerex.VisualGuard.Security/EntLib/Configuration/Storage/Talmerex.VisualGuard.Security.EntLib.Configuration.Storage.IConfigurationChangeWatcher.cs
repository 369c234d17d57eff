using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.EntLib.Configuration;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration.Storage
{
    /// <summary>
    /// Watches one section and raises ConfigurationChanged; events arrive only between
    /// StartWatching and StopWatching.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IConfigurationChangeWatcher : IDisposable
    {
        event ConfigurationChangedEventHandler ConfigurationChanged;

        void StartWatching();

        void StopWatching();

        /// <summary>
        /// Gets the name of the configuration section that is being watched for a change.
        /// </summary>
        /// <value>The name of the configuration section that is being watched for a change.</value>
        String SectionName { get; }
    }
}
