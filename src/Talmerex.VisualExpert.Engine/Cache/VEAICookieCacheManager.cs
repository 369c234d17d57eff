/*
 * Keeps one value per user in a single in-memory cache, keyed by the user id as a decimal string,
 * with each entry dropped 30 minutes after it is written. One lazily created instance is shared
 * through Instance. SetMemoryCache stores a value, GetResult reads it back as a given type,
 * ClearUserCache drops one user's entry, and ClearAllCaches swaps in an empty cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Engine.Config.Powerbuilder;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using static Talmerex.VisualExpert.Common.Tools.VECommonSerializeHelper;

namespace Talmerex.VisualExpert.Engine.Cache
{
    public sealed class VEAICookieCacheManager
    {
        private VEMemoryCache userCache = new VEMemoryCache();
        TimeSpan absoluteExpiration = TimeSpan.FromMinutes(30);
        private static readonly Lazy<VEAICookieCacheManager> instance = new(() => new());

        private VEAICookieCacheManager()
        {
            VETaskScheduler _taskScheduler = new(maxDegreeOfConcurrency: 10);
        }

        public static VEAICookieCacheManager Instance => instance.Value;

        public void SetMemoryCache(int userId, object value)
        {
            string cacheKey = userId.ToString();
            // The TimeSpan overload sets an absolute lifetime with no sliding window. A value set
            // at 10:00 expires at 10:30 even if it is read at 10:29.
            userCache.Set(cacheKey, value, absoluteExpiration);
        }

        public bool GetResult<T>(int userId, out T result)
        {
            result = default;
            string cacheKey = userId.ToString();

            // A value stored as one type reads as a miss under another type, because TryGet checks
            // the stored object against T.
            if (userCache.TryGet<T>(cacheKey, out T cachedValue))
            {
                result = cachedValue;
                return true;
            }
            return false;
        }

        public void ClearUserCache(int userId)
        {
            try
            {
                // VEMemoryCache.Remove returns true whenever it does not throw, so this message is
                // written even when the user had no entry.
                bool success = userCache.Remove(userId.ToString());
                if (success) VETraceHelper.Write("Remove user memory cache successfully.");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void ClearAllCaches()
        {
            try
            {
                // Replacing the field drops every entry at once instead of removing keys one by
                // one.
                userCache = new VEMemoryCache();
                VETraceHelper.Write("Clear all memory cache successfully.");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
