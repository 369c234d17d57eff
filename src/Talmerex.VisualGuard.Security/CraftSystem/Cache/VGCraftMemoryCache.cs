/*
 * Keeps values in an in-process dictionary keyed by string, each stamped with a UTC expiry worked
 * out when it is stored. Expired entries are not swept; TryGet drops one only when it is read
 * after its expiry. CleanUp and Clear both empty the whole store.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CraftSystem.Cache
{

    public class VGCraftMemoryCache<T> : VGICraftCacheEntity
    {
        // Structure interne avec date d'expiration
        private class CacheItem
        {
            public T Value;
            public DateTime ExpireAt;
        }

        private readonly Dictionary<string, CacheItem> _data = new Dictionary<string, CacheItem>();

        public void Set(string key, T value, TimeSpan ttl)
        {
            // Replaces any entry under the same key; a 5-minute ttl stored at time t gives
            // ExpireAt t plus 5 minutes.
            _data[key] = new CacheItem
            {
                Value = value,
                ExpireAt = DateTime.UtcNow.Add(ttl)
            };
        }

        public bool TryGet(string key, out T value)
        {
            // Callers get default whenever false comes back, for a missing key and an expired one
            // alike.
            value = default;
            if (_data.TryGetValue(key, out var item))
            {
                // Inclusive, so an item still counts at its exact expiry instant.
                if (DateTime.UtcNow <= item.ExpireAt)
                {
                    value = item.Value;
                    return true;
                }
                _data.Remove(key); // expiré
            }
            return false;
        }

        public void CleanUp()
        {
            if (_data != null)
            {
                _data.Clear();
            }
        }

        public void Clear() { CleanUp(); }
    }

}
