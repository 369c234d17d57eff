using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Xunit;

namespace Talmerex.VisualGuard.Security.WebForm.Core.Tests;

public class OrdersController : Controller
{
    [HttpGet("/orders")]
    public string List() => "orders of " + VGSecurityManager.Runtime.Principal.Identity.Name;

    [HttpGet("/orders/approve")]
    [VGAuthorize(Permissions = "ApproveOrder")]
    public string Approve() => "approved";
}

public class AccountController : Controller
{
    [HttpGet("/Account/Login")]
    public string Login() => "login page";

    [HttpPost("/Account/Login")]
    public IActionResult Login(string userName, string password, string returnUrl)
    {
        VGAuthenticationState state = VGSecurityManager.Runtime.Authenticate(userName, password);
        if (state.Status != VGAuthenticationStatus.Success) return Unauthorized(state.Status.ToString());
        VGFormsAuthentication.SignIn(HttpContext);
        return Redirect(returnUrl ?? "/");
    }
}

/// <summary>
/// A file repository with an Orders application (a clerk who may edit orders, a manager who may approve them), named in
/// VisualGuardConfiguration.exe.config beside the program, where the middleware reads the application's runtime from
/// (one for the test run: the core's default runtime is the process's).
/// </summary>
public sealed class OrdersRepository : IDisposable
{
    internal FileRepository Repository { get; } = FileRepository.Create();

    internal Guid OrdersId { get; }

    private readonly string configurationFile = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly()!.Location)!, VGSecurityManager.DefaultConfigurationFilename);

    public OrdersRepository()
    {
        var orders = Repository.StoreApplication("Orders");
        OrdersId = orders.Id;
        var edit = Repository.StorePermission(orders, "EditOrder");
        var approveOrder = Repository.StorePermission(orders, "ApproveOrder");
        var clerk = Repository.StoreRole(orders, "Clerk", Repository.StorePermissionSet(orders, "Editing", edit));
        var manager = Repository.StoreRole(orders, "Manager", Repository.StorePermissionSet(orders, "Approving", approveOrder));
        Repository.StoreUser("jdoe", "Secret#123", null, clerk);
        Repository.StoreUser("boss", "Secret#123", null, manager);

        var settings = new Talmerex.VisualGuard.Security.Configuration.VGSecuritySettings();
        var data = Repository.DataFor(orders.Id);
        settings.Repositories.Add(data);
        settings.DefaultRepositoryProviderName = data.Name;
        Talmerex.VisualGuard.Security.Common.VGSecuritySettingsHelper.SetSecuritySettings(configurationFile, settings);
    }

    public void Dispose()
    {
        Repository.Dispose();
        File.Delete(configurationFile);
    }
}

/// <summary>
/// A host that calls AddVGConfig and UseVGAuthentication over a file repository; the host hands the
/// middleware no runtime: it reads the application's from VisualGuardConfiguration.exe.config.
/// </summary>
public class VGCoreMiddlewareTests : IClassFixture<OrdersRepository>
{
    private readonly OrdersRepository orders;

    public VGCoreMiddlewareTests(OrdersRepository orders)
    {
        this.orders = orders;
    }

    [Fact]
    public async Task Anonymous_requests_go_to_the_login_page_a_VGToken_passes_and_VGAuthorize_refuses_a_missing_permission()
    {
        FileRepository repository = orders.Repository;
        using VGSecurityRuntime signIn = repository.Open(orders.OrdersId);
        Assert.Equal(VGAuthenticationStatus.Success, signIn.Authenticate("jdoe", "Secret#123").Status);
        string token = signIn.Principal.Token.Data;
        using VGSecurityRuntime bossSignIn = repository.Open(orders.OrdersId);
        Assert.Equal(VGAuthenticationStatus.Success, bossSignIn.Authenticate("boss", "Secret#123").Status);
        string bossToken = bossSignIn.Principal.Token.Data;

        using IHost host = await new HostBuilder()
            .ConfigureWebHost(web => web
                .UseTestServer()
                .ConfigureAppConfiguration(c => c.AddInMemoryCollection(new Dictionary<string, string?>
                {
                    ["VGWebConfiguration:LoginUrl"] = "/Account/Login",
                    ["VGWebConfiguration:ExcludePageUrls:0"] = "^/Account/Login",
                }))
                .ConfigureServices((context, services) =>
                {
                    services.AddVGConfig(context.Configuration);
                    services.AddControllers().AddApplicationPart(typeof(OrdersController).Assembly);
                })
                .Configure(app =>
                {
                    app.UseRouting();
                    app.UseVGAuthentication();
                    app.UseEndpoints(e => e.MapControllers());
                }))
            .StartAsync();
        HttpClient client = host.GetTestClient();

        HttpResponseMessage anonymous = await client.GetAsync("/orders");
        Assert.Equal(HttpStatusCode.Redirect, anonymous.StatusCode);
        Assert.Equal("/Account/Login?ReturnUrl=%2Forders", anonymous.Headers.Location!.OriginalString);

        var signedIn = new HttpRequestMessage(HttpMethod.Get, "/orders");
        signedIn.Headers.Add("VGToken", token);
        HttpResponseMessage allowed = await client.SendAsync(signedIn);
        Assert.Equal(HttpStatusCode.OK, allowed.StatusCode);
        Assert.Equal("orders of jdoe", await allowed.Content.ReadAsStringAsync());

        var approve = new HttpRequestMessage(HttpMethod.Get, "/orders/approve");
        approve.Headers.Add("VGToken", token);
        Assert.Equal(HttpStatusCode.Forbidden, (await client.SendAsync(approve)).StatusCode);

        var approveByBoss = new HttpRequestMessage(HttpMethod.Get, "/orders/approve");
        approveByBoss.Headers.Add("VGToken", bossToken);
        Assert.Equal("approved", await (await client.SendAsync(approveByBoss)).Content.ReadAsStringAsync());
    }

    /// <summary>
    /// The README example as a host writes it: the settings name the login page (LoginUrl) and let it through
    /// (ExcludePageUrls); an anonymous visitor goes to it, signs in there and is sent back to the page asked for.
    /// </summary>
    [Fact]
    public async Task The_README_example_lets_the_login_page_through_and_a_sign_in_there_opens_the_page_asked_for()
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseTestServer();
        builder.Configuration.AddJsonStream(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(
            "{ \"VGWebConfiguration\": { \"LoginUrl\": \"/Account/Login\", \"ExcludePageUrls\": [ \"^/Account/Login\" ] } }")));
        builder.Services.AddVGConfig(builder.Configuration);
        builder.Services.AddControllers().AddApplicationPart(typeof(AccountController).Assembly);
        await using var app = builder.Build();
        app.UseRouting();
        app.UseVGAuthentication();
        app.MapControllers();
        await app.StartAsync();
        HttpClient client = app.GetTestClient();

        HttpResponseMessage anonymous = await client.GetAsync("/orders");
        Assert.Equal(HttpStatusCode.Redirect, anonymous.StatusCode);
        Assert.Equal("/Account/Login?ReturnUrl=%2Forders", anonymous.Headers.Location!.OriginalString);

        HttpResponseMessage loginPage = await client.GetAsync(anonymous.Headers.Location);
        Assert.Equal(HttpStatusCode.OK, loginPage.StatusCode);
        Assert.Equal("login page", await loginPage.Content.ReadAsStringAsync());

        HttpResponseMessage signedIn = await client.PostAsync("/Account/Login", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            { "userName", "jdoe" }, { "password", "Secret#123" }, { "returnUrl", "/orders" },
        }));
        Assert.Equal(HttpStatusCode.Redirect, signedIn.StatusCode);
        string cookie = signedIn.Headers.GetValues("Set-Cookie").Single(c => c.StartsWith(VGFormsAuthentication.VGTokenCookieName + "="));

        var back = new HttpRequestMessage(HttpMethod.Get, signedIn.Headers.Location);
        back.Headers.Add("Cookie", cookie.Split(';')[0]);
        HttpResponseMessage page = await client.SendAsync(back);
        Assert.Equal(HttpStatusCode.OK, page.StatusCode);
        Assert.Equal("orders of jdoe", await page.Content.ReadAsStringAsync());
    }
}
