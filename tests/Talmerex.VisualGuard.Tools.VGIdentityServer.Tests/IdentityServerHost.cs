using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Talmerex.VisualGuard.Security.Tests;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Tests;

/// <summary>
/// The server as it starts (Program, Startup) with VisualGuardConfigurationAppSettings.json pointing at a
/// file repository created in a fresh folder as the repository manager creates one, listening on 127.0.0.1.
/// </summary>
public sealed class IdentityServerHost : WebApplicationFactory<Program>
{
    internal FileRepository Repository { get; } = FileRepository.Create();

    public string SettingsFile { get; }

    public IdentityServerHost()
    {
        SettingsFile = Path.Combine(Repository.Folder, "..", Path.GetFileName(Repository.Folder) + "-VisualGuardConfigurationAppSettings.json");
        File.WriteAllText(SettingsFile,
            "{ \"AppSettings\": { \"ConnectionString\": " + System.Text.Json.JsonSerializer.Serialize(Repository.Folder) + " },\n" +
            "  \"VGIdentityServerConfiguration\": { \"ServerUrl\": \"http://localhost\" } }");
        // on a loopback port, so that the client repository (004) reaches it over HTTP too
        UseKestrel(0);
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseContentRoot(Path.GetDirectoryName(SettingsFile)!);
        builder.ConfigureAppConfiguration(config => config.AddJsonFile(SettingsFile));
    }

    /// <summary>Token request of the resource-owner-password grant for a user of an application, as a client sends it.</summary>
    public async Task<HttpResponseMessage> RequestTokenAsync(HttpClient client, Guid applicationId, string userName, string password)
    {
        return await client.PostAsync("/connect/token", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "grant_type", "password" },
            { "client_id", applicationId + "_PrivateConnection" },
            { "client_secret", applicationId.ToString() },
            { "username", userName },
            { "password", password },
            { "AuthenticationMethod", "VisualGuard" },
            { "scope", "openid VGToken IdentityServerApi" }
        }));
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        Repository.Dispose();
        File.Delete(SettingsFile);
    }
}
