using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Tests;
using Xunit;

namespace Talmerex.VisualGuard.Security.Oracle.Tests;

/// <summary>
/// An Oracle repository in schema VG of a fresh stand-in database (its own data folder), created as the repository
/// manager creates one (Install.sql, console application, Master Administrator role and first administrator).
/// </summary>
internal sealed class OracleRepository : RepositoryStore
{
    public const string Schema = "VG";

    /// <summary>The folder of the stand-in database (its schema files).</summary>
    public string Folder { get; }

    /// <summary>
    /// The database's own service name: the core shares its caches between configurations of the same connection
    /// string, so each test database is a service of its own.
    /// </summary>
    public string ConnectionString { get; }

    private OracleRepository()
    {
        string name = Guid.NewGuid().ToString("N");
        Folder = Path.Combine(Path.GetTempPath(), "vgora-tests-" + name);
        ConnectionString = "User Id=vg;Password=vg;Data Source=127.0.0.1:1521/T" + name.Substring(0, 12);
    }

    public static OracleRepository Create()
    {
        OracleRepository repository = new OracleRepository();
        RepositoryState state = repository.CreateRepository(out Exception exception);
        Assert.True(state == RepositoryState.Ready, "repository creation: " + state + " " + exception);
        return repository;
    }

    /// <summary>The creation as the console runs it (VGRepositoryManager.Create with the first administrator).</summary>
    public RepositoryState CreateRepository(out Exception exception, string admin = AdminName, string password = AdminPassword)
    {
        Environment.SetEnvironmentVariable(OracleConnection.DataFolderVariable, Folder);
        VGRepositoryManager manager = new VGRepositoryManager(DataFor(VGApplicationInformation.VisualGuardConsoleId));
        RepositoryState state = manager.Create(new VGNamePasswordCredential(admin, password));
        exception = manager.Exception;
        return state;
    }

    /// <summary>Configuration of an application of this repository, as a client application has it.</summary>
    public override VGRepositoryData DataFor(Guid applicationId)
    {
        VGRepositoryData data = VGRepositoryManager.CreateRepositoryDataForOracle(VGAuthenticationMode.VisualGuard, ConnectionString, Schema);
        data.ApplicationId = applicationId;
        return data;
    }

    /// <summary>A runtime of the application, opened on the repository.</summary>
    public override VGSecurityRuntime Open(Guid applicationId)
    {
        Environment.SetEnvironmentVariable(OracleConnection.DataFolderVariable, Folder);
        return new VGSecurityRuntime(DataFor(applicationId)) { ReplaceCurrentPrincipal = false };
    }
}
