using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Swagger
{
    /// <summary>
    /// Keeps the public API (api/...) in the document: the private service (vgapi/PrivateService) is left out.
    /// </summary>
    public class SwaggerDocsFilter : IDocumentFilter
    {
        public void Apply(OpenApiDocument swaggerDoc, DocumentFilterContext context)
        {
            foreach (string path in new System.Collections.Generic.List<string>(swaggerDoc.Paths.Keys))
            {
                if (path.StartsWith("/vgapi/PrivateService", System.StringComparison.OrdinalIgnoreCase))
                    swaggerDoc.Paths.Remove(path);
            }
        }
    }
}
