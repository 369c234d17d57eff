/*
 * Identity account kinds; after NotSpecified = 0, the other members auto-number 1 to 3.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public enum VGIdentityAccountType
    {
        NotSpecified = 0,
        UserAccount,
        GroupAccount,
        MachineAccount
    }
}
