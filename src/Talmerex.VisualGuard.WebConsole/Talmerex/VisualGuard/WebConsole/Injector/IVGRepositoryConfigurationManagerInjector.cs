using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.WebConsole.Models;

namespace Talmerex.VisualGuard.WebConsole.Injector;

/// <summary>
/// Injector to configure the repository for the VG WebConsole
/// </summary>
public interface IVGRepositoryConfigurationManagerInjector
{
    /// <summary>
    /// Returns the constructed SQL Server connection string
    /// </summary>
    /// <param name="server">SQL Server Server</param>
    /// <param name="user">SQL Server User</param>
    /// <param name="password">SQL Server Password</param>
    /// <param name="database">SQL Server Database</param>
    /// <param name="connectionTimeOut">SQL Server Timeout</param>
    /// <param name="trusted">Is this connection to use Trusted?</param>
    /// <param name="encrypt">Is this connection to use encryption?</param>
    /// <returns>The constructed connection string</returns>
    string ConstructSQLServerConnectionString(string server, string user, string password, string database, int connectionTimeOut, bool trusted, bool encrypt);


    /// <summary>
    /// Creates a new repository for the connection
    /// </summary>
    /// <param name="repositoryBase">Repository base</param>
    /// <param name="repositoryManager">The repository manager</param>
    /// <param name="objCredential">The credential</param>
    /// <returns>Repository errors</returns>
    (RepositoryState state, Exception error) CreateNewRepository(VGRepositoryConnectionBase repositoryBase, VGRepositoryManager repositoryManager,
                                                            VGICredential objCredential);


    /// <summary>
    /// Retrieve Repository Data
    /// </summary>
    /// <param name="repository">Repository base connection</param>
    /// <returns>VG Repository</returns>
    (VGConnectionStorageStatus status, VGRepositoryData repositoryData) GetVGRepositoryData(VGRepositoryConnectionBase repository);


    /// <summary>
    /// This method configures the existing repository
    /// </summary>
    /// <param name="repositoryBase">Repository connection base</param>
    void ConfigureExistingRepository(VGRepositoryConnectionBase repositoryBase);


    /// <summary>
    /// This method migrates the repository configuration 
    /// Note that backup of the current repositoryBase instance has already 
    /// happened by this point.
    /// </summary>
    /// <param name="repositoryBase">The repository base</param>
    /// <param name="repositoryManager">The repository manager</param>
    void MigrateRepository(VGRepositoryConnectionBase repositoryBase, VGRepositoryManager repositoryManager);

}
