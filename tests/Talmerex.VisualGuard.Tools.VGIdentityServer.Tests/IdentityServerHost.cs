using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Authentication;
using Xunit;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Tests;

/// <summary>
/// The server as it starts (Program, Startup) with VisualGuardConfigurationAppSettings.json pointing at a
/// file repository created in a fresh folder as the repository manager creates one.
/// </summary>
public sealed class IdentityServerHost : WebApplicationFactory<Program>
{
    public const string AdminName = "admin";
    public const string AdminPassword = "Admin#1234";

    public string Folder { get; } = Path.Combine(Path.GetTempPath(), "vg-identity-server-" + Guid.NewGuid().ToString("N"));

    public IdentityServerHost()
    {
        Directory.CreateDirectory(Path.Combine(Folder, "repository"));
        VGRepositoryData data = VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.VisualGuard, Path.Combine(Folder, "repository"));
        RepositoryState state = new VGRepositoryManager(data).Create(new VGNamePasswordCredential(AdminName, AdminPassword));
        Assert.Equal(RepositoryState.Ready, state);
        File.WriteAllText(Path.Combine(Folder, "VisualGuardConfigurationAppSettings.json"),
            "{ \"AppSettings\": { \"ConnectionString\": " + System.Text.Json.JsonSerializer.Serialize(Path.Combine(Folder, "repository")) + " },\n" +
            "  \"VGIdentityServerConfiguration\": { \"ServerUrl\": \"http://localhost\" } }");
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseContentRoot(Folder);
        builder.ConfigureAppConfiguration(config => config.AddJsonFile(Path.Combine(Folder, "VisualGuardConfigurationAppSettings.json")));
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}
