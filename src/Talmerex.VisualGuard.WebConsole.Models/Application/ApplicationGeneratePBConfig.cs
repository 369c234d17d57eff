/*
 * Holds one application's PB configuration settings as plain settable properties: its id and name,
 * the server URL, the repository name, four on/off switches and the supported authentication
 * modes.
 */
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.WebConsole.Models.Application
{
    /// <summary>
    /// Describes an application PB configuration
    /// </summary>
    public sealed class ApplicationGeneratePBConfig
    {
        public Guid ApplicationId { get; set; }

        public string ApplicationName { get; set; }

        public string VGServerUrl { get; set; }

        public string RepositoryName { get; set; }

        public bool MergeRoles { get; set; }

        public bool DynamicBrowser { get; set; }

        public bool SilentMode { get; set; }

        public bool OfflineMode { get; set; }

        public VGAuthenticationMode SupportedAuthenticationModes { get; set; }
    }
}
