/*
 * Groups license settings into eight areas, from Repository through MFA.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Setting
{
    public enum LicenseGroup
    {
        Repository,
        User,
        Application,
        Group,
        VGServer,
        Deployment,
        IdentityServer,
        MFA
    }
}
