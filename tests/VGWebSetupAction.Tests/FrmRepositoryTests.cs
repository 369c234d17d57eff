using System.Reflection;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.UserInterface;
using VGWebSetupAction;
using Xunit;

namespace VGWebSetupAction.Tests;

public class FrmRepositoryTests
{
    // The wizard, on a file repository, writes the repository configuration, web.config's WCUIID
    // and the module list into the target folder.
    [Fact]
    public void FileRepositoryWizardWritesConfigurationIntoTarget()
    {
        string repository = NewRepository();
        string target = NewTarget();
        var messages = new List<string>();
        frmRepository form = Wizard(target, repository, messages);
        // Creating a web user interface is behind the licence check (no licence here): the test starts
        // behind it with the interface a licensed earlier install created and recorded for this product.
        Guid userInterfaceId = StoreWebUserInterface(repository);
        // (Mono's registry compares value names case-sensitively; Common.ReadRegistry asks for the upper-cased name.)
        Common.WriteRegistry(("vgwcuiid_" + form.ProductCode).ToUpper(), userInterfaceId.ToString());

        Click(form, "btnNext"); // type selection -> file panel
        Click(form, "btnNext"); // file panel -> configuration and final step

        Assert.True(form._isValid, string.Join(" / ", messages));
        string config = File.ReadAllText(Path.Combine(target, "bin", "VisualGuardConfiguration.config"));
        Assert.Contains("path=\"" + repository + "\"", config);
        Assert.DoesNotContain("RepositoryId=\"" + Guid.Empty + "\"", config);
        Assert.True(File.Exists(Path.Combine(target, "bin", "VisualGuardConfiguration.exe.config")));
        var web = new XmlDocument();
        web.Load(Path.Combine(target, "web.config"));
        Assert.Equal(userInterfaceId.ToString(), web.SelectSingleNode("//appSettings/add[@key='WCUIID']/@value")?.Value);
        var modules = new XmlDocument();
        modules.Load(Path.Combine(target, "VGModules", "VGWebConsoleConfiguration.config"));
        Assert.Equal(2, modules.SelectNodes("/Modules/Module").Count);
    }

    // On SQL Server (the stand-in): the database list comes from the server, choosing the repository's database
    // fills the repository name, and the configuration names the SQL Server repository.
    [Fact]
    public void SqlServerRepositoryWizardWritesConfigurationIntoTarget()
    {
        Environment.SetEnvironmentVariable(SqlStubEngine.DataFolderVariable, Path.Combine(Path.GetTempPath(), "vgwebsetup-sql-" + Guid.NewGuid().ToString("N")));
        string connectionString = "server=(local);Initial Catalog=WebConsoleRepository;Trusted_Connection=true;";
        var data = VGRepositoryManager.CreateRepositoryDataForSQLServer(VGAuthenticationMode.VisualGuard, connectionString);
        Assert.Equal(RepositoryState.Ready, new VGRepositoryManager(data).Create(new VGNamePasswordCredential("admin", "Admin#1234")));
        string target = NewTarget();
        var messages = new List<string>();
        frmRepository form = Wizard(target, null, messages);
        Guid userInterfaceId = StoreWebUserInterface(VGRepositoryManager.CreateRepositoryDataForSQLServer(VGAuthenticationMode.All, connectionString));
        Common.WriteRegistry(("vgwcuiid_" + form.ProductCode).ToUpper(), userInterfaceId.ToString());

        Click(form, "btnNext"); // type selection -> SQL Server panel
        Control<TextBox>(form, "txtServerName").Text = "(local)";
        typeof(frmRepository).GetMethod("ddlDatabase_DropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        ComboBox databases = Control<ComboBox>(form, "ddlDatabase");
        databases.SelectedIndex = databases.Items.IndexOf("WebConsoleRepository");
        Assert.True(Control<TextBox>(form, "txtSQLRepositoryName").Text != "", databases.Items.Count + " databases / " + string.Join(" / ", messages));
        Click(form, "btnNext"); // SQL Server panel -> configuration and final step

        Assert.True(form._isValid, string.Join(" / ", messages));
        string config = File.ReadAllText(Path.Combine(target, "bin", "VisualGuardConfiguration.config"));
        Assert.Contains("VGSQLServerRepositoryData", config);
        Assert.Contains("Initial Catalog=WebConsoleRepository", config);
        Assert.DoesNotContain("RepositoryId=\"" + Guid.Empty + "\"", config);
        var web = new XmlDocument();
        web.Load(Path.Combine(target, "web.config"));
        Assert.Equal(userInterfaceId.ToString(), web.SelectSingleNode("//appSettings/add[@key='WCUIID']/@value")?.Value);
    }

    // An empty repository path is refused with the file panel's message and nothing is written.
    [Fact]
    public void EmptyFileRepositoryPathIsRefused()
    {
        string target = NewTarget();
        var messages = new List<string>();
        frmRepository form = Wizard(target, "", messages);

        Click(form, "btnNext");
        Click(form, "btnNext");

        Assert.False(form._isValid);
        Assert.Contains("Repository Path", messages);
        Assert.False(File.Exists(Path.Combine(target, "bin", "VisualGuardConfiguration.config")));
        form.Dispose();
    }

    // A file repository created as the repository manager creates one.
    static string NewRepository()
    {
        string folder = Path.Combine(Path.GetTempPath(), "vgwebsetup-repo-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        var manager = new VGRepositoryManager(VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.VisualGuard, folder));
        Assert.Equal(RepositoryState.Ready, manager.Create(new VGNamePasswordCredential("admin", "Admin#1234")));
        return folder;
    }

    static Guid StoreWebUserInterface(string repository) =>
        StoreWebUserInterface(VGRepositoryManager.CreateRepositoryDataForFile(VGAuthenticationMode.All, repository));

    static Guid StoreWebUserInterface(Talmerex.VisualGuard.Security.Repository.Configuration.VGRepositoryData data)
    {
        using var runtime = new VGSecurityRuntime(data) { ReplaceCurrentPrincipal = false };
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        using VGICraftConnectionLink link = connection.GetConnection();
        link.Open();
        using VGRepositoryTransaction transaction = connection.GetTransaction(link);
        var information = connection.CreateWebUserInterface(new VGWebUserInterfaceInformation(VGUserInterfaceType.WebConsole));
        transaction.Commit();
        return information.Id;
    }

    static string NewTarget()
    {
        string target = Path.Combine(Path.GetTempPath(), "vgwebsetup-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(target, "SetupAction"));
        File.WriteAllText(Path.Combine(target, "web.config"), "<configuration><appSettings /></configuration>");
        return target;
    }

    // The form as the setup entry prepares it (target folder with the MSI's trailing separator), with a
    // file repository chosen; message boxes are closed as they open and their captions recorded.
    static frmRepository Wizard(string target, string? repositoryFolder, List<string> messages)
    {
        var form = new frmRepository { ProductCode = Guid.NewGuid().ToString("B"), _targetDir = target + Path.DirectorySeparatorChar };
        form.Show();
        Control<RadioButton>(form, repositoryFolder == null ? "rdbSQL" : "rdbFile").Checked = true;
        Control<TextBox>(form, "txtRepositoryPath").Text = repositoryFolder;
        Control<TextBox>(form, "txtFileRepositoryName").Text = "SetupRepository";
        var closer = new System.Windows.Forms.Timer { Interval = 100 };
        closer.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                if (open != form && open.Modal) { messages.Add(open.Text); open.Close(); }
        };
        closer.Start();
        form.FormClosing += (s, e) => closer.Stop();
        return form;
    }

    static T Control<T>(frmRepository form, string name) =>
        (T)typeof(frmRepository).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    static void Click(frmRepository form, string button) => Control<Button>(form, button).PerformClick();
}
