/*
 * Obsolete authorization request kinds: Default 0 and IdentityServer 2, with no member at 1.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Options
{
    using System;

    /// <summary>
    /// With error set to true, any use of this enum is a compile error, not just a warning.
    /// </summary>
    [Obsolete("VGCraftAuthorizationRequestType is obsolete. Change in the LoadSecurity prototype.", true)]
    internal enum VGCraftAuthorizationRequestType
    {
        Default = 0,
        IdentityServer = 2,
    }
}
