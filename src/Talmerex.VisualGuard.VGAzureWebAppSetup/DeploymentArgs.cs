// Written for the build (not shipped): the publish step's arguments, bound by the Args binder from
// "<package or folder> <publish settings file> [/d] [/p password] ...".
using System.Diagnostics;
using Args;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public class DeploymentArgs
    {
        public DeploymentArgs()
        {
            TraceLevel = TraceLevel.Off;
        }

        /// <summary>The package (zip) or folder to publish.</summary>
        [ArgsMemberSwitch(0)]
        public string Folder { get; set; }

        [ArgsMemberSwitch(1)]
        public string PublishSettingsFile { get; set; }

        /// <summary>Deletes the site's files that the package does not hold.</summary>
        [ArgsMemberSwitch("d", "DeleteExistingFiles")]
        public bool DeleteExistingFiles { get; set; }

        /// <summary>Password replacing the one of the publish settings.</summary>
        [ArgsMemberSwitch("p", "Password")]
        public string Password { get; set; }

        [ArgsMemberSwitch("u", "AllowUntrusted")]
        public bool AllowUntrusted { get; set; }

        [ArgsMemberSwitch("v", "TraceLevel")]
        public TraceLevel TraceLevel { get; set; }

        [ArgsMemberSwitch("w", "WhatIf")]
        public bool WhatIf { get; set; }

        /// <summary>Folder under the site's root to publish into.</summary>
        [ArgsMemberSwitch("t", "TargetPath")]
        public string TargetPath { get; set; }

        [ArgsMemberSwitch("c", "UseChecksum")]
        public bool UseChecksum { get; set; }

        /// <summary>Takes the site off line (app_offline.htm) while it is published.</summary>
        [ArgsMemberSwitch("o", "AppOffline")]
        public bool AppOffline { get; set; }
    }
}
