using System.Web;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Tests;
using Talmerex.VisualGuard.Security.WebExtension;
using Xunit;

namespace Talmerex.VisualGuard.Security.WebForm.Tests
{
    /// <summary>
    /// The AJAX service of 005 as ASP.NET compatibility runs it: on the HttpContext of the
    /// request and the runtime the host registers. (Under Mono the .svc answers IsAuthenticated,
    /// but Mono's WCF neither hands the service the request's HttpContext nor reads a
    /// two-parameter AJAX body, so the service's calls are run here in-process.)
    /// </summary>
    [Collection(nameof(HostRuntime))]
    public class ServiceTests
    {
        [Fact]
        public void Login_authorization_data_and_logout_through_the_service()
        {
            using (FileRepository repository = FileRepository.Create())
            {
                var orders = repository.StoreApplication("Orders", a => a.FrameworkType = VGApplicationFrameworkType.NetFramework);
                var approve = repository.StorePermission(orders, "ApproveOrder");
                var manager = repository.StoreRole(orders, "Manager", repository.StorePermissionSet(orders, "Approving", approve));
                repository.StoreUser("alice", "Secret#123", null, manager);
                using (VGSecurityRuntime runtime = repository.Open(orders.Id))
                {
                    HostRuntime.Current = runtime;
                    HttpContext.Current = new HttpContext(new HttpRequest("VGService.svc", "http://127.0.0.1/VGService.svc", ""), new HttpResponse(new StringWriter()));
                    try
                    {
                        var service = new VGService();
                        Assert.False(service.Login("alice", "wrong"));
                        Assert.False(service.IsAuthenticated());
                        Assert.Null(service.GetAuthorizationData());

                        Assert.True(service.Login("alice", "Secret#123"));
                        Assert.True(service.IsAuthenticated());
                        VGPrincipalData data = service.GetAuthorizationData();
                        Assert.Equal("alice", data.Name);
                        Assert.Equal(runtime.Principal.Token.Data, data.Token);
                        Assert.Equal(new[] { "Manager" }, data.Roles.Select(r => r.Name));
                        Assert.Equal(manager.Id.ToString(), data.Roles[0].Id);
                        Assert.Contains(data.Permissions, p => p.Name == "ApproveOrder" && p.Id == approve.Id.ToString());

                        service.Logout();
                        Assert.False(service.IsAuthenticated());
                    }
                    finally
                    {
                        HttpContext.Current = null;
                    }
                }
            }
        }
    }
}
