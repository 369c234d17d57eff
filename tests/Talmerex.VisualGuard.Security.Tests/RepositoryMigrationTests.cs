using System.Reflection;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>A file repository whose stored content version is older than the product's is brought up to it by one migration.</summary>
public class RepositoryMigrationTests
{
    [Fact]
    public void A_repository_set_back_to_an_older_content_version_is_ready_after_one_migration()
    {
        using FileRepository repository = FileRepository.Create();
        string migrationCode;
        // The stored repository record set back to version 1.0.0.0 (its setter only raises it).
        using (VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId))
        {
            VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
            using VGICraftConnectionLink link = connection.GetConnection();
            link.Open();
            using VGRepositoryTransaction transaction = connection.GetTransaction(link);
            VGIRepositoryInformation stored = connection.GetRepositoryInformation();
            typeof(VGRepositoryInfo).GetField("repositoryVersion", BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(stored, new Version(1, 0, 0, 0));
            connection.UpdateRepository(stored);
            transaction.Commit();
            migrationCode = stored.MigrationCode;
        }

        VGRepositoryManager manager = new VGRepositoryManager(repository.DataFor(VGApplicationInformation.VisualGuardConsoleId));
        Assert.Equal(VGRepositoryUpgradeAction.RepositoryContentUpgradeNeeded, manager.GetStatus());

        Assert.Equal(RepositoryState.Ready, manager.MigrateDatabase(migrationCode));

        Assert.Equal(VGRepositoryUpgradeAction.NoUpgradeNeeded, manager.GetStatus());
        Assert.False(manager.NeedToMigrate(true));
    }
}
