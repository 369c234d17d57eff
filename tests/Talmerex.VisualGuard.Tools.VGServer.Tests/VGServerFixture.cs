/*
 * Creates, in a fresh temporary folder, a file repository with a master administrator, then writes
 * the application, its two permissions, a permission set, a role, the user and the user's
 * credential in one transaction through a runtime opened as the console. It then writes the
 * .vgRepository settings file into the shared service folder so that a server process can find the
 * repository; the .vgServer file is left to the callers. Dispose deletes the files in that folder
 * starting with the server name, and the temporary folder. FreePort supplies the ports for the
 * servers' addresses.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Tools.VGServer;
using Xunit;

namespace Talmerex.VisualGuard.Tools.VGServer.Tests
{
    /// <summary>
    /// A file repository with an application "Orders", its permissions EditOrder/ApproveOrder, a role
    /// "Clerk" (EditOrder) and the user jdoe/Secret#123 in it, stored as the core tests store them (behind
    /// the administration's licence check); and the two files of a VGServer instance in the folder the
    /// service reads (%ProgramData%/Talmerex/VGServer/VGService): NAME.vgRepository (the repository, for
    /// the application) and NAME.vgServer (written by VGServerTool).
    /// </summary>
    internal sealed class VGServerFixture : IDisposable
    {
        public const string User = "jdoe";
        /// <summary>
        /// The same password is stored in the credential and sent by the tests that sign in.
        /// </summary>
        public const string Password = "Secret#123";

        public string Folder { get; }
        public string ServerName { get; }
        public Guid ApplicationId { get; private set; }
        /// <summary>
        /// Both file paths derive from ServerName, so fixtures with different names can share the
        /// one service folder.
        /// </summary>
        public string RepositoryFile { get { return Path.Combine(ServiceFolder, ServerName + ".vgRepository"); } }
        public string ServerFile { get { return Path.Combine(ServiceFolder, ServerName + ".vgServer"); } }

        public static string ServiceFolder
        {
            get { return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Talmerex"), "VGServer"), "VGService"); }
        }

        public VGServerFixture(string serverName)
        {
            ServerName = serverName;
            // A new GUID per fixture gives each one an empty repository folder.
            Folder = Path.Combine(Path.GetTempPath(), "vgserver-repository-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            VGRepositoryManager manager = new VGRepositoryManager(VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.VisualGuard, Folder));
            // Creation sets up the repository and its administrator; the runtime in InTransaction
            // can only open the repository after this has returned Ready.
            Assert.Equal(RepositoryState.Ready, manager.Create(new VGNamePasswordCredential("admin", "Admin#1234")));

            VGApplicationInformation application = new VGApplicationInformation("Orders", VGApplicationType.WinForm, Guid.NewGuid());
            application.FrameworkType = VGApplicationFrameworkType.NetFramework;
            ApplicationId = application.Id;
            // Both permissions carry no attributes or granted actions; only EditOrder is placed in
            // the Editing set, so ApproveOrder exists but no role grants it.
            VGPermission edit = new VGPermission("EditOrder", "", "EditOrder", application.Id, new VGIPermissionAttribute[0], new VGIGrantedAction[0], false);
            VGPermission approve = new VGPermission("ApproveOrder", "", "ApproveOrder", application.Id, new VGIPermissionAttribute[0], new VGIGrantedAction[0], false);
            VGPermissionSet editing = new VGPermissionSet("Editing", application.Id, "", false);
            editing.GrantedPermissions = new VGIGrantedPermission[] { new VGGrantedPermission(edit, false) };
            // The role refers to the permission set by id, so the set has to be stored before the
            // role.
            VGRoleInformation clerk = new VGRoleInformation("Clerk", application.Id, "", new[] { editing.Id }, false);
            VGPrincipalInformation principal = new VGPrincipalInformation(User, new VGIRoleInformation[] { clerk }, DateTime.UtcNow);
            principal.Name = User;
            // The calls follow the references between records: application, its MFA policy,
            // permissions, the set granting one of them, the role holding the set, the principal
            // holding the role and finally the principal's credential.
            InTransaction(c =>
            {
                c.CreateApplication(application);
                c.SetMFAPolicy(new VGMFAPolicyApplicationInformation(application.Id));
                c.CreatePermission(edit);
                c.CreatePermission(approve);
                c.CreatePermissionSet(editing);
                c.CreateRole(clerk);
                c.CreatePrincipal(principal);
                c.CreateCredential(new VGCredentialInformation(User, Password, DateTime.UtcNow));
            });

            Directory.CreateDirectory(ServiceFolder);
            VGRepositoryData data = DataFor(application.Id);
            data.Name = "Repository";
            // The default provider name matches the entry's Name, so a runtime reading this file
            // picks that repository.
            VGSecuritySettings settings = new VGSecuritySettings { DefaultRepositoryProviderName = data.Name };
            settings.Repositories.Add(data);
            VGSecuritySettingsHelper.SetSecuritySettings(RepositoryFile, settings);
        }

        /// <summary>
        /// Returns new settings for the same folder on each call, bound to the given application,
        /// so a caller can change one (such as its Name) without affecting others.
        /// </summary>
        public VGRepositoryData DataFor(Guid applicationId)
        {
            VGRepositoryData data = VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.VisualGuard, Folder);
            data.ApplicationId = applicationId;
            return data;
        }

        private void InTransaction(Action<VGIRepositoryConnection> work)
        {
            // Opened as the console application with ReplaceCurrentPrincipal off, so the thread's
            // current principal is left as it was.
            using (VGSecurityRuntime runtime = new VGSecurityRuntime(DataFor(VGApplicationInformation.VisualGuardConsoleId)) { ReplaceCurrentPrincipal = false })
            {
                // The cast expects the runtime's craft system to be a VGCraftController, whose
                // connection carries the write calls.
                VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
                using (VGICraftConnectionLink link = connection.GetConnection())
                {
                    link.Open();
                    // If the work throws, Commit is skipped and the exception leaves through the
                    // using blocks.
                    using (VGRepositoryTransaction transaction = connection.GetTransaction(link))
                    {
                        work(connection);
                        transaction.Commit();
                    }
                }
            }
        }

        /// <summary>A free loopback port.</summary>
        public static int FreePort()
        {
            // Binding to port 0 lets the system pick an unused loopback port, read back from the
            // local endpoint; the listener is stopped before returning so the server can bind that
            // port itself.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // The pattern is the server name followed by anything, so a NAME_public.vgServer file
            // is removed as well.
            foreach (string file in Directory.GetFiles(ServiceFolder, ServerName + "*"))
                File.Delete(file);
            // An IOException while deleting the temporary folder is ignored.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
