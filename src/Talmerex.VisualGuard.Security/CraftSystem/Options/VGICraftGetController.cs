/*
 * Interface with no access modifier, and so internal, for types that return a VGCraftController.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Options
{
    interface VGICraftGetController
    {
        VGCraftController GetController();
    }
}
