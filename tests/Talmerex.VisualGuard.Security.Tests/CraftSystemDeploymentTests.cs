using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// Issue 71, mends of the craft system, database helpers and deployment: paging of the user
/// searches and permission folders, and the connection string rebuilt for a repository.
/// </summary>
public class CraftSystemDeploymentTests
{
    [Fact]
    public void A_page_past_the_last_inactive_user_is_empty_and_keeps_the_total()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        var clerk = repository.StoreRole(orders, "Clerk");
        repository.StoreUser("jdoe", "Secret#123", null, clerk);
        repository.StoreUser("asmith", "Secret#123", null, clerk);

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);

        var page = console.Membership.FindInactiveUsersByLastActivityDate(DateTime.UtcNow.AddDays(1), false, 1, 10,
            VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out int total);

        Assert.Empty(page);
        Assert.Equal(3, total);
    }
}
