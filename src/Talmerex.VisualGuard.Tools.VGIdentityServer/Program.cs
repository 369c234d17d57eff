using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer
{
    /// <summary>
    /// Start of the identity server: appsettings.json and VisualGuardConfigurationAppSettings.json of the
    /// content root, then the environment and the command line (--urls).
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            CreateHostBuilder(args).Build().Run();
        }

        public static IHostBuilder CreateHostBuilder(string[] args)
        {
            return Host.CreateDefaultBuilder(args)
                .ConfigureAppConfiguration((context, config) =>
                {
                    config.AddJsonFile(VGIdentityServerCommonHelper.GetVGAppsettingsJsonFileName(), optional: true, reloadOnChange: false);
                    config.AddEnvironmentVariables();
                    config.AddCommandLine(args);
                })
                .ConfigureWebHostDefaults(webBuilder => webBuilder.UseStartup<Startup>());
        }
    }
}
