/*
 * Holds one value with a timestamp and hides it once the given duration has passed since the last
 * Set.
 */
using System;

namespace Talmerex.VisualGuard.Security.CraftSystem.Cache
{
    internal class VGCraftCacheObject<T>
    {
        private TimeSpan _cacheDuration;
        private VGCachedObj<T> _objCache = new VGCachedObj<T>();
        public VGCraftCacheObject(TimeSpan cacheDuration)
        {
            _cacheDuration = cacheDuration;
        }

        internal T Value
        {
            get
            {
                // The stored object is never cleared: after expiry, reads return default(T) until
                // Set restamps it.
                if (_objCache.CachedTime.Add(_cacheDuration) < DateTime.Now)
                {
                    return default(T);
                }
                return _objCache.Obj;
            }
        }

        internal void Set(T obj)
        {
            _objCache.CachedTime = DateTime.Now;
            _objCache.Obj = obj;
        }
    }
}
