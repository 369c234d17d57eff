/*
 * Adds 401 and 403 responses and a Bearer security requirement to each Swagger operation whose
 * action or controller carries an Authorize attribute.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Swagger
{
    /// <summary>
    /// Marks the operations that need an access token with the "Bearer" OAuth2 scheme and its 401/403 answers.
    /// </summary>
    public class AuthorizeCheckOperationFilter : IOperationFilter
    {
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            // Attributes of the action and of its controller, inherited ones included, are pooled
            // so a controller-level Authorize covers all of its actions.
            var attributes = context.MethodInfo.GetCustomAttributes(true)
                .Concat(context.MethodInfo.DeclaringType.GetCustomAttributes(true)).ToList();
            // AllowAnonymous is looked for on the action only; such an action gets none of the
            // additions.
            if (!attributes.OfType<AuthorizeAttribute>().Any() || context.MethodInfo.GetCustomAttributes(true).OfType<AllowAnonymousAttribute>().Any())
                return;

            // TryAdd keeps any 401 or 403 response the operation already documents.
            operation.Responses.TryAdd("401", new OpenApiResponse { Description = "Unauthorized" });
            operation.Responses.TryAdd("403", new OpenApiResponse { Description = "Forbidden" });
            var scheme = new OpenApiSecurityScheme { Reference = new OpenApiReference { Type = ReferenceType.SecurityScheme, Id = "Bearer" } };
            operation.Security = new List<OpenApiSecurityRequirement>
            {
                new OpenApiSecurityRequirement { [scheme] = new List<string> { "IdentityServerApi" } }
            };
        }
    }
}
