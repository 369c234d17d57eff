using Microsoft.AspNetCore.Builder;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Middlewares;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Extensions
{
    /// <summary>
    /// VG Idenitty Server Middleware Extension
    /// </summary>
    public static class VGIdentityServerMiddlewareExtension
    {
        /// <summary>
        /// used for adding the VG Identity Server Middleware.
        /// </summary>
        /// <param name="builder"></param>
        public static IApplicationBuilder UseVGIdentityServerMiddleware(this IApplicationBuilder builder)
        {
            // Middleware runs in the order these Use calls are made on the builder, so the
            // caller's call order decides the request pipeline order.
            return builder.UseMiddleware<VGIdentityServerMiddleware>();
        }

        /// <summary>
        /// used for adding the VG Language Middleware.
        /// </summary>
        /// <param name="builder"></param>
        public static IApplicationBuilder UseVGLanguageMiddleware(this IApplicationBuilder builder)
        {
            // Middleware added with UseMiddleware is created once per application, so constructor
            // dependencies live for the whole app and per-request services must be taken in
            // Invoke.
            return builder.UseMiddleware<VGLanguageMiddleware>();
        }

        /// <summary>
        /// used for adding the VG API Middleware.
        /// </summary>
        /// <param name="builder"></param>
        public static IApplicationBuilder UseVGApiMiddleware(this IApplicationBuilder builder)
        {
            // The type name VGApiMiddeware is used exactly as declared, so renaming it means
            // changing this reference as well.
            return builder.UseMiddleware<VGApiMiddeware>();
        }
    }
}
