/*
 * Tests craft system controllers on file repositories. Each test creates a fresh FileRepository
 * with its administrator account and writes its data through the Store helpers or InTransaction.
 * Those writes go straight through the repository connection. The behaviour under test is then
 * reached through a runtime opened for the console application. Most tests sign in before calling
 * the craft system: as the administrator, or, for the rights check, as a user with a narrower
 * console role.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// The craft system's controllers on a file repository: module search, permission
/// folders and the administration's read check of a permission.
/// </summary>
public class CraftController7Tests
{
    [Fact]
    public void Searching_the_modules_by_a_name_no_module_has_finds_none()
    {
        using FileRepository repository = FileRepository.Create();
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);

        // The finder parameters are keyed on the module name, with the value wrapped by
        // GetEntityName. No module of a new repository has that name, so the search must return an
        // empty list.
        VGCraftFinderParams<VGModuleFinder> byName = new VGCraftFinderParams<VGModuleFinder>(VGModuleFinder.Name);
        byName.Set(VGCraftFinderSubParams.GetEntityName("No such module"));

        Assert.Empty(runtime.CraftSystem.FindModules(byName));
    }

    [Fact]
    public void A_page_of_an_application_s_permission_folders_holds_its_folders_whatever_other_applications_hold()
    {
        using FileRepository repository = FileRepository.Create();
        // Two applications are stored so that the folders of one can crowd a page meant for the
        // other.
        var orders = repository.StoreApplication("Orders");
        var billing = repository.StoreApplication("Billing");
        repository.InTransaction(c =>
        {
            // Eight Billing folders are stored before the two Orders folders. A page of two holds
            // both Orders folders only if it is cut from that application's folders alone.
            for (int i = 0; i < 8; i++)
                c.CreatePermissionFolder(new VGFolderInformation("Billing " + i, billing.Id) { Parent = billing.Id });
            c.CreatePermissionFolder(new VGFolderInformation("Sales", orders.Id) { Parent = orders.Id });
            c.CreatePermissionFolder(new VGFolderInformation("Returns", orders.Id) { Parent = orders.Id });
        });

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);

        var page = console.CraftSystem.GetAllFolderByAppId(orders.Id, 0, 2);
        // The names are sorted before comparing, so the order in which the page returns them does
        // not matter.
        Assert.Equal(new[] { "Returns", "Sales" }, page.Select(f => f.Name).OrderBy(n => n));
    }

    [Fact]
    public void A_console_user_who_reads_all_applications_but_lacks_the_read_permission_right_cannot_read_a_permission()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        var approve = repository.StorePermission(orders, "Approve");
        // The null-forgiving initial values are replaced inside the transaction lambda, which
        // reads both objects from the repository.
        VGApplicationInformation consoleApplication = null!;
        VGPermission readAllApplications = null!;
        repository.InTransaction(c =>
        {
            consoleApplication = (VGApplicationInformation)c.GetApplication(VGApplicationInformation.VisualGuardConsoleId);
            readAllApplications = (VGPermission)c.GetPermission(VGSecurityAdministrationBase.PermissionIdCanReadAllApplications);
        });
        // The reader's role grants only a permission set containing the read-all-applications
        // permission, and no right to read a permission.
        var readers = repository.StorePermissionSet(consoleApplication, "Application readers", readAllApplications);
        repository.StoreUser("reader", "Secret#123", null, repository.StoreRole(consoleApplication, "Application reader", readers));

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate("reader", "Secret#123").Status);

        // The read must be refused with VGAdministrationException rather than returning the
        // permission or failing in another way.
        Assert.Throws<VGAdministrationException>(() => console.CraftSystem.GetPermissionById(approve.Id));
    }

    [Fact]
    public void Saving_a_permission_set_together_with_a_set_it_contains_keeps_the_edit_of_the_container()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        var clerks = repository.StorePermissionSet(orders, "Clerks");
        var managers = new VGPermissionSet("Managers", orders.Id, "", false);
        // Managers contains Clerks, so saving Managers also touches the set it holds.
        managers.GrantedPermissionSets = new VGIPermissionSetInformation[] { clerks };
        repository.InTransaction(c => c.CreatePermissionSet(managers));

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGCraftController controller = (VGCraftController)console.CraftSystem;
        // Both sets are read through the controller's connection and edited before one combined
        // save.
        VGPermissionSet editedManagers = controller.Connection.GetPermissionSet(managers.Id);
        VGPermissionSet editedClerks = controller.Connection.GetPermissionSet(clerks.Id);
        editedManagers.Description = "Approve orders";
        editedClerks.Description = "Enter orders";
        using (VGICraftConnectionLink link = controller.Connection.GetConnection())
        {
            link.Open();
            using VGRepositoryTransaction transaction = controller.Connection.GetTransaction(link);
            // The container comes first in the list and the contained set second. Both edits must
            // survive one InternalUpdate inside one committed transaction.
            controller.PermSetHelper.InternalUpdate(new List<VGPermissionSet> { editedManagers, editedClerks });
            transaction.Commit();
        }

        // The container's description must not be overwritten when the set it contains is saved
        // after it.
        Assert.Equal("Approve orders", controller.Connection.GetPermissionSet(managers.Id).Description);
        Assert.Equal("Enter orders", controller.Connection.GetPermissionSet(clerks.Id).Description);
    }
}
