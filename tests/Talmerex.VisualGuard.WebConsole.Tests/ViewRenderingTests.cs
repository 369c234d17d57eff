using System.Globalization;
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// What the precompiled views of 050 render, read from the page as the console serves it, signed in,
/// from just behind the web-console licence check (BehindLicenceCheck).
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class ViewRenderingTests
{
    private readonly WebConsoleHost host;

    public ViewRenderingTests(WebConsoleHost host)
    {
        this.host = host;
    }

    [Fact]
    public async Task The_monitoring_charts_filter_sends_the_month_first_range_in_French()
    {
        // French chosen for the session (?lang=frFR): the console then runs the request under fr-FR, day first
        using HttpClient client = await host.SignedInAsync();
        HttpResponseMessage page = await client.GetAsync("/VGWorkflow/Monitoring?lang=frFR");
        string body = await page.Content.ReadAsStringAsync();
        Assert.True(page.StatusCode == HttpStatusCode.OK, page.StatusCode + " " + body);

        // the range the page sets (a month back from today, UTC), as the EndPoint parses it: M/dd/yyyy
        DateTime today = DateTime.UtcNow.Date;
        string start = today.AddMonths(-1).ToString("M/dd/yyyy", CultureInfo.InvariantCulture);
        string end = today.ToString("M/dd/yyyy", CultureInfo.InvariantCulture);
        Assert.Contains("'StartDate=" + start + "', 'EndDate=" + end + "'", Uri.UnescapeDataString(WebUtility.HtmlDecode(body)));
    }

    [Fact]
    public async Task Where_a_permission_comes_from_shows_the_rows_Type_under_the_Type_caption()
    {
        var sales = host.Repository.StoreApplication("Sales41");
        var read = host.Repository.StorePermission(sales, "ReadOrders41");
        var clerk = host.Repository.StoreRole(sales, "Clerk41", host.Repository.StorePermissionSet(sales, "Clerks41", read));
        using HttpClient client = await host.SignedInAsync();

        string tree = await client.GetStringAsync("/VGApplication/Permission/GetPermissionComingFromTreeList?selectedPermissionId=" + read.Id + "&entityId=" + clerk.Id + "&entityType=Role");
        JsonElement type = JsonDocument.Parse(WebUtility.HtmlDecode(Regex.Match(tree, "data-dx-columns=\"([^\"]+)\"").Groups[1].Value)).RootElement[1];
        Assert.Equal("Type", type.GetProperty("field").GetString());
        Assert.Equal(Resources.VGWebConsoleResource.Type, type.GetProperty("caption").GetString());

        string url = WebUtility.HtmlDecode(Regex.Match(tree, "data-dx-url=\"([^\"]+)\"").Groups[1].Value);
        JsonElement rows = JsonDocument.Parse(await client.GetStringAsync("/api/PermissionEndPoint/GetPermissionComingFromData" + url.Substring(url.IndexOf('?')))).RootElement.GetProperty("data");
        Assert.Equal("PermissionSet", rows.EnumerateArray().Single(r => r.GetProperty("Name").GetString() == "Clerks41").GetProperty("Type").GetString());
    }
}
