/*
 * Base for stores that keep each object of type T in its own file inside the connection's
 * repository folder, named from an id and this manager's extension. Subclasses choose the id in
 * Create and Update and call the protected Save, which passes object, id, extension and encryption
 * flag to the connection. Reads go from GetObjectById to GetFullPathById, which applies the
 * connection's file-name rule, and then to GetObjectByFilePath, which checks the file exists
 * before deserializing. GetAllItems loads every file in the folder that matches the extension.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.Files.Model;

namespace Talmerex.VisualGuard.Security.Files.Common
{
	internal abstract class VGFileObjectManager<T>
	{
		#region Protected properties

		/// <summary>
		/// Passed to the connection on every Save; set to true by the constructor and turned off by
		/// subclasses that store plain files.
		/// </summary>
		protected bool UseEncryption { get; set; }

		#endregion

		#region Private members

		VGFileRepositoryConnection _connection;
		String _ext;

		#endregion

		#region Protected methods
		internal VGFileObjectManager(VGFileRepositoryConnection connection, String extension)
		{
			this._connection = connection;
			this.UseEncryption = true;
			this._ext = extension;
		}
		#endregion

		#region Protected Properties

		protected String Extension
		{
			get
			{
				return this._ext;
			}
		}
		#endregion

		#region Public methods
		public abstract T Create(T obj);
		public abstract T Update(T obj);

		public virtual VGTableStatistic GetStatistic()
		{
            return VGFileUtility.GetStatistic(this._connection.RepositoryPath, this._ext);
		}

		#region GetAll
		/// <summary>
		/// Gets all informations.
		/// </summary>
		/// <returns></returns>
		public VGCraftList<T> GetAllItems()
		{
			return this.GetAllItems(0, Int32.MaxValue);
		}

		/// <summary>
		/// Gets all informations stored with this manager's extension.
		/// </summary>
		/// <returns></returns>
		public VGCraftList<T> GetAllItems(int pageIndex, int pageSize)
		{
			// Each matching file is loaded through GetObjectByFilePath, and nothing here catches a
			// failure, so one unreadable file makes the whole listing throw.
			string[] files = Directory.GetFiles(_connection.RepositoryPath, "*." + this._ext);
			List<T> list = new List<T>();
			foreach (string file in files)
			{
				T o = this.GetObjectByFilePath(file);
				list.Add(o);
			}
			return new VGCraftList<T>(list);
		}
		#endregion
		#endregion

		/// <summary>
		/// Returns the  specified domain data.
		/// </summary>
        public VGDomainInformation GetDomainByName(string domainName)
		{
			// Reloads all files and returns the first VGDomainInformation whose Name equals
			// domainName ignoring case; the result is null when nothing matches, including when T
			// is not a domain type.
			return this.GetAllItems().Find(o => o is VGDomainInformation domain && string.Equals(domain.Name, domainName, StringComparison.OrdinalIgnoreCase)) as VGDomainInformation;
		}

		#region Get and GetAll
		public T Get(String id)
		{
			return this.GetObjectById(id);
		}

		#endregion

		#region Delete
		/// <summary>
		/// Deletes the specified object.
		/// </summary>
		public virtual void DeleteById(String id)
		{
			this._connection.Delete(id, Extension);
		}

		#endregion
		#region Protected methods

		protected virtual T GetObjectById(String id)
		{
			string filePath = GetFullPathById(id);
			return this.GetObjectByFilePath(filePath);
		}

		protected virtual T GetObjectByFilePath(String filePath)
		{
			if (!File.Exists(filePath))
			{
				// A missing file raises VGItemNotFoundException, naming the path, manager type and
				// folder, instead of letting the deserializer fail on it.
				throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(filePath, this.GetType(), this._connection.RepositoryPath)));
			}
			return this._connection.GetFromFile<T>(filePath);
		}

		#endregion

		/// <summary>
		/// Determines whether the specified item exists or not
		/// </summary>
		/// <param name="id">The item's id.</param>
		/// <returns>
		/// 	<c>true</c> if the specified item exists; otherwise, <c>false</c>.
		/// </returns>
		public bool Exist(String id)
		{
			return File.Exists(this.GetFullPathById(id));
		}

		protected virtual void Save(T obj, String id)
		{
            this._connection.Save(obj, id, this.Extension, this.UseEncryption);
		}

		protected String GetFullPathById(String id)
		{
			// The connection turns id plus extension into a file name, which is then joined to the
			// repository folder; Get and Exist both depend on this path.
			String fileName = this._connection.GetFileName(id, this.Extension);
			return this.GetFullPathName(fileName);
		}

		protected String GetFullPathName(String fileName)
		{
			return Path.Combine(this._connection.RepositoryPath, fileName);
		}
		
	}
}
