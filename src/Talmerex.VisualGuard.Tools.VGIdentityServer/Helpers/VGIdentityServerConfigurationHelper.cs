using System;
using System.IO;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers
{
    /// <summary>
    /// Configuration state read at start from VisualGuardConfigurationAppSettings.json: the repository
    /// (AppSettings:ConnectionString, an existing folder for a file repository, else a SQL Server connection
    /// string) and this server's entry (VGIdentityServerConfiguration:ServerId).
    /// </summary>
    public class VGIdentityServerConfigurationHelper : IVGIdentityServerConfigurationHelper
    {
        public VGIdentityServerConfigurationHelper(AppSettings appSettings, VGIdentityServerConfiguration serverConfiguration)
        {
            string connectionString = appSettings?.ConnectionString;
            if (!string.IsNullOrWhiteSpace(connectionString))
            {
                RepositoryData = Directory.Exists(connectionString)
                    ? VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.VisualGuard, connectionString)
                    : VGRepositoryManager.CreateRepositoryDataForSQLServer(VGAuthenticationMode.VisualGuard, connectionString);
                RepositoryData.ApplicationId = VGIdentityServerCommonHelper.VisualGuardConsoleAppId;
            }
            IsIdentityServerConfigured = RepositoryData != null && !string.IsNullOrWhiteSpace(serverConfiguration?.ServerId);
        }

        /// <summary>Repository of the server (console application), null when none is configured.</summary>
        public VGRepositoryData RepositoryData { get; }

        public bool IsRepositoryConfigured
        {
            get { return RepositoryData != null; }
        }

        public bool IsIdentityServerConfigured { get; }

        /// <summary>A configuration written while the server runs takes effect at the next start.</summary>
        public bool IsIdentityServerRestartRequired { get; set; }
    }
}
