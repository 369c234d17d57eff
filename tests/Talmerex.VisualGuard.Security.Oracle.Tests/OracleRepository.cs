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
using Xunit;

namespace Talmerex.VisualGuard.Security.Oracle.Tests;

/// <summary>
/// An Oracle repository in schema VG of a fresh stand-in database (its own data folder), created as the repository
/// manager creates one (Install.sql, console application, Master Administrator role and first administrator). The
/// Store* methods write through the repository connection what the core's administration methods write once their
/// licence and rights checks have passed (as the file repository's tests do): the tests start behind those checks.
/// </summary>
internal sealed class OracleRepository
{
    public const string AdminName = "admin";
    public const string AdminPassword = "Admin#1234";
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
    public VGRepositoryData DataFor(Guid applicationId)
    {
        VGRepositoryData data = VGRepositoryManager.CreateRepositoryDataForOracle(VGAuthenticationMode.VisualGuard, ConnectionString, Schema);
        data.ApplicationId = applicationId;
        return data;
    }

    /// <summary>A runtime of the application, opened on the repository.</summary>
    public VGSecurityRuntime Open(Guid applicationId)
    {
        Environment.SetEnvironmentVariable(OracleConnection.DataFolderVariable, Folder);
        return new VGSecurityRuntime(DataFor(applicationId)) { ReplaceCurrentPrincipal = false };
    }

    public void InTransaction(Action<VGIRepositoryConnection> work)
    {
        using VGSecurityRuntime runtime = Open(VGApplicationInformation.VisualGuardConsoleId);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        using VGICraftConnectionLink link = connection.GetConnection();
        link.Open();
        using VGRepositoryTransaction transaction = connection.GetTransaction(link);
        work(connection);
        transaction.Commit();
    }

    public VGApplicationInformation StoreApplication(string name)
    {
        VGApplicationInformation application = new VGApplicationInformation(name, VGApplicationType.WinForm, Guid.NewGuid());
        application.FrameworkType = VGApplicationFrameworkType.CoreFramework;
        InTransaction(c =>
        {
            c.CreateApplication(application);
            c.SetMFAPolicy(new VGMFAPolicyApplicationInformation(application.Id));
        });
        return application;
    }

    public VGPermission StorePermission(VGApplicationInformation application, string name)
    {
        VGPermission permission = new VGPermission(name, "", name, application.Id, new VGIPermissionAttribute[0], new VGIGrantedAction[0], false);
        InTransaction(c => c.CreatePermission(permission));
        return permission;
    }

    public VGPermissionSet StorePermissionSet(VGApplicationInformation application, string name, params VGPermission[] permissions)
    {
        VGPermissionSet permissionSet = new VGPermissionSet(name, application.Id, "", false);
        permissionSet.GrantedPermissions = permissions.Select(p => (VGIGrantedPermission)new VGGrantedPermission(p, false)).ToArray();
        InTransaction(c => c.CreatePermissionSet(permissionSet));
        return permissionSet;
    }

    public VGRoleInformation StoreRole(VGApplicationInformation application, string name, params VGPermissionSet[] permissionSets)
    {
        VGRoleInformation role = new VGRoleInformation(name, application.Id, "", permissionSets.Select(p => p.Id).ToArray(), false);
        InTransaction(c => c.CreateRole(role));
        return role;
    }

    /// <summary>A VisualGuard account (principal and password credential), as the first administrator is stored.</summary>
    public VGPrincipalInformation StoreUser(string name, string password, params VGIRoleInformation[] roles)
    {
        VGPrincipalInformation principal = new VGPrincipalInformation(name, roles, DateTime.UtcNow);
        principal.Name = name;
        VGCredentialInformation credential = new VGCredentialInformation(name, password, DateTime.UtcNow);
        InTransaction(c =>
        {
            c.CreatePrincipal(principal);
            c.CreateCredential(credential);
        });
        return principal;
    }

    public VGGroupInformation StoreGroup(string name, VGRoleInformation[] roles, params VGPrincipalInformation[] members)
    {
        VGGroupInformation group = new VGGroupInformation();
        group.Name = name;
        group.VGRoleIds.AddRange(roles.Select(r => r.RoleId));
        group.Users.AddRange(members.Select(m => m.RepositoryId));
        InTransaction(c => c.CreateGroup(group));
        return group;
    }
}
