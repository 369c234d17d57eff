using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// Identity modules and domains of the security core on a file repository.
/// </summary>
public class IdentityModuleDomainTests
{
    [Fact]
    public void The_repository_stores_each_built_in_module_with_the_authentication_mode_it_requires()
    {
        using FileRepository repository = FileRepository.Create();
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);

        var modules = ((VGCraftController)runtime.CraftSystem).Connection.GetAllModules(0, int.MaxValue, false);

        Assert.Equal(VGAuthenticationMode.VisualGuard, modules.Single(m => m.Name == "VGUSER").RequiredAuthenticationMode);
    }
}
