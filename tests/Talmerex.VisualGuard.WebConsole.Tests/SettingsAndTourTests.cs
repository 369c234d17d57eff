/*
 * Integration tests that drive the console over HTTP through the BehindLicence host, signing in
 * through the Login form first and reading either the console's JSON envelope or the rendered
 * HTML. Several tests change state shared with the rest of the run: the tour progress file beside
 * the entry assembly, the VGMode option, the repository configuration file and its storage file.
 * Each of these is put back in a finally block, because one host serves every class of the
 * collection. StoreAdministratorNotMaster writes an extra account straight into the host's file
 * repository inside a committed transaction, so the browser can then sign in as it.
 */
using System.Net;
using System.Reflection;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.Tools.Documentation.Tests;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// Settings (user interface, licence; the MFA policy is in AreaJobTests) and the getting-started tour, from
/// just behind the web-console licence check (BehindLicenceCheck maps the areas' routes), signed in.
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class SettingsAndTourTests
{
    /// <summary>
    /// The collection fixture, shared by every test class in WebConsoleCollection; what one test
    /// stores in its repository stays for the others.
    /// </summary>
    private readonly WebConsoleHost host;

    public SettingsAndTourTests(WebConsoleHost host)
    {
        this.host = host;
    }

    /// <summary>
    /// Redirects are not followed, so tests can assert a Redirect status themselves; the https base
    /// address lets the Secure VGToken cookie the console renews be sent back.
    /// </summary>
    private HttpClient CreateBrowser() =>
        host.BehindLicence.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, BaseAddress = new Uri("https://localhost") });

    /// <summary>The tour's progress file beside the program (the tour lasts while it exists).</summary>
    private static string TourFile => Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly()!.Location)!, "VGGettingStarted.vggs");

    /// <summary>
    /// Signs a new browser in and fails the test at once, with the response body as the message, if
    /// the Login post is not a success.
    /// </summary>
    private async Task<HttpClient> SignedInAsync(string name = ConsoleAdministrator.Name, string password = ConsoleAdministrator.Password)
    {
        HttpClient client = CreateBrowser();
        HttpResponseMessage signedIn = await WebConsoleHost.SignInAsync(client, name, password);
        Assert.True(signedIn.IsSuccessStatusCode, await signedIn.Content.ReadAsStringAsync());
        return client;
    }

    /// <summary>
    /// Fails the test on any non-success status, putting the url, status and body into the failure
    /// message.
    /// </summary>
    private static async Task<JObject> PostAsync(HttpClient client, string url, Dictionary<string, string> form)
    {
        HttpResponseMessage answer = await client.PostAsync(url, new FormUrlEncodedContent(form));
        string text = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.IsSuccessStatusCode, url + " " + answer.StatusCode + " " + text);
        // the console's envelope { Success, Data | Message }, read whatever the JSON naming
        return new JObject(JObject.Parse(text).Properties().Select(p => new JProperty(char.ToUpper(p.Name[0]) + p.Name.Substring(1), p.Value)));
    }

    [Fact]
    public async Task The_user_interface_refuses_a_fixed_ribbon_without_a_fixed_header_before_it_reads_the_record()
    {
        using HttpClient client = await SignedInAsync();

        // The userInterfaceId is a fresh Guid no record has and no fixed header value is posted,
        // so getting FixedRibbonRequirement back shows the rule is applied before any record
        // lookup.
        JObject refused = await PostAsync(client, "/VGSetting/UserInterface/UpdateTheme", new Dictionary<string, string>
        {
            { "userInterfaceId", Guid.NewGuid().ToString() }, { "selectedTheme", "DarkElegance" }, { "fixedRibbon", "true" }, { "fixedNavigation", "true" },
        });
        Assert.False((bool)refused["Success"]!);
        Assert.Equal(Resources.VGWebConsoleResource.FixedRibbonRequirement, (string?)refused["Data"]);
    }

    [Fact]
    public async Task The_licence_page_shows_the_licence_groups_to_a_master_administrator_only()
    {
        // Adds the auditor account, which holds the full-trust permission set through a role of
        // its own but not the Master Administrator role.
        StoreAdministratorNotMaster(host.Repository);

        using HttpClient administrator = await SignedInAsync("auditor", "Auditor#123");
        // The licence page answers Forbidden to that account despite its rights, since only a
        // master administrator may see it.
        Assert.Equal(HttpStatusCode.Forbidden, (await administrator.GetAsync("/VGSetting/License")).StatusCode);

        using HttpClient master = await SignedInAsync();
        HttpResponseMessage answer = await master.GetAsync("/VGSetting/License");
        string page = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.IsSuccessStatusCode, page);
        // the repository's licence (none can be validated here): its end date and user limit, no Allow* flag
        Assert.Contains("data-id=\"EndOfLicense\"", page);
        Assert.Contains("data-id=\"NBUsers\"", page);
        Assert.DoesNotContain("data-id=\"AllowWebConsole\"", page);
        Assert.Contains("id=\"vg-mfa-license\"", page);
    }

    [Fact]
    public async Task A_domain_administrator_without_applications_is_sent_to_the_tour_which_ends_on_request()
    {
        string tourFile = TourFile;
        // The tour lasts while its progress file exists, so an empty JSON object is written to
        // start one.
        File.WriteAllText(tourFile, "{}");
        // the settings name domain administration (VGWebConfiguration:VGMode)
        VGWebConfiguration settings = host.BehindLicence.Services.GetRequiredService<IOptions<VGWebConfiguration>>().Value;
        VGMode mode = settings.VGMode;
        // IOptions<T>.Value is the same instance for the host's lifetime, so this changes the mode
        // for the running console until the finally block restores it.
        settings.VGMode = VGMode.DomainAdministration;
        try
        {
            using HttpClient client = CreateBrowser();
            HttpResponseMessage signedIn = await WebConsoleHost.SignInAsync(client, ConsoleAdministrator.Name, ConsoleAdministrator.Password);
            JObject answer = JObject.Parse(await signedIn.Content.ReadAsStringAsync());
            // The Login answer is JSON whose isFirstLogin and returnUrl send a domain
            // administrator with no applications to the tour.
            Assert.True((bool?)answer["isFirstLogin"], answer.ToString());
            string tour = (string)answer["returnUrl"]!;
            Assert.StartsWith("/GettingStarted", tour);

            HttpResponseMessage shown = await client.GetAsync(tour);
            string page = await shown.Content.ReadAsStringAsync();
            Assert.True(shown.IsSuccessStatusCode, page);
            Assert.Contains(Resources.VGWebConsoleResource.CreateYourFirstApp, page);
            Assert.Contains("id=\"btnEndTour\"", page);

            // EndTour takes no form fields; success is expected to delete the progress file, after
            // which /GettingStarted redirects away.
            JObject ended = await PostAsync(client, "/GettingStarted/EndTour", new Dictionary<string, string>());
            Assert.True((bool)ended["Success"]!);
            Assert.False(File.Exists(tourFile));
            Assert.Equal(HttpStatusCode.Redirect, (await client.GetAsync("/GettingStarted")).StatusCode);
        }
        finally
        {
            settings.VGMode = mode;
            // File.Delete does not throw when the file is already gone, as it is once EndTour
            // succeeded.
            File.Delete(tourFile);
        }
    }

    /// <summary>The tour's page read from the given progress file, signed in as the console administrator (whom the
    /// administration refuses every create right here: no licence).</summary>
    private async Task<string> TourPageAsync(string progress)
    {
        // The given progress JSON becomes the tour's file before the page is asked for, and it is
        // deleted afterwards even when an assert fails.
        File.WriteAllText(TourFile, progress);
        try
        {
            using HttpClient client = await SignedInAsync();
            HttpResponseMessage shown = await client.GetAsync("/GettingStarted");
            string page = await shown.Content.ReadAsStringAsync();
            Assert.True(shown.IsSuccessStatusCode, page);
            return page;
        }
        finally
        {
            File.Delete(TourFile);
        }
    }

    [Fact]
    public async Task Tour_rights_saved_by_another_user_are_read_again_for_the_user_who_opens_the_tour()
    {
        // The file claims both create rights, yet the add-application link renders disabled,
        // because the rights are worked out again for the signed-in administrator, who is refused
        // them without a licence.
        string page = await TourPageAsync("{\"CanCreateApplication\":true,\"CanCreateRole\":true}");
        Assert.Contains("waves-themed disabled\"  aria-disabled=true href=\"/application/addapplication", page);
    }

    [Fact]
    public async Task Tour_keeps_its_recorded_steps_when_its_application_cannot_be_read()
    {
        // The ApplicationId is a fresh Guid no application has, and the page still offers no
        // step=AddApplication link.
        string page = await TourPageAsync("{\"ApplicationId\":\"" + Guid.NewGuid() + "\",\"UserId\":\"jdoe\"}");
        Assert.DoesNotContain("step=AddApplication", page);
    }

    [Fact]
    public async Task The_set_up_wizard_of_a_console_without_repository_creates_a_SQL_Server_repository_and_refuses_to_create_it_twice()
    {
        using HttpClient client = CreateBrowser();
        // With the configuration file in place the wizard redirects away instead of showing its
        // form.
        Assert.Equal(HttpStatusCode.Redirect, (await client.GetAsync("/VGConfigure")).StatusCode);

        // a console without its configuration file, on the SQL Server stand-in
        // (the repositories stand in the storage file the configuration names, beside it)
        string storage = Path.Combine(Path.GetDirectoryName(host.ConfigurationFile)!, "VisualGuardConfiguration.config");
        // Both files are read into memory first so the finally block can write them back whatever
        // the test does.
        string configuration = File.ReadAllText(host.ConfigurationFile), repositories = File.ReadAllText(storage);
        // Without its configuration file the console counts as unconfigured and serves the set-up
        // form.
        File.Delete(host.ConfigurationFile);
        string data = Path.Combine(Path.GetTempPath(), "vgconsole-sql-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable(Microsoft.Data.SqlClient.SqlStubEngine.DataFolderVariable, data);
        try
        {
            string page = await client.GetStringAsync("/VGConfigure");
            Assert.Contains("id=\"vg-configure\"", page);
            var form = new Dictionary<string, string>
            {
                { "IsNewRepository", "true" }, { "SqlServerName", "(local)" }, { "Database", "ConsoleRepository" }, { "IsTrusted", "true" },
                { "NewRepositoryName", "Console" }, { "MasterAdmin_Username", "admin" }, { "MasterAdmin_Password", "Admin#1234" }, { "MasterAdmin_Confirmation", "Admin#1234" },
            };
            page = await (await client.PostAsync("/VGConfigure", new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
            Assert.Contains(Resources.VGWebConsoleResource.VGConfigureCompleteMessage, page);

            // The wizard wrote the new connection string into the storage file and created the
            // database and the tour file.
            Assert.Contains("Initial Catalog=ConsoleRepository", File.ReadAllText(storage));
            Assert.True(File.Exists(Path.Combine(data, "ConsoleRepository.db")));
            Assert.True(File.Exists(TourFile));

            // the same database again: the core refuses to create over a repository
            File.Delete(host.ConfigurationFile);
            page = await (await client.PostAsync("/VGConfigure", new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
            Assert.Contains("<p id=\"vg-configure-error\">The repository already exists</p>", page);
        }
        finally
        {
            // Restores the host's configuration and repository list and removes the temporary
            // database folder, so later tests see the original repository.
            File.WriteAllText(host.ConfigurationFile, configuration);
            File.WriteAllText(storage, repositories);
            if (Directory.Exists(data)) Directory.Delete(data, true);
            File.Delete(TourFile);
        }
    }

    /// <summary>
    /// A second console account ("auditor") holding every administration right through a role of its
    /// own granted the console's Master Administrator permission set, but not the Master Administrator role.
    /// </summary>
    private static void StoreAdministratorNotMaster(FileRepository repository)
    {
        // The role is created under the console application and carries only the full-trust
        // permission set.
        Guid console = VGApplicationInformation.VisualGuardConsoleId;
        var role = new VGRoleInformation("Administrator", console, "", new[] { VGSecurityAdministrationBase.PermissionSetId_FullTrust }, false);
        var principal = new VGPrincipalInformation("auditor", new VGIRoleInformation[] { role }, DateTime.UtcNow) { Name = "auditor" };

        StoreBehindLicenceCheck(repository, connection =>
        {
            connection.CreateRole(role);
            connection.CreatePrincipal(principal);
            connection.CreateCredential(new VGCredentialInformation("auditor", "Auditor#123", DateTime.UtcNow));
        });
    }

    /// <summary>Writes to the repository as the administration does once its licence check has passed.</summary>
    private static void StoreBehindLicenceCheck(FileRepository repository, Action<VGIRepositoryConnection> store)
    {
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        // The runtime's CraftSystem is cast to VGCraftController to reach the repository
        // connection the administration itself writes through.
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        using VGICraftConnectionLink link = connection.GetConnection();
        // The link is opened before the transaction is taken from it.
        link.Open();
        using VGRepositoryTransaction transaction = connection.GetTransaction(link);
        store(connection);
        // Commit runs only after store returns; an exception in store skips it.
        transaction.Commit();
    }
}
