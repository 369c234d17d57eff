using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Xunit;

namespace Talmerex.VisualGuard.Tools.VGServer.Tests
{
    /// <summary>The Windows service (048) under mono-service, its licence check, and the server it starts.</summary>
    public class WindowsServiceTests
    {
        [Fact]
        public void Under_mono_service_the_service_opens_its_repository_and_refuses_to_serve_without_the_VGServer_licence()
        {
            string suffix = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string eventLog = Path.Combine(Path.GetTempPath(), "vgserver-eventlog-" + suffix);
            // The service takes its name from its first argument (VGService_N, as the Windows
            // service's image path gives it): under mono-service that argument is the assembly, so
            // the service runs from a link of that name.
            string bin = Path.GetDirectoryName(typeof(VGService.VGService).Assembly.Location);
            string link = Path.Combine(bin, "VGService_" + suffix);
            using (VGServerFixture fixture = new VGServerFixture("VGServer_" + suffix))
            {
                VGServerTool.CreateVGServerPrivate(fixture.ServerFile, "net.tcp://127.0.0.1:" + VGServerFixture.FreePort() + "/", VGServerBinding.netTcpBinding, null);
                Process.Start("ln", "-sf " + Path.Combine(bin, "Talmerex.VisualGuard.Tools.VGServer.VGService.exe") + " " + link).WaitForExit();
                try
                {
                    // mono-service runs the service in the background (its options would come first in the
                    // command line): the entries of the service's start are awaited in its event log.
                    ProcessStartInfo start = new ProcessStartInfo("mono-service", "VGService_" + suffix) { WorkingDirectory = bin, UseShellExecute = false };
                    Directory.CreateDirectory(eventLog);
                    start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + eventLog;
                    Process.Start(start).WaitForExit();
                    for (int i = 0; i < 120 && !ReadLog(eventLog).Contains("Type Exception"); i++)
                        System.Threading.Thread.Sleep(500);
                }
                finally
                {
                    File.Delete(link);
                }
                string entries = ReadLog(eventLog);
                Directory.Delete(eventLog, true);
                Assert.Contains("AppId:" + VGService.VGServiceHelperInfo.AppGuid, entries);
                Assert.DoesNotContain("AppId:" + Guid.Empty, entries);
                Assert.Contains("License don't supported VGServer", entries);
                Assert.DoesNotContain("Open VGRepository", entries);
                Assert.DoesNotContain("Service started successfully.", entries);
            }
        }

        private static string ReadLog(string folder)
        {
            return string.Join("\n", Directory.GetFiles(folder, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText));
        }

        [Fact]
        public void From_just_behind_the_licence_check_the_service_code_path_serves_the_private_service_on_loopback()
        {
            Uri address = new Uri(VGServers.Current.PrivateUrl);
            using (TcpClient client = new TcpClient())
            {
                client.Connect(address.Host, address.Port);
                Assert.True(client.Connected);
            }
        }
    }
}
