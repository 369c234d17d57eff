/*
 * Keeps the repository's data record in a single unencrypted file: Create and Update both save
 * under the fixed id RepositoryDataId, so each call writes the same file.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Files.Repository;

namespace Talmerex.VisualGuard.Security.Files.Common
{
	internal class VGFileRepositoryDataManager : VGFileObjectManager<VGIRepositoryDataInformation>
	{
		#region Constructors
		internal VGFileRepositoryDataManager(VGFileRepositoryConnection conn) : base(conn, Model.VGFileExtension.RepositoryData)
		{
			// Replaces the base default of true, so this record is saved without encryption.
			this.UseEncryption = false;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Overrides Create
		/// </summary>
		/// <param name="obj"></param>
		public override VGIRepositoryDataInformation Create(VGIRepositoryDataInformation obj)
		{
			this.Save(obj, RepositoryDataId);
			return obj;
		}

		/// <summary>
		/// Updates the specified RepositoryData.
		/// </summary>
		/// <param name="obj"></param>
		public override VGIRepositoryDataInformation Update(VGIRepositoryDataInformation obj)
		{
			this.Save(obj, RepositoryDataId);
			return obj;
		}
		#endregion

		/// <summary>
		/// Fixed id used as the file name for the one data record.
		/// </summary>
		internal static String RepositoryDataId = "RepositoryData";
	}
}
