/*
 * Checks membership, logging and identity-server classes of the core on a new file repository. App
 * clients are saved through InTransaction and read back through a console runtime's connection.
 * Groups and event logs are read through the console's client API after the administrator signs
 * in. MFA enrollment links are built without a repository. An identity server with an untrusted
 * signing certificate must be refused.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.Repository;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// Membership, logging and identity-server classes of the security core on a file
/// repository: app client resources, identity-server certificates, group lookup, event log data and MFA enrollment links.
/// </summary>
public class MembershipLoggingTests
{
    [Fact]
    public void An_identity_resource_of_an_app_client_keeps_its_name_and_flags_after_reopening()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        // What VGIdentityAppClientInstance.CreateIdentityAppClient hands the repository.
        var client = (VGIdentityAppClientInformation)Activator.CreateInstance(typeof(VGIdentityAppClientInformation), true)!;
        client.Name = "Portal";
        client.AppId = orders.Id;
        client.IdentityResources = new List<VGIdentityResource> { new VGIdentityResource("openid", "User id", "") { IsRequired = true } };
        // Every collection is set to an empty list, so none is left null when the client is saved.
        client.AllowedGrantTypes = new List<string>();
        client.AllowedCorsOriginis = new List<string>();
        client.RedirectURIs = new List<string>();
        client.PostLogoutURIs = new List<string>();
        client.Secrets = new List<VGSecret>();
        repository.InTransaction(c => c.CreateIdentityAppClient(client));

        // Searched as the identity server's client store searches, from the files rather than
        // from the cache the save filled.
        var args = new VGIdentityAppClientArgs();
        // The search filters by the client's application id.
        args.SetParam(VGIdentityAppClientFinder.AppId, orders.Id);
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        // The nested Single checks exactly one client with exactly one identity resource.
        VGIdentityResource resource = Assert.Single(Assert.Single(connection.FindIdentityAppClients(args)).IdentityResources);
        Assert.Equal("openid", resource.Name);
        Assert.True(resource.IsRequired);
    }

    [Fact]
    public void Asking_for_a_group_id_the_repository_does_not_hold_gives_no_group()
    {
        using FileRepository repository = FileRepository.Create();
        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);

        // A random id the repository does not hold gives null rather than an exception.
        Assert.Null(console.Groups.GetGroup(Guid.NewGuid()));
    }

    [Fact]
    public void A_log_entry_read_back_from_the_repository_has_no_affected_user()
    {
        using FileRepository repository = FileRepository.Create();
        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGIRepositoryConnection connection = ((VGCraftController)console.CraftSystem).Connection;
        // The entry is written without any user attached.
        connection.WriteLog(new VGLogEntry(1000, "Saved", "Orders saved"));

        // The entries the event log queries wrap once the read right is checked.
        VGLogEntry entry = connection.FindLogEvents(new VGEventLogArgs()).First(e => e.Message == "Orders saved");

        // An entry with no user gives a null affected user.
        Assert.Null(console.EventLogs.GetUserAffected(new VGEventLog(console.EventLogs, entry)));
    }

    [Fact]
    public void An_enrollment_link_keeps_the_case_of_the_configured_address()
    {
        // The configured address has mixed case and a trailing slash; the link appends mfa/enroll/
        // and the id and keeps Account/Enroll as written.
        string link = new VGMFAPolicyManager().GetEnrollmentUrl("https://sso.example.com/Account/Enroll/", "42");

        Assert.Equal("https://sso.example.com/Account/Enroll/mfa/enroll/42", link);
    }

    [Fact]
    public void An_identity_server_whose_signing_certificate_has_no_trusted_chain_is_not_created()
    {
        using FileRepository repository = FileRepository.Create();
        using RSA key = RSA.Create(2048);
        using X509Certificate2 selfSigned = new CertificateRequest("CN=Orders signing", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        using X509Certificate2 signing = X509CertificateLoader.LoadPkcs12(selfSigned.Export(X509ContentType.Pfx, "Cert#123"), "Cert#123", X509KeyStorageFlags.Exportable);

        using VGSecurityRuntime console = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal(VGAuthenticationStatus.Success, console.Authenticate(FileRepository.AdminName, FileRepository.AdminPassword).Status);

        // The self-signed certificate has no chain to a trusted root, so creation throws instead
        // of storing the server.
        var refused = Assert.Throws<VGInvalidOperationException>(() => console.IdentityServers.CreateIdentityServer("Orders", "", signing, "Cert#123", false));
        Assert.Contains("Signing certificate could not be verified", refused.Message);
    }
}
