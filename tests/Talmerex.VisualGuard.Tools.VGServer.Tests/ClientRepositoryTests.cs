/*
 * Checks that a client runtime pointed at the shared private server's address, and not at the
 * repository itself, authenticates through that server and answers role and permission questions
 * from the data the fixture stored. The wrong password is tried first, so the test also shows that
 * a failed attempt leaves the runtime without a principal.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.VGServerClient.Repository.Configuration;
using Xunit;

namespace Talmerex.VisualGuard.Tools.VGServer.Tests
{
    /// <summary>The VGServer client repository (001) authenticates and loads the security through the server.</summary>
    public class ClientRepositoryTests
    {
        [Fact]
        public void A_client_configured_with_the_server_url_authenticates_and_reads_roles_and_permissions_and_a_wrong_password_is_refused()
        {
            // Reading Current starts the shared servers on first use; every later test in the
            // process gets the same set and repository.
            VGServers.Set servers = VGServers.Current;
            VGServerClientRepositoryData data = new VGServerClientRepositoryData(servers.PrivateUrl) { ApplicationId = servers.Repository.ApplicationId };
            using (VGSecurityRuntime runtime = new VGSecurityRuntime(data) { ReplaceCurrentPrincipal = false })
            {
                // The status is a flag combination, so the failure and its reason must both be
                // present and nothing else.
                Assert.Equal(VGAuthenticationStatus.Failure | VGAuthenticationStatus.PasswordDoesNotMatch, runtime.Authenticate(VGServerFixture.User, "wrong").Status);
                Assert.Null(runtime.Principal);

                Assert.Equal(VGAuthenticationStatus.Success, runtime.Authenticate(VGServerFixture.User, VGServerFixture.Password).Status);
                VGPrincipal principal = (VGPrincipal)runtime.Principal;
                Assert.Equal(VGServerFixture.User, principal.Identity.Name);
                Assert.True(principal.IsInRole("Clerk"));
                // Clerk holds only the Editing set, which grants EditOrder alone, so ApproveOrder
                // exists in the application but must be refused.
                Assert.True(principal.HasPermission("EditOrder"));
                Assert.False(principal.HasPermission("ApproveOrder"));
            }
        }
    }
}
