/*
 * Makes Swagger list an enum's allowed values as its member names instead of its numbers.
 */
using System;
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Swagger
{
    /// <summary>
    /// Documents enums by their member names.
    /// </summary>
    public class EnumSchemaFilter : ISchemaFilter
    {
        public void Apply(OpenApiSchema schema, SchemaFilterContext context)
        {
            if (!context.Type.IsEnum)
                return;
            // The numeric values are cleared first so names do not sit beside them; other types
            // pass untouched.
            schema.Enum.Clear();
            foreach (string name in Enum.GetNames(context.Type))
                schema.Enum.Add(new OpenApiString(name));
        }
    }
}
