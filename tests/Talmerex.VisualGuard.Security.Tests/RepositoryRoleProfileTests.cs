using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// The repository, role and profile classes of the security core (044), on a file repository.
/// </summary>
public class RepositoryRoleProfileTests
{
    private static void InTransaction(VGIRepositoryConnection connection, System.Action work)
    {
        using VGICraftConnectionLink link = connection.GetConnection();
        link.Open();
        using VGRepositoryTransaction transaction = connection.GetTransaction(link);
        work();
        transaction.Commit();
    }

    [Fact]
    public void A_stored_user_renamed_and_renamed_back_keeps_the_repository_id_of_its_name()
    {
        using FileRepository repository = FileRepository.Create();
        var user = repository.StoreUser("jdoe", "Secret#123");

        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        VGPrincipalInformation edited = (VGPrincipalInformation)connection.GetPrincipal(user.RepositoryId);
        edited.Name = "jsmith";
        edited.Name = "jdoe";
        InTransaction(connection, () => connection.UpdatePrincipal(edited));

        Assert.Equal("jdoe", edited.RepositoryId);
        using VGSecurityRuntime reopened = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        Assert.Equal("jdoe", ((VGCraftController)reopened.CraftSystem).Connection.GetPrincipal("jdoe").Name);
    }

    [Fact]
    public void A_storage_key_once_activated_is_the_key_the_repository_encrypts_with()
    {
        using FileRepository repository = FileRepository.Create();
        using (VGSecurityRuntime first = repository.Open(VGApplicationInformation.VisualGuardConsoleId))
        {
            VGCraftController controller = (VGCraftController)first.CraftSystem;
            // A new repository's key record is written on its first read by the key actions.
            InTransaction(controller.Connection, () => controller.CustomActionHelper.GetVGRepoData());
        }
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
        VGRepositoryDataInformation data = (VGRepositoryDataInformation)connection.GetRepositoryDataInformation();
        VGCryptoKeyInformation key = new VGCryptoKeyInformation(VGCryptoKeyType.Storage, new byte[32], new byte[16], 256, 128, VGCryptoAlgorithm.AES);

        // The steps of the storage key's replacement, backup and activation (VGCraftCustomActionHelper) once their checks have passed.
        data.SetStorageKey(key);
        data.SetExportedAllKeys();
        data.ActivateKey();
        VGIRepositoryDataInformation saved = null!;
        InTransaction(connection, () => saved = connection.UpdateRepositoryDataInformation(data));

        // What the activation hands the new crypto manager as the storage key.
        Assert.Equal(key.Id, saved.GetStorage()?.Id);
    }

    [Fact]
    public void The_contact_number_of_a_passwordless_user_is_read_back_from_the_repository()
    {
        using FileRepository repository = FileRepository.Create();
        // As VGMembershipInstance creates a passwordless user, then stores it once its checks have passed.
        VGPasswordlessPrincipalInformation user = new VGPasswordlessPrincipalInformation("jdoe", new VGRoleInformation[0], DateTime.UtcNow);
        user.ContactNumber = "+1 555 0100";
        using (VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId))
        {
            VGIRepositoryConnection connection = ((VGCraftController)runtime.CraftSystem).Connection;
            InTransaction(connection, () => connection.CreatePrincipal(user));
        }

        using VGSecurityRuntime reopened = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        var stored = (VGPasswordlessPrincipalInformation)((VGCraftController)reopened.CraftSystem).Connection.GetPrincipal(user.RepositoryId);
        Assert.Equal("+1 555 0100", stored.ContactNumber);
    }
}
