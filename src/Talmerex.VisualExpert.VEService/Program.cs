/*
 * Starts the VE service as a Windows service under the generic host, naming it from
 * VEServiceCommand.ServiceName and registering VEServiceWindowsBackgroundService as its only
 * hosted service.
 */
using Talmerex.VisualExpert.Common.VEService;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Talmerex.VisualExpert.VEService
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // The switch is set first, before the host is built, so it is already in place when
            // any service code runs.
            AppContext.SetSwitch("Switch.System.Runtime.Serialization.SerializationGuard.AllowFileWrites", true);
            CreateHostBuilder(args).Build().Run();
        }

        public static IHostBuilder CreateHostBuilder(string[] args)
        {
            return Host.CreateDefaultBuilder(args)
                .UseWindowsService(options => {
                    options.ServiceName = VEServiceCommand.ServiceName;
                })

            .ConfigureServices(services =>
            {
                services.AddHostedService<VEServiceWindowsBackgroundService>();
            });
        }
    }
}
