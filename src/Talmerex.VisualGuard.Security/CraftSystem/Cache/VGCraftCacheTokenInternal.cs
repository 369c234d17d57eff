/*
 * Declares an empty internal class with no fields or methods.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Cache
{
    internal class VGCraftCacheTokenInternal
    {
    }
}
