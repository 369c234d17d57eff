using System;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    /// <summary>
    /// Base contract for configuration-driven providers; Initialize hands over the view the
    /// provider reads its settings from.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IConfigurationProvider
    {
        /// <summary>
        /// For internal Use Only.  This property is used to identify the name given in the configuration so that testing scenarios can use specific configuration items all in
        /// the same file.
        /// </summary>
        String ConfigurationName { get; set; }

        /// <summary>
        /// Called once with the configuration view before the provider is used.
        /// </summary>
        void Initialize(ConfigurationView configurationView);
    }
}
