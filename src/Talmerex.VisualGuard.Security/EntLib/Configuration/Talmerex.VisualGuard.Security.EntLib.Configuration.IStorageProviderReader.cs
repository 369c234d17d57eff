using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.EntLib.Configuration;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    /// <summary>
    /// Reads one configuration section and can create a watcher for changes to it;
    /// CurrentSectionName selects which section Read returns.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IStorageProviderReader : IConfigurationProvider, IConfigurationChangeWatcherFactory
    {
        /// <summary>
        /// For internal use only.  This method is used for special testing scenarios where specific configuration items are placed in the same file.  This allows
        /// each provider to be able to read different sections from the same configuration file.
        /// </summary>
		String CurrentSectionName { get; set; }

        /// <summary>
        /// Read a section from the configuration storage.
        /// </summary>
        /// <returns>The value read from the defined section in the configuration file.</returns>
        Object Read();
    }
}
