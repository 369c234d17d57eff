/*
 * Turns the wizard's connection into VisualGuard repository data and acts on it through
 * VGRepositoryManager. GetVGRepositoryData is the shared path: it builds a SQL Server connection
 * string, applies any new name, and checks the storage. ConfigureExistingRepository reuses that
 * path to write the settings file. Creation reports a failure as a returned state and exception,
 * while migration throws it.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.WebConsole.Models;

namespace Talmerex.VisualGuard.WebConsole.Injector;

/// <summary>
/// The repository set-up of the console (IVGRepositoryConfigurationManagerInjector, which the hosting
/// project handed in and which was not shipped): the repository data of the wizard's connection,
/// creation of a new repository with its master administrator, migration, and the configuration file
/// the console opens its repository from (VisualGuardConfiguration.exe.config beside the program).
/// </summary>
public class VGRepositoryConfigurationManager : IVGRepositoryConfigurationManagerInjector
{
    public string ConstructSQLServerConnectionString(string server, string user, string password, string database, int connectionTimeOut, bool trusted, bool encrypt)
    {
        // ConnectTimeout is in seconds; with trusted set, Integrated Security is used and the user
        // name and password are left out of the string.
        var builder = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, IntegratedSecurity = trusted, ConnectTimeout = connectionTimeOut };
        if (!trusted)
        {
            builder.UserID = user;
            builder.Password = password;
        }
        // Encrypt is set through the indexer; GetVGRepositoryData passes false here.
        builder["Encrypt"] = encrypt;
        return builder.ConnectionString;
    }

    public (RepositoryState state, Exception error) CreateNewRepository(VGRepositoryConnectionBase repositoryBase, VGRepositoryManager repositoryManager, VGICredential objCredential)
    {
        // The manager's Exception is returned beside the state, so the caller decides what a
        // failed state means.
        RepositoryState state = repositoryManager.Create(objCredential);
        return (state, repositoryManager.Exception);
    }

    public (VGConnectionStorageStatus status, VGRepositoryData repositoryData) GetVGRepositoryData(VGRepositoryConnectionBase repository)
    {
        // Windows authentication is added to VisualGuard authentication, not put in its place.
        VGAuthenticationMode modes = repository.IsWindowsAuthenticationMode ? VGAuthenticationMode.VisualGuard | VGAuthenticationMode.Windows : VGAuthenticationMode.VisualGuard;
        // Only a SQL Server connection is handled; any other type throws NotSupportedException
        // naming the database type.
        VGRepositoryData data = repository switch
        {
            VGSqlServerRepositoryConnection sql => VGRepositoryManager.CreateRepositoryDataForSQLServer(modes,
                ConstructSQLServerConnectionString(sql.SqlServerName, sql.SqlServerUsername, sql.SqlServerPassword, sql.Database, sql.ConnectionTimeOutSeconds, sql.IsTrusted, false)),
            _ => throw new NotSupportedException(repository.RepositoryDatabaseType + " repository"),
        };
        // A blank or whitespace name keeps whatever name the created data already has.
        if (!string.IsNullOrWhiteSpace(repository.NewRepositoryName))
        {
            data.Name = repository.NewRepositoryName;
        }
        // The storage check result is returned with the data rather than thrown.
        return (VGRepositoryManager.CheckConnectionOnStorage(data), data);
    }

    public void ConfigureExistingRepository(VGRepositoryConnectionBase repositoryBase)
    {
        (_, VGRepositoryData data) = GetVGRepositoryData(repositoryBase);
        // The settings hold only this repository, made the default by its name; the connection
        // status is discarded, so the file is written even when the storage check failed.
        var settings = new VGSecuritySettings();
        settings.Repositories.Add(data);
        settings.DefaultRepositoryProviderName = data.Name;
        VGSecuritySettingsHelper.SetSecuritySettings(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), VGSecurityManager.DefaultConfigurationFilename), settings);
    }

    public void MigrateRepository(VGRepositoryConnectionBase repositoryBase, VGRepositoryManager repositoryManager)
    {
        // Only the Error state throws, rethrowing the manager's Exception; any other state returns
        // normally.
        if (repositoryManager.MigrateDatabase(repositoryBase.MigrationCode) == RepositoryState.Error)
        {
            throw repositoryManager.Exception;
        }
    }
}
