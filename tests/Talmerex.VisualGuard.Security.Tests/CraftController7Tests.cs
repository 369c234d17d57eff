using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// Issue 69, the craft system's controllers on a file repository: module search, permission
/// folders and the administration's read check of a permission.
/// </summary>
public class CraftController7Tests
{
    private static void InTransaction(FileRepository repository, Action<VGIRepositoryConnection> work)
    {
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        using VGICraftConnectionLink link = connection.GetConnection();
        link.Open();
        using VGRepositoryTransaction transaction = connection.GetTransaction(link);
        work(connection);
        transaction.Commit();
    }

    [Fact]
    public void Searching_the_modules_by_a_name_no_module_has_finds_none()
    {
        using FileRepository repository = FileRepository.Create();
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);

        VGCraftFinderParams<VGModuleFinder> byName = new VGCraftFinderParams<VGModuleFinder>(VGModuleFinder.Name);
        byName.Set(VGCraftFinderSubParams.GetEntityName("No such module"));

        Assert.Empty(runtime.CraftSystem.FindModules(byName));
    }
}
