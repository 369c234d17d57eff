using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
namespace Talmerex.MelviBex.Security.Common
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// A cache implementation
    /// This cache is not thread safe, it must be used wrapped by a thread safe class
    /// ie : VGRightCache, VGActionCache ...
    /// the cache doesn't manages the unsynchronized case
    /// (ie : the cache is not syncho, should be refreshed, if no key is missing - count is the same -, the
    /// cache will be used whithout refresh (that cans cause some bugs -> not normal bevahour))
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class VGCache : IList, IList<VGIInformation>
    {
        #region Enum pour indiquer la présence de la donnée dans le cache

        /// <summary>
        /// Indicate if the value is already in cache
        /// </summary>
        public enum RefreshCacheStatus
        {
            /// <summary>
            /// Not exists
            /// </summary>
            NotExists,
            /// <summary>
            /// Exists
            /// </summary>
            Exists,
            /// <summary>
            /// Exists and all the cache is loaded by a refresh
            /// </summary>
            ExistsAndLoadedByRefresh
        }

        #endregion

        #region Variables

        /// <summary>
        /// Collection
        /// </summary>
        private VGInformationCollection items;

        /// <summary>
        /// Last count in database    
        /// </summary>
        private int lastCount;

        /// <summary>
        /// Last Request time
        /// Used to avoid a general refresh when the data is after the last request
        /// in this case, ie, we are sure the database still has the same count
        /// (should be managed by the DB side)
        /// </summary>
        private DateTime lastRequestTime;

        /// <summary>
        /// Last modified update time
        /// </summary>
        private DateTime lastModifiedTime;

        #endregion

        #region Statistic variables.

        /// <summary>
        /// Indique if the cache need to be refreshed after a synch
        /// </summary>
        private bool shouldBeRefreshed;

        /// <summary>
        /// Indique if the cache should be complete at the next refresh, 
        /// for example if an action is created while the cache is
        /// not completed, the action will be added to this cache, the cache will be incomplete
        /// (the cache will contains this action but will not complete, if you try to access
        /// another action, the cache will says "action not found", error) this variable
        /// indicate if you should refresh the data whitout using the last request time option
        /// </summary>
        private bool shouldCheckDeleted;

        /// <summary>
        /// Indique if the cache was updated
        /// </summary>
        private bool refreshed;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Create a cache
        /// </summary>
        /// <param name="supportedType">Supported type</param>
        /// <param name="cacheManager">Cache</param>
        public VGCache(Type supportedType, VGIRepositoryItemCacheManager cacheManager)
        {
            this.items = new VGInformationCollection(supportedType, cacheManager);
            this.ResetRefreshStatistic();
        }

        #endregion

        #region ICollection Members

        /// <summary>
        /// IEnumerator for ICollection
        /// </summary>
        /// <returns>The enumerator</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic enumeration, copy, insert and removal members forward directly to
            // the underlying collection and do not update any refresh statistic.
            return ((IList)this.items).GetEnumerator();
        }

        /// <summary>
        /// Copy to
        /// </summary>
        /// <param name="array">Array</param>
        /// <param name="index">Index</param>
        void ICollection.CopyTo(Array array, int index)
        {
            ((IList)this.items).CopyTo(array, index);
        }

        /// <summary>
        /// Count
        /// </summary>
        int ICollection.Count
        {
            get { return this.items.Count; }
        }

        /// <summary>
        /// Is synchro
        /// </summary>
        bool ICollection.IsSynchronized
        {
            get { return this.items.IsSynchronized; }
        }

        /// <summary>
        /// Sync root
        /// </summary>
        object ICollection.SyncRoot
        {
            get { return this.items.SyncRoot; }
        }

        #endregion

        #region IList Members

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="value">Value to add</param>
        /// <returns>Index of added element</returns>
        int IList.Add(object value)
        {
            // Adding through the non-generic interface bypasses Add(item, fromRefresh), so no
            // refresh flag is changed here.
            return ((IList)this.items).Add(value);
        }

        /// <summary>
        /// Clear
        /// </summary>
        void IList.Clear()
        {
            ((IList)this.items).Clear();
        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="value">Value to test</param>
        /// <returns><c>True</c> if value exists; otherwise, <c>false</c>.</returns>
        bool IList.Contains(object value)
        {
            // A null value is reported as absent without consulting the underlying collection.
            if (value == null)
                return false;
            return ((IList)this.items).Contains(value);
        }

        /// <summary>
        /// Index of
        /// </summary>
        /// <param name="value">Value to find</param>
        /// <returns>Index of value</returns>
        int IList.IndexOf(object value)
        {
            return ((IList)this.items).IndexOf(value);
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index">Index to use</param>
        /// <param name="value">Value to insert</param>
        void IList.Insert(int index, object value)
        {
            ((IList)this.items).Insert(index, value);
        }

        /// <summary>
        /// Is fixed size
        /// </summary>
        bool IList.IsFixedSize
        {
            get { return ((IList)this.items).IsFixedSize; }
        }

        /// <summary>
        /// Is readonly
        /// </summary>
        bool IList.IsReadOnly
        {
            get { return ((IList)this.items).IsReadOnly; }
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="value">Value to remove</param>
        void IList.Remove(object value)
        {
            ((IList)this.items).Remove(value);
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="index">Item index</param>
        void IList.RemoveAt(int index)
        {
            ((IList)this.items).RemoveAt(index);
        }

        /// <summary>
        /// Indexer
        /// </summary>
        object IList.this[int index]
        {
            get
            {
                return ((IList)this.items)[index];
            }

            set
            {
                // Writing through the non-generic indexer always throws. Replacement must go
                // through the typed indexers, which keep the deleted-item flag up to date.
                throw new NotSupportedException();
            }
        }

        #endregion

        #region IList<VGIInformation> Members

        /// <summary>
        /// IndexOf
        /// </summary>
        /// <param name="item">Item</param>
        /// <returns>Index</returns>
        public int IndexOf(VGIInformation item)
        {
            return this.items.IndexOf(item);
        }

        /// <summary>
        /// Index of
        /// </summary>
        /// <param name="repositoryId">Item id</param>
        /// <returns>Item index</returns>
        public int IndexOf(string repositoryId)
        {
            return this.items.IndexOf(repositoryId);
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="item">Item to insert</param>
        public void Insert(int index, VGIInformation item)
        {
            this.items.Insert(index, item);
        }

        /// <summary>
        /// Remove at
        /// </summary>
        /// <param name="index">Index</param>
        public void RemoveAt(int index)
        {
            this.items.RemoveAt(index);
        }

        #endregion

        #region ICollection<VGIInformation> Members

        /// <summary>
        /// Is readonly
        /// </summary>
        public bool IsReadOnly
        {
            get { return this.items.IsReadOnly; }
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="item">Item</param>
        /// <returns><c>True</c> if item is removed; otherwise, <c>false</c>.</returns>
        public bool Remove(VGIInformation item)
        {
            if (this.items.Remove(item))
            {
                // A local removal makes the cached set differ from the database count recorded in
                // lastCount. The cache must be refreshed and also checked for deletions, because
                // an equal count alone would not reveal the change.
                this.ForceToRefresh();
                this.shouldCheckDeleted = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="repositoryId">Item id</param>
        /// <returns><c>True</c> if item is removed; otherwise, <c>false</c>.</returns>
        public bool Remove(string repositoryId)
        {
            if (this.items.Remove(repositoryId))
            {
                // The same rule as removal by item: a successful removal sets both flags, and a
                // failed removal leaves the statistics unchanged.
                this.ForceToRefresh();
                this.shouldCheckDeleted = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="item">Item to add</param>
        public void Add(VGIInformation item)
        {
            this.Add(item, false);
        }

        /// <summary>
        /// Add 
        /// </summary>
        /// <param name="item">Item to add</param>
        /// <param name="fromRefresh">Indique if it's a refresh to notify the cache</param>
        public void Add(VGIInformation item, bool fromRefresh)
        {
            this.items.Add(item, fromRefresh);
            // Only items added outside a refresh mark the cache as possibly incomplete. Those
            // items came from elsewhere, so the next refresh must not trust the last request time
            // alone. Items added by a refresh leave the flag unchanged.
            if (!fromRefresh)
                this.shouldCheckDeleted = true;
        }

        #endregion

        #region Méthodes publiques

        /// <summary>
        /// Get refresh status
        /// </summary>
        /// <param name="repositoryId">Repository id</param>
        /// <returns>Check if the cache is refreshed</returns>
        public RefreshCacheStatus GetRefreshCacheStatus(string repositoryId)
        {
            return this.items.GetRefreshCacheStatus(repositoryId);
        }

        #endregion

        #region VGInformation members

        /// <summary>
        /// Refresh a cache, ie, don't check if it exists in cache before doing something
        /// </summary>
        /// <param name="item">Item to refresh</param>
        /// <param name="fromRefresh">Check if it's a refresh</param>
        /// <returns><c>FALSE</c> if the item is in cache, otherwise returns <c>TRUE</c>.</returns>
        public bool RefreshData(VGIInformation item, bool fromRefresh)
        {
            return this.items.RefreshData(item, fromRefresh);
        }

        #endregion

        #region IList<VGInformation> Members

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            // Emptying the contents also resets the statistics, so a cleared cache always reports
            // NeverRefreshed and ShouldBeRefreshed.
            this.items.Clear();
            this.ResetRefreshStatistic();
        }

        /// <summary>
        /// Item at id
        /// </summary>
        public VGIInformation this[int index]
        {
            get
            {
                return this.items[index];
            }

            set
            {
                // The count is captured before the assignment. If the setter adds an entry instead
                // of replacing one, the count changes and a deleted-item check is requested. A
                // plain replacement leaves the flags unchanged.
                int oldCount = this.items.Count;
                this.items[index] = value;
                if (!(oldCount == this.items.Count))
                    this.shouldCheckDeleted = true;
            }
        }

        /// <summary>
        /// Item at id
        /// </summary>
        public VGIInformation this[string repositoryId]
        {
            get
            {
                return this.items[repositoryId];
            }

            set
            {
                // The same count comparison as the integer indexer. Assigning to an unknown
                // repository id that grows the collection marks the cache for a deleted-item
                // check.
                int oldCount = this.items.Count;
                this.items[repositoryId] = value;
                if (!(oldCount == this.items.Count))
                    this.shouldCheckDeleted = true;
            }
        }

        /// <summary>
        /// Contains
        /// </summary>
        public bool Contains(string repositoryId)
        {
            return this.items.Contains(repositoryId);
        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="item">Item</param>
        /// <returns><c>True</c> if contains; otherwise, <c>false</c>.</returns>
        public bool Contains(VGIInformation item)
        {
            return this.items.Contains(item);
        }

        /// <summary>
        /// Count
        /// </summary>
        public int Count
        {
            get
            {
                return this.items.Count;
            }
        }

        /// <summary>
        /// Enumerator
        /// </summary>
        /// <returns>Enumerator</returns>
        public IEnumerator<VGIInformation> GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        /// <summary>
        /// Cache array
        /// </summary>
        /// <param name="array">Array</param>
        /// <param name="index">Index</param>
        public void CopyTo(VGIInformation[] array, int index)
        {
            this.items.CopyTo(array, index);
        }

        #endregion
        #region Gestion administrative du cache

        /// <summary>
        /// Invalid item
        /// </summary>
        /// <param name="repositoryId">Item id</param>
        public void InvalidItemFromCache(string repositoryId)
        {
            this.items.InvalidItemFromCache(repositoryId);
        }

        /// <summary>
        /// Supported type
        /// </summary>
        public System.Type SupportedType
        {
            get { return this.items.SupportedType; }
        }

        #endregion

        #region items non listés mais accessibles

        /// <summary>
        /// Get all items
        /// </summary>
        /// <returns>All items</returns>
        public VGInformationCollection GetAllItems()
        {
            // copy
            return new VGInformationCollection(this.items);
        }

        /// <summary>
        /// Check if item is valid
        /// </summary>
        /// <param name="repositoryId">Id of item</param>
        /// <returns><c>True</c> if valid; otherwise, <c>false</c>.</returns>
        public bool IsValidInCache(string repositoryId)
        {
            return this.items.IsValidInCache(repositoryId);
        }

        /// <summary>
        /// Refresh cache
        /// </summary>
        /// <param name="item">Item</param>
        public void RefreshCache(VGIInformation item)
        {
            this.items.RefreshCache(item);
        }

        /// <summary>
        /// Find items
        /// </summary>
        /// <param name="propertyName">Property name</param>
        /// <param name="valuesToMatch">Values</param>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="totalRecords">Total records</param>
        /// <param name="useValueAsRegEx">Indicate if the values should be treated as a regular expression</param>
        /// <returns>Items found</returns>
        public VGInformationCollection FindItems(string propertyName, string[] valuesToMatch, int pageIndex, int pageSize, out int totalRecords, bool useValueAsRegEx)
        {
            return this.items.FindItems(propertyName, valuesToMatch, pageIndex, pageSize, out totalRecords, useValueAsRegEx);
        }

        /// <summary>
        /// Item in cache
        /// </summary>
        /// <param name="repositoryId">Item id</param>
        /// <returns>Item in cache</returns>
        public VGIInformation GetItemInCache(string repositoryId)
        {
            return this.items.GetItemInCache(repositoryId);
        }

        /// <summary>
        /// Gets the SyncRoot
        /// </summary>
        /// <value> The SyncRoot.</value>
        public object SyncRoot
        {
            get
            {
                return this.items.SyncRoot;
            }
        }

        #endregion
        #region Statistiques

        /// <summary>
        /// Update refresh statistic
        /// </summary>
        /// <param name="lastCount">Last count</param>
        /// <param name="lastRequestTime">Last request time</param>
        /// <param name="lastModifiedTime">Last modified time</param>
        public void UpdateRefreshStatistic(int lastCount, DateTime lastRequestTime, DateTime lastModifiedTime)
        {
            this.lastCount = lastCount;
            // Times earlier than VGTableStatistic.MinValue are raised to it, so the stored request
            // and modified times are never below that floor. DateTime.MinValue, for example, is
            // stored as VGTableStatistic.MinValue.
            this.lastRequestTime = lastRequestTime < VGTableStatistic.MinValue ? VGTableStatistic.MinValue : lastRequestTime;
            this.lastModifiedTime = lastModifiedTime < VGTableStatistic.MinValue ? VGTableStatistic.MinValue : lastModifiedTime;
            // A completed refresh clears both pending flags and marks the cache as loaded. Order
            // matters: a Remove or Add between this call and the next refresh sets the flags
            // again.
            this.shouldBeRefreshed = false;
            this.refreshed = true;
            // After a full refresh the contents match the reported count, so no deleted-item check
            // is pending until a local Remove or a non-refresh Add.
            this.shouldCheckDeleted = false;
        }

        /// <summary>
        /// Reset refresh statistic
        /// </summary>
        private void ResetRefreshStatistic()
        {
            // Resetting leaves the cache in the "never refreshed" state, with the refresh flag
            // set. The next access is then expected to load the whole set instead of relying on
            // the last request time.
            this.lastCount = 0;
            this.lastModifiedTime = VGTableStatistic.MinValue;
            this.lastRequestTime = VGTableStatistic.MinValue;
            this.shouldCheckDeleted = false;
            this.shouldBeRefreshed = true;
            this.refreshed = false;
        }

        /// <summary>
        /// Force the cache to be updated
        /// </summary>
        public void ForceToRefresh()
        {
            // Only the refresh flag is set here. The deleted-item check stays as it was, so
            // callers that also need that check must rely on the Remove paths, which set both.
            this.shouldBeRefreshed = true;
        }

        /// <summary>
        /// Item count from the last refresh
        /// </summary>
        public int LastRefreshCount
        {
            // The count passed to the last UpdateRefreshStatistic call, or zero after a reset. It
            // is not the current number of cached items, which Count returns.
            get { return this.lastCount; }
        }

        /// <summary>
        /// Check if the cache should be checked delete
        /// </summary>
        public bool ShouldCheckDeleted
        {
            get { return this.shouldCheckDeleted; }
        }

        /// <summary>
        /// Check if cache should be refreshed
        /// </summary>
        public bool ShouldBeRefreshed
        {
            get { return this.shouldBeRefreshed; }
        }

        /// <summary>
        /// Check if cache has ever been refreshed
        /// </summary>
        public bool NeverRefreshed
        {
            // True from construction or Clear until the first UpdateRefreshStatistic call.
            get { return !this.refreshed; }
        }

        /// <summary>
        /// Last request time (the last time the data has been requested, but as we don't know if the refresh was
        /// sucessful this time is not garded by the DAL, ie, the cache will never take a refresh time in the past. So, 
        /// we should provide our last refresh time to avoid this)
        /// </summary>
        public DateTime LastRequestTime
        {
            // Never earlier than VGTableStatistic.MinValue, because both the reset and the update
            // clamp to it.
            get { return this.lastRequestTime; }
        }

        /// <summary>
        /// Last modified time of the cache
        /// </summary>
        public DateTime LastModifiedTime
        {
            get { return this.lastModifiedTime; }
        }

        #endregion
    }
}
