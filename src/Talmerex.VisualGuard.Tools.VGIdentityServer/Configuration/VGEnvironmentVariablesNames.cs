/*
 * Holds the environment variable names as string constants, each spelled exactly like its
 * constant's identifier, so settings are looked up by these literal names.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration
{
    /// <summary>
    /// Names of the environment variables VGEnvironmentValues reads.
    /// </summary>
    public static class VGEnvironmentVariablesNames
    {
        /// <summary>
        /// Being const, these values are compiled into each assembly that uses them, so changing
        /// one requires rebuilding those assemblies.
        /// </summary>
        public const string Customer_EnvironmentName = "Customer_EnvironmentName";
        public const string Customer_CompanyName = "Customer_CompanyName";
        public const string VGConnectionString = "VGConnectionString";
        public const string SqlAdministratorLogin = "SqlAdministratorLogin";
        public const string SqlAdministratorLoginPassword = "SqlAdministratorLoginPassword";
        public const string SqlServerName = "SqlServerName";
        public const string SqlDatabaseName = "SqlDatabaseName";
        public const string VGIdentityServerUrl = "VGIdentityServerUrl";
    }
}
