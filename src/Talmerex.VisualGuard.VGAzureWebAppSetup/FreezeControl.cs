// Written for the build (not shipped): what a page asks the wizard to do with its footer buttons while it works.
namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public enum FreezeControl
    {
        FreezeButton,
        UnFreezeButton
    }
}
