using System.Text.Json;
using Xunit;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Tests;

/// <summary>
/// Issue 25: the identity server on a file repository.
/// </summary>
public class IdentityServerJobTests
{
    [Fact]
    public async Task Job1_the_server_starts_on_the_file_repository_and_the_discovery_document_answers()
    {
        using var host = new IdentityServerHost();
        using HttpClient client = host.CreateClient();

        HttpResponseMessage response = await client.GetAsync("/.well-known/openid-configuration");

        Assert.True(response.IsSuccessStatusCode, await response.Content.ReadAsStringAsync());
        using JsonDocument discovery = JsonDocument.Parse(await response.Content.ReadAsStringAsync());
        Assert.EndsWith("/connect/token", discovery.RootElement.GetProperty("token_endpoint").GetString());
        string[] scopes = discovery.RootElement.GetProperty("scopes_supported").EnumerateArray().Select(s => s.GetString()!).ToArray();
        Assert.Contains("VGToken", scopes);
        Assert.Contains("IdentityServerApi", scopes);
    }
}
