/*
 * Sets up the identity server's dependency-injection container at startup and then, when a server
 * URL is configured, adds the Swagger/OpenAPI generator. RegisterServices adds the HTTP context
 * accessor and the configuration helper instance that was already built. It then registers the
 * operation, serializer, encryptor, file helper and scheduler types as singletons, and the
 * managers, session helper and request pipe as scoped. Its last step is RegisterSwaggerService.
 * Both methods only add registrations and resolve nothing, so the order of the Add calls does not
 * decide creation order.
 */
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Engine;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Entities;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers.Session;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.BackgroundServices;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Swagger;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Extensions
{
    /// <summary>
    /// Register Service extension class.
    /// </summary>
    public static class RegisterServiceExtension
    {
        /// <summary>
        /// Registers the services.
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="configurationHelper">The configuration helper.</param>
        /// <param name="serverConfig">The server configuration.</param>
        public static void RegisterServices(this IServiceCollection services, IVGIdentityServerConfigurationHelper configurationHelper, VGIdentityServerConfiguration serverConfig)
        {
            // Verbose traces bracket the registration so startup logs show whether it reached the
            // end.
            VGTrace.WriteVerbose("<Startup>Registering Dependency Services of VG ");

            // Add HttpContext services
            services.AddHttpContextAccessor();

            // Config helper.
            services.AddSingleton<IVGIdentityServerConfigurationHelper>(configurationHelper);
            // Singletons are built once and shared by all requests, so these implementations are
            // used concurrently and cannot take scoped services, such as the request pipe, through
            // their constructors.
            services.AddSingleton<IVGIdentityServerOperations, VGIdentityServerOperations>(); 
            services.AddSingleton<IVGRepositoryConnectionOperations, VGRepositoryConnectionOperations>();
            services.AddSingleton<IVGSerializer, VGIdentityServerSerializer>();
            services.AddSingleton<IVGEncryptor, VGEncryptor>();
            services.AddSingleton<IVGFileHelper, VGFileHelper>();
            services.AddSingleton<IVGRestartChecker, VGRestartCheckerScheduler>();
            //Database background updater
            services.AddSingleton<IVGAuthenticationRequestRemover, VGAuthenticationRequestRemoverScheduler>();
            services.AddSingleton<IVGIdentityServerEntryListUpdater, VGIdentityServerEntryListUpdaterScheduler>();

            // Scoped services get one instance per HTTP request, so per-user data such as session
            // and request-pipe values stays isolated between requests.
            services.AddScoped<IVGMFAEnrollmentService, VGMFAEnrollmentManager>();
            services.AddScoped<VGUserSessionHelper>();
            services.AddScoped<VGIdentityServerManager>();
            services.AddScoped<VGUserAccountManager>();
            services.AddScoped<VGUserInterfaceManager>();
            services.AddScoped<VGGenerateClientConfigManager>();

            //Scoped Objects
            services.AddScoped<IRequestPipe, VGAPIRequestPipe>();
            VGTrace.WriteVerbose("<Startup>Registering Dependency Services Completed ");
            // Swagger registration comes last and may return early, so the completion trace above
            // can appear even when no Swagger generator is added.
            RegisterSwaggerService(services, serverConfig);
        }

        /// <summary>
        /// Registers the swagger service.
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="serverConfig">The server configuration.</param>
        private static void RegisterSwaggerService(IServiceCollection services, VGIdentityServerConfiguration serverConfig)
        {
            VGTrace.WriteVerbose("<Startup>Adding Swagger Documentation generator");

            // Every Swagger endpoint URL below is built by appending a path to ServerUrl. A blank
            // value therefore skips the whole Swagger setup, including the completion trace at the
            // end.
            if (string.IsNullOrWhiteSpace(serverConfig.ServerUrl))
            {
                return;
            }

            // The lambda only runs when the Swagger generator options are built, not at
            // registration time.
            services.AddSwaggerGen(config =>
            {
                config.DocumentFilter<SwaggerDocsFilter>();
                config.OperationFilter<AuthorizeCheckOperationFilter>();
                config.SchemaFilter<EnumSchemaFilter>();
                // The three filters adjust the document, the operations and the enum schemas
                // before this "v1" document is produced.
                config.SwaggerDoc("v1", new OpenApiInfo
                {
                    Title = "VisualGuard IdentityServer API",
                    Version = "v1",
                    Description = "VisualGuard IdentityServer API Doc"
                });
                config.EnableAnnotations();
                // Properties typed as object are described as a nullable generic object instead of
                // the default schema.
                config.MapType<object>(() => new OpenApiSchema { Type = "object", Nullable = true });

                var securityScheme = new OpenApiSecurityScheme
                {
                    Type = SecuritySchemeType.OAuth2,
                    BearerFormat = "JWT",
                    In = ParameterLocation.Header,
                    OpenIdConnectUrl = new System.Uri(serverConfig.ServerUrl + "/.well-known/openid-configuration"),
                    Flows = new OpenApiOAuthFlows
                    {
                        ClientCredentials = new OpenApiOAuthFlow
                        {
                            AuthorizationUrl = new System.Uri(serverConfig.ServerUrl + "/connect/authorize"),
                            TokenUrl = new System.Uri(serverConfig.ServerUrl + "/connect/token"),
                            Scopes = new Dictionary<string, string> { { "IdentityServerApi", "Local API access" } }
                        },
                        Password = new OpenApiOAuthFlow
                        {
                            AuthorizationUrl = new System.Uri(serverConfig.ServerUrl + "/connect/authorize"),
                            TokenUrl = new System.Uri(serverConfig.ServerUrl + "/connect/token"),
                            Scopes = new Dictionary<string, string> {
                                    { "IdentityServerApi", "Local API access" },
                                    { "VGToken", "VGToken" }
                            }
                        },
                        AuthorizationCode = new OpenApiOAuthFlow
                        {
                            AuthorizationUrl = new System.Uri(serverConfig.ServerUrl + "/connect/authorize"),
                            TokenUrl = new System.Uri(serverConfig.ServerUrl + "/connect/token"),
                            Scopes = new Dictionary<string, string> {
                                    { "openid", "openid" },
                                    { "profile", "profile" },
                                    { "IdentityServerApi", "Local API access" },
                                    { "VGToken", "VGToken" }
                            }
                        },
                    }
                };

                // The scheme is stored under the name "Bearer", and any security requirement that
                // refers to it must use that same name.
                config.AddSecurityDefinition("Bearer", securityScheme);
            });

            VGTrace.WriteVerbose("<Startup>Adding Swagger Documentation generator completed ");
        }
    }
}
