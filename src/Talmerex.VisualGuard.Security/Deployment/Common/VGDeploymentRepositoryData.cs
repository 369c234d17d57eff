using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Deployment.Storage;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Deployment.Common
{
    /// <summary>
    /// VisualGuard repository connection for <see cref="VGDeploymentRepositoryConnection" />.
    /// </summary>
    public sealed class VGDeploymentRepositoryData : VGRepositoryData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentRepositoryData"/> class.
        /// </summary>
        /// <param name="deploymentFilename">Path to the configuration file</param>
        public VGDeploymentRepositoryData(string deploymentFilename)
        {
            DeploymentFilename = deploymentFilename;
            CacheDuration = int.MaxValue;
        }

        /// <summary>
        /// Gets the display information
        /// </summary>
        /// <value>The display information.</value>
        public override string DisplayInformation
        {
            get { return "DisplayInformation"; }
        }

        /// <summary>
        /// Gets the name of the repository connection type.
        /// </summary>
        /// <value>The name of the repository connection type.</value>
        public override string RepositoryConnectionTypeName
        {
            get { return typeof(VGDeploymentRepositoryConnection).FullName; }
        }
       
        /// <summary>
        /// Gets the type name.
        /// </summary>
        /// <value>The type name.</value>
        public override string TypeName
        {
            get { throw new Exception("The method or operation is not implemented."); }
            set  {  }
        }

        /// <summary>
        /// Gets or sets the deployment file path.
        /// </summary>
        /// <value>The deployment file path.</value>
        public string DeploymentFilename { get; set; }
        
        /// <summary>
        /// Create a clone instance of <see cref="VGDeploymentRepositoryData"/>.
        /// </summary>
        /// <returns>A clone instance of <see cref="VGDeploymentRepositoryData"/></returns>
        public override VGRepositoryData Clone()
        {
            return new VGDeploymentRepositoryData(DeploymentFilename);
        }

        /// <summary>
        /// Gets the unique code specific to this configuration.
        /// </summary>
        /// <remarks>
        /// The key can be used as a hash code if implemented correctly.
        /// </remarks>
        /// <returns>The code</returns>
        protected override int GetCodeCore()
        {
            return "Internal System".GetHashCode() + this.GetHashCode();
        }

        /// <summary>
        /// Encrypt critical connection information
        /// </summary>
        public override void Encrypt()
        {
            // Nothing to Encrypt
        }
    }
}
