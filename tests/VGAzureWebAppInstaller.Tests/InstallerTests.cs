using System.Reflection;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Xunit;

namespace VGAzureWebAppInstaller.Tests;

public class InstallerTests
{
    // From the program's start: the wizard packages the web console for a SQL Server repository (the generated configuration
    // in the package) and publishes the package to the folder the publish settings name. 051's licence check
    // (AllowWebConsole) refuses to go on to the sign-in without a key, so the package keeps its generated configuration.
    [Fact]
    public void Program_packages_the_web_console_and_publishes_it_with_the_publish_settings()
    {
        string repository = NewRepository();
        string deployRoot = Path.Combine(Path.GetTempPath(), "vgazure-deploy-" + Guid.NewGuid().ToString("N"));
        string settings = PublishSettingsFile("vgconsole-test");
        Environment.SetEnvironmentVariable("VG_WEBDEPLOY_STANDIN_DIR", deployRoot);

        WizardRun driver = RunProgram("VGAzureWebAppInstaller.exe", d => d.Start("AzureRepository", repository, "admin", "Admin#1234", settings));

        Assert.True(driver.Failure == null, driver.Failure + " / " + string.Join(" / ", driver.Messages));
        Assert.Contains("bin/VisualGuardConfiguration.config", driver.PackageEntries);
        Assert.Contains("bin/VisualGuardConfiguration.exe.config", driver.PackageEntries);
        Assert.Contains("name=\"AzureRepository\"", driver.PackageConfig);
        Assert.Contains("connectionString=\"" + repository + "\"", driver.PackageConfig);
        // Stopped by the licence check before the repository id was written and the sign-in.
        Assert.Contains("RepositoryId=\"" + Guid.Empty + "\"", driver.PackageConfig);
        Assert.False(driver.SignedIn);
        Assert.Equal("http://vgconsole-test.azurewebsites.net", driver.PublishedUrl);
        string site = Path.Combine(deployRoot, "vgconsole-test");
        Assert.True(File.Exists(Path.Combine(site, "Web.config")));
        Assert.Equal(driver.PackageConfig, File.ReadAllText(Path.Combine(site, "bin", "VisualGuardConfiguration.config")));
    }

    // The wizard library in a host program (tools/VGAzureWizardHost) that does not check the web-console licence (the state just behind 051's check): the
    // package step signs in through the login form, writes the repository's id, and the authentication modes the
    // licence allows (none without a key) reach the package.
    [Fact]
    public void Wizard_signs_in_and_writes_the_repository_id_and_the_licensed_modes_into_the_package()
    {
        string repository = NewRepository();
        Guid repositoryId;
        using (var runtime = new VGSecurityRuntime(VGRepositoryManager.CreateRepositoryDataForSQLServer(VGAuthenticationMode.All, repository)) { ReplaceCurrentPrincipal = false })
            repositoryId = runtime.Repository.GetCurrentRepository().Id;
        Environment.SetEnvironmentVariable("VG_WEBDEPLOY_STANDIN_DIR", Path.Combine(Path.GetTempPath(), "vgazure-deploy-" + Guid.NewGuid().ToString("N")));

        WizardRun run = RunProgram("VGAzureWizardHost.exe", d => d.Start("AzureRepository", repository, "admin", "Admin#1234", PublishSettingsFile("vgconsole-host")));

        Assert.True(run.Failure == null, run.Failure + " / " + string.Join(" / ", run.Messages));
        Assert.True(run.SignedIn);
        Assert.Contains("RepositoryId=\"" + repositoryId + "\"", run.PackageConfig);
        Assert.Contains("supportedAuthenticationModes=\"\"", run.PackageConfig);
    }

    // A SQL Server repository on the stand-in (its databases in a new folder), created as the repository manager creates
    // one, with its administrator admin/Admin#1234; its connection string.
    internal static string NewRepository()
    {
        Environment.SetEnvironmentVariable(SqlStubEngine.DataFolderVariable, Path.Combine(Path.GetTempPath(), "vgazure-sql-" + Guid.NewGuid().ToString("N")));
        string connectionString = "Data Source=(local);Initial Catalog=VGAzureRepository;Integrated Security=True";
        var manager = new VGRepositoryManager(VGRepositoryManager.CreateRepositoryDataForSQLServer(VGAuthenticationMode.VisualGuard, connectionString));
        Assert.Equal(RepositoryState.Ready, manager.Create(new VGNamePasswordCredential("admin", "Admin#1234")));
        return connectionString;
    }

    internal static string PublishSettingsFile(string site)
    {
        string file = Path.Combine(Path.GetTempPath(), site + "-" + Guid.NewGuid().ToString("N") + ".PublishSettings");
        File.WriteAllText(file, "<publishData><publishProfile profileName=\"" + site + " - Web Deploy\" publishMethod=\"MSDeploy\" publishUrl=\"" + site
            + ".scm.azurewebsites.net:443\" msdeploySite=\"" + site + "\" userName=\"$" + site + "\" userPWD=\"secret\" destinationAppUrl=\"http://" + site
            + ".azurewebsites.net\" /></publishData>");
        return file;
    }

    // The program runs in an application domain of its own, whose entry assembly it is (the package is embedded there).
    private static WizardRun RunProgram(string program, Action<WizardDriver> start)
    {
        string folder = Path.GetDirectoryName(typeof(InstallerTests).Assembly.Location)!;
        AppDomain domain = AppDomain.CreateDomain("VGAzureWebAppInstaller", null, new AppDomainSetup { ApplicationBase = folder });
        try
        {
            var driver = (WizardDriver)domain.CreateInstanceAndUnwrap(typeof(WizardDriver).Assembly.FullName, typeof(WizardDriver).FullName);
            start(driver);
            domain.ExecuteAssembly(Path.Combine(folder, program));
            return driver.Run;
        }
        finally
        {
            AppDomain.Unload(domain);
        }
    }
}
