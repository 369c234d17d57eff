// Written for the build (not shipped): publishes a package (zip) or a folder to the web app that a
// .PublishSettings file names, through the Web Deploy API.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Microsoft.Web.Deployment;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public class WebDeployHelper
    {
        /// <summary>
        /// Returns Web Deploy's change summary for one sync. publishSettings is assigned as soon as
        /// the file is parsed, so a caller that catches a later failure still has it.
        /// </summary>
        public DeploymentChangeSummary DeployContentToOneSite(string contentPath, string publishSettingsFile, out PublishSettings publishSettings,
            string password, bool allowUntrusted, bool doNotDelete, TraceLevel traceLevel, bool whatIf, string targetPath, bool useChecksum, bool appOfflineEnabled)
        {
            // Made absolute against the current directory before Web Deploy reads it.
            contentPath = Path.GetFullPath(contentPath);
            publishSettings = new PublishSettings(publishSettingsFile);

            if (allowUntrusted)
                ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;

            var sourceOptions = new DeploymentBaseOptions { TraceLevel = traceLevel };
            // A null or empty password argument falls back to the file's userPWD. The target is
            // the msdeploy.axd address that ComputerName builds, reached with Basic
            // authentication.
            var destinationOptions = new DeploymentBaseOptions
            {
                ComputerName = publishSettings.ComputerName,
                UserName = publishSettings.Username,
                Password = string.IsNullOrEmpty(password) ? publishSettings.Password : password,
                AuthenticationType = "Basic",
                TraceLevel = traceLevel
            };
            var syncOptions = new DeploymentSyncOptions { DoNotDelete = doNotDelete, WhatIf = whatIf, UseChecksum = useChecksum };
            if (appOfflineEnabled)
            {
                // Only a rule named exactly AppOffline is added. If no such rule is available, the
                // sync runs without it.
                foreach (DeploymentRule rule in DeploymentSyncOptions.GetAvailableRules())
                {
                    if (rule.Name == "AppOffline")
                        syncOptions.Rules.Add(rule);
                }
            }

            // Example: SiteName "site1" with targetPath "/app/" gives "site1/app". A null or empty
            // targetPath leaves "site1".
            string destinationPath = publishSettings.SiteName;
            if (!string.IsNullOrEmpty(targetPath))
                destinationPath += "/" + targetPath.Trim('/', '\\');

            // The extension test ignores case, so ".ZIP" also counts as a package. Any other path,
            // including a folder, is read as plain content.
            DeploymentWellKnownProvider sourceProvider = string.Equals(Path.GetExtension(contentPath), ".zip", StringComparison.OrdinalIgnoreCase)
                ? DeploymentWellKnownProvider.Package
                : DeploymentWellKnownProvider.ContentPath;

            using (DeploymentObject source = DeploymentManager.CreateObject(sourceProvider, contentPath, sourceOptions))
            {
                // The destination is always a content path under the site, whatever the source
                // provider is.
                DeploymentChangeSummary summary = source.SyncTo(DeploymentWellKnownProvider.ContentPath, destinationPath, destinationOptions, syncOptions);
                // Logs the summary's added, updated and deleted object counts and the bytes copied
                // before returning it.
                VGTrace.WriteInfo(string.Format("Web Deploy to {0}: {1} added, {2} updated, {3} deleted, {4} bytes.",
                    destinationPath, summary.ObjectsAdded, summary.ObjectsUpdated, summary.ObjectsDeleted, summary.BytesCopied));
                return summary;
            }
        }
    }
}
