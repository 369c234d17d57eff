/*
 * Tests craft system, membership paging and database helper behaviour. The first two tests fill a
 * fresh FileRepository through its Store helpers, sign in as the administrator on the console
 * runtime, and page through results. They check that a page past the end is empty while the total
 * still counts every match. They also check that pages of one folder each, taken in turn, give the
 * same list as one large page. The last test round-trips a connection string through
 * VGDatabaseHelper's parse-and-uncrypt and build, then reads the credentials back.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// The craft system, database helpers and deployment: paging of the user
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
        // Two users are stored alongside the administrator made at creation, so three accounts
        // exist.
        repository.StoreUser("jdoe", "Secret#123", null, clerk);
        repository.StoreUser("asmith", "Secret#123", null, clerk);

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);

        // With a cutoff one day ahead, every account counts as inactive. Three matches fill only
        // the first page of ten, so page 1 is past the end.
        var page = console.Membership.FindInactiveUsersByLastActivityDate(DateTime.UtcNow.AddDays(1), false, 1, 10,
            VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out int total);

        Assert.Empty(page);
        // The total still counts every match even when the requested page returns nothing.
        Assert.Equal(3, total);
    }

    [Fact]
    public void Paging_through_the_permission_folders_one_by_one_finds_a_folder_nested_in_another()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        repository.InTransaction(connection =>
        {
            VGFolderInformation sales = connection.CreatePermissionFolder(new VGFolderInformation("Sales", orders.Id) { Parent = orders.Id });
            // East is nested under Sales, not directly under the application.
            connection.CreatePermissionFolder(new VGFolderInformation("East", orders.Id) { Parent = sales.Id });
        });

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);

        // The whole list is read in one page, with int.MaxValue as the page size.
        var all = console.CraftSystem.GetAllFolder(0, int.MaxValue);
        // One call per folder, each asking page p with a size of one, gives all.Count
        // single-folder pages.
        var paged = Enumerable.Range(0, all.Count).SelectMany(p => console.CraftSystem.GetAllFolder(p, 1)).Select(f => f.Name).ToList();

        Assert.Contains("East", paged);
        // The pages joined must list the same names, in the same order, as the single large page.
        Assert.Equal(all.Select(f => f.Name), paged);
    }

    [Fact]
    public void A_password_holding_a_semicolon_is_kept_in_the_connection_string_rebuilt_for_the_repository()
    {
        // What a SQL Server or Oracle repository configuration does to hand its connection string
        // to the provider (VGSQLServerRepositoryData.Uncrypt).
        string stored = "Data Source=db;Initial Catalog=vg;User ID=sa;Password=\"Pa;ss\"";
        // Parses and decrypts the stored string, then builds it again, as the repository
        // configuration does before handing it to the provider.
        string rebuilt = VGDatabaseHelper.BuildConnectionString(VGDatabaseHelper.ParseAndUncryptConnectionString(stored));

        VGDatabaseHelper.GetCredentials(VGDatabaseHelper.ParseConnectionString(rebuilt), out string userId, out string password);
        Assert.Equal("sa", userId);
        // The rebuilt string must still quote the password, or parsing it again would cut it at
        // the semicolon.
        Assert.Equal("Pa;ss", password);
    }
}
