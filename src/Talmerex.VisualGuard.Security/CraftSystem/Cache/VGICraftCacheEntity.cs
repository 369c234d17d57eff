/*
 * Cache entity contract with two parameterless operations, CleanUp and Clear, each defined by the
 * implementer.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Cache
{
    public interface VGICraftCacheEntity
    {
        void CleanUp();
        void Clear();
    }
}
