/*
 * Tests that call the grid EndPoints directly with load options (take, skip, requireTotalCount)
 * and read the data array and totalCount of each answer through LoadAsync. Each test first stores
 * its own application, roles, permissions and users in the shared file repository, with names
 * suffixed E1 to E3 so records from other tests never land in its results. The checks cover
 * paging, the total the pager shows, a user counted once across several selected roles, and a
 * chart bar's events sent without its hour.
 */
using System.Text.Json;
using Talmerex.VisualGuard.Security.Tools.Documentation.Tests;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// The grids' EndPoints from the running console, signed in, on the file repository of the host: the page a
/// grid asks for, the total its pager shows, and a chart bar's events.
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class WebConsoleEndpointTests
{
    /// <summary>
    /// The collection fixture; its repository and signed-in browsers are shared with the other test
    /// classes.
    /// </summary>
    private readonly WebConsoleHost host;

    public WebConsoleEndpointTests(WebConsoleHost host)
    {
        this.host = host;
    }

    /// <summary>The LoadResult a grid's EndPoint answers: the names of its rows, and its total.</summary>
    private static async Task<(string[] Names, int Total)> LoadAsync(HttpClient client, string url, string nameProperty)
    {
        // Fails the test on any non-success status, showing the url, status and body.
        HttpResponseMessage response = await client.GetAsync(url);
        string body = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, url + " " + response.StatusCode + " " + body);
        JsonElement result = JsonDocument.Parse(body).RootElement;
        // Reads nameProperty from each row of data and the int totalCount; a missing property
        // throws, which fails the test.
        return (result.GetProperty("data").EnumerateArray().Select(e => e.GetProperty(nameProperty).GetString()!).ToArray(), result.GetProperty("totalCount").GetInt32());
    }

    [Fact]
    public async Task The_second_page_of_the_permissions_grid_holds_the_permission_past_the_first()
    {
        var sales = host.Repository.StoreApplication("SalesE1");
        host.Repository.StorePermission(sales, "ReadE1");
        host.Repository.StorePermission(sales, "WriteE1");
        using HttpClient client = await host.SignedInAsync();
        // The url ends with "skip=" so each call appends the offset of the one-row page it wants.
        string url = "/api/PermissionEndPoint/GetData?applicationId=" + sales.Id + "&requireTotalCount=true&take=1&skip=";

        var first = await LoadAsync(client, url + "0", "Name");
        var second = await LoadAsync(client, url + "1", "Name");
        // Both pages report a total of 2 while the second holds just one row.
        Assert.Equal(2, second.Total);
        Assert.Single(second.Names);
        // The grid's order is not assumed: the two pages are joined and sorted before being
        // compared with both names.
        Assert.Equal(new[] { "ReadE1", "WriteE1" }, first.Names.Concat(second.Names).OrderBy(n => n).ToArray());
    }

    [Fact]
    public async Task The_users_of_one_selected_role_come_a_page_at_a_time()
    {
        var sales = host.Repository.StoreApplication("SalesE2");
        var clerk = host.Repository.StoreRole(sales, "ClerkE2");
        host.Repository.StoreUser("annE2", "Secret#123", null, clerk);
        host.Repository.StoreUser("bobE2", "Secret#123", null, clerk);
        using HttpClient client = await host.SignedInAsync();

        // baseFilter is "ByRoles|" plus the role id, the pipe written %7C; skip=1 with take=1 asks
        // for the second of the role's two users.
        var page = await LoadAsync(client, "/api/UserEndPoint/GetData?baseFilter=ByRoles%7C" + clerk.Id + "&applicationId=" + sales.Id + "&requireTotalCount=true&take=1&skip=1", "UserName");
        Assert.Single(page.Names);
        Assert.Equal(2, page.Total);
    }

    [Fact]
    public async Task A_user_holding_both_selected_roles_counts_once_in_the_total()
    {
        var sales = host.Repository.StoreApplication("SalesE3");
        var clerk = host.Repository.StoreRole(sales, "ClerkE3");
        var auditor = host.Repository.StoreRole(sales, "AuditorE3");
        host.Repository.StoreUser("annE3", "Secret#123", null, clerk, auditor);
        host.Repository.StoreUser("bobE3", "Secret#123", null, auditor);
        using HttpClient client = await host.SignedInAsync();

        // Two role ids, comma separated; annE3 holds both and bobE3 one, so three memberships must
        // give two users.
        var page = await LoadAsync(client, "/api/UserEndPoint/GetData?baseFilter=ByRoles%7C" + clerk.Id + "," + auditor.Id + "&applicationId=" + sales.Id + "&requireTotalCount=true&take=10", "UserName");
        Assert.Equal(new[] { "annE3", "bobE3" }, page.Names.OrderBy(n => n).ToArray());
        Assert.Equal(2, page.Total);
    }

    [Fact]
    public async Task The_events_of_an_hourly_bar_sent_without_its_hour_are_asked_of_the_repository()
    {
        using HttpClient client = await host.SignedInAsync();
        // The start, end, time span and chart time are all sent empty, and only the date string,
        // today in M/dd/yyyy, says which day the hourly bar is on.
        string url = "/api/HistoricalDataMonitoringEventsEndPoint/GetData?requireTotalCount=true"
            + "&model%5BMonitoringType%5D%5BMonitoringChartType%5D=Hourly&model%5BMonitoringType%5D%5BStartDate%5D=&model%5BMonitoringType%5D%5BEndDate%5D="
            + "&model%5BMonitoringType%5D%5BApplicationId%5D=&model%5BMonitoringChart%5D%5BTimeSpanValue%5D=&model%5BMonitoringChart%5D%5BDateTimeValue%5D="
            + "&model%5BMonitoringChart%5D%5BChartLegend%5D=InvalidLogonAttempt"
            + "&model%5BMonitoringChart%5D%5BChartLegendValue%5D=1"
            + "&model%5BMonitoringChart%5D%5BDateTimeValueString%5D=" + Uri.EscapeDataString(DateTime.UtcNow.ToString("M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));

        // the bar's hour falls back to 0 and the events are asked of the repository, whose licence refuses them here
        HttpResponseMessage response = await client.GetAsync(url);
        // The console's answer for this call is expected to be exactly this text, the refusal the
        // repository's licence gives.
        Assert.Equal("UnAuthorized Access. Your license is expired", await response.Content.ReadAsStringAsync());
    }
}
