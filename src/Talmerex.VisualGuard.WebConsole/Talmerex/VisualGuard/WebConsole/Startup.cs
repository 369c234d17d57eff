using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.BackgroundProcess;
using Talmerex.VisualGuard.WebConsole.Injector;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Services;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Services and request pipeline of the web console: MVC with the areas' routes
    /// (IVGAreaRegistration), Razor Pages (sign-in), session, memory cache, Newtonsoft JSON, CORS, the
    /// language middlewares, the VisualGuard configuration and authentication of 017 (VGToken; the
    /// console application's runtime is the repository of VisualGuardConfiguration.exe.config beside
    /// the program) and the workflow job (Quartz).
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

            // the session helpers read the current request's session through the accessor: one for the
            // process, as the middlewares that take them are
            services.AddSingleton<IVGSessionInjector, VGSessionManager>();
            services.AddSingleton<VGSessionHelper>();
            services.AddSingleton<VGWebConsoleManager>();
            services.AddSingleton<Talmerex.VisualGuard.WebConsole.Engine.Injector.VGIWebHostEnvironment, VGWebHostEnvironmentService>();
            services.AddSingleton<VGGettingStartedTourManager>();
            services.AddSingleton<IVGRepositoryConfigurationManagerInjector, VGRepositoryConfigurationManager>();

            VGCorsManager.SetAllowedOriginsFromConfiguration(Configuration);
            services.AddCors(VGCorsManager.VGCorsOptionsHandler);
            // The console's scripts read the members as the code names them (result.Success, result.Data).
            services.AddControllersWithViews().AddNewtonsoftJson(options =>
            {
                VGMvcJsonOptionsManager.VGMvcJsonOptionsHandler(options);
                options.SerializerSettings.ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver();
            });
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
            // the repository set-up wizard serves a console that has no repository yet, which the VisualGuard
            // authentication (its runtime opens the configured repository) cannot serve
            app.UseWhen(context => !context.Request.Path.StartsWithSegments("/VGConfigure"), branch => branch.UseVGAuthentication());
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
