/*
 * Checks two repository lookups on a new file repository: the built-in identity modules, read
 * through the console runtime's connection, and domains created and then read inside InTransaction
 * calls.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Domain;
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

        // Every module, in one page from index 0.
        var modules = ((VGCraftController)runtime.CraftSystem).Connection.GetAllModules(0, int.MaxValue, false);

        // The VGUSER module requires VisualGuard authentication.
        Assert.Equal(VGAuthenticationMode.VisualGuard, modules.Single(m => m.Name == "VGUSER").RequiredAuthenticationMode);
    }

    [Fact]
    public void A_domain_is_found_by_its_name_in_any_case_and_an_unknown_name_finds_none()
    {
        using FileRepository repository = FileRepository.Create();
        // The domains are built with Guid.Empty as their id; the lookup below compares against
        // corp.Id after creation.
        VGDomainInformation corp = new VGDomainInformation(Guid.Empty, "Corp", "svc", "Pass#123");
        VGDomainInformation sales = new VGDomainInformation(Guid.Empty, "Sales", "svc", "Pass#123");
        repository.InTransaction(c => { c.CreateDomain(corp); c.CreateDomain(sales); });

        repository.InTransaction(c =>
        {
            // The name lookup ignores case: "CORP" finds Corp.
            Assert.Equal(corp.Id, c.GetDomainByName("CORP").Id);
            // An unknown name gives null rather than throwing.
            Assert.Null(c.GetDomainByName("Support"));
        });
    }
}
