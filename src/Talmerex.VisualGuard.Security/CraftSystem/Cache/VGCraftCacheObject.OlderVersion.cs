using System;

namespace Talmerex.VisualGuard.Security.CraftSystem.cache
{
    /// <summary>
    /// Represente un object cacher
    /// </summary>
    /// <typeparam name="T"></typeparam>
    class VGCraftCacheObject<T>
    {
        /// <summary>
        /// Limit of time cache
        /// </summary>
        private TimeSpan _cacheDuration;

        /// <summary>
        /// Store the cache object
        /// </summary>
        private VGCachedObj<T> _objCache = new VGCachedObj<T>();

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="cacheDuration"></param>
        public VGCraftCacheObject(TimeSpan cacheDuration)
        {
            this._cacheDuration = cacheDuration;
        }

        /// <summary>
        /// Return the value 
        /// </summary>
        internal T Value
        {
            get
            {
                // check duration
                if ((this._objCache.CachedTime + _cacheDuration) < DateTime.Now)
                {
                    // An expired entry reads as default(T), which for reference types is the same
                    // as never having been set.
                    return default(T);
                }

                // it's ok
                return _objCache.Obj;
            }
        }

        /// <summary>
        /// Set the current value
        /// </summary>
        internal void Set(T obj)
        {
            // The time and the value are written as two separate steps, and each call restarts the
            // expiry window.
            _objCache.CachedTime = DateTime.Now;
            _objCache.Obj = obj;
        }
    }
}
