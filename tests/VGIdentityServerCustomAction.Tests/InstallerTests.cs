/*
 * Runs the IIS installer's Install and then its Uninstall against a temporary site folder, and
 * checks the results through ServerManager. The folder starts with two VisualGuard configuration
 * files and an appsettings.json. Install gets TDIR, SITE and PORT through an InstallContext. The
 * test then checks the application pool, the site, its binding and which files remain. The
 * Guid-named root keeps runs apart, and ServerManager.FolderVariable is pointed under it before
 * anything is installed.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Linq;
using Microsoft.Web.Administration;
using Xunit;

namespace VGIdentityServerCustomAction.Tests
{
    public class InstallerTests
    {
        // Install with the parameters InstallUtil hands in through the context, then Uninstall.
        [Fact]
        public void InstallCreatesPoolAndSiteAndRemovesConfig_UninstallRemovesFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "vgidsrv-" + Guid.NewGuid().ToString("N"));
            string site = Path.Combine(root, "site");
            Directory.CreateDirectory(site);
            File.WriteAllText(Path.Combine(site, "VisualGuardConfiguration.config"), "<x/>");
            File.WriteAllText(Path.Combine(site, "VisualGuardConfiguration.exe.config"), "<x/>");
            File.WriteAllText(Path.Combine(site, "appsettings.json"), "{}");
            Environment.SetEnvironmentVariable(ServerManager.FolderVariable, Path.Combine(root, "iis"));


            using (var installer = new VGIdentityServerInstaller { Context = Context(site) })
                installer.Install(new Hashtable());

            var manager = new ServerManager();
            var pool = manager.ApplicationPools.Single(p => p.Name == "AspNetCore");
            // An empty managed runtime version is IIS's "No Managed Code" setting for the pool.
            Assert.Equal("", pool.ManagedRuntimeVersion);
            var created = manager.Sites["IdentityTest"];
            // IIS binding format: all addresses, the PORT parameter, and an empty host name.
            Assert.Equal("*:5077:", created.Bindings.Single().BindingInformation);
            Assert.Equal(site, created.Applications["/"].PhysicalPath);
            Assert.Equal("AspNetCore", created.Applications["/"].ApplicationPoolName);
            Assert.False(File.Exists(Path.Combine(site, "VisualGuardConfiguration.config")));
            Assert.False(File.Exists(Path.Combine(site, "VisualGuardConfiguration.exe.config")));
            // Only the two VisualGuard configuration files go; appsettings.json stays.
            Assert.True(File.Exists(Path.Combine(site, "appsettings.json")));

            // A separate installer with a fresh context performs the uninstall, as a later
            // InstallUtil call would.
            using (var installer = new VGIdentityServerInstaller { Context = Context(site) })
                installer.Uninstall(new Hashtable());
            Assert.False(Directory.Exists(site));
        }

        // The context .NET builds from /TDIR= /SITE= /PORT=; Mono's InstallContext parser keeps the '/' in the
        // key and lower-cases the value, so the parameters are set as .NET parses them.
        static InstallContext Context(string site)
        {
            var context = new InstallContext();
            // The keys have no leading '/', matching how .NET parses /TDIR=, and the values keep
            // their case.
            context.Parameters["TDIR"] = site;
            context.Parameters["SITE"] = "IdentityTest";
            context.Parameters["PORT"] = "5077";
            return context;
        }
    }
}
