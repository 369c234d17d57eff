/*
 * Holds a connection string as a settable property, so a configuration binder or any caller can
 * fill it and read it back.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Talmerex.VisualGuard.Security.Common;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Primitives;
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration
{
    public class AppSettings
    {
        /// <summary>
        /// ConnectionString
        /// </summary>
        public string ConnectionString { get; set; }
    }
}
