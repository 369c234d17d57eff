using System;
using System.Drawing.Drawing2D;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.MelviBex.Security.Common;

namespace Talmerex.VisualGuard.Security.Common
{
	/// <summary>
	/// Define <see cref="VGInformationManager{T}"/> class.
	/// </summary>
	/// <typeparam name="T">Type of the Information</typeparam>
	internal abstract partial class VGInformationManager<T> : VGIInformationManager, IDisposable
	{
		/// <summary>
		/// Check if an identifier already exists in database.
		/// </summary>
		public abstract bool Exists(String id);

		/// <summary>
		/// Private method to read an <see cref="VGIInformation"/> items.
		/// </summary>
		/// <param name="id">The identifier of the item.</param>
		/// <returns>The <see cref="VGIInformation"/>.</returns>
		protected abstract VGIInformation GetFromDB(string id);

		/// <summary>
		/// Read all items in database.
		/// </summary>
		/// <param name="pageIndex">The index of the page to return</param>
		/// <param name="pageSize">The number of item to return for the page.</param>
		/// <param name="totalRecords">Indicates the total number of records in the data source.</param>
		/// <param name="comparer">Informations serializer</param>
		/// <returns>A collection of <see cref="VGIInformation"/> objects containing information about The informations.</returns>
		public abstract VGInformationCollection GetAllItems(int pageIndex, int pageSize, out int totalRecords, VGInformationComparer comparer);

		/// <summary>
		/// Save informations in database.
		/// </summary>
		/// <param name="item">The <see cref="VGIInformation"/> object.</param>
		/// <param name="checkConcurrency">if <code>YES</code> then check Concurrency.</param>
		protected abstract void SaveDB(VGIInformation item, bool checkConcurrency);

		/// <summary>
		/// Delete an information from the database.
		/// </summary>
		/// <param name="id">Information Id.</param>
		public abstract void Delete(String id);

		/// <summary>
		/// Refresh the list of items.
		/// </summary>
		/// <param name="returnList">Indiquate if must return an <see cref="VGInformationChangedEventArgs"/> array.</param>
		/// <returns>An <see cref="VGInformationChangedEventArgs"/> array with a list of new items</returns>
		public abstract VGInformationChangedEventArgs[] RefreshAllItems(bool returnList);

		/// <summary>
		/// Get the <see cref="VGTableStatistic"/> of this manager.
		/// </summary>
		/// <returns><see cref="VGTableStatistic"/>.</returns>
		protected abstract VGTableStatistic GetTableStatistic();

		/// <summary>
		/// Used only by GetAllItems, so the refresh and the following read of the cache see one
		/// consistent state.
		/// </summary>
		private object _lockObj = new object(); // Object used for a "lock" section
		// Connexion
		protected VGIRepositoryConnection _connection;
		// List of cached items
		protected VGCache _cachedItems;
		// Indicate if the manager has been disposed
		protected bool _disposed = false;

		//
		// Public methods
		//
		/// <summary>
		/// Initializes a new instance of the <see cref="VGInformationManager{T}"/> class.
		/// </summary>
		public VGInformationManager(VGIRepositoryConnection connection, VGCache vgCache)
		{
			_connection = connection;
			_cachedItems = vgCache;
		}

		/// <summary>
		/// Check if an identifier already exists in database.
		/// </summary>
		/// <param name="id">String to check.</param>
		public bool Exists(Guid id)
		{
			return Exists(id.ToString());
		}

		/// <summary>
		/// Read an item from the database.
		/// </summary>
		/// <param name="id">Item identifier to be retrieved.</param>
		/// <exception cref="VGItemNotFoundException">Throw when the item cannot be found.</exception>
		/// <returns>The <see cref="VGIInformation"/>.</returns>
		public VGIInformation Get(Guid id)
		{
			return Get(id, true);
		}

		/// <summary>
		/// Read an item from the database.
		/// </summary>
		/// <param name="id">Item identifier to be retrieved.</param>
		/// <param name="useCacheDuration">Indicate if must use the cache duration to detect changes if an item was found in cache.</param>
		/// <exception cref="VGItemNotFoundException">Throw when the item cannot be found.</exception>
		/// <returns>The <see cref="VGIInformation"/>.</returns>
		public VGIInformation Get(Guid id, bool useCacheDuration)
		{
			// useCacheDuration is passed on to the string overload.
			return Get(id.ToString(), useCacheDuration);
		}

		/// <summary>
		/// Read an item from the database.
		/// </summary>
		/// <param name="id">Item identifier to be retrieved.</param>
		/// <exception cref="VGItemNotFoundException">Throw when the item cannot be found.</exception>
		/// <returns>The <see cref="VGIInformation"/>.</returns>
		public VGIInformation Get(string id)
		{
			return Get(id, true);
		}

		/// <summary>
		/// Read an item from the database.
		/// </summary>
		/// <param name="id">Item identifier to be retrieved.</param>
		/// <param name="useCacheDuration">Indicate if must use the cache duration to detect changes if an item was found in cache.</param>
		/// <exception cref="VGItemNotFoundException">Throw when the item cannot be found.</exception>
		/// <returns>The <see cref="VGIInformation"/>.</returns>
		public VGIInformation Get(string id, bool useCacheDuration)
		{
			// The cache indexer is expected to return null on a miss, which sends the read to the
			// database.
			VGIInformation information = _cachedItems[id];
			if (information == null)
			{
				information = GetFromDB(id);
				try
				{
					// Add can fail when a concurrent refresh has already put the item in the
					// cache, so the catch overwrites the entry instead.
					_cachedItems.Add(information, false);
				}
				catch
				{
					// If the Item is in cached (because of refreshed)
					_cachedItems[information.RepositoryId] = information;
				}
				return information;
			}
			else
			{
				// A cache hit is checked against the database, which may report the item deleted
				// or changed since it was cached.
				switch (IsItemChanged(information, useCacheDuration))
				{
					case VGInformationChangeAction.Deleted:
						_cachedItems.Remove(id);
						// The stale entry is removed before throwing, so the next Get does not
						// find the deleted item again.
						throw new VGItemNotFoundException("");
					case VGInformationChangeAction.Changed:
						try
						{
							information = GetFromDB(id);
						}
						catch
						{
							// A failed reload drops the entry rather than leaving a value known to
							// be out of date.
							_cachedItems.Remove(id);
							throw;
						}

						_cachedItems[information.RepositoryId] = information;
						return information;
					case VGInformationChangeAction.Unchanged:
					default:
						return information;
				}
			}
		}

		/// <summary>
		/// Get all informations
		/// </summary>
		/// <returns>A collection of <see cref="VGIInformation"/> objects containing information about The informations.</returns>
		public virtual VGInformationCollection GetAllItems()
		{
			lock (_lockObj)
			{
				// Refreshing inside the lock keeps another thread's refresh from changing
				// _cachedItems between the refresh and the read.
				RefreshAllItems(false);
				// Must lock because _cachedItems can be updated after the Refresh
				return _cachedItems.GetAllItems();
			}

		}

		/// <summary>
		/// Save the informations in the database.
		/// </summary>
		/// <param name="item">The information to be saved.</param>
		public void Save(VGIInformation item)
		{
			Save(item, true);
		}

		/// <summary>
		/// Save the informations in the database.
		/// </summary>
		/// <param name="item">The information to be saved.</param>
		/// <param name="checkConcurrency">Indicate if object must check concurrency.</param>
		public void Save(VGIInformation item, bool checkConcurrency)
		{
			// Save item in database.
			SaveDB(item, checkConcurrency);

			// Update cache
			string itemId = item.Id.ToString();
			// For VGIInformation2, the existing cached instance is updated in place so references
			// held elsewhere see the new data. The saved object is added only when the type is not
			// VGIInformation2, so a VGIInformation2 that is not already cached stays out of the
			// cache.
			if (item is VGIInformation2)
			{
				// Keep in cache the object to be preserved until its expiration
				if (_cachedItems.Contains(itemId))
				{
					((VGIInformation2)_cachedItems[itemId]).UpdateData(item);
				}
			}
			else {
				_cachedItems[itemId] = item;
			}
		}

		/// <summary>
		/// Delete a <see cref="VGIInformation"/> from the database.
		/// </summary>
		/// <param name="item">The information to be deleted.</param>
		public virtual void Delete(VGIInformation item)
		{
			// A TimeStamp of DateTime.MinValue is treated as an item never stored, so there is
			// nothing to delete.
			if (item.TimeStamp == DateTime.MinValue) return;

			Delete(item.Id);
		}

		/// <summary>
		/// Delete a <see cref="VGIInformation"/> from the database.
		/// </summary>
		/// <param name="id">Guid of the information to delete.</param>
		public virtual void Delete(Guid id)
		{
			Delete(id.ToString());
		}

		/// <summary>
		/// Delete all <see cref="VGIInformation"/> from the database.
		/// </summary>
		public virtual void DeleteAll()
		{
			// GetAllItems refreshes first, so the loop deletes every item the database currently
			// holds, not only the ones already cached.
			VGInformationCollection informations = GetAllItems();

			foreach (VGIInformation information in informations)
			{
				Delete(information);
			}
		}

		/// <summary>
		/// Check if one <see cref="VGIInformation"/> has changed.
		/// </summary>
		/// <param name="item">The <see cref="VGIInformation"/>object.</param>
		/// <returns><see cref="VGInformationChangeAction"/> indicating if the object has changed, have been deleted or has not changed.</returns> 
		public virtual VGInformationChangeAction IsItemChanged(VGIInformation item)
		{
			return IsItemChanged(item, true);
		}

		/// <summary>
		/// Check if one <see cref="VGIInformation"/> has changed.
		/// </summary>
		/// <param name="item">The <see cref="VGIInformation"/> object.</param>
		/// <param name="checkCache">Indicate to check the item in cache before checking if the item has changed in the databse.</param>
		/// <returns><see cref="VGInformationChangeAction"/> indicating if the object has changed, have been deleted or has not changed.</returns> 
		public virtual VGInformationChangeAction IsItemChanged(VGIInformation item, bool checkCache)
		{
			VGArgumentValidation.CheckForNullReference(item, "item");
			// Check the data behind the cache, cause this item could has been remove from the cache since the time it was loaded

			if (checkCache && _cachedItems.IsValidInCache(item.RepositoryId)) return VGInformationChangeAction.Unchanged;

			VGIInformation itemDb = null;
			try
			{
				itemDb = GetFromDB(item.Id.ToString());
			}
			catch (VGItemNotFoundException)
			{
				// Only a not-found read is reported as Deleted; other failures propagate.
				return VGInformationChangeAction.Deleted;
			}

			// Control if the item has been changed
			if (itemDb.TimeStamp != item.TimeStamp)
			{
				return VGInformationChangeAction.Changed;
			}
			else
			{
				// Detected that the cache item is expired, but didn't change
				_cachedItems.RefreshCache(item);
				return VGInformationChangeAction.Unchanged;
			}
		}

		/// <summary>
		/// Get the Connect to the database.
		/// </summary>
		public virtual VGIRepositoryConnection Connection
		{
			get { return _connection;}
		}

		/// <summary>
		/// This function determine if this list of items should be refreshed.
		/// </summary>
		/// <returns>True if the list has changed.</returns>
		public virtual bool IsListHasChanged() {
			// Prevents calls after Dispose() call
			if (this._disposed) return false;

			// If the chached List must be refreshed then it means that the list has changed.
			if (_cachedItems.ShouldBeRefreshed) {
				return true;
			}
			else {
				// Check if the informations list has changed
				VGTableStatistic tableStat = GetTableStatistic();
				// A differing row count or last-modified time marks the list stale. For example,
				// cached count 10 against a table count of 11 forces a refresh.
				if (_cachedItems.LastRefreshCount != tableStat.Count || _cachedItems.LastModifiedTime != tableStat.LastModifiedTime) {
					// Force the list to be refreshed
					_cachedItems.ForceToRefresh();
					return true;
				}
				else {
					return false;
				}
			}
		}
		/// <summary>
		/// Gets the informations from the Cache.
		/// </summary>
		/// <param name="repositoryId"><see cref="Guid"/> of the <see cref="VGIInformation"/> to load from the cache.</param>
		/// <returns>The <see cref="VGInformation"/> object.</returns>
		/// <exception cref="ArgumentException"><paramref name="repositoryId"/> does not exists in the cache.</exception>
		public virtual VGIInformation GetFromCache(String repositoryId) {
			return GetFromCache(repositoryId, false);
		}
		/// <summary>
		/// Gets the informations from the Cache.
		/// </summary>
		/// <param name="repositoryId"><see cref="Guid"/> of the <see cref="VGIInformation"/> to load from the cache.</param>
		/// <returns>The <see cref="VGInformation"/> object.</returns>
		/// <exception cref="ArgumentException"><paramref name="repositoryId"/> does not exists in the cache.</exception>
		public virtual VGIInformation GetFromCache(Guid repositoryId) {
			return GetFromCache(repositoryId, false);
		}
		/// <summary>
		/// Gets the informations from the Cache.
		/// </summary>
		/// <param name="repositoryId"><see cref="Guid"/> of the <see cref="VGIInformation"/> to load from the cache.</param>
		/// <returns>The <see cref="VGInformation"/> object.</returns>
		/// <exception cref="ArgumentException"><paramref name="repositoryId"/> does not exists in the cache.</exception>
		public virtual VGIInformation GetFromCache(Guid repositoryId, bool includeExpiredItems) {
			return GetFromCache(repositoryId.ToString(), includeExpiredItems);
		}
		/// <summary>
		/// Gets the informations from the Cache.
		/// </summary>
		/// <param name="repositoryId"><see cref="Guid"/> of the <see cref="VGIInformation"/> to load from the cache.</param>
		/// <param name="includeExpiredItems">Indicate if the GetFromCache must return an object near expiration</param>
		/// <returns>The <see cref="VGInformation"/> object.</returns>
		/// <exception cref="ArgumentException"><paramref name="repositoryId"/> does not exists in the cache.</exception>
		public virtual VGIInformation GetFromCache(String repositoryId, bool includeExpiredItems)
		{
			if (includeExpiredItems)
			{
				// The indexer returns the entry even when expired; GetItemInCache applies
				// expiration.
				return _cachedItems[repositoryId];
			}
			else
			{
				return _cachedItems.GetItemInCache(repositoryId);
			}
		}

		/// <summary>
		/// Force to refreshList.
		/// </summary>
		public virtual void ForceToRefreshList() {
			_cachedItems.ForceToRefresh();
		}
		/// <summary>
		/// This method remove <see cref="_cachedItems"/>.
		/// </summary>
		public virtual void Dispose() {
			// Only the cache reference is released; the connection is left to its owner.
			_disposed = true;
			_cachedItems = null;
		}
	}
}
