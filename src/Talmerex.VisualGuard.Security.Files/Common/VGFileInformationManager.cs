using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Files.Common
{
	/// <summary>
	/// Base for managers of VGIInformation records stored as one file per item with a single
	/// extension. Methods that cast items to VGIInformation assume T is such a type.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	class VGFileInformationManager<T> : IComparer, IDisposable
	{
		#region Private members
		private bool _useCrypto;
		private Object lockObj = new Object();
		private bool listShouldBeRefreshed = true;
		#endregion

		#region Protected members
		protected VGFileRepositoryConnection repository;
		protected string fileExtension;
		protected bool disposed;
		#endregion

		#region Constructors and Destructor
		/// <summary>
		/// Represents a directory on a disk for a specific type of file
		/// </summary>
		/// <param name="repository">the file repository</param>
		/// <param name="fileExtension">the file type extension</param>
		internal VGFileInformationManager(VGFileRepositoryConnection repository, string fileExtension, bool useCrypto)
		{
			VGArgumentValidation.CheckForNullReference(repository, "repository");
			VGArgumentValidation.CheckForEmptyString(fileExtension, "fileExtension");
			// A leading dot is dropped so ".rol" and "rol" address the same files; search patterns
			// add the dot back.
			if (fileExtension.StartsWith("."))
			{
				fileExtension = fileExtension.Substring(1);
			}
			this.fileExtension = fileExtension;
			this.repository = repository;
			this._useCrypto = useCrypto;
		}
		#endregion

		#region Internal properties
		/// <summary>
		/// The extension of handled file
		/// </summary>
		internal string FileExtension
		{
			get
			{
				return this.fileExtension;
			}
		}
		#endregion

		/// <summary>
		/// Called to force to refresh the list when calling GetAll
		/// </summary>
		public void ForceToRefreshList()
		{
			this.listShouldBeRefreshed = true;
		}


		#region Save Method

		/// <summary>
		/// Saves the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		public void Save(VGIInformation item)
		{
			this.Save(item, item.RepositoryId);
		}

		/// <summary>
		/// Saves the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="id">Item's id</param>
		public void Save(VGIInformation item, String id)
		{
			this.Save(item, true, id);
		}

		/// <summary>
		/// Saves the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="checkConcurrency">if set to <c>true</c> [check concurrency].</param>
		public void Save(VGIInformation item, bool checkConcurrency)
		{
			this.Save(item, checkConcurrency, item.RepositoryId);
		}

		/// <summary>
		/// Saves the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="checkConcurrency">if set to <c>true</c> [check concurrency].</param>
		/// <param name="itemId">Item's id</param>
		public void Save(VGIInformation item, bool checkConcurrency, String itemId)
		{
			// Serializes saves made through this instance only; other manager instances on the
			// same folder do not share this lock.
			lock (this.lockObj)
			{
				this.repository.Save(item, itemId, this.fileExtension, this._useCrypto);
			}
		}
		#endregion

		#region Get Methods

		/// <summary>
		/// Retrieves the Item from the file by its unique identifier.
		/// </summary>
		/// <param name="id">The item identifier</param>
		public T Get(String id)
		{
			return this.Get(id, true);
		}

		/// <summary>
		/// Retrieves the Item from the file by its unique identifier.
		/// </summary>
		/// <param name="id">The item identifier</param>
		/// <param name="useCacheDuration">Indicates if cache duration should be used or not</param>
		public T Get(String id, bool useCacheDuration)
		{
			return (T)(Object)this.repository.GetFromFile(id, this.fileExtension, typeof(T));
		}

		/// <summary>
		/// Gets all. Items.
		/// </summary>
		/// <returns>List of T</returns>
		public VGCraftList<T> GetAll()
		{
			// Page 0 with Int32.MaxValue as page size returns every record.
			return GetAll(0, Int32.MaxValue);
		}

		/// <summary>
		/// Gets all. Items.
		/// </summary>
		/// <param name="starIndex">Start index position</param>
		/// <param name="pageSize">Numbers of elements to return</param>
		/// <returns>List of T</returns>
		public VGCraftList<T> GetAll(int starIndex, int pageSize)
		{
			int count;
			return this.GetAllItems(starIndex, pageSize, out count, null);
		}

		/// <summary>
		/// Retrieves the Item from the file by its unique identifier.
		/// </summary>
		/// <param name="id">The item identifier</param>
		public T Get(Guid id)
		{
			return this.Get(id.ToString());
		}

		/// <summary>
		/// Retrieves the Item from the file by its unique identifier.
		/// </summary>
		/// <param name="id">The item identifier</param>
		/// <param name="useCacheDuration">Indicates if cache duration should be used or not</param>
		public T Get(Guid id, bool useCacheDuration)
		{
			return this.Get(id.ToString(), useCacheDuration);
		}

		/// <summary>
		/// Retrieves all the items in the repository
		/// </summary>
		public List<T> GetAllItems()
		{
			return GetAll(0, Int32.MaxValue);
		}

		/// <summary>
		/// Gets all items.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="totalRecords">Total records.</param>
		/// <param name="comparer">The comparer can be null</param>
		/// <returns></returns>
		public VGCraftList<T> GetAllItems(int pageIndex, int pageSize, out int totalRecords, VGInformationComparer comparer)
		{
			// A search pattern with a three-character extension can also match longer extensions
			// (for example "*.rol" finding "a.role"), so the filter below drops files whose
			// extension does not end with this one.
			List<FileInfo> allFiles = new List<FileInfo>(new DirectoryInfo(this.repository.RepositoryPath).GetFiles("*." + this.fileExtension));
			allFiles.RemoveAll(delegate(FileInfo X)
			{
				return !X.Extension.EndsWith(this.fileExtension);
			});
			// Counts files, including any that later fail to load, whereas the returned list is
			// built only from the items that loaded.
			totalRecords = allFiles.Count;
			List<FileInfo> sortedFileList = new List<FileInfo>(allFiles);
			List<T> items = new List<T>();
			foreach (FileInfo fileInfo in sortedFileList)
			{
				// A file that cannot be read or deserialized is traced and skipped, so one bad
				// file does not fail the whole listing.
				try
				{
					T item = (T)(Object)this.repository.GetFromFile(fileInfo.FullName, typeof(T));
					items.Add(item);
				}
				catch (Exception ex)
				{
					VGTrace.TraceException(ex);
				}
			}

			// Example: pageIndex 2 and pageSize 10 with 25 loaded items give firstIndex 20 and
			// length 5, the last page being shortened to what remains.
			int firstIndex = Math.Min(pageIndex * pageSize, items.Count);
			int length = (items.Count - firstIndex < pageSize) ? items.Count - firstIndex : pageSize;
			return new VGCraftList<T>(items.GetRange(firstIndex, length), items.Count);
		}

		/// <summary>
		/// Deletes the specified item.
		/// </summary>
		/// <param name="item">The item or item's id</param>
		public void Delete(VGIInformation item)
		{
			// the TimeStamp of the item is not set, then the record comes from another data source.
			if (item.TimeStamp == DateTime.MinValue)
			{
				return;
			}
			this.Delete(item.RepositoryId);
		}

		/// <summary>
		/// Deletes the specified item.
		/// </summary>
		/// <param name="id">The item's id</param>
		public virtual void Delete(string id)
		{
			// This overload deletes without the TimeStamp check made by Delete(VGIInformation).
			this.repository.Delete(id, this.fileExtension);
		}

		/// <summary>
		/// Deletes the specified item.
		/// </summary>
		/// <param name="Id">The item's id</param>
		public void Delete(Guid Id)
		{
			this.Delete(Id.ToString());
		}

		/// <summary>
		/// Gets the XML repository.
		/// </summary>
		/// <value>The XML repository.</value>
		public VGFileRepositoryConnection Connection
		{
			get
			{
				return repository;
			}
		}

		/// <summary>
		/// Determines whether [is item changed] [the specified SL].
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public VGInformationChangeAction IsItemChanged(VGIInformation item)
		{
			return this.IsItemChanged(item, true);
		}

		/// <summary>
		/// Determines whether [is item changed] [the specified SL].
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="checkCache">if set to <c>true</c> [check cache].</param>
		/// <returns></returns>
		public VGInformationChangeAction IsItemChanged(VGIInformation item, bool checkCache)
		{
			return this.repository.IsItemChanged(item, this.fileExtension);
		}

		/// <summary>
		/// Determines whether the specified value for a specific property is unique or not.
		/// </summary>
		/// <param name="value">The value to check.</param>
		/// <param name="propertyName">The property name.</param>
		/// <param name="ignoreCase">true to ignore the case; false otherwise.</param>
		/// <returns>
		/// 	<c>true</c> if the specified value is unique; otherwise, <c>false</c>.
		/// </returns>
		public bool IsValueUnique(string value, string propertyName, bool ignoreCase)
		{
			// Null is rejected, but an empty string is compared like any other value.
			VGArgumentValidation.CheckForNullReference(value, "value");
			VGArgumentValidation.CheckForEmptyString(propertyName, "propertyName");

			PropertyInfo pi = GetProperty(propertyName);
			if (pi == null)
			{
				throw new ArgumentException("Invalid property name. The property name must correspond to a valid property and this property must return a string value and must be public", "propertyName");
			}
			// Loads every record and stops at the first equal value; an empty store gives true.
			foreach (T item in this.GetAllItems())
			{
				VGIInformation info = (VGIInformation)item;
				if (String.Compare(value, (string)pi.GetValue(info, null), ignoreCase) == 0)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Determines whether the specified object specified by its id exists or not.
		/// </summary>
		/// <param name="id">The id of the object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified item exists; otherwise, <c>false</c>.
		/// </returns>
		public bool Exists(Guid id)
		{
			return this.Exists(id.ToString());
		}

		public bool Exists(String id)
		{
			return this.repository.ItemExists(id, this.fileExtension, typeof(T));
		}

		public int Count()
		{
			return this.repository.GetCount(this.fileExtension, typeof(T));
		}

		/// <summary>
		/// Gets a special value. At the moment, the "count" property is the only one supported.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		public object GetSpecialValue(string propertyName)
		{
			// Only the exact lower-case "count" is accepted; any other name throws
			// NotSupportedException.
			if (propertyName != "count")
			{
				throw new NotSupportedException();
			}

			return this.repository.GetCount(this.fileExtension, typeof(T));
		}


		/// <summary>
		/// Finds object with the specified property of the type equal to the specified value.
		/// </summary>
		/// <param name="propertyName">The name of the property</param>
		/// <param name="valueToMatch">The value the property should match</param>
		/// <param name="pageIndex">Index of the page to retrieve.</param>
		/// <param name="pageSize">Size of the page to retrieve.</param>
		/// <param name="totalRecords">The total number of items satisfying the search criteria.</param>
		/// <param name="useValueAsRegEx">if set to <c>true</c> the specified valueToMatch will be used as a regular expression.</param>
		/// <returns>The collection of items matching the requested criteria</returns>
		public VGInformationCollection FindItems(string propertyName, string valueToMatch, int pageIndex, int pageSize, out int totalRecords, bool useValueAsRegEx)
		{
			return FindItems(propertyName, new string[] { valueToMatch }, pageIndex, pageSize, out totalRecords, useValueAsRegEx);
		}

		/// <summary>
		/// Finds object with the specified property of the type equal to one of the specified values.
		/// </summary>
		/// <param name="propertyName">The name of the property</param>
		/// <param name="valuesToMatch">The value the property should match</param>
		/// <param name="pageIndex">Index of the page to retrieve.</param>
		/// <param name="pageSize">Size of the page to retrieve.</param>
		/// <param name="totalRecords">The total number of items satisfying the search criteria.</param>
		/// <param name="useValueAsRegEx">if set to <c>true</c> the specified valueToMatch will be used as a regular expression.</param>
		/// <returns>
		/// The collection of items matching the requested criteria
		/// </returns>
		public VGInformationCollection FindItems(string propertyName, string[] valuesToMatch, int pageIndex,
		                                          int pageSize, out int totalRecords, bool useValueAsRegEx)
		{
			VGArgumentValidation.CheckForEmptyString(propertyName, "propertyName");
			VGArgumentValidation.CheckForNullReference(valuesToMatch, "valuesToMatch");
			if (valuesToMatch.Length == 0)
			{
				throw new ArgumentException(SR.ExceptionArrayEmpty(valuesToMatch), "valuesToMatch");
			}

			PropertyInfo pi = GetProperty(propertyName);
			Regex[] regValuesToMatch = null;
			if (useValueAsRegEx)
			{
				regValuesToMatch = new Regex[valuesToMatch.Length];
				for (int i = 0; i < valuesToMatch.Length; i++)
				{
					// The value is escaped, then "*" becomes ".*" and "?" becomes ".", anchored at
					// both ends and case-insensitive. Example: "adm*" gives "^adm.*$", which
					// matches "Admin". A null value becomes "*" and matches any string.
					regValuesToMatch[i] =
						new Regex("^" + Regex.Escape(valuesToMatch[i] == null ? "*" : valuesToMatch[i]).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
				}
			}

			// Matches are numbered from 1 and a page covers match numbers start to end inclusive.
			// Example: pageIndex 1 and pageSize 10 give start 11 and end 20.
			int end = (pageIndex + 1) * pageSize;
			int start = end - pageSize + 1;
			int matches = 0;
			totalRecords = 0;
			ArrayList list = new ArrayList();
			lock (this.lockObj)
			{

				// The lock covers only this instance; GetAllItems reads files again on each call.
				foreach (T item in this.GetAllItems())
				{
					VGIInformation info = (VGIInformation)(Object)item;
					Boolean matched = false;
					if (useValueAsRegEx)
					{
						foreach (Regex r in regValuesToMatch)
						{
							matched = r.IsMatch((string)pi.GetValue(info, null) ?? String.Empty);
							if (matched)
							{
								break;
							}
						}
					}
					else
					{
						foreach (string s in valuesToMatch)
						{
							// The plain comparison always ignores case, the same as the wildcard
							// mode.
							matched = String.Compare(s, (string)pi.GetValue(info, null), true) == 0;
							if (matched)
							{
								break;
							}
						}
					}
					if (matched)
					{
						matches++;
						if (matches >= start && matches <= end)
						{
							list.Add(info);
						}
					}
				}
				// Counts every match, not just those on the requested page.
				totalRecords = matches;
				VGIInformation[] returned = new VGIInformation[list.Count];
				list.CopyTo(returned, 0);

				// Only the page is sorted, ascending by the searched property; which items land on
				// a page follows file order, so pages are not slices of one globally sorted list.
				Array.Sort(returned, new VGInformationComparer(typeof(T), propertyName, true, ListSortDirection.Ascending));

				return new VGInformationCollection(returned, typeof(T));
			}
		}
		#endregion

		/// <summary>
		/// Looks for a public, parameterless instance string property on T, then on
		/// VGINamedInformation when T implements it, then on VGIInformation; throws
		/// ArgumentException when none has it.
		/// </summary>
		private PropertyInfo GetProperty(string propertyName)
		{
			PropertyInfo pi =
				typeof(T).GetProperty(propertyName,
									  BindingFlags.Public | BindingFlags.Instance,
									  null, typeof(string), new Type[] { }, null);
			if (pi == null)
			{
				if (typeof(VGINamedInformation).IsAssignableFrom(typeof(T)))
				{
					pi =
					typeof(VGINamedInformation).GetProperty(propertyName,
									  BindingFlags.Public | BindingFlags.Instance,
									  null, typeof(string), new Type[] { }, null);
				}
				if (pi == null)
				{
					pi =
					typeof(VGIInformation).GetProperty(propertyName,
									  BindingFlags.Public | BindingFlags.Instance,
									  null, typeof(string), new Type[] { }, null);
					if (pi == null)
					{
						throw new ArgumentException("Invalid property name '" + propertyName + "'. The property name must correspond to a valid property and this property must return a string value and must be public", "propertyName");
					}
				}
			}
			return pi;
		}

		private IComparer Comparer
		{
			get { return this; }
		}

		#region IComparer Members

		/// <summary>
		/// Orders by RepositoryId using a culture-sensitive, case-sensitive comparison.
		/// </summary>
		int IComparer.Compare(Object x, Object y)
		{
			return String.Compare(((VGIInformation)x).RepositoryId, ((VGIInformation)y).RepositoryId);
		}
		#endregion

		#region IDisposable Members

		void IDisposable.Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		// Implementation of Dispose pattern.
		private void Dispose(Boolean disposing)
		{
			// Disposing only drops the connection reference; later calls through this instance
			// that use the repository then fail.
			if (!this.disposed)
			{
				this.repository = null;
			}
			this.disposed = true;
		}

		#endregion

		//This destructor will run only if the Dispose method does not get called.
		// It gives your base class the opportunity to finalize.
		// Do not provide destructors in types derived from this class.
		~VGFileInformationManager()
		{
			// Do not re-create Dispose clean-up code here.
			// Calling Dispose(false) is optimal in terms of
			// readability and maintainability.
			Dispose(false);
		}

		/// <summary>
		/// Gets statistics.
		/// </summary>
		/// <returns></returns>
		public virtual VGTableStatistic GetStatistic()
		{
			// Statistics cover only the files with this manager's extension in the repository
			// folder.
			return VGFileUtility.GetStatistic(this.repository.RepositoryPath, this.fileExtension);
		}

	}
}
