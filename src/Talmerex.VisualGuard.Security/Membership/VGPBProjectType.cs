/*
 * Distinguishes the two PB project kinds, PBTarget (0) and PBProj (1).
 */
namespace Talmerex.VisualGuard.Security.Membership
{
    public enum VGPBProjectType
    {
        PBTarget,
        PBProj
    }
}
