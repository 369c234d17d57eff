using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// The grids of the console's views, as their pages render them: each column names a field of the rows its
/// EndPoint answers, under the column's caption.
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class ViewGridBindingTests
{
    private readonly WebConsoleHost host;

    public ViewGridBindingTests(WebConsoleHost host)
    {
        this.host = host;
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
