/*
 * Keeps a time-limited cache of objects of one type for one VGEntityStorage, keyed by string, with
 * Guid overloads that convert the Guid to a string and share the same dictionary. Each entry
 * carries the time it was cached; reads return default once an entry is older than Duration,
 * removing it on the way, unless Duration or the entry's time is the maximum value. Assigning
 * Statistic clears the cache when the new count or last-modified time differs from the stored one.
 * When AutoCleanup is on, each non-null Set may start a background CleanUp that drops expired
 * entries, at most once per Duration and only for 500 or more entries.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace Talmerex.VisualGuard.Security.CraftSystem.cache
{
    [DebuggerDisplay("{Count}")]
    public class VGCraftCacheGenericEntity<T> : VGICraftCacheEntity
    {
        /// <summary>
        /// Handler type for the Added event; it receives the object just stored.
        /// </summary>
        public delegate void Obj(T num);

        /// <summary>
        /// Raised on the calling thread after a Set with a non-null object, whether the key was new
        /// or already present.
        /// </summary>
        public event Obj Added;

        /// <summary>
        /// Stays null until the first Statistic assignment, so NeedToUpdateStatistic reports true
        /// until then.
        /// </summary>
        private VGTableStatistic _stats = null;
        private VGEntityStorage _entityStorage;
        /// <summary>
        /// Holds the last background cleanup so AutoCleanUp does not start another while it is
        /// still running.
        /// </summary>
        private Task _cleanUpTask = null;
        private bool _autoCleanup;

        public VGCraftCacheGenericEntity(VGEntityStorage entity) : this(entity, VGCraftCacheManager.DurationDefault)
        { }

        /// <summary>
        /// Set replaces this dictionary with an empty one when it fails; volatile makes other
        /// threads read the new instance.
        /// </summary>
        private volatile ConcurrentDictionary<string, VGCachedObj<T>> _cacheList = new ConcurrentDictionary<string, VGCachedObj<T>>();
        /// <summary>
        /// Both constructors end in the one that assigns duration, so this initial value is always
        /// overwritten.
        /// </summary>
        private TimeSpan _duration = new TimeSpan(0, 0, 30);
        /// <summary>
        /// Set stamps this on success and resets it to MinValue when an exception drops the whole
        /// cache.
        /// </summary>
        private DateTime _lastModified = DateTime.MinValue;
        private DateTime _lastStatsUpdate = DateTime.MinValue;
        /// <summary>
        /// Guards the start of the background cleanup and is exposed through Lock.
        /// </summary>
        private object LOCK = new object();
        private DateTime _lastAutoCleanup = DateTime.MinValue;

        public VGCraftCacheGenericEntity(VGEntityStorage entity, TimeSpan duration)
        {
            this._duration = duration;
            this._entityStorage = entity;
        }

        internal Object Lock
        {
            get { return this.LOCK; }
        }

        public VGEntityStorage Entity
        {
            get { return this._entityStorage; }
        }

        /// <summary>
        /// Takes a snapshot of the dictionary and projects the values, with no age check, so
        /// expired entries not yet removed are included.
        /// </summary>
        internal virtual List<T> ToList()
        {
            return this._cacheList.ToList().ConvertAll(X => X.Value.Obj);
        }

        internal bool AutoCleanup
        {
            get { return this._autoCleanup; }
            set { this._autoCleanup = value; }
        }

        public bool NeedToUpdateStatistic
        {
            get
            {
                if (this._stats == null)
                {
                    return true;
                }

                // Example: with a 30 second duration and statistics set at 10:00:00, this returns
                // true from just after 10:00:30.
                return DateTime.Now - _lastStatsUpdate > this._duration;
            }
        }

        public VGTableStatistic Statistic
        {
            get { return this._stats; }
            set
            {
                VGTableStatistic value2 = value;

                if (this._stats != null)
                {
                    // The first assignment never clears; later ones clear when count or time
                    // differ, though Clear does nothing if Duration is MaxValue.
                    if (value2.Count != this._stats.Count
                        || value2.LastModifiedTime != this._stats.LastModifiedTime)
                    {
                        this.Clear();
                    }
                }

                this._stats = value;
                _lastStatsUpdate = DateTime.Now;
            }
        }

        public DateTime LastModification
        {
            get
            {
                return this._lastModified;
            }
        }

        public TimeSpan Duration
        {
            get
            {
                return this._duration;
            }
            internal set { this._duration = value; }
        }

        public List<T> GetAll()
        {
            try
            {
                return ToList();
            }
            catch (Exception ex)
            {
                // On any failure the cache is emptied and an empty list is returned instead of
                // throwing.
                VGTrace.TraceException(ex);
                Clear();
                return new List<T>();
            }
        }

        public int Count
        {
            get { return this._cacheList.Count; }
        }

        public T this[Guid id]
        {
            get { return this.GetEntityById(id); }
            set { this.Set(value, id); }
        }

        public T this[String key]
        {
            get { return this.GetEntityById(key); }
            set { this.Set(value, key); }
        }

        public T GetEntityById(String entityId)
        {
            VGCachedObj<T> cachedObj;
            if (this._cacheList.TryGetValue(entityId, out cachedObj))
            {
                // The MaxValue tests come before the addition, since adding to DateTime.MaxValue
                // would throw. Example: Duration 30 seconds, cached at 10:00:00, read at 10:00:20
                // returns the object; read at 10:00:31 removes it and returns default.
                if (Duration == TimeSpan.MaxValue
                    || cachedObj.CachedTime == DateTime.MaxValue
                    || cachedObj.CachedTime + Duration > DateTime.Now)
                {
                    return cachedObj.Obj;
                }
                else
                {
                    // A failed removal means another thread removed the key first; it is only
                    // traced.
                    if (!_cacheList.TryRemove(entityId, out cachedObj))
                    {
                        VGTrace.WriteVerbose($"VGCraftCacheGenericEntity.GetEntityById: can't remove {entityId} of {typeof(T).Name}");
                    }
                }
            }
            // A missing key and an expired entry give the same result; null is never stored
            // because Set removes the key instead.
            return default(T);
        }

        public T GetEntityById(Guid entityId)
        {
            return this.GetEntityById(entityId.ToString());
        }

        public void Set(T obj, Guid key)
        {
            this.Set(obj, key.ToString());
        }

        public void Set(T obj, Guid key, DateTime datetime)
        {
            this.Set(obj, key.ToString(), datetime);
        }

        public void Set(T obj, String key)
        {
            this.Set(obj, key, DateTime.Now);
        }

        public void Set(T obj, String key, DateTime datetime)
        {
            // The key must not be empty; the check runs before the try, so its failure reaches the
            // caller.
            VGArgumentValidation.CheckForEmptyString(key, "key");
            try
            {
                // A null object removes the key and returns early, so Added is not raised and
                // AutoCleanUp is not run.
                if (obj == null)
                {
                    this.Remove(key);
                    VGTrace.WriteVerbose("VGCraftCacheGenericEntity-> Set Action: Remove the key: {0} for type: {1} because the object is <NULL>", key, typeof(T).FullName);
                    return;
                }

                VGCachedObj<T> cachedObj;
                if (!this._cacheList.TryGetValue(key, out cachedObj))
                {
                    // The lookup is repeated inside the lock before TryAdd.
                    lock (key)
                    {
                        if (!this._cacheList.TryGetValue(key, out cachedObj))
                        {
                            this._cacheList.TryAdd(key, new VGCachedObj<T>()
                            {
                                Obj = obj,
                                CachedTime = datetime
                            });
                        }
                    }
                }
                else
                {
                    // The existing entry is updated in place; an entry stamped with
                    // DateTime.MaxValue keeps that stamp and so never expires.
                    cachedObj.Obj = obj;
                    if (cachedObj.CachedTime < DateTime.MaxValue)
                    {
                        cachedObj.CachedTime = datetime;
                    }
                }
                this._lastModified = DateTime.Now;

                if (Added != null)
                {
                    Added(obj);
                }
            }
            catch (Exception ex)
            {
                // Any exception discards every entry by swapping in a fresh dictionary rather than
                // trying to repair the current one.
                this._lastModified = DateTime.MinValue;
                this._cacheList = new ConcurrentDictionary<string, VGCachedObj<T>>();
                VGTrace.TraceException(ex);
            }
            // Runs after both the success and the failure path, but not after a null-object
            // removal.
            AutoCleanUp();
        }

        public void Remove(Guid key)
        {
            this.Remove(key.ToString());
        }

        public void Remove(String key)
        {
            VGCachedObj<T> cachedObj;
            // A key that is absent makes this a no-op.
            if (this._cacheList.ContainsKey(key))
            {
                if (!_cacheList.TryRemove(key, out cachedObj))
                {
                    VGTrace.WriteVerbose("VGCraftCacheGenericEntity.Remove(String)-> Can't remove " + key + " of " + typeof(T).Name);
                }
            }
        }

        public Boolean KeyExist(Guid key)
        {
            return this.KeyExist(key.ToString());
        }

        public Boolean KeyExist(String key)
        {
            // Ignores age, so an expired entry not yet removed still counts as present.
            return this._cacheList.ContainsKey(key);
        }

        public void Clear()
        {
            // A cache with unlimited duration is never cleared, including by a Statistic change.
            if (Duration == TimeSpan.MaxValue)
            {
                return;
            }
            _cacheList.Clear();
            VGTrace.WriteVerbose("VGCraftCacheGenericEntity->Clean() type: {0}", typeof(T).FullName);
        }

        private void AutoCleanUp()
        {
            if (!_autoCleanup)
            {
                return;
            }

            // Example: duration 30 seconds, last cleanup check at 10:00:00; a Set at 10:00:10
            // returns here, one at 10:00:40 goes on.
            if (DateTime.Now - _lastAutoCleanup < this._duration)
            {
                VGTrace.WriteVerbose("VGCraftCacheGenericEntity->AutoCleanUp() type: {0}\t Return because the time is not come", typeof(T).FullName);
                return;
            }

            // Small caches skip the work but restart the timer, so the next attempt waits another
            // full Duration.
            if (Count < 500)
            {
                VGTrace.WriteVerbose("VGCraftCacheGenericEntity->AutoCleanUp() type: {0}\t Return because count is less than 500", typeof(T).FullName);
                _lastAutoCleanup = DateTime.Now;
                return;
            }
            if (_cleanUpTask != null && !_cleanUpTask.IsCompleted)
            {
                VGTrace.WriteVerbose("VGCraftCacheGenericEntity->AutoCleanUp() type: {0} is already running", typeof(T).FullName);
                return;
            }
            lock (LOCK)
            {
                // Rechecked under LOCK so that, of threads passing the first check together, only
                // one stamps the time and starts a task.
                if (DateTime.Now - _lastAutoCleanup < this._duration)
                {
                    return;
                }
                _lastAutoCleanup = DateTime.Now;
                _cleanUpTask = Task.Run(() => { CleanUp(); });
            }
        }

        public void CleanUp()
        {
            try
            {
                // The formatted duration is only used in the trace message.
                var strD = _duration.ToString(@"d\.hh\:mm\:ss");
                VGTrace.WriteVerbose($"VGCraftCacheGenericEntity->CleanUp() type: {typeof(T).FullName}\t Cleaningup of cache started...Items.Count = {Count.ToString()}, duration: {strD}");
                var duration = this.Duration;
                if (duration == TimeSpan.MaxValue)
                {
                    return;
                }
                // An entry stamped with DateTime.MaxValue has a negative age, so it is always kept.
                foreach (String strKey in new List<String>(this._cacheList.Keys))
                {
                    // Keys were copied into a list before the loop so removals do not disturb
                    // enumeration; a key removed meanwhile fails TryGetValue and is skipped.
                    VGCachedObj<T> cachedObj;
                    if (this._cacheList.TryGetValue(strKey, out cachedObj))
                    {
                        // Example: duration 30 seconds, entry cached at 10:00:00, cleanup at
                        // 10:00:45 sees an age of 45 seconds and removes it.
                        if (DateTime.Now - cachedObj.CachedTime < duration)
                        {
                            continue;
                        }
                        VGTrace.WriteVerbose("VGCraftCacheGenericEntity->AutoCleanUp() type: {0} remove: {1}", typeof(T).FullName, strKey);
                        if (!_cacheList.TryRemove(strKey, out cachedObj))
                        {
                            VGTrace.WriteVerbose("VGCraftCacheGenericEntity.Remove(String)-> Can't remove " + strKey + " of " + typeof(T).Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }
    }

    /// <summary>
    /// Pairs a cached object with the time it was stored; Dispose only resets the object to its
    /// default and leaves the time.
    /// </summary>
    internal class VGCachedObj<Y> : IDisposable
    {
        public Y Obj { get; set; }
        public DateTime CachedTime { get; set; }

        public void Dispose()
        {
            Obj = default(Y);
        }
    }
}
