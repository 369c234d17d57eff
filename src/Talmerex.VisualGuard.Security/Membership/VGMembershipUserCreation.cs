/*
 * Carries settings for creating a user: an identity module name with a private setter and an
 * internal claim set, both visible only inside the assembly.
 */
using Talmerex.VisualGuard.Security.IdentityModule;
using IdentityInformationOptions = Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Allow to define settings while creating user
    /// </summary>
    public class VGMembershipUserCreation
    {
        internal string VGIdentityModuleName { get; private set; }

        internal IdentityInformationOptions.VGClaimSet properties { get; set; }
    }
}
