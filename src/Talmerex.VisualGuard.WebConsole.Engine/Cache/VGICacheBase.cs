/*
 * Defines a generic cache contract for typed reads, a non-throwing lookup, adds with an optional
 * expiry, and removal by string key.
 */
using System;

namespace Talmerex.VisualGuard.WebConsole.Engine.Cache
{
    public interface VGICacheBase
    {
        T Get<T>(string key);
        bool TryGet<T>(string key, out T o);
        void Add<T>(string key, T o);
        void Add<T>(string key, T o,TimeSpan expireTime);
        void Remove(string key);
    }
}
