using System.Configuration;
using System.Diagnostics;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// Options for deployment.
    /// </summary>
    public sealed class VGDeploymentOptionsElement : ConfigurationElement
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentOptionsElement"/> class.
        /// </summary>
        public VGDeploymentOptionsElement()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeploymentOptionsElement"/> class.
        /// </summary>
        /// <param name="options">The options.</param>
        public VGDeploymentOptionsElement(VGDeploymentOptions options)
        {
            // options must not be null; unlike the action element, no argument check is made here.
            this.TraceFileName = options.TraceFileName;
            this.TraceLevel = options.TraceLevel;
            this.UpgradeMinimumSupportedRuntimeVersion = options.UpgradeMinimumSupportedRuntimeVersion;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get or set the trace level.
        /// </summary>
        [ConfigurationPropertyAttribute("traceLevel", DefaultValue = TraceLevel.Off)]
        public TraceLevel TraceLevel
        {
            get
            {
                // The value is stored as a TraceLevel and read back by cast; it is Off when the
                // file gives no value.
                return (TraceLevel)this["traceLevel"];

            }
            set
            {
                this["traceLevel"] = value;
            }
        }

        /// <summary>
        /// Get or set the trace file name. This file is in the current directory.
        /// </summary>
        [ConfigurationPropertyAttribute("traceFilename", DefaultValue = "")]
        public string TraceFileName
        {
            get
            {
                // An empty string is the default, so a missing attribute reads as "" and not as
                // null.
                return (string)this["traceFilename"];
            }
            set
            {
                this["traceFilename"] = value;
            }
        }

        /// <summary>
        /// Get or set a value indicating if the minimum supported runtime version of VGS file must be upgraded.
        /// This value should be true only when upgrading .NET Framework version from 1.0 or 1.1 to 2.0 or 3.0.
        /// </summary>
        [ConfigurationPropertyAttribute("upgradeMinimumSupportedRuntimeVersion", DefaultValue = "false")]
        public bool UpgradeMinimumSupportedRuntimeVersion
        {
            get
            {
                // The string default "false" is converted by the configuration system to the bool
                // this cast expects.
                return (bool)this["upgradeMinimumSupportedRuntimeVersion"];
            }
            set
            {
                this["upgradeMinimumSupportedRuntimeVersion"] = value;
            }
        }

        #endregion
    }
}
