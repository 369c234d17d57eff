using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.WebConsole.Tests;

/// <summary>
/// The console from just behind the licence checks, which no licence here passes: after the program's own
/// pipeline, each active area's route is mapped as its RegisterArea maps it once HasWebconsoleLicense has
/// answered yes, and "/behind-licence/menu" keeps in the session the menu RefreshVGMenu keeps once the
/// entries' right checks (which read the licence) have answered yes.
/// </summary>
internal sealed class BehindLicenceCheck : IStartupFilter
{
    public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next)
    {
        return app =>
        {
            next(app);
            var manager = app.ApplicationServices.GetRequiredService<VGWebConsoleManager>();
            app.UseRouting();
            app.UseEndpoints(endpoints =>
            {
                foreach (var area in manager.Areas.Where(a => a.IsActive && a.Name != "VGAccount"))
                {
                    endpoints.MapAreaControllerRoute(area.Name + "_default", area.Name, area.Name + "/{controller}/{action=Index}/{id?}");
                }
                endpoints.MapGet("/behind-licence/menu", (HttpContext context) =>
                {
                    var menu = manager.Areas.Where(a => a.IsActive).SelectMany(a => a.GetMenu(manager)).ToList();
                    foreach (var item in menu.Concat(menu.SelectMany(m => m.Items)))
                    {
                        item.IsVisible = item.IsEnable = true;
                    }
                    context.Session.Set(VGWebConsoleManager.UserMenuSessionName, System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(menu.OrderBy(m => m.Priority))));
                    return "ok";
                });
            });
        };
    }
}
