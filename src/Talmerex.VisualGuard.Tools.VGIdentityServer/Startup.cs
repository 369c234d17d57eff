/*
 * Registers the identity server's services and builds its request pipeline. ConfigureServices
 * reads the server and app settings, adds the repository runtime when one is configured, wires
 * IdentityServer4 to the VisualGuard stores and validators, and ends with the project's own
 * registrations. Configure then orders the middlewares so the tracing and API error handlers wrap
 * all others and the endpoints come last.
 */
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers.Grpc.Services;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Extensions;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers.Session;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Stores;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.ROPC;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer
{
    /// <summary>
    /// Services and request pipeline of the identity server: the repository's runtime for the process,
    /// IdentityServer4 on the repository's clients and the VisualGuard resources, the local API, MVC,
    /// the private gRPC service (HTTP/2 and gRPC-Web), then the project's own registrations and middlewares.
    /// </summary>
    public class Startup
    {
        public Startup(IConfiguration configuration, IWebHostEnvironment environment)
        {
            Configuration = configuration;
            Environment = environment;
        }

        public IConfiguration Configuration { get; }

        public IWebHostEnvironment Environment { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            IConfigurationSection serverSection = Configuration.GetSection(VGIdentityServerConfiguration.VG_IDENTITYSERVER_CONFIGURATION);
            // Get returns null when the section is absent, so a default configuration is used; the
            // section is still bound below for IOptions consumers.
            VGIdentityServerConfiguration serverConfig = serverSection.Get<VGIdentityServerConfiguration>() ?? new VGIdentityServerConfiguration();
            services.Configure<VGIdentityServerConfiguration>(serverSection);
            // GetValue gives false for a missing key, so both Windows sign-in modes are off unless
            // configured; these are static settings shared by the whole process.
            VGIdentityServerSettings.IsWindowsAuthenticationEnabled = Configuration.GetValue<bool>("VGIdentityServerSettings:IsWindowsAuthenticationEnabled");
            VGIdentityServerSettings.IsAutomaticWindowsAuthenticationEnabled = Configuration.GetValue<bool>("VGIdentityServerSettings:IsAutomaticWindowsAuthenticationEnabled");

            VGIdentityServerConfigurationHelper configurationHelper = new VGIdentityServerConfigurationHelper(Configuration.GetSection(nameof(AppSettings)).Get<AppSettings>(), serverConfig);
            // Without a configured repository no runtime provider is added, but registration goes
            // on.
            if (configurationHelper.IsRepositoryConfigured)
            {
                VGSecurityManager.AddRuntimeProvider(new VGIdentityServerRuntimeProvider(configurationHelper.RepositoryData), 0);
            }

            services.AddControllersWithViews().AddNewtonsoftJson();
            // IdentityServer's error page is ErrorController.Error (its default /home/error has no action)
            services.AddIdentityServer(options => options.UserInteraction.ErrorUrl = "/Error/Error")
                // defaultIdentityServerCertificate.pfx was not shipped: a developer key, created at first start beside the settings.
                .AddDeveloperSigningCredential(true, Path.Combine(Environment.ContentRootPath, "tempkey.rsa"))
                .AddClientStore<VGClientStore>()
                .AddResourceStore<VGResourceStore>()
                .AddProfileService<VGProfileService>()
                .AddResourceOwnerValidator<VGResourceOwnerPasswordValidator>()
                .AddAuthorizeInteractionResponseGenerator<VGIdentityServerAuthorizeInteractionResponseGenerator>()
                .AddCustomAuthorizeRequestValidator<VGIdentityServerAuthorizeRequestValidator>();
            // Validates bearer tokens for the IdentityServerApi scope that VGResourceStore
            // defines.
            services.AddLocalApiAuthentication();
            // The interceptor runs on every gRPC call, including those of VGPrivateServiceVGToken.
            services.AddGrpc(options => options.Interceptors.Add<VGGrpcPrivateServiceVGTokenInterceptor>());
            // Resolves the session service to VGUserSessionHelper, which must be registered
            // elsewhere or GetRequiredService throws.
            services.AddScoped<IVGSessionService>(provider => provider.GetRequiredService<VGUserSessionHelper>());

            services.RegisterServices(configurationHelper, serverConfig);
        }

        public void Configure(IApplicationBuilder app)
        {
            // These two come first so they wrap everything after them; the API handler sits inside
            // the tracer, so API exceptions are answered before the tracer could see them.
            app.UseVGIdentityServerMiddleware();
            app.UseVGApiMiddleware();
            // Static files are served before routing, so they never reach an endpoint.
            app.UseStaticFiles();
            app.UseRouting();
            // Must sit between UseRouting and UseEndpoints; DefaultEnabled turns gRPC-Web on for
            // every gRPC service without marking each endpoint.
            app.UseGrpcWeb(new GrpcWebOptions { DefaultEnabled = true });
            app.UseIdentityServer();
            app.UseAuthorization();
            app.UseVGLanguageMiddleware();
            // The Swagger middleware is added only when a Swagger provider was registered;
            // GetService returns null otherwise.
            if (app.ApplicationServices.GetService<Swashbuckle.AspNetCore.Swagger.ISwaggerProvider>() != null)
            {
                app.UseSwagger();
            }
            app.UseEndpoints(endpoints =>
            {
                endpoints.MapGrpcService<VGPrivateServiceVGToken>();
                endpoints.MapControllers();
                // Conventional controller/action route for the MVC pages, beside the
                // attribute-routed API controllers.
                endpoints.MapDefaultControllerRoute();
            });
        }
    }
}
