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

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// A repository created as the repository manager creates one (console application, Master Administrator role and
/// first administrator). The Store* methods write through the repository connection what the core's administration
/// methods write once their licence and rights checks have passed (VGCraftController.CreateApplication,
/// VGPermissionSetsInstance.GrantPermissionToPermissionSet, ...): the tests start behind those checks.
/// </summary>
internal abstract class RepositoryStore
{
    public const string AdminName = "admin";
    public const string AdminPassword = "Admin#1234";

    /// <summary>Configuration of an application of this repository, as a client application has it.</summary>
    public abstract VGRepositoryData DataFor(Guid applicationId);

    /// <summary>A runtime of the application, opened on the repository.</summary>
    public virtual VGSecurityRuntime Open(Guid applicationId)
    {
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

    public VGApplicationInformation StoreApplication(string name, Action<VGApplicationInformation>? settings = null)
    {
        VGApplicationInformation application = new VGApplicationInformation(name, VGApplicationType.WinForm, Guid.NewGuid());
        application.FrameworkType = VGApplicationFrameworkType.CoreFramework;
        settings?.Invoke(application);
        InTransaction(c =>
        {
            c.CreateApplication(application);
            c.SetMFAPolicy(new VGMFAPolicyApplicationInformation(application.Id));
        });
        return application;
    }

    public VGPermission StorePermission(VGApplicationInformation application, string name, params VGIGrantedAction[] actions)
    {
        VGPermission permission = new VGPermission(name, "", name, application.Id, new VGIPermissionAttribute[0], actions, false);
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
    public VGPrincipalInformation StoreUser(string name, string password, Action<VGCredentialInformation>? credentialSettings = null, params VGIRoleInformation[] roles)
    {
        VGPrincipalInformation principal = new VGPrincipalInformation(name, roles, DateTime.UtcNow);
        principal.Name = name;
        VGCredentialInformation credential = new VGCredentialInformation(name, password, DateTime.UtcNow);
        credentialSettings?.Invoke(credential);
        InTransaction(c =>
        {
            c.CreatePrincipal(principal);
            c.CreateCredential(credential);
        });
        return principal;
    }

    /// <summary>A role granted to a stored user, as the grant writes it once its checks have passed (the principal's roles, then UpdatePrincipal).</summary>
    public void StoreGrant(VGPrincipalInformation principal, VGRoleInformation role)
    {
        principal.Roles = principal.Roles.Append(role.RoleId).ToArray();
        InTransaction(c => c.UpdatePrincipal(principal));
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

/// <summary>A file repository in a fresh temporary folder.</summary>
internal sealed class FileRepository : RepositoryStore, IDisposable
{
    public string Folder { get; }

    private FileRepository(string folder)
    {
        Folder = folder;
    }

    public static FileRepository Create(string? folder = null)
    {
        folder ??= Path.Combine(Path.GetTempPath(), "vg-file-repository-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        VGRepositoryData data = VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.VisualGuard, folder);
        VGRepositoryManager manager = new VGRepositoryManager(data);
        RepositoryState state = manager.Create(new VGNamePasswordCredential(AdminName, AdminPassword));
        Assert.True(state == RepositoryState.Ready, "repository creation: " + state + " " + manager.Exception);
        return new FileRepository(folder);
    }

    /// <summary>Configuration of an application of this repository, as a client application has it.</summary>
    public override VGRepositoryData DataFor(Guid applicationId)
    {
        VGRepositoryData data = VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.VisualGuard, Folder);
        data.ApplicationId = applicationId;
        return data;
    }

    public void Dispose()
    {
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}
