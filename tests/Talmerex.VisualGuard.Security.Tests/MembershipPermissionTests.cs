/*
 * Checks membership and permission rules of the core on a new file repository. One case shows that
 * a password reset with a wrong security answer returns no password and leaves the old one valid.
 * The other shows that an application granted read access to all members still cannot read another
 * application's roles through the role lookup.
 */
using Talmerex.VisualGuard.Security.Action;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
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
        // The account's security question has the answer Rex.
        repository.StoreUser("jdoe", "Secret#123", c => c.SetPasswordQuestionAndAnswer("Pet?", "Rex", DateTime.UtcNow), repository.StoreRole(application, "Clerk"));
        repository.InTransaction(connection =>
        {
            VGIRepositoryInformation information = connection.GetRepositoryInformation();
            // Password reset is enabled in the repository's policy and saved before the runtime is
            // opened.
            information.PasswordPolicy.EnablePasswordReset = true;
            connection.UpdateRepository(information);
        });

        using VGSecurityRuntime runtime = repository.Open(application.Id);
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
        VGMembershipUser user = runtime.Membership.GetUser();
        // Tom does not match Rex.
        string password = runtime.Membership.ResetPassword(user, "Tom", out VGPasswordModificationStatus status);

        Assert.Null(password);
        Assert.Equal(VGPasswordModificationStatus.PasswordAnswerDoesNotMatch, status);
        // The refused reset left the old password valid.
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
    }

    [Fact]
    public void An_application_that_reads_all_members_gives_its_user_no_read_of_another_application_s_roles_that_the_read_check_refuses()
    {
        using FileRepository repository = FileRepository.Create();
        // Portal may read all members, but this gives no right over Billing's roles.
        var portal = repository.StoreApplication("Portal", a => a.MembershipAccessLevel = VGMembershipAccessLevel.ReadAllMembersOnly);
        var billing = repository.StoreApplication("Billing");
        var auditor = repository.StoreRole(billing, "Auditor");
        var clerk = repository.StoreRole(portal, "Clerk");
        repository.StoreUser("jdoe", "Secret#123", null, clerk);

        using VGSecurityRuntime runtime = repository.Open(portal.Id);
        Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate("jdoe", "Secret#123").Status);
        var administration = runtime.Administration.AdministrationInternal;

        // The read check refuses Billing's roles to a Portal user.
        Assert.False(administration.CanReadApplicationRoleForApplication(billing.Id));
#pragma warning disable CS0618 // the role lookup by application id is marked obsolete
        // The application's own role can be read, while Billing's role lookup throws.
        Assert.Equal("Clerk", runtime.Roles.GetRole(clerk.Id, portal.Id).Name);
        Assert.Throws<VGAdministrationException>(() => runtime.Roles.GetRole(auditor.Id, billing.Id));
#pragma warning restore CS0618
    }
}
