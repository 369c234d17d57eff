using System;
using System.ServiceModel;
using Talmerex.VisualGuard.Security;
using Xunit;

// Mono's net.tcp listener now and then resets a client that connects while another connection is
// being opened: the tests that share the servers run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talmerex.VisualGuard.Tools.VGServer.Tests
{
    /// <summary>
    /// The servers of the tests, started as VGService.OnStart starts one once its licence check has
    /// passed: the service's default runtime reads the instance's .vgRepository file (set when
    /// DefaultRuntimeInitialized is raised), then VGServerHost.Create builds the host from the
    /// .vgServer file and it is opened. The default runtime is one per process, so one repository
    /// serves the private (net.tcp) and the public (REST) server of all tests.
    /// </summary>
    internal static class VGServers
    {
        private static readonly Lazy<VGServers.Set> _set = new Lazy<Set>(Start);

        internal sealed class Set
        {
            public VGServerFixture Repository;
            public string PrivateUrl;
            public string PublicUrl;
        }

        public static Set Current { get { return _set.Value; } }

        private static Set Start()
        {
            VGServerFixture repository = new VGServerFixture("VGServer_test" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Set set = new Set { Repository = repository };
            set.PrivateUrl = "net.tcp://127.0.0.1:" + VGServerFixture.FreePort() + "/";
            set.PublicUrl = "http://127.0.0.1:" + VGServerFixture.FreePort() + "/";
            VGServerTool.CreateVGServerPrivate(repository.ServerFile, set.PrivateUrl, VGServerBinding.netTcpBinding, null);
            string publicFile = repository.ServerFile.Replace(".vgServer", "_public.vgServer");
            VGServerTool.CreateVGServerPublic(publicFile, set.PublicUrl, VGServerBinding.webHttpBinding, null);

            VGSecurityManager.DefaultRuntimeInitialized += (sender, e) => e.Runtime.ConfigurationFile = repository.RepositoryFile;
            bool opened = VGSecurityManager.Runtime.RequiresUniqueEmail;
            VGServerHost.Create(repository.ServerName, repository.ServerFile).Open();
            VGServerHost.Create(repository.ServerName, publicFile).Open();
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => repository.Dispose();
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => repository.Dispose();
            return set;
        }
    }
}
