/*
 * Keeps a repository overwrite option for a deployment action. It writes the option to a
 * configuration collection under the "overwrite" key, reads it back through Init, and reports it
 * in a log entry. The option is set once, either by the constructor that takes it or by one Init
 * call on an instance built with the parameterless constructor. The _init flag that both paths set
 * enforces this.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Deployment.Common;
using Talmerex.VisualGuard.Security.Deployment.Storage;
using Talmerex.VisualGuard.Security.Logging;

namespace Talmerex.VisualGuard.Security.Deployment.Actions
{
    /// <summary>
    /// Deployment of a whole repository (every application with its users and groups) with an
    /// overwrite option. NOT WRITTEN YET: only the options (GetConfigurationValues/Init) and the
    /// log entry are; Export and Import refuse with NotSupportedException. Deploy applications
    /// one by one with VGDeployApplicationAction meanwhile.
    /// </summary>
    public sealed class VGDeployRepositoryAction : VGIDeploymentAction
    {
        /// <summary>
        /// Holds the enum's default value when the parameterless constructor is used and Init finds
        /// no "overwrite" key.
        /// </summary>
        private VGRepositoryOverwriteOptions _overwriteOption;
        /// <summary>
        /// Set by the option constructor or by a successful Init, so any later Init call throws
        /// InvalidOperationException.
        /// </summary>
        private bool _init;

        public VGDeployRepositoryAction()
        {
        }

        public VGDeployRepositoryAction(VGRepositoryOverwriteOptions overwrite)
        {
            _overwriteOption = overwrite;
            _init = true;
        }

        public VGRepositoryOverwriteOptions Overwrite
        {
            get { return _overwriteOption; }
        }

        public KeyValueConfigurationCollection GetConfigurationValues()
        {
            KeyValueConfigurationCollection values = new KeyValueConfigurationCollection();
            // Written with ToString so that Init can parse the same text back, and the key must
            // match the one Init reads.
            values.Add("overwrite", _overwriteOption.ToString());
            return values;
        }

        public void Init(KeyValueConfigurationCollection values)
        {
            if (_init)
                throw new InvalidOperationException("ActionAlreadyInitialized");
            VGArgumentValidation.CheckForNullReference(values, "values");
            KeyValueConfigurationElement overwrite = values["overwrite"];
            // A missing key keeps the current option, and parsing ignores case. Text that names no
            // member makes Enum.Parse throw before _init is set, so Init can still be called
            // again.
            if (overwrite != null)
                _overwriteOption = (VGRepositoryOverwriteOptions)Enum.Parse(typeof(VGRepositoryOverwriteOptions), overwrite.Value, true);
            _init = true;
        }

        public void Import(VGDeploymentImport deploymentImport)
        {
            throw VGTrace.TraceException(new NotSupportedException("The deployment of a whole repository is not available in this build; deploy the applications one by one."));
        }

        public VGRepositoryInformationCollection Export(VGDeploymentExport deploymentExport)
        {
            throw VGTrace.TraceException(new NotSupportedException("The deployment of a whole repository is not available in this build; deploy the applications one by one."));
        }

        public VGLogEntry GetLogEntry()
        {
            StringDictionary properties = new StringDictionary();
            properties.Add("overwrite", _overwriteOption.ToString());
            return new VGLogEntry(VGPredefinedMessageId.DeploymentAction, SR.AppDeploymentActionLogTitle, "Repository deployment (overwrite: " + _overwriteOption + ")", TraceEventType.Information, properties);
        }
    }
}
