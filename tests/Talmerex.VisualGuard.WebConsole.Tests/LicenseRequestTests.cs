using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc.Testing;
using Newtonsoft.Json.Linq;
using Talmerex.PACS.Service;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.Tests;
using Xunit;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// The licence-service stand-in for the test run, on a free port of 127.0.0.1; the licence-service client finds it through
/// its PACS_BASEURL setting (read once, at its first request).
/// </summary>
public sealed class LicenceServiceStandIn : IDisposable
{
    private readonly WebApplication service;

    public LicenceServiceStandIn()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        string url = "http://127.0.0.1:" + port;
        Environment.SetEnvironmentVariable("PACS_BASEURL", url);
        service = PACSServiceStandIn.Start(url);
    }

    public void Dispose() => service.DisposeAsync().AsTask().GetAwaiter().GetResult();
}

/// <summary>
/// The licence page's request actions (request a key, download it, cancel the request), served without a web-console
/// licence (most tests go through the host from just behind that check), signed in as the repository's first administrator
/// (Master Administrator role); the licence service is the stand-in, which refuses.
/// </summary>
[Collection(WebConsoleCollection.Name)]
public class LicenseRequestTests : IClassFixture<LicenceServiceStandIn>
{
    private readonly WebConsoleHost host;

    public LicenseRequestTests(WebConsoleHost host, LicenceServiceStandIn service)
    {
        this.host = host;
    }

    private async Task<HttpClient> SignedInAsync()
    {
        HttpClient client = host.BehindLicence.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, BaseAddress = new Uri("https://localhost") });
        HttpResponseMessage signedIn = await WebConsoleHost.SignInAsync(client, FileRepository.AdminName, FileRepository.AdminPassword);
        Assert.True(signedIn.IsSuccessStatusCode, await signedIn.Content.ReadAsStringAsync());
        return client;
    }

    /// <summary>The repository's request record, written as the console writes it (its runtime is the process's).</summary>
    private static VGLicenseRequestInfo StoreRequest(string requestId)
    {
        VGLicenseRequestInfo info = VGSecurityManager.Runtime.Repository.GetCurrentRepository()
            .CreateNewLicenseRequest("buyer@example.org", "Ada", "Buyer", "Example Ltd", "+33 1 23 45 67 89", "", "", 0);
        if (requestId != null)
        {
            info.RequestId = requestId;
        }
        VGSecurityManager.Runtime.Repository.UpdateLicenseRequestInfo(info);
        return info;
    }

    private static async Task<JObject> GetJsonAsync(HttpClient client, string url)
    {
        HttpResponseMessage answer = await client.GetAsync(url);
        string text = await answer.Content.ReadAsStringAsync();
        Assert.True(answer.IsSuccessStatusCode, url + " " + answer.StatusCode + " " + text);
        // the console's envelope { Success, Data }, read whatever the JSON naming
        return new JObject(JObject.Parse(text).Properties().Select(p => new JProperty(char.ToUpper(p.Name[0]) + p.Name.Substring(1), p.Value)));
    }

    [Fact]
    public async Task A_waiting_request_is_shown_and_its_download_and_cancel_reach_the_licence_service_which_refuses()
    {
        string requestId = "REQ-" + Guid.NewGuid().ToString("N");
        StoreRequest(requestId);
        using HttpClient client = await SignedInAsync();

        string page = await client.GetStringAsync("/VGSetting/License");
        Assert.Contains("id=\"vg-license-request-status\">Requested<", page);
        Assert.Contains(requestId, page);
        Assert.Contains("id=\"downloadLicenseKey\"", page);
        Assert.Contains("id=\"cancelLicenseRequest\"", page);

        JObject download = await GetJsonAsync(client, "/VGSetting/License/DownloadLicenseRequest");
        Assert.False((bool)download["Success"]!);
        Assert.Equal("The licence service refuses to issue a licence key for the request '" + requestId + "'.", (string?)download["Data"]);

        JObject cancel = await GetJsonAsync(client, "/VGSetting/License/CancelLicenseRequest");
        Assert.False((bool)cancel["Success"]!);
        Assert.Equal("The licence service refuses to cancel the request '" + requestId + "'.", (string?)cancel["Data"]);

        // both refused: the request still waits, as recorded
        VGLicenseRequestInfo kept = VGSecurityManager.Runtime.Repository.GetCurrentRepository().LicenseRequestInfo;
        Assert.Equal(requestId, kept.RequestId);
        Assert.Equal(VGLicenseRequestInfo.RequestStatus.Requested, kept.Status);
    }

    [Fact]
    public async Task The_licence_page_loads_jQuery_and_the_page_helpers_from_the_console_before_its_own_script()
    {
        using HttpClient client = await SignedInAsync();
        string page = await client.GetStringAsync("/VGSetting/License");

        // the layout's scripts, then the page's own (its section: the buttons' handlers)
        int jQuery = page.IndexOf("<script src=\"/js/jquery-3.4.1.min.js\"></script>");
        int helpers = page.IndexOf("<script src=\"/js/webconsole.js\"></script>");
        int own = page.IndexOf("$(\"#downloadLicenseKey\").click(");
        Assert.True(jQuery >= 0 && helpers > jQuery && own > helpers, page);

        HttpResponseMessage library = await client.GetAsync("/js/jquery-3.4.1.min.js");
        Assert.Equal(HttpStatusCode.OK, library.StatusCode);
        Assert.StartsWith("/*! jQuery v3.4.1", await library.Content.ReadAsStringAsync());
        HttpResponseMessage script = await client.GetAsync("/js/webconsole.js");
        Assert.Equal(HttpStatusCode.OK, script.StatusCode);
        string text = await script.Content.ReadAsStringAsync();
        foreach (string helper in new[] { "OnVGConfirm", "ShowLoader", "HideLoader", "SuccessAlert", "ErrorAlert", "SetControlMaxHeight" })
        {
            Assert.Contains("function " + helper + "(", text);
        }
    }

    [Fact]
    public async Task Without_a_console_licence_the_licence_page_reaches_the_licence_service_and_the_MFA_form_posts_to_its_save()
    {
        string requestId = "REQ-" + Guid.NewGuid().ToString("N");
        StoreRequest(requestId);
        using HttpClient client = host.CreateBrowser();
        Assert.True((await WebConsoleHost.SignInAsync(client, FileRepository.AdminName, FileRepository.AdminPassword)).IsSuccessStatusCode);

        Assert.Contains(requestId, await client.GetStringAsync("/VGSetting/License"));
        JObject download = await GetJsonAsync(client, "/VGSetting/License/DownloadLicenseRequest");
        Assert.Equal("The licence service refuses to issue a licence key for the request '" + requestId + "'.", (string?)download["Data"]);

        // the MFA page's form posts to UpdateMFA, which the core's licence check answers
        string page = await client.GetStringAsync("/vgsetting/mfa/" + Guid.Empty);
        string action = System.Text.RegularExpressions.Regex.Match(page, "<form id=\"vg-mfa-policy\" method=\"post\" action=\"([^\"]*)\"").Groups[1].Value;
        HttpResponseMessage saved = await client.PostAsync(action, new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "ApplicationId", Guid.Empty.ToString() }, { "IsEnabled", "true" }, { "OTPViaEmail", "true" }, { "GraceLogin", "3" }, { "EnrollmentUrlType", "2" }, { "EnrollmentUrl", "http://127.0.0.1/enroll" },
        }));
        Assert.Equal("UnAuthorized Access. Your license is expired", (string?)JObject.Parse(await saved.Content.ReadAsStringAsync())["Data"]);
    }

    [Fact]
    public async Task Without_a_waiting_request_download_and_cancel_are_refused_before_the_licence_service_and_the_page_offers_neither()
    {
        StoreRequest(null);
        using HttpClient client = await SignedInAsync();

        string page = await client.GetStringAsync("/VGSetting/License");
        Assert.Contains("id=\"vg-license-request-status\">NotSent<", page);
        Assert.Contains("id=\"requestLicenseKey\"", page);
        Assert.DoesNotContain("id=\"downloadLicenseKey\"", page);
        Assert.DoesNotContain("id=\"cancelLicenseRequest\"", page);

        foreach (string action in new[] { "DownloadLicenseRequest", "CancelLicenseRequest" })
        {
            JObject answer = await GetJsonAsync(client, "/VGSetting/License/" + action);
            Assert.False((bool)answer["Success"]!);
            Assert.Equal("No licence request of this repository is waiting for its key.", (string?)answer["Data"]);
        }
    }

    [Fact]
    public async Task The_request_form_is_filled_from_the_last_request_and_a_send_records_the_new_request_before_it_goes_out()
    {
        StoreRequest(null);
        using HttpClient client = await SignedInAsync();

        string form = await client.GetStringAsync("/VGSetting/License/RequestLicenseKey");
        Assert.Contains("name=\"KeyRequest.EmailAddress\" value=\"buyer@example.org\"", form);
        string token = System.Text.RegularExpressions.Regex.Match(form, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

        HttpResponseMessage sent = await client.PostAsync("/VGSetting/License/RequestLicenseKey", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "__RequestVerificationToken", token },
            { "KeyRequest.EmailAddress", "second@example.org" }, { "KeyRequest.FirstName", "Grace" }, { "KeyRequest.LastName", "Second" },
            { "KeyRequest.CompanyName", "Second Co" }, { "KeyRequest.PhoneNumber", "+44 20 7946 0000" }, { "KeyRequest.CountryId", "1" },
        }));
        string answer = await sent.Content.ReadAsStringAsync();
        // no licence service gives it an identifier here: the form comes back with the reason, the request stays recorded as not sent
        Assert.Equal(HttpStatusCode.OK, sent.StatusCode);
        Assert.Contains("name=\"KeyRequest.EmailAddress\" value=\"second@example.org\"", answer);
        Assert.Contains("validation-summary-errors", answer);
        VGLicenseRequestInfo recorded = VGSecurityManager.Runtime.Repository.GetCurrentRepository().LicenseRequestInfo;
        Assert.Equal("second@example.org", recorded.Email);
        Assert.Equal("Second Co", recorded.Company);
        Assert.Equal(VGLicenseRequestInfo.RequestStatus.NotSended, recorded.Status);
    }

    [Fact]
    public async Task The_request_form_refuses_a_request_without_a_phone_number_before_the_licence_service()
    {
        StoreRequest(null);
        using HttpClient client = await SignedInAsync();
        string form = await client.GetStringAsync("/VGSetting/License/RequestLicenseKey");
        string token = System.Text.RegularExpressions.Regex.Match(form, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

        HttpResponseMessage sent = await client.PostAsync("/VGSetting/License/RequestLicenseKey", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "__RequestVerificationToken", token },
            { "KeyRequest.EmailAddress", "third@example.org" }, { "KeyRequest.FirstName", "Alan" }, { "KeyRequest.LastName", "Third" },
            { "KeyRequest.CompanyName", "Third Co" },
        }));
        string answer = await sent.Content.ReadAsStringAsync();
        Assert.Contains("Phone Number should not be empty.", answer);
    }
}
