/*
 * Implements the cache contract on top of an injected IMemoryCache. Every add uses sliding
 * expiration: one day by default, or the time span the caller gives. An add never replaces an
 * entry already cached as the same type. Reads and removals go straight to the underlying cache.
 */
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.WebConsole.Engine.Cache
{
    public class VGMemoryCache : VGICacheBase
    {
        private IMemoryCache _cache;
        /// <summary>
        /// Default sliding window: an entry added through the two-argument Add is evicted once it
        /// goes a full day without being read.
        /// </summary>
        TimeSpan _defaultCacheExpireTime = TimeSpan.FromDays(1);
        public VGMemoryCache(IMemoryCache cache)
        {
            _cache = cache;
        }
        public void Add<T>(string key, T o)
        {
            Add(key, o, _defaultCacheExpireTime);
        }

        public void Add<T>(string key, T o, TimeSpan expireTime)
        {
            // When an entry of type T already exists under this key, the add is skipped, so the
            // old value and its expiry stay in place. To replace a value, call Remove first.
            if (!_cache.TryGetValue(key, out T value))
            {
                value = o;
                var cacheEntryOptions = new MemoryCacheEntryOptions()
                       .SetSlidingExpiration(expireTime);
                _cache.Set(key, value, cacheEntryOptions);
            }
        }

        public void Remove(string key)
        {
            _cache.Remove(key);
        }
        public T Get<T>(string key)
        {
            return _cache.Get<T>(key);
        }

        public bool TryGet<T>(string key, out T value) 
        {
            if (!_cache.TryGetValue(key, out value))
                return false;
            return true;
        }
    }
}
