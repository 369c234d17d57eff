using System.ComponentModel;
using System.Configuration;
using Talmerex.VisualGuard.Security.EntLib.Configuration;

using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Configuration
{
    /// <summary>
    /// Class for managing the VisualGuard configuration section.
    /// </summary>
    /// <remarks>
    /// This class is used in the Design mode in order to create easely VisualGuard configuration sections.
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGSecurityConfigurationView : ConfigurationView
    {
        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="configurationContext">Currenct configuration context.</param>
        public VGSecurityConfigurationView(ConfigurationContext configurationContext) :
            base(configurationContext)
        {            
        }

        /// <see cref="Talmerex.VisualGuard.Security.Configuration.VGSecurityConfigurationView.GetSecuritySettings"/>
        public VGSecuritySettings GetSecuritySettings()
        {
            return (VGSecuritySettings)ConfigurationContext.GetConfiguration("VisualGuardConfiguration");
        }

        /// <see cref="Talmerex.VisualGuard.Security.Configuration.VGSecurityConfigurationView.GetDefaultRepositoryName"/>
        public string GetDefaultRepositoryName()
        {
            VGSecuritySettings settings = GetSecuritySettings();

            return settings.DefaultRepositoryProviderName;
        }

        /// <see cref="Talmerex.VisualGuard.Security.Configuration.VGSecurityConfigurationView.GetRepositoryData(System.String)"/>
        public VGRepositoryData GetRepositoryData(string repositoryName)
        {
            VGSecuritySettings configuration = GetSecuritySettings();

            VGRepositoryData repositoryData = configuration.Repositories[repositoryName];

            if (repositoryData == null)
            {
                throw new ConfigurationErrorsException(SR.ExceptionRolesProviderNotFound(repositoryName));
            }

            return repositoryData;
        }

        /// <see cref="Talmerex.VisualGuard.Security.Repository.Configuration.VGRepositoryData.GetRepositoryData"/>
        public VGRepositoryData GetRepositoryData()
        {
            return GetRepositoryData(GetDefaultRepositoryName());
        }
    }
}
