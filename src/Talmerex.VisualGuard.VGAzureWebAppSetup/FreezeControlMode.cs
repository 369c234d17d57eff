// Written for the build (not shipped): whether a page freezes or releases its own controls.
namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public enum FreezeControlMode
    {
        Freeze,
        UnFreeze
    }
}
