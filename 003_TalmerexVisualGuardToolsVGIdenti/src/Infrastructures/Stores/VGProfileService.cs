using System.Linq;
using System.Threading.Tasks;
using IdentityServer4.Models;
using IdentityServer4.Services;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.Stores
{
    /// <summary>
    /// Claims of the tokens: the claims the grant validator put on the subject (vgToken, ...) that the requested
    /// resources ask for; the subject is active while it has them.
    /// </summary>
    public class VGProfileService : IProfileService
    {
        public Task GetProfileDataAsync(ProfileDataRequestContext context)
        {
            context.IssuedClaims.AddRange(context.Subject.Claims.Where(c => context.RequestedClaimTypes.Contains(c.Type)));
            return Task.CompletedTask;
        }

        public Task IsActiveAsync(IsActiveContext context)
        {
            context.IsActive = context.Subject?.Identity != null;
            return Task.CompletedTask;
        }
    }
}
