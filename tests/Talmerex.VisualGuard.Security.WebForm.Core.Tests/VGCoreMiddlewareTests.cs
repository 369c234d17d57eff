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

/// <summary>
/// Issue 19, job 2: a host that calls AddVGConfig and UseVGAuthentication over a file repository.
/// The application's runtime is handed to the core's default-runtime provider, as reading the
/// host's VisualGuard configuration file would give it.
/// </summary>
public class VGCoreMiddlewareTests
{
    [Fact]
    public async Task Job2_anonymous_requests_go_to_the_login_page_a_VGToken_passes_and_VGAuthorize_refuses_a_missing_permission()
    {
        using FileRepository repository = FileRepository.Create();
        var orders = repository.StoreApplication("Orders");
        var edit = repository.StorePermission(orders, "EditOrder");
        var approveOrder = repository.StorePermission(orders, "ApproveOrder");
        var clerk = repository.StoreRole(orders, "Clerk", repository.StorePermissionSet(orders, "Editing", edit));
        var manager = repository.StoreRole(orders, "Manager", repository.StorePermissionSet(orders, "Approving", approveOrder));
        repository.StoreUser("jdoe", "Secret#123", null, clerk);
        repository.StoreUser("boss", "Secret#123", null, manager);

        VGSecurityRuntime application = repository.Open(orders.Id);
        VGSecurityManager.RuntimeProvider.DefaultRuntime = application;

        using VGSecurityRuntime signIn = repository.Open(orders.Id);
        Assert.Equal(VGAuthenticationStatus.Success, signIn.Authenticate("jdoe", "Secret#123").Status);
        string token = signIn.Principal.Token.Data;
        using VGSecurityRuntime bossSignIn = repository.Open(orders.Id);
        Assert.Equal(VGAuthenticationStatus.Success, bossSignIn.Authenticate("boss", "Secret#123").Status);
        string bossToken = bossSignIn.Principal.Token.Data;

        using IHost host = await new HostBuilder()
            .ConfigureWebHost(web => web
                .UseTestServer()
                .ConfigureAppConfiguration(c => c.AddInMemoryCollection(new Dictionary<string, string?>
                {
                    ["VGWebConfiguration:LoginUrl"] = "/Account/Login",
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
}
