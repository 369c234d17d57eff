/*
 * Wraps a MemoryCache with typed Set and TryGet. The two-argument Set reads expiry and size from
 * the mutable MemoryCacheOptions property at the moment of each call. The overloads that take
 * explicit expirations route through a private Set that ignores those options and sets no Size.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Internal;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;

namespace Talmerex.VisualExpert.Engine.Cache
{
    public class VEMemoryCache
    {
        public VEMemoryCacheOptions MemoryCacheOptions { get; set; }

        /// <summary>
        /// The underlying MemoryCache has no SizeLimit, and MemoryCache enforces entry Size only
        /// when a limit is set.
        /// </summary>
        private readonly MemoryCache _cache = new(new MemoryCacheOptions());

        public VEMemoryCache()
        {
            MemoryCacheOptions = new VEMemoryCacheOptions();
        }

        public void Set<T>(string key, T value)
        {
            var options = new MemoryCacheEntryOptions
            {
                SlidingExpiration = MemoryCacheOptions.SlidingExpiration,
                Size = MemoryCacheOptions.MaxCacheSize
            };

            // When this is null the entry has no fixed end, and it lives as long as it is read
            // within each sliding window.
            if (MemoryCacheOptions.AbsoluteExpirationRelativeToNow.HasValue)
            {
                options.AbsoluteExpirationRelativeToNow = MemoryCacheOptions.AbsoluteExpirationRelativeToNow;
            }

            _cache.Set(key, value, options);
        }

        /// <summary>
        /// The sole writer for the explicit-expiry overloads; each caller passes exactly one of the
        /// absolute forms as null.
        /// </summary>
        private void Set<T>(string key, T value, DateTimeOffset? absoluteExpiration = null, TimeSpan? absoluteExpirationRelativeToNow = null, TimeSpan? slidingExpiration = null)
        {
            _cache.Set(key, value, new MemoryCacheEntryOptions
            {
                AbsoluteExpiration = absoluteExpiration,
                AbsoluteExpirationRelativeToNow = absoluteExpirationRelativeToNow,
                SlidingExpiration = slidingExpiration,
            });
        }

        public void Set<T>(string key, T value, DateTimeOffset absoluteExpiration, TimeSpan? slidingExpiration = null)
        {
            Set(key, value, absoluteExpiration: absoluteExpiration, absoluteExpirationRelativeToNow: null, slidingExpiration: slidingExpiration);
        }

        public void Set<T>(string key, T value, TimeSpan absoluteExpirationRelativeToNow, TimeSpan? slidingExpiration = null)
        {
            Set(key, value, absoluteExpiration: null, absoluteExpirationRelativeToNow: absoluteExpirationRelativeToNow, slidingExpiration: slidingExpiration);
        }

        public bool Remove(string key)
        {
            try
            {
                // MemoryCache.Remove does nothing for a missing key, so the method returns true
                // whether or not the key existed.
                _cache.Remove(key);
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        public bool TryGet<T>(string key, out T value)
        {
            // The pattern check means a stored value of the wrong type counts as a miss. For
            // example, a boxed int read as long returns false.
            if (_cache.TryGetValue(key, out object? raw) && raw is T t)
            {
                value = t;
                return true;
            }

            value = default;
            return false;
        }
    }
}
