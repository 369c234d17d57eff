using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Tests;

namespace Talmerex.VisualGuard.Security.WebForm.Tests
{
    /// <summary>
    /// The example site (projects/Talmerex.VisualGuard.Security.WebForm/ExampleSite) made ready to
    /// serve: its files, the assemblies in bin/, a file repository in App_Data (application
    /// "Orders", roles Clerk and Manager, permission ApproveOrder held by Manager, users bob = Clerk
    /// and alice = Clerk + Manager, passwords Secret#123) and bin/VisualGuardConfiguration.exe.config
    /// naming it, which VGHttpModule reads. The users are stored behind the licence check, as the core's tests store them.
    /// </summary>
    public static class ExampleSite
    {
        public const string Password = "Secret#123";

        public static void Prepare(string folder)
        {
            string source = Path.Combine(FindRepositoryRoot(), "projects", "Talmerex.VisualGuard.Security.WebForm", "ExampleSite");
            CopyFolder(source, folder);
            string bin = Path.Combine(folder, "bin");
            Directory.CreateDirectory(bin);
            string here = Path.GetDirectoryName(typeof(ExampleSite).Assembly.Location);
            foreach (string file in Directory.GetFiles(here, "*.dll"))
                if (!Path.GetFileName(file).StartsWith("xunit", StringComparison.OrdinalIgnoreCase) && !Path.GetFileName(file).StartsWith("Microsoft.", StringComparison.Ordinal)
                    && file != typeof(ExampleSite).Assembly.Location)
                    File.Copy(file, Path.Combine(bin, Path.GetFileName(file)), true);

            string repositoryFolder = Path.Combine(folder, "App_Data", "repository");
            Directory.CreateDirectory(repositoryFolder);
            FileRepository repository = FileRepository.Create(repositoryFolder);
            // a System.Web application: the .NET Framework execution engine applies its permissions
            var orders = repository.StoreApplication("Orders", a => { a.MembershipAccessLevel = VGMembershipAccessLevel.ReadAllMembersOnly; a.FrameworkType = VGApplicationFrameworkType.NetFramework; });
            var approve = repository.StorePermission(orders, "ApproveOrder");
            var clerk = repository.StoreRole(orders, "Clerk");
            var manager = repository.StoreRole(orders, "Manager", repository.StorePermissionSet(orders, "Approving", approve));
            repository.StoreUser("bob", Password, null, clerk);
            repository.StoreUser("alice", Password, null, clerk, manager);

            var settings = new VGSecuritySettings();
            var data = repository.DataFor(orders.Id);
            settings.Repositories.Add(data);
            settings.DefaultRepositoryProviderName = data.Name;
            VGSecuritySettingsHelper.SetSecuritySettings(Path.Combine(bin, VGSecurityManager.DefaultConfigurationFilename), settings);
        }

        /// <summary>Starts the xsp4 stand-in on a free loopback port and waits until it answers.</summary>
        public static Process Serve(string folder, out Uri address)
        {
            int port;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string xsp = Path.Combine(FindRepositoryRoot(), "stubs", "xsp4", "bin", "Debug", "net48", "xsp4.exe");
            var start = new ProcessStartInfo("mono", string.Format("\"{0}\" --address 127.0.0.1 --port {1} --root \"{2}\"", xsp, port, folder))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            Process server = Process.Start(start);
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("[site] " + e.Data); };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            address = new Uri("http://127.0.0.1:" + port + "/");
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (var client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                        return server;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(200);
                }
            }
            server.Kill();
            throw new InvalidOperationException("the site did not start on port " + port);
        }

        private static string FindRepositoryRoot()
        {
            string dir = Path.GetDirectoryName(typeof(ExampleSite).Assembly.Location);
            while (dir != null && !File.Exists(Path.Combine(dir, "Talmerex.sln")))
                dir = Path.GetDirectoryName(dir);
            if (dir == null)
                throw new DirectoryNotFoundException("Talmerex.sln not found above " + typeof(ExampleSite).Assembly.Location);
            return dir;
        }

        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            foreach (string dir in Directory.GetDirectories(source))
                CopyFolder(dir, Path.Combine(target, Path.GetFileName(dir)));
        }
    }
}
