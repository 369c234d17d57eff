/*
 * Exercises the management console snap-in: its root node is built, the view of its single service
 * manager node is created through reflection, and that view's "New service" action is run. The
 * dialogs the action opens are intercepted through the static NamespaceConsole handlers: message
 * boxes are answered OK and their text kept, and the wizard form is driven page by page, with
 * private fields read and its repository page replaced, then finished. The server and repository
 * files written under the service folder are then checked and deleted. A second test checks that
 * the Azure node's default view is its list view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.ManagementConsole;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Tools.VGServer.Snapin;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Server;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService;
using Xunit;

namespace Talmerex.VisualGuard.Tools.VGServer.Tests
{
    /// <summary>
    /// The console snap-in (034), loaded as the console host loads it, shows its server nodes, and its
    /// "New service" action writes the new server's files through VGServerTool. The repository page's licence
    /// check stays in force (it refuses this repository); the wizard is driven from just behind it, with the
    /// page the console builds for an already configured repository (GetRepositoryData(data)).
    /// </summary>
    public class SnapinTests
    {
        [Fact]
        public void NewServiceActionWritesTheServerFiles()
        {
            // The random suffix keeps service and file names apart between runs; the files are
            // found and deleted later by the prefix it forms.
            string suffix = "s4" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (VGServerFixture fixture = new VGServerFixture("VGServer_" + suffix + "-fixture"))
            {
                VGRepositoryData data = fixture.DataFor(fixture.ApplicationId);
                data.Name = "Repository";
                // A page built from the fixture's data alone reports itself not valid, which is
                // why the wizard below is given a replacement page.
                Assert.False(new GetRepositoryData(fixture.DataFor(fixture.ApplicationId)).IsValid);

                VGSnapIn snapIn = new VGSnapIn();
                ScopeNode services = snapIn.RootNode.Children.Single();
                Assert.IsType<VGServiceManagerNode>(services);

                List<string> messages = new List<string>();
                // Each message box is answered OK and its text kept, so a missing server file can
                // be reported together with what the snap-in said.
                NamespaceConsole.MessageBoxHandler = p => { messages.Add(p.Text); return DialogResult.OK; };
                NamespaceConsole.FormDialogHandler = form =>
                {
                    // The form's private _manager field holds the wizard; setting its service name
                    // makes the written files carry the suffix.
                    AddServiceWizard wizard = (AddServiceWizard)Field(form, "_manager");
                    ((ConfigService)Field(wizard, "_configService")).ServiceName = "VGService_" + suffix;
                    // The wizard's own repository page is replaced by one built from repository
                    // data that already has a name, so the wizard can move past that page.
                    typeof(AddServiceWizard).GetField("_getRepositoryData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wizard, new GetRepositoryData(data));
                    Control page = wizard.FirstWizardPage;
                    // Each getNext call with true advances one page and returns it, until the
                    // wizard reports that only Previous or Finish remains; the loop has no other
                    // way out.
                    while (wizard.Status != WizardAction.PreviousOrFinish)
                        page = wizard.getNext(page, true);
                    wizard.Finish();
                    return DialogResult.OK;
                };
                try
                {
                    // Passing true lets Activator use a non-public parameterless constructor of
                    // the view type the node describes.
                    MmcListView view = (MmcListView)Activator.CreateInstance(services.ViewDescriptions[0].ViewType, true);
                    view.Initialize(services);
                    // Single fails if the actions pane holds no action named "New service", or
                    // more than one.
                    SyncAction newService = view.ActionsPaneItems.OfType<SyncAction>().Single(a => a.DisplayName == "New service");
                    view.DoAction(newService, false);
                }
                finally
                {
                    // The handlers are static, so clearing them in finally keeps later tests from
                    // having their dialogs answered by this test.
                    NamespaceConsole.MessageBoxHandler = null;
                    NamespaceConsole.FormDialogHandler = null;
                }

                string serverFile = Path.Combine(VGServiceTools.VGServicePath, "VGServer_" + suffix + ".vgServer");
                string repositoryFile = Path.Combine(VGServiceTools.VGServicePath, "VGServer_" + suffix + ".vgRepository");
                try
                {
                    // The collected message box texts become the failure text if the server file
                    // is missing.
                    Assert.True(File.Exists(serverFile), string.Join(" | ", messages));
                    string server = File.ReadAllText(serverFile);
                    Assert.Contains("netTcpBinding", server);
                    Assert.Contains("net.tcp://", server);
                    Assert.True(File.Exists(repositoryFile));
                }
                finally
                {
                    // Runs even when an assertion fails, and removes every file named after the
                    // server with any extension, not only the two checked.
                    foreach (string file in Directory.GetFiles(VGServiceTools.VGServicePath, "VGServer_" + suffix + ".*"))
                        File.Delete(file);
                }
            }
        }

        // Selecting the Azure node opens its default view, as the console does: the list of services.
        [Fact]
        public void AzureNodeOpensItsServiceList()
        {
            VGAzureManagerNode node = new VGAzureManagerNode();
            // DefaultIndex picks the view shown when the node is selected.
            ViewDescription description = node.ViewDescriptions[node.ViewDescriptions.DefaultIndex];

            MmcListView view = (MmcListView)Activator.CreateInstance(description.ViewType, true);

            Assert.Equal("VGAzureListView", view.GetType().Name);
        }

        /// <summary>
        /// Reads a private instance field by name; a misspelt name yields a null FieldInfo and a
        /// NullReferenceException.
        /// </summary>
        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
