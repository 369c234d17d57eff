/*
 * Keeps a per-type, in-memory cache of entities keyed by string, with Guid overloads that store
 * under the Guid's string form, and expires entries by age. Each entry records when it was cached;
 * an entry is treated as gone once its cached time plus Duration has passed, unless Duration or
 * the entry's time is DateTime.MaxValue, which pins it. Expired entries are dropped lazily on
 * read, and, when AutoCleanup is on, by a background sweep started from Set. Replacing Statistic
 * with one whose count or last-modified time differs empties the cache, so callers can check
 * NeedToUpdateStatistic and then set fresh statistics to detect stale data.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Security.AccessControl;
using System.Collections.Concurrent;
using System.Xml.Linq;
using System.Linq;
using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Newtonsoft.Json;
using System.Diagnostics;

namespace Talmerex.VisualGuard.Security.CraftSystem.Cache
{
    /// <summary>
    /// The debugger shows only the number of cached entries.
    /// </summary>
    [DebuggerDisplay("{Count}")]
    public class VGCraftCacheGenericEntity<T> : VGICraftCacheEntity
    {
        public delegate void Obj(T num);
        /// <summary>
        /// Raised after every non-null Set, for both inserts and updates, on the calling thread.
        /// </summary>
        public event Obj Added = null;

        /// <summary>
        /// Uses the cache manager's default lifetime; the 30-second field initializer below is
        /// always overwritten by the constructor.
        /// </summary>
        public VGCraftCacheGenericEntity(VGEntityStorage entity) : this(entity, VGCraftCacheManager.DurationDefault) { }
        /// <summary>
        /// Declared volatile because Set's failure path swaps in a new dictionary that other
        /// threads must see.
        /// </summary>
        private volatile ConcurrentDictionary<string, VGCachedObj<T>> _cacheList = new ConcurrentDictionary<string, VGCachedObj<T>>();
        private TimeSpan _duration = new TimeSpan(0, 0, 30);
        private DateTime _lastModified = DateTime.MinValue;
        private DateTime _lastStatsUpdate = DateTime.MinValue;
        private VGEntityStorage _entityStorage;
        private VGTableStatistic _stats = null;
        private Task _cleanUpTask = null;

        /// <summary>
        /// Off by default, so Set starts no background sweeps unless an internal caller enables it.
        /// </summary>
        private bool _autoCleanup = false;

        /// <summary>
        /// The lock AutoCleanUp takes, also handed out through Lock for internal callers.
        /// </summary>
        private object LOCK = new object();

        public VGCraftCacheGenericEntity(VGEntityStorage entity, TimeSpan duration)
        {
            _duration = duration;
            _entityStorage = entity;
        }

        internal object Lock { get { return LOCK; } }

        /// <summary>
        /// Copies a snapshot of every stored object, including entries already past their duration,
        /// since no expiry check is made here.
        /// </summary>
        internal virtual List<T> ToList() {

            return _cacheList.ToList().ConvertAll(X => X.Value.Obj);
        }

        public VGEntityStorage Entity
        {
            get { return _entityStorage; }
        }


        internal bool AutoCleanup
        {
            get { return _autoCleanup; }
            set { _autoCleanup = value; }
        }

        private string ClassName
        {
            get
            {
                return "VGCraftCacheGenericEntity";
            }
        }

        public bool NeedToUpdateStatistic
        {
            get
            {
                if (_stats == null)
                {
                    return true;
                }

                // With a 30-second duration and statistics set 31 seconds ago, this returns true;
                // a MaxValue duration means statistics never go stale once set.
                return _duration != TimeSpan.MaxValue && _lastStatsUpdate + _duration < DateTime.Now;
            }

        }
        public VGTableStatistic Statistic
        {
            get { return _stats; }
            set
            {
                var draft = value;
                // A change in row count or last-modified time means the stored data changed, so
                // every cached entry is dropped; the first assignment never clears.
                if (_stats != null && (draft.Count != _stats.Count || draft.LastModifiedTime != _stats.LastModifiedTime))
                {
                    Clear();
                }
                _stats = value;
                _lastStatsUpdate = DateTime.Now;
            }
        }

        public DateTime LastModification
        {
            get { return _lastModified; }
        }
        public TimeSpan Duration
        {
            get { return _duration; }
            internal set
            {
                _duration = value;
            }
        }

        /// <summary>
        /// resturn all entitities
        /// </summary>
        /// <returns></returns>
        public List<T> GetAll()
        {
            try
            {

                return ToList();
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
                Clear();
                return new List<T>();
            }
        }


        public int Count { get { return _cacheList.Count; } }

        public T this[Guid id]
        {
            get { return GetEntityById(id); }
            set { Set(value, id); }
        }
        public T this[string key]
        {
            get { return GetEntityById(key); }
            set { Set(value, key); }
        }

        /// <summary>
        /// Returns default(T) both for a missing key and for an expired entry.
        /// </summary>
        public T GetEntityById(string entityId)
        {
            VGCachedObj<T> obj;

            if (_cacheList.TryGetValue(entityId, out obj))
            {
                // Example: Duration 30 s, entry cached 20 s ago gives cached time plus 30 s in the
                // future, so it is returned; at 31 s it is removed instead.
                if (Duration == TimeSpan.MaxValue || obj.CachedTime == DateTime.MaxValue || obj.CachedTime + Duration > DateTime.Now)
                {
                    return obj.Obj;
                }
                else
                {
                    // Removal can fail if another thread already removed the key; that is only
                    // traced.
                    if (!_cacheList.TryRemove(entityId, out obj))
                    {
                        VGTrace.WriteVerbose("can't remove " + entityId + " of " + typeof(T).Name, ClassName, "GetEntityById");

                    }

                }

            }

            return default(T);
        }

        public T GetEntityById(Guid entityId)
        {
            return GetEntityById(entityId.ToString());
        }

        public void Set(T obj, Guid key)
        {
            Set(obj, key.ToString());
        }
        public void Set(T obj, Guid key, DateTime datetime)
        {

            Set(obj, key.ToString(), datetime);
        }

        public void Set(T obj, string key)
        {
            Set(obj, key, DateTime.Now);
        }
        /// <summary>
        /// Stores or refreshes an entry with the given cached time; passing DateTime.MaxValue on
        /// insert pins the entry so neither reads nor sweeps expire it.
        /// </summary>
        public void Set(T obj, string key, DateTime datetime)
        {
            VGArgumentValidation.CheckForEmptyString(key, "key");

            try
            {
                // A null value deletes the key instead of caching null.
                if (obj == null)
                {
                    Remove(key);
                    VGTrace.WriteVerbose("Set Action: Remove the key: " + key + " for type: " + typeof(T).FullName + " because the object is <NULL>",
                        ClassName,
                        "Set");
                    return;
                }
                VGCachedObj<T> myObj;
                bool added = _cacheList.TryGetValue(key, out myObj);
                if (!added)
                {
                    // Re-checks under a lock so two threads adding the same new key do not both
                    // insert; TryAdd keeps the first value if one slipped in.
                    lock (key)
                    {
                        if (!_cacheList.TryGetValue(key, out myObj))
                        {
                            _cacheList.TryAdd(key, new VGCachedObj<T>() { Obj = obj, CachedTime = datetime });
                        }
                    }
                }
                else
                {
                    // Existing entries are updated in place, so the dictionary slot is not
                    // replaced.
                    myObj.Obj = obj;
                    // A pinned entry keeps its MaxValue time and stays permanent after updates.
                    if (myObj.CachedTime < DateTime.MaxValue)
                    {
                        myObj.CachedTime = datetime;
                    }
                }
                _lastModified = DateTime.Now;
                if (Added != null)
                {
                    Added(obj);
                }

            }
            catch (Exception exc)
            {
                // Any failure discards the whole cache and resets the modification time rather
                // than leaving it partly updated.
                _lastModified = DateTime.MinValue;
                _cacheList = new ConcurrentDictionary<string, VGCachedObj<T>>();

                VGTrace.TraceException(exc);

            }
            // Runs after every Set, including failed ones, but returns at once unless auto cleanup
            // is enabled.
            AutoCleanUp();


        }


        public void Remove(Guid key)
        {
            Remove(key.ToString());
        }
        /// <summary>
        /// A missing key is ignored.
        /// </summary>
        public void Remove(string key)
        {
            if (_cacheList.ContainsKey(key))
            {
                VGCachedObj<T> obj;
                if (!_cacheList.TryRemove(key, out obj))
                {
                    VGTrace.WriteVerbose("Remove(String)-> Can't remove " + key + " of " + typeof(T).Name, ClassName, "Remove");
                }

            }

        }
        public ICollection<string> GetKeys()
        {
            return _cacheList.Keys;
        }

        public bool KeyExist(Guid key)
        {

            return KeyExist(key.ToString());
        }
        public bool KeyExist(string key)
        {
            return _cacheList.ContainsKey(key);


        }


        public void Clear()
        {
            // A cache with an unlimited duration is never cleared, neither directly nor by
            // Statistic or GetAll.
            if( Duration == TimeSpan.MaxValue)
            {
                return;
            }
            _cacheList.Clear();
            VGTrace.WriteVerbose("Clean() type: " + typeof(T).FullName,
               ClassName, "Clear");
        }

        /// <summary>
        /// Starts at most one background sweep per duration window, and only when the cache holds
        /// 500 or more entries.
        /// </summary>
        void AutoCleanUp()
        {
            if ( !_autoCleanup)
            {
                return;
            }


            if (_duration == TimeSpan.MaxValue || DateTime.Now < _lastAutoCleanup + _duration)
            {
                VGTrace.WriteVerbose("AutoCleanUp() type: " + typeof(T).FullName + "\t Return because the time is not come",
                ClassName, "AutoCleanUp");
                return;

            }
            else if (Count < 500)
            {
                VGTrace.WriteVerbose("AutoCleanUp() type: " + typeof(T).FullName + "\t Return because count is less than 500",
                ClassName, "AutoCleanUp");
                _lastAutoCleanup = DateTime.Now;
                return;
            }


            // A sweep still running is not started a second time.
            if (_cleanUpTask != null)
            {
                if (!_cleanUpTask.IsCompleted)
                {
                    VGTrace.WriteVerbose("AutoCleanUp() type: " + typeof(T).FullName + " is already running",
                   ClassName, "AutoCleanUp");
                    return;
                }

            }
            // Re-checks the time under the lock and stamps it before starting the task, so threads
            // that passed the earlier check together start only one sweep.
            lock (LOCK)
            {
                if (DateTime.Now < _lastAutoCleanup + _duration)
                {
                    return;
                }
                _lastAutoCleanup = DateTime.Now;

                _cleanUpTask = Task.Run(() => CleanUp());

            }
        }

        /// <summary>
        /// Time the last sweep was started or skipped; MinValue makes the first eligible Set sweep
        /// immediately.
        /// </summary>
        DateTime _lastAutoCleanup = DateTime.MinValue;

        /// <summary>
        /// Removes every entry older than Duration; it can also be called directly, and exceptions
        /// are only traced.
        /// </summary>
        public void CleanUp()
        {
            try

            {
                string spanDuration = _duration.ToString(@"d\.hh\:mm\:ss");
                VGTrace.WriteVerbose(string.Format("CleanUp() type: {0}\t Cleaningup of cache started...Items.Count = {1}, duration: {2}", typeof(T).FullName, Count.ToString(), spanDuration), ClassName, "CleanUp");
                var duration = Duration;
                if (duration == TimeSpan.MaxValue)
                {
                    return;
                }
                // Iterates a copy of the keys so entries added or removed concurrently do not
                // disturb the loop.
                var keys = new List<string>(_cacheList.Keys);
                foreach (string key in keys)
                {

                    // The key may have been removed since the snapshot was taken.
                    if (!_cacheList.TryGetValue(key, out VGCachedObj<T> cache))
                    {
                        continue;
                    }

                    // Pinned entries and entries still within their lifetime are kept.
                    if (cache.CachedTime == DateTime.MaxValue || DateTime.Now < cache.CachedTime + duration)
                    {
                        continue;
                    }
                    VGTrace.WriteVerbose("AutoCleanUp() type: " + typeof(T).FullName + " remove: " + key,
                    ClassName, "CleanUp");
                    if (!_cacheList.TryRemove(key, out cache))
                    {
                        VGTrace.WriteVerbose("Remove(String)-> Can't remove " + key + " of " + typeof(T).Name, ClassName, "CleanUp");
                    }
                }



            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);

            }

        }
    }

    /// <summary>
    /// Holds one cached value with the time it was stored; DateTime.MaxValue as that time marks it
    /// as never expiring.
    /// </summary>
    class VGCachedObj<Y> : IDisposable
    {
        public Y Obj { get; set; }
        public DateTime CachedTime { get; set; }

        public void Dispose()
        {
            // Only drops the reference to the value; the value itself is not disposed.
            Obj = default(Y);
        }


    }
}
