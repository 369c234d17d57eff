/*
 * Serializable domain kinds: ActiveDirectory 0, the default, and EntraID 1.
 */
namespace Talmerex.VisualGuard.Security.Domain
{
    using System;

    [Serializable]
    public enum VGDomainType
    {
        ActiveDirectory = 0,
        EntraID = 1
    }
}
