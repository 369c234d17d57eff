namespace Talmerex.VisualGuard.Security.CraftSystem.cache
{
    /// <summary>
    /// VGCraftCacheTokenInternal
    /// </summary>
    class VGCraftCacheTokenInternal
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public VGCraftCacheTokenInternal()
        {
        }
    }
}
