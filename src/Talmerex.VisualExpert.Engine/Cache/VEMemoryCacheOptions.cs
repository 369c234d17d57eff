/*
 * Default settings for VEMemoryCache.Set: no absolute expiry, a 30-minute sliding expiry, and an
 * entry size of 1024³ = 1,073,741,824.
 */
using System;

namespace Talmerex.VisualExpert.Engine.Cache
{
    public class VEMemoryCacheOptions
    {
        public TimeSpan? AbsoluteExpirationRelativeToNow { get; set; }
        public TimeSpan SlidingExpiration { get; set; } = TimeSpan.FromMinutes(30);
        public long? MaxCacheSize { get; set; } = 1024L * 1024 * 1024; // 1GB
    }
}
