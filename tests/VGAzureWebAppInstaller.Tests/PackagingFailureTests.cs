using System.Reflection;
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
}
