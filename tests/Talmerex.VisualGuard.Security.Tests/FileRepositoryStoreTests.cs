using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Repository;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>A file repository stores applications, users, roles, groups and permissions; reopened, the core reads them back.</summary>
public class FileRepositoryStoreTests
{
    [Fact]
    public void What_is_stored_in_a_file_repository_is_read_back_by_the_core_after_reopening()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        var permission = repository.StorePermission(application, "EditOrder");
        var permissionSet = repository.StorePermissionSet(application, "Editors", permission);
        var role = repository.StoreRole(application, "Editor", permissionSet);
        var user = repository.StoreUser("jdoe", "Secret#123");
        var group = repository.StoreGroup("Sales", new[] { role }, user);

        // Reopened by a new runtime: read through the core's repository interface (its cache over
        // the file provider the configuration names), where the administration reads go once
        // their rights are checked.
        using VGSecurityRuntime runtime = repository.Open(application.Id);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        Assert.Equal("Orders", connection.GetApplication(application.Id).Name);
        Assert.Equal("jdoe", connection.GetPrincipal(user.RepositoryId).Name);
        Assert.Equal("Editor", connection.GetRole(role.Id).Name);
        var storedGroup = connection.GetGroup(group.Id);
        Assert.Equal(new[] { user.RepositoryId }, storedGroup.Users);
        Assert.Equal(new[] { role.RoleId }, storedGroup.VGRoleIds);
        Assert.Equal("EditOrder", connection.GetPermission(permission.Id).Name);
        Assert.Equal(permission.Id, Assert.Single(connection.GetPermissionSet(permissionSet.Id).GrantedPermissions).Id);
    }

    [Fact]
    public void Clearing_the_log_of_one_application_keeps_the_entries_of_the_others()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        var billing = repository.StoreApplication("Billing");
        using VGSecurityRuntime runtime = repository.Open(orders.Id);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        foreach (var application in new[] { orders, billing })
        {
            VGLogEntry entry = new VGLogEntry(1000, "Saved", application.Name + " saved");
            entry.SetApplicationId(application.Id);
            connection.WriteLog(entry);
        }

        // What VGCraftController.ClearLog hands the repository for one application once its right is checked.
        connection.ClearLog(orders.Id, DateTime.MaxValue);

        var messages = connection.FindLogEvents(new VGEventLogArgs()).Select(e => e.Message).ToList();
        Assert.DoesNotContain("Orders saved", messages);
        Assert.Contains("Billing saved", messages);
    }
}
