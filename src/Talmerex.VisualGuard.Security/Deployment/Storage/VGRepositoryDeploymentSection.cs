using System.Configuration;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// Represent a section about VisualGuard repositories deploying.
    /// </summary>
    public sealed class VGRepositoryDeploymentSection : ConfigurationSection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGRepositoryDeploymentSection"/> class.
        /// </summary>
        public VGRepositoryDeploymentSection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGRepositoryDeploymentSection"/> class.
        /// </summary>
        /// <param name="repositoryData">The repository data.</param>
        public VGRepositoryDeploymentSection(VGDeploymentOptionsElement options, VGDeploymentActionElementCollection actions, VGRepositoryDataElement repositoryData)
        {
            this["deploymentOptions"] = options;
            this["actions"] = actions;
            this["repositoryData"] = repositoryData;
        }

        /// <summary>
        /// Gets the deployment options.
        /// </summary>
        /// <value>The deployment options.</value>
        [ConfigurationProperty("deploymentOptions")]
        public VGDeploymentOptionsElement DeploymentOptions
        {
            get
            {
                return (VGDeploymentOptionsElement)this["deploymentOptions"];
            }
        }

        /// <summary>
        /// Gets the deployment actions.
        /// </summary>
        /// <value>The deployment actions.</value>
        [ConfigurationProperty("actions", IsDefaultCollection = false)]
        public VGDeploymentActionElementCollection Actions
        {
            get
            {
                return (VGDeploymentActionElementCollection)this["actions"];
            }
        }

        /// <summary>
        /// Gets the repository items.
        /// </summary>
        /// <value>The repository items.</value>
        [ConfigurationProperty("repositoryData", IsRequired = true, IsDefaultCollection = false)]
        public VGRepositoryDataElement RepositoryData
        {
            get
            {
                return (VGRepositoryDataElement)this["repositoryData"];
            }
        }
    }
}
