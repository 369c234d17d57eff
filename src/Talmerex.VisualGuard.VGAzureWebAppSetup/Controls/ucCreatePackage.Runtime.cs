// Written for the build (this piece of the page was not shipped): the runtime the package step opens on
// the repository the repository page named.
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup.Controls
{
    public partial class ucCreatePackage
    {
        /// <summary>
        /// Opens the runtime (as the console application the configuration names) on the SQL Server
        /// repository of RepoInformation. The generated VisualGuardConfiguration.exe.config is in the
        /// older layout that the core's configuration reader (GetVGRepositoryData) does not read, so the
        /// runtime is opened from the same values.
        /// </summary>
        private VGSecurityRuntime GetVGSecurityRuntime()
        {
            VGRepositoryData data = VGRepositoryManager.CreateRepositoryDataForSQLServer(VGAuthenticationMode.All, RepoInformation.ConnectionString);
            return new VGSecurityRuntime(data);
        }
    }
}
