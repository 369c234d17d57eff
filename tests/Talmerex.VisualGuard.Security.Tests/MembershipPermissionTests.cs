using Talmerex.VisualGuard.Security.Action;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// Membership and permissions of the security core, on a file repository.
/// </summary>
public class MembershipPermissionTests
{
    [Fact]
    public void A_password_reset_with_a_wrong_answer_gives_no_new_password()
    {
        using FileRepository repository = FileRepository.Create();
        var application = repository.StoreApplication("Orders");
        repository.StoreUser("jdoe", "Secret#123", c => c.SetPasswordQuestionAndAnswer("Pet?", "Rex", DateTime.UtcNow), repository.StoreRole(application, "Clerk"));
        repository.InTransaction(connection =>
        {
            VGIRepositoryInformation information = connection.GetRepositoryInformation();
            information.PasswordPolicy.EnablePasswordReset = true;
            connection.UpdateRepository(information);
        });

        using VGSecurityRuntime runtime = repository.Open(application.Id);
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
        VGMembershipUser user = runtime.Membership.GetUser();
        string password = runtime.Membership.ResetPassword(user, "Tom", out VGPasswordModificationStatus status);

        Assert.Null(password);
        Assert.Equal(VGPasswordModificationStatus.PasswordAnswerDoesNotMatch, status);
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
    }
}
