/*
 * Adapts ASP.NET Core's IWebHostEnvironment to VGIWebHostEnvironment, reading ContentRootPath and
 * WebRootPath from the injected environment on each access.
 */
using Microsoft.AspNetCore.Hosting;
using Talmerex.VisualGuard.WebConsole.Engine.Injector;

namespace Talmerex.VisualGuard.WebConsole.Services
{
    public class VGWebHostEnvironmentService : VGIWebHostEnvironment
    {
        private readonly IWebHostEnvironment _env;

        public VGWebHostEnvironmentService(IWebHostEnvironment env)
        {
            _env = env;
        }

        public string ContentRootPath => _env.ContentRootPath;

        public string WebRootPath => _env.WebRootPath;
    }
}
