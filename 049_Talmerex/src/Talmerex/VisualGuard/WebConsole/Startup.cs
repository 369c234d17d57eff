using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.BackgroundProcess;
using Talmerex.VisualGuard.WebConsole.Injector;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Services;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Services and request pipeline of the web console: the console's runtime on the repository of
    /// the settings file, MVC with the areas' routes (IVGAreaRegistration), Razor Pages (sign-in),
    /// session, memory cache, Newtonsoft JSON, CORS, the language middlewares, the VisualGuard
    /// configuration of 017 and the workflow job (Quartz).
    /// </summary>
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            // The console is the VisualGuard console application of the repository named by
            // AppSettings:ConnectionString (a file repository's folder).
            string repository = Configuration["AppSettings:ConnectionString"];
            if (!string.IsNullOrWhiteSpace(repository))
            {
                VGRepositoryData data = VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.VisualGuard, repository);
                data.ApplicationId = VGCommonShared._VisualGuardConsoleId;
                VGSecurityManager.AddRuntimeProvider(new VGWebConsoleRuntimeProvider(data), 0);
            }

            services.AddVGConfig(Configuration);
            services.Configure<VGWebConfiguration>(Configuration.GetSection("VGWebConfiguration"));
            services.AddSingleton(Configuration.GetSection(nameof(SmartSettings)).Get<SmartSettings>() ?? new SmartSettings());

            services.AddMemoryCache();
            services.AddDistributedMemoryCache();
            services.AddSession();
            services.AddHttpContextAccessor();
            services.AddSingleton<IActionContextAccessor, ActionContextAccessor>();
            services.AddScoped<IUrlHelper>(provider => provider.GetRequiredService<IUrlHelperFactory>()
                .GetUrlHelper(provider.GetRequiredService<IActionContextAccessor>().ActionContext));

            services.AddScoped<IVGSessionInjector, VGSessionManager>();
            services.AddScoped<VGSessionHelper>();
            services.AddSingleton<VGWebConsoleManager>();
            services.AddSingleton<VGGettingStartedTourManager>();

            VGCorsManager.SetAllowedOriginsFromConfiguration(Configuration);
            services.AddCors(VGCorsManager.VGCorsOptionsHandler);
            services.AddControllersWithViews().AddNewtonsoftJson(VGMvcJsonOptionsManager.VGMvcJsonOptionsHandler);
            services.AddRazorPages();

            VGWebConsoleManager.AddModule(typeof(Startup).Assembly);
            JobScheduler.StartJob(services);
        }

        public void Configure(IApplicationBuilder app, VGWebConsoleManager webconsoleManager)
        {
            app.UseStaticFiles();
            app.UseSession();
            app.UseVGWebconsoleMiddleware();
            app.UseVGLanguageMiddleware();
            app.UseRouting();
            app.UseCors(VGCorsManager.VGCorsPolicy);
            app.UseAuthorization();
            app.UseEndpoints(endpoints =>
            {
                webconsoleManager.RegisterAreas(endpoints);
                endpoints.MapControllers();
                endpoints.MapRazorPages();
                endpoints.MapControllerRoute("default", "{controller=Dashboard}/{action=Index}/{id?}");
            });
        }
    }
}
