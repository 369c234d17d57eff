/*
 * Checks VGMemberShipProvider and VGRoleProvider against a file repository with no web request.
 * Each test stores an application, roles and users, opens the application's runtime and sets it as
 * HostRuntime.Current, where the host's registered runtime provider finds it, and then calls the
 * providers. The class shares the HostRuntime collection with the other tests that set that static
 * value, so xUnit runs them one after another and one test's runtime cannot replace another's
 * midway.
 */
using System;
using System.Collections.Specialized;
using System.Web.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Tests;
using Xunit;

namespace Talmerex.VisualGuard.Security.WebForm.Tests
{
    /// <summary>
    /// The membership and role providers answer from the repository, outside a web request,
    /// where they take the runtime the host registers with VGSecurityManager.
    /// </summary>
    [Collection(nameof(HostRuntime))]
    public class ProviderTests
    {
        [Fact]
        public void Membership_and_role_providers_answer_from_the_repository()
        {
            using (FileRepository repository = FileRepository.Create())
            {
                // a web application whose runtime may read the members (as the membership provider does)
                var application = repository.StoreApplication("Orders", a => a.MembershipAccessLevel = VGMembershipAccessLevel.ReadAllMembersOnly);
                var clerk = repository.StoreRole(application, "Clerk");
                // Manager exists but jdoe is never given it, so the later false answer shows that
                // role checks follow the user's roles, not just which roles exist.
                repository.StoreRole(application, "Manager");
                repository.StoreUser("jdoe", "Secret#123", null, clerk);
                using (VGSecurityRuntime runtime = repository.Open(application.Id))
                {
                    // Set before any provider call; reading HostRuntime also runs its static
                    // constructor, which registers the provider that returns this value.
                    HostRuntime.Current = runtime;
                    var membership = new VGMemberShipProvider();
                    membership.Initialize("VGMembership", new NameValueCollection());
                    var roles = new VGRoleProvider();
                    roles.Initialize("VGRoles", new NameValueCollection());

                    Assert.True(membership.ValidateUser("jdoe", "Secret#123"));
                    Assert.False(membership.ValidateUser("jdoe", "wrong"));
                    MembershipUser user = membership.GetUser("jdoe", false);
                    Assert.Equal("jdoe", user.UserName);
                    // An unknown user comes back as null rather than as an exception.
                    Assert.Null(membership.GetUser("nobody", false));

                    Assert.True(membership.ChangePassword("jdoe", "Secret#123", "Changed#456"));
                    // The first change already replaced Secret#123, so a second change that names
                    // it as the old password fails.
                    Assert.False(membership.ChangePassword("jdoe", "Secret#123", "Other#789"));
                    Assert.True(membership.ValidateUser("jdoe", "Changed#456"));

                    Assert.True(roles.IsUserInRole("jdoe", "Clerk"));
                    Assert.False(roles.IsUserInRole("jdoe", "Manager"));
                    Assert.Equal(new[] { "Clerk" }, roles.GetRolesForUser("jdoe"));
                }
            }
        }

        [Fact]
        public void Changing_the_question_and_answer_of_an_unknown_user_returns_false()
        {
            using (FileRepository repository = FileRepository.Create())
            {
                var application = repository.StoreApplication("Orders", a => a.MembershipAccessLevel = VGMembershipAccessLevel.ReadAllMembersOnly);
                repository.StoreUser("jdoe", "Secret#123");
                using (VGSecurityRuntime runtime = repository.Open(application.Id))
                {
                    HostRuntime.Current = runtime;
                    var membership = new VGMemberShipProvider();
                    membership.Initialize("VGMembership", new NameValueCollection());

                    // Here jdoe has no role, and the call names a user who is not in the
                    // repository; it must answer false instead of throwing.
                    Assert.False(membership.ChangePasswordQuestionAndAnswer("nobody", "Secret#123", "Colour?", "Blue"));
                }
            }
        }
    }
}
