/*
 * Checks the security core's client API against a new file repository per test. Each test seeds
 * applications, roles, permission sets, permissions, groups and users through FileRepository's
 * Store methods. It then opens a VGSecurityRuntime for one application id and asserts on
 * authentication statuses, the principal's rights, dynamic permissions, password change, sign-out
 * events and console administration. Several tests bypass the client API by casting
 * runtime.CraftSystem to VGCraftController and calling its Connection with the arguments the
 * controller's finders would pass. Runtimes are declared after their repository with using, so
 * each runtime is disposed before the repository it reads.
 */
using Talmerex.VisualGuard.Security.Action;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Scripting;
using Talmerex.VisualGuard.Security.Role;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// The client API of the security core on a file repository: authentication,
/// the principal's roles, groups and permissions, password change, sign-out and the
/// events a host receives, administration and its licence check.
/// </summary>
public class FileRepositorySecurityTests
{
    [Fact]
    public void A_user_authenticates_by_name_and_password_and_wrong_locked_or_expired_accounts_are_refused()
    {
        using FileRepository repository = FileRepository.Create();
        // Every account below shares one password and the Clerk role, so only the account state
        // set by the third argument, a callback applied to the account before it is stored,
        // separates their outcomes.
        var application = repository.StoreApplication("Orders");
        var role = repository.StoreRole(application, "Clerk");
        repository.StoreUser("jdoe", "Secret#123", null, role);
        // A locked account with the right password must be refused with PasswordIsLocked rather
        // than let in.
        repository.StoreUser("locked", "Secret#123", c => c.SetLock(true, DateTime.UtcNow), role);
        // An end date one day in the past makes the account expired at login time.
        repository.StoreUser("expired", "Secret#123", c => c.End = DateTime.UtcNow.AddDays(-1), role);

        using VGSecurityRuntime runtime = repository.Open(application.Id);

        // Statuses are flags: a refusal is Failure combined with one reason bit, so comparing the
        // whole value checks the exact reason and not just that login failed.
        Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordDoesNotMatch, runtime.Authenticate("jdoe", "wrong").Status);
        // A failed attempt leaves no principal on the runtime.
        Assert.Null(runtime.Principal);
        Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserNotFound, runtime.Authenticate("nobody", "Secret#123").Status);
        Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordIsLocked, runtime.Authenticate("locked", "Secret#123").Status);
        Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserAccountExpired, runtime.Authenticate("expired", "Secret#123").Status);

        // A single wrong password earlier did not block jdoe: the right password still succeeds.
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
        // A successful login sets runtime.Principal to the authenticated identity.
        Assert.Equal("jdoe", runtime.Principal.Identity.Name);
    }

    [Fact]
    public void The_inactive_users_search_keeps_the_users_with_no_activity_since_the_date()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        var role = repository.StoreRole(application, "Clerk");
        repository.StoreUser("jdoe", "Secret#123", null, role);
        // idle never logs in, so it has no activity after the cutoff.
        var idle = repository.StoreUser("idle", "Secret#123", null, role);
        // The cutoff is one minute before jdoe's login, so that login counts as activity since the
        // date.
        DateTime since = DateTime.UtcNow.AddMinutes(-1);

        using VGSecurityRuntime runtime = repository.Open(application.Id);
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);

        // The arguments VGCraftController's InActiveUsersByLastActivityDate finder hands the repository.
        VGPrincipalFinderArgs args = new VGPrincipalFinderArgs();
        // Page 0 with int.MaxValue as the page size returns every match in one page.
        args.SetParam(VGPrincipalParametersType.PageIndex, 0);
        args.SetParam(VGPrincipalParametersType.PageSize, int.MaxValue);
        args.SetParam(VGPrincipalParametersType.LastActivityDate, since);
        // false keeps accounts created but never authenticated; idle is such an account, so
        // excluding them would drop it from the result.
        args.SetParam(VGPrincipalParametersType.IsExcludeNewlyCreatedNotAuthenticatedUsers, false);
        // Casting to VGCraftController reaches the repository connection directly, without the
        // rights checks of the client API.
        var names = ((VGCraftController)runtime.CraftSystem).Connection.FindPrincipals(args).Select(p => p.Name).ToList();

        Assert.Contains(idle.Name, names);
        Assert.DoesNotContain("jdoe", names);
    }

    [Fact]
    public void A_login_pattern_with_a_wildcard_finds_the_matching_users_and_an_email_finds_only_its_owner()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        var role = repository.StoreRole(application, "Clerk");
        repository.StoreUser("jdoe", "Secret#123", null, role);
        repository.StoreUser("jsmith", "Secret#123", null, role);
        var ann = repository.StoreUser("ann", "Secret#123", null, role);
        var mariann = repository.StoreUser("mariann", "Secret#123", null, role);
        // ann's address is a suffix of mariann's, so the e-mail search must match the whole
        // address rather than a substring.
        foreach ((var user, string email) in new[] { (ann, "ann@corp.example"), (mariann, "mariann@corp.example") })
        {
            // The e-mail claim the membership's default claims give a new account.
            user.Claims.SetClaim(new VGIdentityEmailReadOnlyClaim());
            user.SetEmailAddress(email, DateTime.UtcNow);
        }
        // The in-memory changes to both users are written back with UpdatePrincipal inside one
        // repository transaction before the runtime is opened.
        repository.InTransaction(c => { c.UpdatePrincipal(ann); c.UpdatePrincipal(mariann); });

        using VGSecurityRuntime runtime = repository.Open(application.Id);
        // The local helper builds finder arguments with a single parameter and sorts the names, so
        // the assertions do not depend on the repository's order.
        List<string> Find(VGPrincipalParametersType type, string value)
        {
            // The arguments VGCraftController's Id and Email finders hand the repository.
            VGPrincipalFinderArgs args = new VGPrincipalFinderArgs();
            args.SetParam(type, value);
            return ((VGCraftController)runtime.CraftSystem).Connection.FindPrincipals(args).Select(p => p.Name).OrderBy(n => n).ToList();
        }

        // The UserId value acts as a pattern: "j.*" matches jdoe and jsmith but not ann or
        // mariann.
        Assert.Equal(new[] { "jdoe", "jsmith" }, Find(VGPrincipalParametersType.UserId, "j.*"));
        // mariann's address contains ann's, yet only ann is returned.
        Assert.Equal(new[] { "ann" }, Find(VGPrincipalParametersType.EmailAddress, "ann@corp.example"));
    }

    [Fact]
    public void An_account_with_no_role_in_the_application_authenticates_but_is_not_authorized()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        // No callback and no role: the account exists but has no role in Orders.
        repository.StoreUser("visitor", "Secret#123");

        using VGSecurityRuntime runtime = repository.Open(application.Id);

        // Correct credentials without a role in the application give UserNotAuthorized, and no
        // principal is set.
        Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserNotAuthorized, runtime.Authenticate("visitor", "Secret#123").Status);
        Assert.Null(runtime.Principal);
    }

    [Fact]
    public void The_principal_has_the_roles_groups_and_permissions_stored_for_it()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        // Billing is stored only so that access can be shown to be per application.
        var billing = repository.StoreApplication("Billing");
        var edit = repository.StorePermission(orders, "EditOrder");
        var approve = repository.StorePermission(orders, "ApproveOrder");
        var clerk = repository.StoreRole(orders, "Clerk", repository.StorePermissionSet(orders, "Editing", edit));
        var manager = repository.StoreRole(orders, "Manager", repository.StorePermissionSet(orders, "Approving", approve));
        var user = repository.StoreUser("jdoe", "Secret#123", null, clerk);
        // jdoe gets Manager only by belonging to the Managers group, so the Manager and
        // ApproveOrder assertions check rights inherited through a group.
        repository.StoreGroup("Managers", new[] { manager }, user);

        using VGSecurityRuntime runtime = repository.Open(orders.Id);
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
        VGPrincipal principal = (VGPrincipal)runtime.Principal;

        // IsInRole and HasPermission accept either a name or an id.
        Assert.True(principal.IsInRole("Clerk"));
        Assert.True(principal.IsInRole(manager.Id));
        Assert.True(principal.HasPermission("EditOrder"));
        Assert.True(principal.HasPermission(approve.Id));
        // DeleteOrder was never stored, so no role grants it.
        Assert.False(principal.HasPermission("DeleteOrder"));
        Assert.True(principal.CanAccessApplication(orders.Id));
        // jdoe holds no role in Billing.
        Assert.False(principal.CanAccessApplication(billing.Id));
    }
    [Fact]
    public void A_dynamic_permission_applies_its_action_when_its_expression_holds_on_the_secured_object()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        // One field entry named Amount whose ReadOnly value is true; the name matches
        // SecuredOrderForm.Amount.
        var fields = new[] { new VGPropertyValueCollection("Amount") };
        fields[0].Values.Add(new VGPropertyValue("ReadOnly", true));
        // The action reads its field entries from the hashtable under FieldsArgumentName.
        var args = new VGHashtable { { VGSetPropertiesAction.FieldsArgumentName, fields } };
        // The granted action pairs the action type and its arguments with a condition on the
        // secured object and the target type name; the condition needs both Status 'Closed' and
        // Total above 1000.
        var readOnlyWhenClosed = new VGGrantedAction(typeof(VGSetPropertiesAction).AssemblyQualifiedName!, args,
            "Status = 'Closed' and Total > 1000", typeof(SecuredOrderForm).FullName!, null, "Lock closed orders", "");
        var permission = repository.StorePermission(orders, "LockClosedOrders", readOnlyWhenClosed);
        var clerk = repository.StoreRole(orders, "Clerk", repository.StorePermissionSet(orders, "Locking", permission));
        repository.StoreUser("jdoe", "Secret#123", null, clerk);

        using VGSecurityRuntime runtime = repository.Open(orders.Id);
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
        // Both forms have Total 5000, which is above 1000, so Status alone decides the outcome.
        var open = new SecuredOrderForm { Status = "Open", Total = 5000 };
        var closed = new SecuredOrderForm { Status = "Closed", Total = 5000 };
        // SetSecurity applies the principal's permissions to each object in turn.
        runtime.SetSecurity(open);
        runtime.SetSecurity(closed);

        // Open fails the condition, so its editor keeps the default false.
        Assert.False(open.Amount.ReadOnly);
        Assert.True(closed.Amount.ReadOnly);
    }

    [Fact]
    public void A_user_changes_the_password_and_signs_out_and_the_host_receives_the_events()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        repository.StoreUser("jdoe", "Secret#123", null, repository.StoreRole(application, "Clerk"));
        using VGSecurityRuntime runtime = repository.Open(application.Id);
        var events = new List<string>();
        // SecurityLoaded and SignedOut are static on VGSecurityManager, so each handler filters on
        // the sender being this runtime and ignores events raised by other runtimes.
        VGSecurityLoadedEventHandler loaded = (s, e) => { if (s == runtime) events.Add("SecurityLoaded:" + e.Principal.Identity.Name); };
        EventHandler signedOut = (s, e) => { if (s == runtime) events.Add("SignedOut"); };
        VGSecurityManager.SecurityLoaded += loaded;
        VGSecurityManager.SignedOut += signedOut;
        try
        {
            Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
            // The new password is passed twice after the user name and the old password.
            VGPasswordModificationState changed = runtime.ChangePassword("jdoe", "Secret#123", "Changed#456", "Changed#456");
            Assert.Equal(VGPasswordModificationStatus.Success, changed.Status);
            runtime.SignOut();
            // Sign-out clears the principal.
            Assert.Null(runtime.Principal);
        }
        finally
        {
            // The static handlers are removed in finally, so they stay detached even when an
            // assertion above fails.
            VGSecurityManager.SecurityLoaded -= loaded;
            VGSecurityManager.SignedOut -= signedOut;
        }
        // Exactly one load then one sign-out was recorded, in that order; the password change
        // added no entry.
        Assert.Equal(new[] { "SecurityLoaded:jdoe", "SignedOut" }, events);

        // After the change the old password is refused and the new one accepted.
        Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordDoesNotMatch, runtime.Authenticate("jdoe", "Secret#123").Status);
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Changed#456").Status);
    }
    [Fact]
    public void Administration_through_the_core_is_refused_without_a_licence_and_runs_from_behind_the_check()
    {
        using FileRepository repository = FileRepository.Create();
        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        // The built-in administrator signs in to the console application.
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);

        // The repository holds no licence key (none can be validated here): the master
        // administrator's request is refused by the licence check, before any right is looked at.
        var refused = Assert.Throws<VGAdministrationException>(
            () => console.Application.CreateApplication(null, "Billing", VGLanguages.CSharp, VGApplicationType.WinForm));
        // The refusal carries the LicenceExpired code and its message.
        Assert.Equal(VGAdministrationException.CodeError.LicenceExpired, refused.VGCodeError);
        Assert.Equal("Your license is expired", refused.Message);
        VGIRepositoryConnection connection = ((VGCraftController)console.CraftSystem).Connection;
        // The refused request stored no Billing application.
        Assert.DoesNotContain(connection.GetAllApplication(0, int.MaxValue), a => a.Name == "Billing");

        // What the check lets through when it passes: the same application written by the store.
        var billing = repository.StoreApplication("Billing");
        // The application written directly by the store is visible through the same connection.
        Assert.Contains(connection.GetAllApplication(0, int.MaxValue), a => a.Id == billing.Id);
    }

    [Fact]
    public void A_new_repository_s_master_administrator_holds_every_right_the_administration_checks_and_reads_users_and_applications()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        repository.StoreUser("jdoe", "Secret#123", null, repository.StoreRole(orders, "Clerk"));

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);
        VGPrincipal master = (VGPrincipal)console.Principal;

        // Reflection collects every static non-public Guid field of VGSecurityAdministrationBase
        // whose name starts with PermissionId; NotEmpty guards against Assert.All passing on an
        // empty list.
        var checkedIds = typeof(VGSecurityAdministrationBase).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
            .Where(f => f.Name.StartsWith("PermissionId") && f.FieldType == typeof(Guid)).ToList();
        Assert.NotEmpty(checkedIds);
        // The field name is the failure message, so a failing assertion names the missing
        // permission.
        Assert.All(checkedIds, f => Assert.True(master.HasPermission((Guid)f.GetValue(null)!, true), f.Name));
        Assert.True(master.HasPermission("/Users/CanReadAllUsers"));
        Assert.True(master.IsInRole("Master Administrator"));

        Assert.Contains(console.Membership.GetAllUsers(), u => u.UserName == "jdoe");
        Assert.Contains(console.Application.GetAllApplications(), a => a.Name == "Orders");
    }

    [Fact]
    public void The_maintenance_gives_an_existing_console_the_permissions_and_the_grant_it_lacks()
    {
        using FileRepository repository = FileRepository.Create();
        // The repository data is captured before the console is altered and is later handed to
        // VGRepositoryManager.
        VGRepositoryData data = repository.DataFor(VGApplicationInformation.VisualGuardConsoleId);
        string migrationCode;
        // a console of before the catalogue: no CanReadAllUsers permission, no permission set on the Master Administrator role
        using (VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId))
        {
            VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
            // The migration code is read before the changes and passed back to PartialMaintenance.
            migrationCode = connection.GetRepositoryInformation().MigrationCode;
            using VGICraftConnectionLink link = connection.GetConnection();
            // The link is opened before the transaction is taken from it.
            link.Open();
            using VGRepositoryTransaction transaction = connection.GetTransaction(link);
            var set = connection.GetPermissionSet(VGSecurityAdministrationBase.PermissionSetId_FullTrust);
            // CanReadAllUsers is removed from the FullTrust set and the set is saved before the
            // permission itself is deleted.
            set.GrantedPermissions = set.GrantedPermissions.Where(g => g.Id != VGSecurityAdministrationBase.PermissionIdCanReadAllUsers).ToArray();
            connection.UpdatePermissionSet(set);
            connection.DeletePermission(connection.GetPermission(VGSecurityAdministrationBase.PermissionIdCanReadAllUsers));
            var master = connection.GetRole(VGSecurityAdministrationBase.Role_MasterAdministrator);
            // With an empty array, the Master Administrator role has no permission set.
            master.PermissionSets = new Guid[0];
            connection.UpdateRole(master);
            transaction.Commit();
        }
        using (VGSecurityRuntime before = repository.Open(VGApplicationInformation.VisualGuardConsoleId))
        {
            Assert.Equal(VGAuthenticationStatus.Success, before.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);
            // Before maintenance the administrator lacks CanReadUser.
            Assert.False(((VGPrincipal)before.Principal).HasPermission(VGSecurityAdministrationBase.PermissionIdCanReadUser, true));
        }

        // Partial maintenance with the earlier migration code reports true.
        Assert.True(new VGRepositoryManager(data).PartialMaintenance(migrationCode));

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);
        // After maintenance the administrator again holds both the path-named permission and the
        // CanReadUser permission.
        Assert.True(((VGPrincipal)console.Principal).HasPermission("/Users/CanReadAllUsers"));
        Assert.True(((VGPrincipal)console.Principal).HasPermission(VGSecurityAdministrationBase.PermissionIdCanReadUser, true));
    }
}

/// <summary>An object secured by a dynamic permission: its Amount editor is made read-only by the permission's action.</summary>
public class SecuredOrderForm
{
    /// <summary>
    /// The editor whose ReadOnly flag the dynamic permission's action sets.
    /// </summary>
    public class Editor
    {
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// Status starts as an empty string rather than null.
    /// </summary>
    public string Status { get; set; } = "";
    public decimal Total { get; set; }
    /// <summary>
    /// Amount has only a getter, so the action changes ReadOnly on the existing Editor instance.
    /// </summary>
    public Editor Amount { get; } = new Editor();
}
