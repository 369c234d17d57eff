using System.Reflection;
using System.Windows.Forms;
using Talmerex.VisualGuard.VGAzureWebAppSetup;
using Talmerex.VisualGuard.VGAzureWebAppSetup.Controls;
using Xunit;

// The package step writes its files beside the assemblies, as the wizard runs of InstallerTests do: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VGAzureWebAppInstaller.Tests;

public class PackagingFailureTests
{
    // The package step's configuration keeps a connection string whose password holds "$$" as it was typed.
    [Fact]
    public void Package_config_keeps_a_password_with_dollar_signs()
    {
        string connectionString = "Data Source=(local);Initial Catalog=VGAzureRepository;User ID=vg;Password=Pa$$w0rd";
        // The page is not constructed: a control made on this thread would take the WinForms synchronization context
        // that Mono shares with the other test's window.
        var page = (ucCreatePackage)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ucCreatePackage));
        typeof(ucCreatePackage).GetField("repoInfo", BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(page, new RepositoryInformation { Repository = "AzureRepository", ConnectionString = connectionString });

        typeof(ucCreatePackage).GetMethod("GenerateVGConfig", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(page, null);

        Assert.Contains("connectionString=\"" + connectionString + "\"", File.ReadAllText(Path.Combine(VGAzureCommon.AssemblyPath, "VisualGuardConfiguration.config")));
    }

    // A package step that fails (here the host embeds no package under the name it gives) shows the error and leaves
    // the bar unfilled and Open disabled, instead of looking like a success.
    [Fact]
    public void A_failed_package_step_shows_its_error_and_keeps_Open_disabled()
    {
        VGAzureCommon.FileSource = "NoSuchPackage.SourceFile.zip";
        var messages = new List<string>();
        bool openEnabled = true;
        int bar = -1;
        var ui = new Thread(() =>
        {
            var form = new Form();
            var page = new ucCreatePackage(new RepositoryInformation { Repository = "AzureRepository", ConnectionString = "Data Source=(local);Initial Catalog=VGAzureRepository;Integrated Security=True" });
            form.Controls.Add(page);
            DateTime deadline = DateTime.UtcNow.AddSeconds(60);
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                bar = Field<ProgressBar>(page, "pBarCreatePackage").Value;
                openEnabled = Field<Button>(page, "btnBrowsePublishProfile").Enabled;
                var boxes = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList();
                foreach (Form box in boxes) { messages.Add(box.Text); box.Close(); }
                if (boxes.Count == 0 && (messages.Count > 0 || bar == 100 || DateTime.UtcNow > deadline)) { timer.Stop(); form.Close(); }
            };
            timer.Start();
            Application.Run(form);
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        ui.Join();
        File.Delete(VGAzureCommon.AzurePackageFile);

        Assert.Equal(new[] { "Visual Guard Web Console" }, messages);
        Assert.False(openEnabled);
        Assert.NotEqual(100, bar);
    }

    private static T Field<T>(object target, string name) =>
        (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(target)!;
}
