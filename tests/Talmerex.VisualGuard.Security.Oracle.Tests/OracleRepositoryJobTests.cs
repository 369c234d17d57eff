/*
 * Each test stores its own data in a fresh repository from OracleRepository.Create, which asserts
 * that creation reached Ready. StoreOrders builds the shared sample: one application, two
 * permissions, each wrapped in a permission set and a role, a user holding a role directly and a
 * user holding one through a group. Authentication tests open a runtime for the application.
 * Read-back, concurrency and log tests go to the repository connection beneath a console runtime.
 * Every runtime is opened afresh, so later checks read what is stored rather than what a runtime
 * remembers.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Xunit;

namespace Talmerex.VisualGuard.Security.Oracle.Tests;

/// <summary>
/// The Oracle repository (019) on the Oracle stand-in: creation with its master administrator (019's Install.sql),
/// an application, roles, permissions, a group and users stored behind the licence checks, authentication of the
/// users, a password change, and the same data read back by a second opening of the repository. Then what those
/// jobs rest on: a schema holding a repository is not created over, a stale write is refused.
/// </summary>
public class OracleRepositoryJobTests
{
    /// <summary>
    /// Holds what StoreOrders stored, so tests can compare by name or by Id.
    /// </summary>
    private sealed class Orders
    {
        public OracleRepository Repository = null!;
        public VGApplicationInformation Application = null!;
        public Talmerex.VisualGuard.Security.Permission.VGPermission Edit = null!, Approve = null!;
        public VGRoleInformation Clerk = null!, Manager = null!;
        public VGPrincipalInformation Jdoe = null!, Asmith = null!;
        public VGGroupInformation Managers = null!;
    }

    /// <summary>jdoe holds the Clerk role (EditOrder); asmith is in the group Managers, which holds the Manager role (ApproveOrder).</summary>
    private static Orders StoreOrders()
    {
        var o = new Orders { Repository = OracleRepository.Create() };
        o.Application = o.Repository.StoreApplication("Orders");
        o.Edit = o.Repository.StorePermission(o.Application, "EditOrder");
        o.Approve = o.Repository.StorePermission(o.Application, "ApproveOrder");
        // A role gets its permission only through a permission set.
        o.Clerk = o.Repository.StoreRole(o.Application, "Clerk", o.Repository.StorePermissionSet(o.Application, "Editing", o.Edit));
        o.Manager = o.Repository.StoreRole(o.Application, "Manager", o.Repository.StorePermissionSet(o.Application, "Approving", o.Approve));
        o.Jdoe = o.Repository.StoreUser("jdoe", "Secret#123", null, o.Clerk);
        o.Asmith = o.Repository.StoreUser("asmith", "Other#456");
        // asmith was stored with no role, so the Manager role reaches asmith only through the
        // group.
        o.Managers = o.Repository.StoreGroup("Managers", new[] { o.Manager }, o.Asmith);
        return o;
    }

    [Fact]
    public void A_repository_is_created_with_its_master_administrator()
    {
        OracleRepository repository = OracleRepository.Create();

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(OracleRepository.AdminName, OracleRepository.AdminPassword).Status);
        Assert.True(console.Principal.IsInRole("Master Administrator"));
    }

    [Fact]
    public void Stored_users_authenticate_with_their_roles_and_permissions()
    {
        Orders o = StoreOrders();

        using VGSecurityRuntime first = o.Repository.Open(o.Application.Id);
        // A failed status combines Failure with the reason flag: a wrong password and an unknown
        // user are told apart.
        Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordDoesNotMatch, first.Authenticate("jdoe", "wrong").Status);
        Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserNotFound, first.Authenticate("nobody", "Secret#123").Status);
        Assert.Equal(VGAuthenticationStatus.Success, first.Authenticate("jdoe", "Secret#123").Status);
        VGPrincipal jdoe = (VGPrincipal)first.Principal;
        Assert.True(jdoe.IsInRole("Clerk"));
        Assert.False(jdoe.IsInRole("Manager"));
        Assert.True(jdoe.HasPermission("EditOrder"));
        Assert.False(jdoe.HasPermission("ApproveOrder"));

        using VGSecurityRuntime second = o.Repository.Open(o.Application.Id);
        Assert.Equal(VGAuthenticationStatus.Success, second.Authenticate("asmith", "Other#456").Status);
        VGPrincipal asmith = (VGPrincipal)second.Principal;
        // The role and the permission are checked here by Id, where jdoe's were checked by name.
        Assert.True(asmith.IsInRole(o.Manager.Id));
        Assert.True(asmith.HasPermission(o.Approve.Id));
        // The group gives only ApproveOrder; EditOrder comes only from the Clerk role.
        Assert.False(asmith.HasPermission("EditOrder"));
    }

    [Fact]
    public void A_user_changes_the_password()
    {
        Orders o = StoreOrders();

        using (VGSecurityRuntime runtime = o.Repository.Open(o.Application.Id))
        {
            Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
            // The new password is passed twice, as new value and confirmation.
            Assert.Equal(VGPasswordModificationStatus.Success, runtime.ChangePassword("jdoe", "Secret#123", "Changed#789", "Changed#789").Status);
        }

        using VGSecurityRuntime again = o.Repository.Open(o.Application.Id);
        // The reopened runtime refuses the old password, so the change was stored rather than only
        // held by the first runtime.
        Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordDoesNotMatch, again.Authenticate("jdoe", "Secret#123").Status);
        Assert.Equal(VGAuthenticationStatus.Success, again.Authenticate("jdoe", "Changed#789").Status);
    }

    [Fact]
    public void A_second_opening_reads_the_same_data_back()
    {
        Orders o = StoreOrders();

        using VGSecurityRuntime runtime = o.Repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGIRepositoryConnection repository = ((VGCraftController)runtime.CraftSystem).Connection;
        Assert.Equal("Orders", repository.GetApplication(o.Application.Id).Name);
        // The page from 0 to int.MaxValue takes every permission, and the names are sorted so that
        // the order of storage does not matter.
        Assert.Equal(new[] { "ApproveOrder", "EditOrder" }, repository.GetAllPermissionByApp(o.Application.Id, 0, int.MaxValue).Select(p => p.Name).OrderBy(n => n));
        Assert.Equal("Clerk", repository.GetRole(o.Clerk.Id).Name);
        Assert.Equal(o.Application.Id, repository.GetRole(o.Manager.Id).Application);
        // A principal is looked up by RepositoryId, a role by Id.
        Assert.Contains(repository.GetPrincipal(o.Jdoe.RepositoryId).Roles, r => r.RoleId == o.Clerk.Id);
        VGGroupInformation managers = repository.GetGroup(o.Managers.Id);
        Assert.Equal("Managers", managers.Name);
        Assert.Contains(o.Asmith.RepositoryId, managers.Users);
        Assert.Contains(managers.VGRoleIds, r => r.RoleId == o.Manager.Id);
        // Looks up by name the administrator created with the repository.
        Assert.Equal("admin", repository.GetPrincipal(OracleRepository.AdminName).Name);
    }

    [Fact]
    public void A_second_creation_in_the_same_schema_is_refused()
    {
        OracleRepository repository = OracleRepository.Create();

        // Same schema, different administrator: creation must stop before anything is written
        // over.
        RepositoryState state = repository.CreateRepository(out Exception exception, "other", "Other#1234");

        // The failure comes back as state Error with the reason in the exception, not as a thrown
        // exception.
        Assert.Equal(RepositoryState.Error, state);
        Assert.Contains("already exists", exception.Message);
    }

    [Fact]
    public void A_role_changed_since_it_was_read_is_not_overwritten()
    {
        Orders o = StoreOrders();
        using VGSecurityRuntime runtime = o.Repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        // the repository connection as the core makes it from the configured type name (VGDeploymentExecutor.GetConnection), without the runtime's cache
        var repository = (VGIRepositoryConnection)Activator.CreateInstance(Type.GetType(runtime.RepositoryData.RepositoryConnectionTypeName, true)!, runtime)!;
        VGIRoleInformation first = repository.GetRole(o.Clerk.Id);
        // Both copies are read before any update, so they start from the same stored version.
        VGIRoleInformation second = repository.GetRole(o.Clerk.Id);
        first.Description = "Enter and check orders";
        // The first update succeeds and leaves the second copy stale.
        repository.UpdateRole(first);

        second.Description = "Enter orders only";
        // The stale copy's update is refused with a concurrency exception instead of overwriting
        // the first change.
        Assert.ThrowsAny<VGConcurrencyException>(() => repository.UpdateRole(second));
        Assert.Equal("Enter and check orders", repository.GetRole(o.Clerk.Id).Description);
    }

    [Fact]
    public void The_event_log_is_searched_over_hours_that_cross_midnight()
    {
        OracleRepository repository = OracleRepository.Create();
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        // Event id 5 lets the searches below filter out every other entry.
        connection.WriteLog(new VGLogEntry(5, "Night", "Written on the night shift"));
        var args = new VGEventLogArgs();
        // A window of a day on each side of now surely includes the entry just written.
        args.SetStartDate(DateTime.Now.AddDays(-1));
        args.SetEndDate(DateTime.Now.AddDays(1));
        args.SetPageSize(10);
        args.SetEventId(5);
        // Only the time of day is kept to build an hour range around the entry.
        TimeSpan written = connection.FindLogEvents(args)[0].TimeStamp.TimeOfDay;

        // hours from two minutes after the entry round to the next day, up to one minute after it (as 22:00 to 06:00)
        TimeSpan end = new TimeSpan(written.Hours, written.Minutes, 0).Add(TimeSpan.FromMinutes(1));
        // Start lies after end, so the range wraps past midnight; an entry written at 14:37:20
        // gives end 14:38 and start 14:39, so the range runs from 14:39 to 14:38 the next day and
        // includes 14:37:20.
        args.SetStartTimespan(end.Add(TimeSpan.FromMinutes(1)));
        args.SetEndTimespan(end);
        // Exactly the one entry matches, so a start later than the end is read as a range over
        // midnight, not as an empty one.
        Assert.Single(connection.FindLogEvents(args));
    }
}
