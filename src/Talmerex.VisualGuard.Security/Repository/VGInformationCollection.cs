/*
 * Keeps items of one repository type in two views that share the same Entry objects: a list that
 * holds their order and a dictionary that finds them by repository id, ignoring case. Every method
 * that adds, replaces or removes an item updates both views together, so each id appears at most
 * once. Each entry also carries cache flags: whether the item is still valid, and whether a
 * whole-list refresh loaded it. The cache methods use those flags to decide whether an item must
 * be read again. FindItems filters by any property through reflection and returns one sorted page
 * as a new collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.Common;
using RefreshCacheStatus = Talmerex.MelviBex.Security.Common.VGCache.RefreshCacheStatus;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Items of one type read from a repository, kept in order and found by repository id.
    /// Each item remembers whether it is still valid in the cache and whether it was loaded by
    /// a refresh of the whole list.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGInformationCollection : IList<VGIInformation>, IList
    {
        /// <summary>
        /// Wraps an item so that its cache flags can change in place without touching the item; the
        /// list and the dictionary point to the same Entry instance.
        /// </summary>
        private sealed class Entry
        {
            public VGIInformation Item;
            public bool Valid = true;
            public bool FromRefresh;
        }

        private readonly List<Entry> _entries;
        /// <summary>
        /// The comparer ignores case, so "ABC" and "abc" are the same id; IndexOf uses the same
        /// rule so that both lookups agree.
        /// </summary>
        private readonly Dictionary<string, Entry> _byId = new Dictionary<string, Entry>(StringComparer.OrdinalIgnoreCase);
        private readonly Type _supportedType;
        private readonly object _syncRoot = new object();

        /// <summary>Empty collection of items of the given type, kept by a repository cache.</summary>
        internal VGInformationCollection(Type supportedType, VGIRepositoryItemCacheManager cacheManager)
            : this(0, supportedType)
        {
        }

        /// <summary>
        /// A null supportedType turns off the type check in CheckType, so items of any type are
        /// accepted.
        /// </summary>
        public VGInformationCollection(int capacity, Type supportedType)
        {
            _entries = new List<Entry>(capacity);
            _supportedType = supportedType;
        }

        /// <summary>
        /// Items go through Add, so a later item whose repository id is already present replaces
        /// the earlier one in place.
        /// </summary>
        public VGInformationCollection(IEnumerable<VGIInformation> items, Type supportedType)
            : this(0, supportedType)
        {
            if (items != null)
                foreach (VGIInformation item in items)
                    Add(item, false);
        }

        /// <summary>Copy of another collection.</summary>
        public VGInformationCollection(VGInformationCollection other)
            : this(other == null ? 0 : other.Count, other == null ? null : other.SupportedType)
        {
            // New Entry objects are made so that the copy's flags change on their own, while the
            // items themselves are shared with the original.
            if (other != null)
                foreach (Entry e in other._entries)
                    Append(new Entry { Item = e.Item, Valid = e.Valid, FromRefresh = e.FromRefresh });
        }

        public Type SupportedType { get { return _supportedType; } }

        public int Count { get { return _entries.Count; } }

        public bool IsReadOnly { get { return false; } }

        public bool IsFixedSize { get { return false; } }

        public bool IsSynchronized { get { return false; } }

        public object SyncRoot { get { return _syncRoot; } }

        private void CheckType(VGIInformation item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            // Subclasses of the supported type pass, because IsInstanceOfType accepts derived
            // types.
            if (_supportedType != null && !_supportedType.IsInstanceOfType(item))
                throw new ArgumentException(string.Format("The item of type '{0}' is not a '{1}'.", item.GetType().FullName, _supportedType.FullName), "item");
        }

        /// <summary>
        /// Overwrites any dictionary entry of the same id without checking, so callers must make
        /// sure the id is not already present.
        /// </summary>
        private void Append(Entry entry)
        {
            _entries.Add(entry);
            _byId[entry.Item.RepositoryId] = entry;
        }

        public VGIInformation this[int index]
        {
            get { return _entries[index].Item; }
            // The replacement starts with fresh flags: Valid is true and FromRefresh is false,
            // whatever the old entry had.
            set
            {
                CheckType(value);
                Entry old = _entries[index];
                _byId.Remove(old.Item.RepositoryId);
                Entry entry = new Entry { Item = value };
                _entries[index] = entry;
                _byId[value.RepositoryId] = entry;
            }
        }

        /// <summary>Item of the given repository id; setting an unknown id adds the item.</summary>
        public VGIInformation this[string repositoryId]
        {
            get
            {
                Entry entry;
                return _byId.TryGetValue(repositoryId, out entry) ? entry.Item : null;
            }
            // Both paths replace the Entry object, so its cache flags are reset rather than kept.
            set
            {
                int index = IndexOf(repositoryId);
                if (index < 0)
                    Add(value, false);
                else
                    this[index] = value;
            }
        }

        public void Add(VGIInformation item)
        {
            Add(item, false);
        }

        /// <summary>Adds the item, or replaces the item of the same repository id.</summary>
        public void Add(VGIInformation item, bool fromRefresh)
        {
            CheckType(item);
            Entry existing;
            if (_byId.TryGetValue(item.RepositoryId, out existing))
            {
                existing.Item = item;
                existing.Valid = true;
                existing.FromRefresh = fromRefresh;
                return;
            }
            Append(new Entry { Item = item, FromRefresh = fromRefresh });
        }

        public void Insert(int index, VGIInformation item)
        {
            CheckType(item);
            // Removing the old entry first shifts later indices: with A, B, C, inserting a new B
            // at index 2 removes B, leaving A, C, and then gives A, C, B. The index must not be
            // above Count after that removal.
            if (_byId.ContainsKey(item.RepositoryId))
                Remove(item.RepositoryId);
            Entry entry = new Entry { Item = item };
            _entries.Insert(index, entry);
            _byId[item.RepositoryId] = entry;
        }

        public int IndexOf(VGIInformation item)
        {
            return item == null ? -1 : IndexOf(item.RepositoryId);
        }

        public int IndexOf(string repositoryId)
        {
            // A linear scan, so its cost grows with Count; the dictionary lookups are used
            // wherever no position is needed.
            return _entries.FindIndex(e => string.Equals(e.Item.RepositoryId, repositoryId, StringComparison.OrdinalIgnoreCase));
        }

        public bool Contains(VGIInformation item)
        {
            return item != null && _byId.ContainsKey(item.RepositoryId);
        }

        public bool Contains(string repositoryId)
        {
            // Guards against a null key, which the dictionary lookup would reject with an
            // exception.
            return repositoryId != null && _byId.ContainsKey(repositoryId);
        }

        public bool Remove(VGIInformation item)
        {
            return item != null && Remove(item.RepositoryId);
        }

        public bool Remove(string repositoryId)
        {
            int index = IndexOf(repositoryId);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            Entry entry = _entries[index];
            _entries.RemoveAt(index);
            _byId.Remove(entry.Item.RepositoryId);
        }

        public void Clear()
        {
            _entries.Clear();
            _byId.Clear();
        }

        public void CopyTo(VGIInformation[] array, int arrayIndex)
        {
            // The array needs Count free slots from arrayIndex; otherwise the write fails partway,
            // after the earlier slots were filled.
            for (int i = 0; i < _entries.Count; i++)
                array[arrayIndex + i] = _entries[i].Item;
        }

        public IEnumerator<VGIInformation> GetEnumerator()
        {
            // Enumerates the list, so changing the collection during a foreach throws from the
            // List enumerator.
            foreach (Entry e in _entries)
                yield return e.Item;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #region Cache state

        /// <summary>Whether the item is in the collection and whether a refresh loaded it.</summary>
        internal RefreshCacheStatus GetRefreshCacheStatus(string repositoryId)
        {
            Entry entry;
            if (!_byId.TryGetValue(repositoryId, out entry))
                return RefreshCacheStatus.NotExists;
            // The Valid flag plays no part here: an invalidated item still reports Exists or
            // ExistsAndLoadedByRefresh.
            return entry.FromRefresh ? RefreshCacheStatus.ExistsAndLoadedByRefresh : RefreshCacheStatus.Exists;
        }

        /// <summary>
        /// Replaces the item of the same repository id when its time stamp differs (or adds it);
        /// returns true when the collection changed.
        /// </summary>
        public bool RefreshData(VGIInformation item, bool fromRefresh)
        {
            CheckType(item);
            Entry entry;
            if (_byId.TryGetValue(item.RepositoryId, out entry))
            {
                // A changed item is one with a different TimeStamp, or one that was marked
                // invalid. For example, an invalid entry given an item with the same time stamp
                // still returns true.
                bool changed = entry.Item.TimeStamp != item.TimeStamp || !entry.Valid;
                entry.Item = item;
                entry.Valid = true;
                entry.FromRefresh = fromRefresh;
                return changed;
            }
            Append(new Entry { Item = item, FromRefresh = fromRefresh });
            return true;
        }

        /// <summary>Marks the item as read again from the repository (valid).</summary>
        public void RefreshCache(VGIInformation item)
        {
            // Passing false clears FromRefresh on an entry that a refresh had loaded.
            RefreshData(item, false);
        }

        /// <summary>Marks the item as no longer valid: it must be read again from the repository.</summary>
        public void InvalidItemFromCache(string repositoryId)
        {
            Entry entry;
            // An unknown id is ignored. The item stays in the list, the enumeration and Contains,
            // and only GetItemInCache and IsValidInCache treat it as missing.
            if (_byId.TryGetValue(repositoryId, out entry))
                entry.Valid = false;
        }

        public bool IsValidInCache(string repositoryId)
        {
            Entry entry;
            return _byId.TryGetValue(repositoryId, out entry) && entry.Valid;
        }

        /// <summary>Item of the repository id when it is valid in the cache; otherwise null.</summary>
        public VGIInformation GetItemInCache(string repositoryId)
        {
            Entry entry;
            // Returns null both for a missing id and for an invalid entry, so callers cannot tell
            // the two apart here.
            return _byId.TryGetValue(repositoryId, out entry) && entry.Valid ? entry.Item : null;
        }

        #endregion

        /// <summary>
        /// Items whose property equals one of the values (ignoring case), or matches one of them
        /// as a regular expression; one page of them, sorted by the property.
        /// </summary>
        public VGInformationCollection FindItems(string propertyName, string[] valuesToMatch, int pageIndex, int pageSize, out int totalRecords, bool useValueAsRegEx)
        {
            VGArgumentValidation.CheckForEmptyString(propertyName, "propertyName");
            VGArgumentValidation.CheckForNullReference(valuesToMatch, "valuesToMatch");
            List<VGIInformation> matches = new List<VGIInformation>();
            foreach (Entry e in _entries)
            {
                // Looked up on each item's own runtime type, including non-public properties and
                // ignoring case; items lacking the property are skipped rather than failing.
                PropertyInfo property = e.Item.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null)
                    continue;
                string propertyText = Convert.ToString(property.GetValue(e.Item, null));
                if (propertyText == null)
                    continue;
                foreach (string value in valuesToMatch)
                {
                    // Regex.IsMatch also matches part of the text unless the pattern is anchored
                    // with ^ and $, so "adm" matches "Administrators".
                    bool match = useValueAsRegEx
                        ? Regex.IsMatch(propertyText, value, RegexOptions.IgnoreCase)
                        : string.Equals(propertyText, value, StringComparison.OrdinalIgnoreCase);
                    if (match)
                    {
                        matches.Add(e.Item);
                        // Stops at the first matching value, so an item is added once even when
                        // several values match.
                        break;
                    }
                }
            }
            // Counts every match before paging, so callers can compute the number of pages.
            totalRecords = matches.Count;
            matches.Sort(new VGInformationComparer(_supportedType, propertyName, true, ListSortDirection.Ascending));
            // With 25 matches, pageSize 10 and pageIndex 2, start is 20 and GetRange takes
            // Math.Min(10, 5) = 5 items. A negative pageIndex gives a negative start, which
            // GetRange rejects with an exception.
            int start = pageIndex * pageSize;
            if (pageSize <= 0 || start >= matches.Count)
                return new VGInformationCollection(new VGIInformation[0], _supportedType);
            // The page is a new collection whose entries have default flags, Valid true and
            // FromRefresh false, not the flags in this collection.
            return new VGInformationCollection(matches.GetRange(start, Math.Min(pageSize, matches.Count - start)), _supportedType);
        }

        #region IList (non generic)

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (VGIInformation)value; }
        }

        int IList.Add(object value)
        {
            // A value that is not a VGIInformation throws InvalidCastException. When the id
            // already exists, the returned index is the existing position, not the end of the
            // list.
            Add((VGIInformation)value);
            return IndexOf((VGIInformation)value);
        }

        bool IList.Contains(object value)
        {
            // The as cast makes a value of another type give false here, -1 from IndexOf and no
            // change from Remove, instead of an exception.
            return Contains(value as VGIInformation);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf(value as VGIInformation);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (VGIInformation)value);
        }

        void IList.Remove(object value)
        {
            Remove(value as VGIInformation);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // SetValue lets this fill any array whose element type accepts the items, and it
            // throws for others.
            for (int i = 0; i < _entries.Count; i++)
                array.SetValue(_entries[i].Item, index + i);
        }

        #endregion
    }
}
