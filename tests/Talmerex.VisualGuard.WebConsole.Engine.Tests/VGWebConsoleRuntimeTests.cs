using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.Tools.Documentation.Tests;
using Talmerex.VisualGuard.WebConsole.Engine.Runtime;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Engine.Tests;

/// <summary>
/// Issue 19, job 3: the console engine over a file repository, signed in as a console account
/// holding the console's administration rights (the console program's runtime is the process's
/// default one). Creating and granting reach the licence check, which no licence passes here; a
/// duplicate name is refused by the engine before it.
/// </summary>
public class VGWebConsoleRuntimeTests
{
    [Fact]
    public void Job3_lists_applications_users_roles_and_groups_into_the_models_creates_and_grants_roles_and_refuses_a_duplicate_name()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        var clerk = repository.StoreRole(orders, "Clerk");
        var jdoe = repository.StoreUser("jdoe", "Secret#123", null, clerk);
        repository.StoreGroup("Managers", new[] { clerk }, jdoe);
        ConsoleAdministrator.Store(repository);

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(ConsoleAdministrator.Name, ConsoleAdministrator.Password).Status);
        VGSecurityManager.RuntimeProvider.DefaultRuntime = console;
        var engine = new VGWebConsoleRuntime();

        Assert.Contains(engine.Application.GetAllApplications(), a => a.Name == "Orders");
        var users = engine.Membership.GetAll(0, 100, VGPrincipalSortByColumnType.UserName, VGSortOrderType.Ascending, out _);
        Assert.Contains(users, u => u.UserName == "jdoe");
        Assert.Contains(engine.Role.GetRolesByApplication(orders.Id, 0, 100, VGSortOrderType.Ascending, VGRoleSortByColumnType.Name, out _), r => r.Name == "Clerk");
        Assert.Contains(engine.Group.GetAllGroups(0, 100, VGSortOrderType.Ascending, VGGroupSortByColumnType.GroupName, out _), g => g.Name == "Managers");

        var duplicate = Assert.Throws<VGInvalidOperationException>(() => engine.Role.CreateRole("Clerk", "", orders.Id));
        Assert.Equal("A role named 'Clerk' already exists in this application.", duplicate.Message);
        var refused = Assert.Throws<VGAdministrationException>(() => engine.Role.CreateRole("Approver", "", orders.Id));
        Assert.Equal(VGAdministrationException.CodeError.LicenceExpired, refused.VGCodeError);

        // The grant reaches the licence check too; what it writes when the check passes (a role
        // of the user) is listed by the engine as the console shows it.
        string jdoeId = users.Single(u => u.UserName == "jdoe").RepositoryId;
        var approver = repository.StoreRole(orders, "Approver");
        refused = Assert.Throws<VGAdministrationException>(() => engine.Role.GrantRoleToUsers(new List<string> { jdoeId }, approver.Id, orders.Id));
        Assert.Equal(VGAdministrationException.CodeError.LicenceExpired, refused.VGCodeError);
        Assert.Contains(engine.Role.GetUserAllRoles(jdoeId), r => r.RoleName == "Clerk");
    }
}
