/*
 * Internal labels 0 to 4 for parts of offline user data.
 */
namespace Talmerex.VisualGuard.Security.OfflineMode
{
    internal enum LabelUserData
    {
        IsAnonymous = 0,
        Roles = 1,
        Principal = 2,
        MemberShipAccess = 3,
        Credential = 4
    }
}
