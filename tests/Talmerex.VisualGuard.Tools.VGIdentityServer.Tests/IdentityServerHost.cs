using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security.Tests;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Tests;

/// <summary>
/// The server as it starts (Program, Startup) with VisualGuardConfigurationAppSettings.json pointing at a
/// SQL Server repository (stand-in) created as the web console's wizard creates one, listening on 127.0.0.1.
/// </summary>
public sealed class IdentityServerHost : WebApplicationFactory<Program>
{
    internal SqlServerRepository Repository { get; } = SqlServerRepository.Create();

    public string SettingsFile { get; }

    public IdentityServerHost()
    {
        SettingsFile = Path.Combine(Repository.Folder, "..", Path.GetFileName(Repository.Folder) + "-VisualGuardConfigurationAppSettings.json");
        File.WriteAllText(SettingsFile,
            "{ \"AppSettings\": { \"ConnectionString\": " + System.Text.Json.JsonSerializer.Serialize(Repository.ConnectionString) + " },\n" +
            "  \"VGIdentityServerConfiguration\": { \"ServerUrl\": \"http://localhost\" } }");
        // on loopback ports, so that the client repository (004) reaches it over HTTP, and over TLS (gRPC) with a
        // certificate for 127.0.0.1 made now; the factory's clients take the last address (plain HTTP)
        Certificate = CreateLoopbackCertificate();
        UseKestrel(options =>
        {
            options.Listen(IPAddress.Loopback, 0, listen => listen.UseHttps(Certificate));
            options.Listen(IPAddress.Loopback, 0);
        });
    }

    /// <summary>The self-signed certificate of the TLS address (a client trusts it through its trust store).</summary>
    public X509Certificate2 Certificate { get; }

    /// <summary>The address of the started server for a scheme (http or https://127.0.0.1:PORT).</summary>
    public Uri Address(string scheme)
    {
        StartServer();
        return new Uri(Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First(a => a.StartsWith(scheme + ":")));
    }

    private static X509Certificate2 CreateLoopbackCertificate()
    {
        using RSA key = RSA.Create(2048);
        var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        names.AddIpAddress(IPAddress.Loopback);
        request.CertificateExtensions.Add(names.Build());
        request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
        return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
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

    /// <summary>
    /// An identity client of the application for a browser application (SPA, code grant, no secret, the VGRoles scope) with
    /// its redirect address, stored as the administration stores one once its checks have passed; its client id.
    /// </summary>
    internal string StoreBrowserClient(Talmerex.VisualGuard.Security.App.VGApplicationInformation application, string redirectUri)
    {
        var client = new Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation
        {
            Name = application.Name + " web", AppId = application.Id, PlatformType = Talmerex.VisualGuard.Security.IdentityServer.VGIdentityClientPlatformType.SPA,
            AllowedGrantTypes = new List<string> { Talmerex.VisualGuard.Security.IdentityServer.VGGrantType.AuthorizationCode },
            RedirectURIs = new List<string> { redirectUri }, PostLogoutURIs = new List<string>(), AllowedCorsOriginis = new List<string>(),
            IdentityResources = new List<Talmerex.VisualGuard.Security.IdentityServer.VGIdentityResource> { new Talmerex.VisualGuard.Security.IdentityServer.VGScopes.VGIdentityResources.VGRolesScope() },
            Secrets = new List<Talmerex.VisualGuard.Security.IdentityServer.VGSecret>()
        };
        using var runtime = Repository.Open(Talmerex.VisualGuard.Security.App.VGApplicationInformation.VisualGuardConsoleId);
        var connection = ((Talmerex.VisualGuard.Security.CraftSystem.VGCraftController)runtime.CraftSystem).Connection;
        using var link = connection.GetConnection();
        link.Open();
        using var transaction = connection.GetTransaction(link);
        connection.CreateIdentityAppClient(client);
        transaction.Commit();
        return application.Id + "_SPA";
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        Repository.Dispose();
        File.Delete(SettingsFile);
    }
}
