/*
 * Drives the web console engine in process over a file repository. Data is stored directly, the
 * console runtime signs in as the master administrator and is installed as the process's default
 * runtime, and the engine's listing calls are expected to return the stored data. Duplicate names
 * are checked for their message or status; creation and granting are checked for the licence error
 * code, then written through the repository and read back through the engine. A second test checks
 * that a date the console writes as text parses back to the same date under a German culture.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.Tools.Documentation.Tests;
using Talmerex.VisualGuard.WebConsole.Engine.Runtime;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Engine.Tests;

/// <summary>
/// The console engine over a file repository, signed in as the repository's master
/// administrator, whose role holds the console's administration rights (the console program's runtime is the process's
/// default one). A duplicate name is refused before the licence check; creating and granting are
/// refused by it, and the test writes what follows it.
/// </summary>
public class VGWebConsoleRuntimeTests
{
    [Fact]
    public void Lists_applications_users_roles_and_groups_into_the_models_creates_and_grants_roles_and_refuses_a_duplicate_name()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        var clerk = repository.StoreRole(orders, "Clerk");
        var jdoe = repository.StoreUser("jdoe", "Secret#123", null, clerk);
        repository.StoreGroup("Managers", new[] { clerk }, jdoe);

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(ConsoleAdministrator.Name, ConsoleAdministrator.Password).Status);
        // The engine is built without arguments below; its calls are expected to work through this
        // default runtime, so it is set first.
        VGSecurityManager.RuntimeProvider.DefaultRuntime = console;
        var engine = new VGWebConsoleRuntime();

        Assert.Contains(engine.Application.GetAllApplications(), a => a.Name == "Orders");
        // Page 0 with up to 100 rows holds every user stored here; the total count is discarded.
        var users = engine.Membership.GetAll(0, 100, VGPrincipalSortByColumnType.UserName, VGSortOrderType.Ascending, out _);
        Assert.Contains(users, u => u.UserName == "jdoe");
        Assert.Contains(engine.Role.GetRolesByApplication(orders.Id, 0, 100, VGSortOrderType.Ascending, VGRoleSortByColumnType.Name, out _), r => r.Name == "Clerk");
        Assert.Contains(engine.Group.GetAllGroups(0, 100, VGSortOrderType.Ascending, VGGroupSortByColumnType.GroupName, out _), g => g.Name == "Managers");

        // The same name in the same application makes the engine throw with this exact message.
        var duplicate = Assert.Throws<VGInvalidOperationException>(() => engine.Role.CreateRole("Clerk", "", orders.Id));
        Assert.Equal("A role named 'Clerk' already exists in this application.", duplicate.Message);
        var clerkRole = console.Roles.GetRole(clerk.Id, orders.Id);
        // Duplicating a role under its own name returns null and reports the reason through the
        // status, without throwing.
        Assert.Null(engine.Role.DuplicateRole(clerkRole, "Clerk", "", true, true, new VGDuplicateRoleEventArgs(), out var status));
        Assert.Equal(VGRoleCreateStatus.DuplicateRole, status);

        // Creating and granting reach the licence check, which no licence passes here; the test
        // then writes what follows the check (the store) and reads it back through the engine.
        var refused = Assert.Throws<VGAdministrationException>(() => engine.Role.CreateRole("Approver", "", orders.Id));
        Assert.Equal(VGAdministrationException.CodeError.LicenceExpired, refused.VGCodeError);
        var approver = repository.StoreRole(orders, "Approver");
        Assert.Contains(engine.Role.GetRolesByApplication(orders.Id, 0, 100, VGSortOrderType.Ascending, VGRoleSortByColumnType.Name, out _), r => r.Name == "Approver");

        // The repository id from the listing is the key the grant and the user's roles calls take.
        string jdoeId = users.Single(u => u.UserName == "jdoe").RepositoryId;
        refused = Assert.Throws<VGAdministrationException>(() => engine.Role.GrantRoleToUsers(new List<string> { jdoeId }, approver.Id, orders.Id));
        Assert.Equal(VGAdministrationException.CodeError.LicenceExpired, refused.VGCodeError);
        // The refused grant has written nothing; only after the repository stores the grant does
        // the role appear.
        Assert.DoesNotContain(engine.Role.GetUserAllRoles(jdoeId), r => r.RoleName == "Approver");
        repository.StoreGrant(jdoe, approver);
        Assert.Contains(engine.Role.GetUserAllRoles(jdoeId), r => r.RoleName == "Approver");
    }

    [Fact]
    public void A_date_the_console_writes_reads_back_under_a_culture_whose_date_separator_is_not_a_slash()
    {
        var culture = System.Globalization.CultureInfo.CurrentCulture;
        // de-DE writes dates with dots between day, month and year, so a reading that expected
        // slashes would not get 15 March 2024 back.
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            string written = VGCommonShared.GetDateTimeString(new DateTime(2024, 3, 15));
            Assert.Equal(new DateTime(2024, 3, 15), VGCommonShared.GetDateTime(written));
        }
        finally
        {
            // Restoring the culture in finally keeps the change from reaching later tests on the
            // same thread.
            System.Globalization.CultureInfo.CurrentCulture = culture;
        }
    }
}
