/*
 * Defines the provider-neutral base for database repositories. A concrete subclass for each
 * database supplies the typed parameter factories and the SQL text, and the generic entity
 * managers combine the two to run commands. Two helpers turn information objects into serialized
 * byte arrays and back.
 */
using System;
using System.IO;
using System.Data.Common;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Database.Generic.EntityManager;

//----------------------------------------------
// VGRepositoryDatabaseGenericConnection is a base class
// for Repository exploiting SQL queries like database with ADO.NET
	
namespace Talmerex.VisualGuard.Security.Database.Generic
{
	/// <summary>
	/// The type arguments fix the provider's connection, command and parameter types, so the
	/// generic managers create commands of type U and parameters of type P with no casts.
	/// </summary>
	public abstract class VGRepositoryDatabaseGenericConnection<T, U, P> : VGRepositoryDatabaseConnection<T, U>
        where T : DbConnection
        where U : DbCommand
        where P : DbParameter
	{
        //--------------------------------------------------
        // Abstract methods -> children must implement them
        //

        internal abstract P CreateInputParam(string name, ParamType paramType, int size, object value);
        /// <summary>
        /// Variants of the input parameter factory: one without a size, and one for DateTime values
        /// that takes no type at all.
        /// </summary>
        internal abstract P CreateInputParam(string name, ParamType paramType, object value);
        internal abstract P CreateInputParam(string name, DateTime datatime);
        internal abstract P CreateOutputParam(string name, ParamType paramType);

        // Sql for ADFS
        internal abstract string GetSqlAdfsInsert();
        internal abstract string GetSqlAdfsUpdate();
        internal abstract string GetSqlAdfsDelete();
        /// <summary>
        /// Must return one row for the Id parameter, with its columns in the order that the ADFS
        /// manager's Get reads them; the timestamp check in Update also reads column 3 as the
        /// last-modification time.
        /// </summary>
        internal abstract string GetSqlAdfsSelectById();
        /// <summary>
        /// The first column is read as a string and parsed as a Guid, one row per server.
        /// </summary>
        internal abstract string GetSqlAdfsSelectDistinctIdAll();

        // Sql for Application
        internal abstract string GetSqlApplicationInsertProcedure();
        internal abstract string GetSqlApplicationDeleteById();
        internal abstract string GetSqlApplicationDeleteByIdAndLastModification();
        internal abstract string GetSqlApplicationUpdateProcedure();
        internal abstract string GetSqlApplicationSelectById();
        internal abstract string GetSqlApplicationSelectAll();


        //-------------------
        //  Constructor
        //
        protected VGRepositoryDatabaseGenericConnection() : base() { }

        //-------------------
        //  Methods
        //

        protected override VGIEntitiesManager InitializeEntitiesManager()
        {
            throw new NotImplementedException();
        }


        #region helpers

        /// <summary>
        /// Serializes an information object into a new byte array through a memory stream. A null
        /// argument is rejected by the argument check before anything is written.
        /// </summary>
        internal byte[] GetDataFromObject(VGIInformation info)
		{
			VGArgumentValidation.CheckForNullReference(info, "info");
			byte[] data = null;
			using (MemoryStream memStream = new MemoryStream())
			{
				VGSerializationHelper.Serialize(memStream, info, null);
				// ToArray copies only the bytes written, so the array length equals the serialized
				// size.
				data = memStream.ToArray();
			}

			return data;
		}

		/// <summary>
		/// Reverse of GetDataFromObject: it reads the bytes through a memory stream and returns
		/// what VGSerializationHelper.Deserialize produces. A null array makes the MemoryStream
		/// constructor throw ArgumentNullException.
		/// </summary>
		internal VGIInformation GetObjectFromData(byte[] data)
		{
			VGIInformation info = null;

			using (MemoryStream memStream = new MemoryStream(data))
			{
				info = VGSerializationHelper.Deserialize(memStream, null);
			}

			return info;
		}

        #endregion
	}
}
