/*
 * Exercises a SQL Server repository end to end. Each test builds repository data with a fresh data
 * folder and a catalog of its own. It creates the repository through VGRepositoryManager with a
 * master administrator, then works on it through VGSecurityRuntime instances. Open loads the
 * connection type named in the configuration, so the stores and reads go through the same
 * connection class the runtime uses. What one runtime writes is checked from a second runtime, or
 * straight against the vg_ tables with SqlCommand. That way a result cannot come only from what
 * the first runtime holds in memory.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Database.Configuration;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Role;
using Xunit;

namespace Talmerex.VisualGuard.Security.SQLServer.Tests;

/// <summary>
/// The SQL Server repository (023) on the SQL Server stand-in. The repository is created as the console
/// creates it (VGRepositoryManager.Create: database, 023's Install.sql, console content, master administrator); an
/// application, a permission, a role, a user and a group are stored through the repository connection the core builds
/// from the configured type name (the layer just behind the administration checks), and read back after a reopen.
/// Then what that job rests on: a database holding a repository is not created over, a stale write is refused
/// (vg_UpdateRole's time stamp check), the created administrator signs in (023's credential and group queries).
/// </summary>
public class SqlServerRepositoryJobTests
{
    /// <summary>
    /// Builds VisualGuard-mode repository data for a not yet created repository on a local server
    /// with integrated security. Before that, it sets the data folder variable to a new temporary
    /// path. The variable is set for the whole process, not only for the returned data.
    /// </summary>
    private static VGRepositoryData NewRepositoryData()
    {
        // The "N" format writes the GUID as 32 hex digits with no hyphens, so the folder name, and
        // the catalog name below, are unique per call and have no separators.
        Environment.SetEnvironmentVariable(SqlStubEngine.DataFolderVariable, Path.Combine(Path.GetTempPath(), "vgsql-tests-" + Guid.NewGuid().ToString("N")));
        // A catalog of its own: the core shares its caches between configurations of the same connection string.
        string cs = new SqlConnectionStringBuilder { DataSource = "(local)", InitialCatalog = "VisualGuardRepository" + Guid.NewGuid().ToString("N"), IntegratedSecurity = true }.ConnectionString;
        return VGRepositoryManager.CreateRepositoryDataForSQLServer(VGAuthenticationMode.VisualGuard, cs);
    }

    /// <summary>The repository connection as the core makes it (VGDeploymentExecutor.GetConnection).</summary>
    private static VGIRepositoryConnection Open(VGSecurityRuntime runtime) =>
        (VGIRepositoryConnection)Activator.CreateInstance(Type.GetType(runtime.RepositoryData.RepositoryConnectionTypeName, true), runtime);

    /// <summary>
    /// Every test starts here, so each one works on a repository of its own, already holding the
    /// master administrator.
    /// </summary>
    private static VGRepositoryData CreateRepository()
    {
        VGRepositoryData data = NewRepositoryData();
        var manager = new VGRepositoryManager(data);
        RepositoryState state = manager.Create(new VGNamePasswordCredential("admin", "Admin#1234"));
        // The failure message joins the state and the manager's exception, so a creation that
        // stops short of Ready shows why.
        Assert.True(state == RepositoryState.Ready, state + " " + manager.Exception);
        return data;
    }

    [Fact]
    public void A_created_repository_keeps_what_is_stored_across_a_reopen()
    {
        VGRepositoryData data = CreateRepository();

        // The application gets a new id. The permission and the role are built on app.Id, so they
        // belong to it when stored.
        var app = new VGApplicationInformation("Orders", "Order entry", false, VGApplicationType.WinForm, Guid.NewGuid());
        var permission = new VGPermission("CanApprove", "Approve an order", "CanApprove", app.Id, new VGIPermissionAttribute[0], new VGIGrantedAction[0], false);
        var role = new VGRoleInformation("Approvers", app.Id, "Approve orders", new Guid[0], false);
        VGPrincipalInformation user;
        var group = new VGGroupInformation { Name = "Sales", Description = "Sales team" };
        // This runtime is disposed before the reads below, so the second runtime has to load
        // everything back from the database.
        using (var runtime = new VGSecurityRuntime(data))
        {
            VGIRepositoryConnection repository = Open(runtime);
            repository.CreateApplication(app);
            repository.CreatePermission(permission);
            repository.CreateRole(role);
            // The creation time is taken from the repository connection's GetNow.
            user = new VGPrincipalInformation("jdoe", new VGIRoleInformation[] { role }, repository.GetNow());
            // the user name and id claims, as VGMembershipInstance.CreateUser sets them
            user.Claims.SetClaim(new VGIdentityUserNameClaim());
            user.Claims.SetClaim(new VGIdentityIdClaim());
            // The id claim is set from the principal's own RepositoryId, so the claim and the
            // stored key agree.
            user.Claims.SetUserId(user.RepositoryId);
            user.Claims.SetUserName("jdoe");
            user.Name = "jdoe";
            // The principal is stored before the group, because the group's Users list holds the
            // principal's RepositoryId.
            repository.CreatePrincipal(user);
            group.Users.Add(user.RepositoryId);
            group.VGRoleIds.Add(role.RoleId);
            repository.CreateGroup(group);
        }

        // A fresh runtime and connection over the same repository data, so the checks below read
        // what was written.
        using (var runtime = new VGSecurityRuntime(data))
        {
            VGIRepositoryConnection repository = Open(runtime);
            Assert.Equal("Orders", repository.GetApplication(app.Id).Name);
            VGIPermissionInformation storedPermission = repository.GetPermission(permission.Id);
            Assert.Equal("CanApprove", storedPermission.Name);
            Assert.Equal(app.Id, storedPermission.Application);
            VGIRoleInformation storedRole = repository.GetRole(role.Id);
            Assert.Equal("Approvers", storedRole.Name);
            Assert.Equal(app.Id, storedRole.Application);
            VGIPrincipalInformation storedUser = repository.GetPrincipal(user.RepositoryId);
            Assert.Equal("jdoe", storedUser.Name);
            // The stored roles are matched by RoleId against the role's Id, so the link written
            // through the principal must come back pointing at the created role.
            Assert.Contains(storedUser.Roles, r => r.RoleId == role.Id);
            VGGroupInformation storedGroup = repository.GetGroup(group.Id);
            Assert.Equal("Sales", storedGroup.Name);
            Assert.Contains(user.RepositoryId, storedGroup.Users);
            Assert.Contains(storedGroup.VGRoleIds, r => r.RoleId == role.Id);
            // the master administrator written by the creation
            Assert.Equal("admin", repository.GetPrincipal("admin").Name);
        }
    }

    [Fact]
    public void A_repository_set_back_to_an_older_content_version_is_ready_after_one_migration()
    {
        VGRepositoryData data = CreateRepository();
        // Writes the content version straight into the repository row, bypassing the core, to make
        // the repository look older than its code.
        using (var connection = new SqlConnection(((VGDatabaseRepositoryData)data).ConnectionString))
        using (var cmd = new SqlCommand("UPDATE dbo.vg_Repository SET Version = @Version WHERE Id = 'repository'", connection))
        {
            connection.Open();
            cmd.Parameters.AddWithValue("@Version", "1.0.0.0");
            // Exactly one row changed confirms that the row with Id 'repository' exists. Otherwise
            // the status checks below would test nothing.
            Assert.Equal(1, cmd.ExecuteNonQuery());
        }

        var manager = new VGRepositoryManager(data);
        Assert.Equal(VGRepositoryUpgradeAction.RepositoryContentUpgradeNeeded, manager.GetStatus());

        // A single MigrateDatabase call must bring the content from the older version to the
        // current one and return Ready.
        Assert.Equal(RepositoryState.Ready, manager.MigrateDatabase("0000"));

        Assert.Equal(VGRepositoryUpgradeAction.NoUpgradeNeeded, manager.GetStatus());
        // After that one migration, neither the status nor NeedToMigrate may ask for another.
        Assert.False(manager.NeedToMigrate(true));
    }

    [Fact]
    public void A_second_creation_on_the_same_database_is_refused()
    {
        VGRepositoryData data = CreateRepository();

        var manager = new VGRepositoryManager(data);
        // Same data, so same catalog: the creation must see the repository already there and stop
        // instead of installing over it.
        RepositoryState state = manager.Create(new VGNamePasswordCredential("other", "Other#1234"));

        Assert.Equal(RepositoryState.Error, state);
        // The refusal is reported through the returned state and the manager's Exception, not by a
        // throw out of Create.
        Assert.Contains("already exists", manager.Exception.Message);
    }

    [Fact]
    public void A_role_changed_since_it_was_read_is_not_overwritten()
    {
        VGRepositoryData data = CreateRepository();
        using (var runtime = new VGSecurityRuntime(data))
        {
            VGIRepositoryConnection repository = Open(runtime);
            // Guid.Empty as the application.
            var role = new VGRoleInformation("Clerks", Guid.Empty, "Enter orders", new Guid[0], false);
            repository.CreateRole(role);
            // Two reads of the same stored row carry the same time stamp. Updating through first
            // moves the stored stamp on, which leaves second out of date.
            VGIRoleInformation first = repository.GetRole(role.Id);
            VGIRoleInformation second = repository.GetRole(role.Id);
            first.Description = "Enter and check orders";
            repository.UpdateRole(first);

            second.Description = "Enter orders only";
            // ThrowsAny also accepts types derived from VGConcurrencyException. The next line
            // checks that the refused write left the first edit in place.
            Assert.ThrowsAny<VGConcurrencyException>(() => repository.UpdateRole(second));
            Assert.Equal("Enter and check orders", repository.GetRole(role.Id).Description);
        }
    }

    [Fact]
    public void A_user_changed_since_it_was_read_is_not_stripped_by_a_delete()
    {
        VGRepositoryData data = CreateRepository();
        VGPrincipalInformation user;
        using (var runtime = new VGSecurityRuntime(data))
        {
            VGIRepositoryConnection repository = Open(runtime);
            var role = new VGRoleInformation("Clerks", Guid.Empty, "Enter orders", new Guid[0], false);
            repository.CreateRole(role);
            user = new VGPrincipalInformation("jdoe", new VGIRoleInformation[] { role }, repository.GetNow());
            user.Claims.SetClaim(new VGIdentityUserNameClaim());
            user.Claims.SetClaim(new VGIdentityIdClaim());
            user.Claims.SetUserId(user.RepositoryId);
            user.Claims.SetUserName("jdoe");
            user.Name = "jdoe";
            repository.CreatePrincipal(user);
            VGIPrincipalInformation read = repository.GetPrincipal(user.RepositoryId);
            // Updating through a fresh copy changes the stored row, so read, taken before it, is
            // now out of date when it is handed to the delete.
            repository.UpdatePrincipal(repository.GetPrincipal(user.RepositoryId));

            // No exception is expected here. A throw would fail the test before the checks below
            // run.
            repository.DeletePrincipal(read);
        }

        using (var runtime = new VGSecurityRuntime(data))
        using (var connection = new SqlConnection(((VGDatabaseRepositoryData)data).ConnectionString))
        using (var cmd = new SqlCommand("SELECT COUNT(*) FROM dbo.vg_Users_Roles WHERE UserId = @UserId", connection))
        {
            connection.Open();
            cmd.Parameters.AddWithValue("@UserId", user.RepositoryId);
            Assert.Equal("jdoe", Open(runtime).GetPrincipal("jdoe").Name);
            // One row in vg_Users_Roles for the user means the link to the Clerks role survived
            // the out-of-date delete, as well as the principal itself.
            Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
        }
    }

    [Fact]
    public void The_master_administrator_signs_in_and_a_wrong_password_is_refused()
    {
        VGRepositoryData data = CreateRepository();

        // Two runtimes, so the refused attempt shares no signed-in state with the successful one.
        using var first = new VGSecurityRuntime(data);
        using var second = new VGSecurityRuntime(data);
        VGAuthenticationState signedIn = first.Authenticate("admin", "Admin#1234");
        VGAuthenticationState refused = second.Authenticate("admin", "wrong");

        // Only the Success flag is masked out, so other flags set alongside it do not fail the
        // check.
        Assert.Equal(VGAuthenticationStatus.Success, signedIn.Status & VGAuthenticationStatus.Success);
        // The status can carry several flags. The test only requires PasswordDoesNotMatch among
        // them and prints the whole status if it is missing.
        Assert.True((refused.Status & VGAuthenticationStatus.PasswordDoesNotMatch) == VGAuthenticationStatus.PasswordDoesNotMatch, refused.Status.ToString());
    }
}
