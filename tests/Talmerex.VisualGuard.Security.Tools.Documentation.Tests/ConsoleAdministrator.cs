using System.Reflection;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Tests;

namespace Talmerex.VisualGuard.Security.Tools.Documentation.Tests;

/// <summary>
/// A console account holding every administration right of the console application (the
/// permissions whose ids the administration checks look for). A new repository's Master
/// Administrator holds none of them here (the console's permission catalogue was not shipped), so
/// the test stores them as the console's installation would; the licence checks stay in force.
/// </summary>
internal static class ConsoleAdministrator
{
    public const string Name = "auditor";
    public const string Password = "Auditor#123";

    public static void Store(FileRepository repository)
    {
        Guid console = VGApplicationInformation.VisualGuardConsoleId;
        var permissions = typeof(VGSecurityAdministrationBase)
            .GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
            .Where(f => f.Name.StartsWith("PermissionId") && f.FieldType == typeof(Guid))
            .Select(f => (Guid)f.GetValue(null)).Distinct()
            .Select(id =>
            {
                var p = new VGPermission(id.ToString(), "", id.ToString(), console, new VGIPermissionAttribute[0], new VGIGrantedAction[0], false);
                ((Talmerex.VisualGuard.Security.Common.VGIInformation)p).Id = id;
                return p;
            }).ToArray();
        var set = new VGPermissionSet("Administration", console, "", false);
        set.GrantedPermissions = permissions.Select(p => (VGIGrantedPermission)new VGGrantedPermission(p, false)).ToArray();
        var role = new VGRoleInformation("Administrator", console, "", new[] { set.Id }, false);
        var principal = new VGPrincipalInformation(Name, new VGIRoleInformation[] { role }, DateTime.UtcNow) { Name = Name };
        var credential = new VGCredentialInformation(Name, Password, DateTime.UtcNow);

        using VGSecurityRuntime runtime = repository.Open(console);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        using VGICraftConnectionLink link = connection.GetConnection();
        link.Open();
        using VGRepositoryTransaction transaction = connection.GetTransaction(link);
        foreach (var p in permissions) connection.CreatePermission(p);
        connection.CreatePermissionSet(set);
        connection.CreateRole(role);
        connection.CreatePrincipal(principal);
        connection.CreateCredential(credential);
        transaction.Commit();
    }
}
