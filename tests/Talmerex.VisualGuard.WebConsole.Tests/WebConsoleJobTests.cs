/*
 * Drives the running web console in process through the collection's shared host: each test takes
 * a client, signs in through WebConsoleHost.SignInAsync, and checks redirects, the sign-in JSON
 * and cookie, menu entries and the status codes of area routes. The host's default client meets
 * the console with no web-console licence, so the menu entries stay hidden and the area routes
 * answer 404. BehindLicence serves the same console past those checks, where the menu renders and
 * the area pages are served. Tests share one file repository that must hold ConsoleAdministrator
 * with its password.
 */
using System.Net;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using System.Text.Json;
using Talmerex.VisualGuard.Security.Tools.Documentation.Tests;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// The web console starts on a file repository, signs a user in and out, and shows its
/// layout with the menu of the active areas. One host for the test run (the collection: the console's
/// default runtime is the process's, as in the program).
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class WebConsoleJobTests
{
    private readonly WebConsoleHost host;

    public WebConsoleJobTests(WebConsoleHost host)
    {
        this.host = host;
    }

    [Fact]
    public async Task The_console_starts_on_the_repository_of_its_settings_and_serves_the_sign_in_page()
    {
        using HttpClient client = host.CreateBrowser();

        HttpResponseMessage home = await client.GetAsync("/");
        // No cookie is held yet, so the root redirects; the client does not follow it, which lets
        // the Redirect status be seen.
        Assert.Equal(HttpStatusCode.Redirect, home.StatusCode);

        HttpResponseMessage login = await client.GetAsync("/Identity/Account/Login");
        string page = await login.Content.ReadAsStringAsync();
        // The page body is the assertion message, so a failed status shows what the server
        // answered.
        Assert.True(login.IsSuccessStatusCode, page);
        Assert.Contains("name=\"userName\"", page);
        // the modes offered are the repository's (a file repository: VisualGuard user name and password)
        Assert.Contains("<option value=\"" + (int)Talmerex.VisualGuard.Security.VGAuthenticationMode.VisualGuard + "\">", page);
    }

    [Fact]
    public async Task Sign_in_sets_the_VGToken_and_goes_to_the_dashboard_a_wrong_password_or_no_name_is_refused_sign_out_ends_it()
    {
        using HttpClient client = host.CreateBrowser();

        // The wrong password is tried first, while the client holds no token, so the refusal
        // cannot come from an earlier sign-in.
        HttpResponseMessage wrong = await WebConsoleHost.SignInAsync(client, ConsoleAdministrator.Name, "wrong");
        Assert.Equal(HttpStatusCode.BadRequest, wrong.StatusCode);
        Assert.Equal(Resources.VGWebConsoleResource.InvalidUser, JsonDocument.Parse(await wrong.Content.ReadAsStringAsync()).RootElement.GetProperty("ErrorMessages").GetString());

        // A name of one space counts as no name and meets the validation message, not the
        // invalid-user one.
        HttpResponseMessage noName = await WebConsoleHost.SignInAsync(client, " ", "x");
        Assert.Equal(HttpStatusCode.BadRequest, noName.StatusCode);
        Assert.Contains("Username is required.", await noName.Content.ReadAsStringAsync());

        HttpResponseMessage signedIn = await WebConsoleHost.SignInAsync(client, ConsoleAdministrator.Name, ConsoleAdministrator.Password);
        string answer = await signedIn.Content.ReadAsStringAsync();
        Assert.True(signedIn.IsSuccessStatusCode, answer);
        using JsonDocument json = JsonDocument.Parse(answer);
        Assert.True(json.RootElement.GetProperty("success").GetBoolean(), answer);
        // The same returnUrl is fetched twice: signed in it gives the dashboard, after sign-out it
        // redirects again.
        string returnUrl = json.RootElement.GetProperty("returnUrl").GetString()!;
        // The VGToken is read from the sign-in response's Set-Cookie header; the client then
        // carries it, which the dashboard request depends on.
        Assert.Contains(signedIn.Headers.GetValues("Set-Cookie"), c => c.StartsWith("VGToken="));

        HttpResponseMessage dashboard = await client.GetAsync(returnUrl);
        string page = await dashboard.Content.ReadAsStringAsync();
        Assert.True(dashboard.IsSuccessStatusCode, returnUrl + " " + dashboard.StatusCode + page);
        Assert.Contains(ConsoleAdministrator.Name, page);

        // Sign-out answers with success rather than a redirect; the redirect that follows on
        // returnUrl shows the token no longer signs the client in.
        HttpResponseMessage signOut = await client.GetAsync("/Identity/Account/LogOut");
        Assert.True(signOut.IsSuccessStatusCode);
        Assert.Equal(HttpStatusCode.Redirect, (await client.GetAsync(returnUrl)).StatusCode);
    }

    [Fact]
    public async Task The_layout_shows_the_menu_of_the_active_areas_whose_entries_and_routes_wait_for_a_web_console_licence()
    {
        using HttpClient client = host.CreateBrowser();
        HttpResponseMessage signedIn = await WebConsoleHost.SignInAsync(client, ConsoleAdministrator.Name, ConsoleAdministrator.Password);
        Assert.True(signedIn.IsSuccessStatusCode, await signedIn.Content.ReadAsStringAsync());

        // the active areas give their entries (event log; workflow module and its functions); each entry's
        // right check reads the licence too (auditing, notification), which no licence here allows
        var manager = (VGWebConsoleManager)host.Services.GetService(typeof(VGWebConsoleManager))!;
        // Only active areas give entries, and each area builds its own from the manager, so an
        // entry can exist yet have IsVisible false.
        var entries = manager.Areas.Where(a => a.IsActive).SelectMany(a => a.GetMenu(manager)).ToList();
        Assert.Contains(entries, e => e.Id == new Guid("4fb3b956-aab4-4c55-be3e-2726a672dfcf") && e.Title == Resources.VGWebConsoleResource.EventViewer && !e.IsVisible);
        Assert.Contains(entries, e => e.Id == new Guid("d2609b6f-b9d4-421f-95c4-58aec870c7b0") && !e.IsVisible);

        string page = await client.GetStringAsync("/Dashboard");
        Assert.Contains("<span id=\"vg-user\">" + ConsoleAdministrator.Name + "</span>", page);
        // A hidden entry is not written into the layout, so its data-id is absent although the
        // entry exists.
        Assert.DoesNotContain("data-id=\"4fb3b956-aab4-4c55-be3e-2726a672dfcf\"", page);

        // no web-console licence: the areas map no route
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/VGEventLog/EventLog")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/VGWorkflow/Log")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/VGGroup/Group")).StatusCode);
    }

    [Fact]
    public async Task Without_a_web_console_licence_no_menu_entry_leads_to_a_route_that_is_not_served()
    {
        using HttpClient client = host.CreateBrowser();
        Assert.True((await WebConsoleHost.SignInAsync(client, ConsoleAdministrator.Name, ConsoleAdministrator.Password)).IsSuccessStatusCode);

        // Singleline lets the lazy pattern span lines and stop at the first closing nav; with no
        // menu rendered Value is empty and the loop checks no link.
        string menu = System.Text.RegularExpressions.Regex.Match(await client.GetStringAsync("/Dashboard"), "<nav id=\"vg-menu\">.*?</nav>", System.Text.RegularExpressions.RegexOptions.Singleline).Value;
        foreach (System.Text.RegularExpressions.Match link in System.Text.RegularExpressions.Regex.Matches(menu, "href=\"([^\"]+)\""))
        {
            // Hrefs come HTML-encoded, for example an ampersand as &amp;, so they are decoded
            // before being requested.
            string url = WebUtility.HtmlDecode(link.Groups[1].Value);
            Assert.NotEqual(HttpStatusCode.NotFound, (await client.GetAsync(url)).StatusCode);
        }
    }

    [Fact]
    public async Task From_just_behind_the_licence_checks_the_layout_shows_the_areas_menu()
    {
        // The factory past the licence checks gets its own client: no redirect following and an
        // https base address, as the sign-in cookie needs.
        var behind = host.BehindLicence;
        using HttpClient client = behind.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, BaseAddress = new Uri("https://localhost") });
        HttpResponseMessage signedIn = await WebConsoleHost.SignInAsync(client, ConsoleAdministrator.Name, ConsoleAdministrator.Password);
        Assert.True(signedIn.IsSuccessStatusCode, await signedIn.Content.ReadAsStringAsync());
        // The probe must answer exactly "ok" for the signed-in client before the layout is read.
        Assert.Equal("ok", await client.GetStringAsync("/behind-licence/menu"));

        string page = await client.GetStringAsync("/Dashboard");
        Assert.Contains("id=\"vg-menu\"", page);
        Assert.Contains("data-id=\"4fb3b956-aab4-4c55-be3e-2726a672dfcf\"", page);
        Assert.Contains(Resources.VGWebConsoleResource.EventViewer, page);
        Assert.Contains("data-id=\"d2609b6f-b9d4-421f-95c4-58aec870c7b0\"", page);
        Assert.Contains("data-id=\"cc0289dc-d36d-464e-9823-a02bf591b4a5\"", page); // shared roles
        // and the areas' pages are served on the routes their registrations map
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/VGGroup/Group")).StatusCode);
    }
}
