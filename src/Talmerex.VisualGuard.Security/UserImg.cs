using System.Drawing;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// User icons of the identity modules. The icon resources were not shipped, so every icon is
    /// null (the console shows no image).
    /// </summary>
    internal static class UserImg
    {
        internal static Icon DatabaseAccount { get { return null; } }
        internal static Icon DatabaseAccountAdmin { get { return null; } }
        internal static Icon FederatedUser { get { return null; } }
        internal static Icon FederatedUserAdmin { get { return null; } }
        internal static Icon VGUser { get { return null; } }
        internal static Icon VGUserAdmin { get { return null; } }
    }
}

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    /// <summary>
    /// Icon bytes of the MFA module; the resources were not shipped, so they are null.
    /// </summary>
    internal static class UserImg
    {
        internal static byte[] mfa_account_16 { get { return null; } }
        internal static byte[] mfa_account_admin_16 { get { return null; } }
    }
}

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity
{
    /// <summary>
    /// Icon bytes of the Okta module; the resources were not shipped, so they are null.
    /// </summary>
    internal static class UserImg
    {
        internal static byte[] oktauser { get { return null; } }
    }
}
