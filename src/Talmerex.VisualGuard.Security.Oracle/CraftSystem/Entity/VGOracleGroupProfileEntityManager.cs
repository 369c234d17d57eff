/*
 * Stores group profile attribute definitions in the Oracle table vg_GroupProfileAttribute, writing
 * each attribute both as separate columns and as a serialized blob in the Data column. Create,
 * Update and Delete build and run their own SQL on commands from the shared Connection rather than
 * going through the Prepare* hooks, while PrepareGetAllCommand supplies the listing query for the
 * base class. Update uses the LastModification timestamp for optimistic concurrency: the caller
 * must pass the item carrying the timestamp it last read, and a successful Create or Update writes
 * a fresh server time back onto the item. Failures in the three write methods go through
 * VGTrace.TraceException and are rethrown.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System.Data;
    using System;
    using System.Xml.Serialization;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.CommonProfileAttribute;
    using Talmerex.VisualGuard.Security.Group;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.Repository;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Manager permettant de gérer les informations spécifiques d'une entité.
    /// </summary>
    internal class VGOracleGroupProfileEntityManager
        : VGOracleInformationEntityManager<VGGroupProfileAttributeInformation>, VGIGroupProfileEntityManager
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGOracleGroupProfileEntityManager"/> class.
        /// </summary>
        /// <param name="conn">The conn.</param>
        internal VGOracleGroupProfileEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true, "vg_GroupProfileAttribute")
        {
        }
        #endregion

        #region VGIEntityManager implementation
        /// <summary>
        /// Récupère les statistiques de la table géree par le manager actuel
        /// </summary>
        /// <returns>Informations sur l'état de la table.</returns>
        public VGTableStatistic GetStatistic()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Create an item in the repository.
        /// </summary>
        /// <param name="item">Item to be added.</param>
        /// <returns>Item created in the repository.</returns>
        public VGGroupProfileAttributeInformation Create(VGGroupProfileAttributeInformation item)
        {
            try
            {
                // The server time from Connection.GetNow() is stamped on the item before
                // Serialize(item) runs below, so the Data blob and the LastModification column are
                // built from the same item state, and the caller gets that stamp back for a later
                // Update.
                item.LastModification = Connection.GetNow();
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    // The {0} placeholder is handed to PrepareSql together with the table name;
                    // every column name is double-quoted, which makes Oracle match it
                    // case-sensitively, so each quoted spelling must equal the column name exactly
                    // as created.
                    cmd.CommandText = PrepareSql(
                    "INSERT INTO {0} (" +
                    "\"Id\"," +
                    "\"PropertyName\"," +
                    "\"DisplayName\"," +
                    "\"DataType\"," +
                    "\"IsVisible\"," +
                    "\"IsReadOnly\"," +
                    "\"IsRequired\"," +
                    "\"AllowSearch\"," +
                    "\"ViewOrder\"," +
                    "\"GroupName\" ," +
                    "\"Description\"," +
                    "\"AttributeDefinitionDescription\"," +
                    "\"Data\"," +
                    "\"LastModification\" ) " +
                    "VALUES (" +
                    " :p_Id" +
                    ",:p_PropertyName" +
                    ",:p_DisplayName" +
                    ",:p_DataType" +
                    ",:p_IsVisible" +
                    ",:p_IsReadOnly" +
                    ",:p_IsRequired" +
                    ",:p_AllowSearch" +
                    ",:p_ViewOrder" +
                    ",:p_GroupName" +
                    ",:p_Description" +
                    ",:p_AttributeDefDescription" +
                    ",:p_Data" +
                    ",:p_LastModification) ", "vg_GroupProfileAttribute");

                    // The Id is stored as its string form in a 50-character NVarchar2 column;
                    // Update and Delete use the same ToString conversion, so their lookups by Id
                    // match the stored value.
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    // Text values are trimmed of surrounding whitespace before storage, while a
                    // null is passed through unchanged instead of calling Trim on it; for example
                    // "  Phone " is stored as "Phone".
                    cmd.Parameters.Add(CreateInputParam("p_PropertyName", OracleDbType.NVarchar2, 256, item.PropertyName == null ? item.PropertyName : (item.PropertyName.Trim())));
                    cmd.Parameters.Add(CreateInputParam("p_DisplayName", OracleDbType.NVarchar2, 256, item.DisplayName == null ? item.DisplayName : (item.DisplayName.Trim())));
                    cmd.Parameters.Add(CreateInputParam("p_DataType", OracleDbType.Int16, item.DataTypeValue));
                    // Booleans are stored as the single characters "1" and "0" in Char columns,
                    // for example IsVisible true becomes "1"; anything reading these columns must
                    // use the same mapping.
                    cmd.Parameters.Add(CreateInputParam("p_IsVisible", OracleDbType.Char, item.IsVisible ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_IsReadOnly", OracleDbType.Char, item.IsReadOnly ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_IsRequired", OracleDbType.Char, item.IsRequired ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_AllowSearch", OracleDbType.Char, item.AllowSearch ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_ViewOrder", OracleDbType.Int32, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("p_GroupName", OracleDbType.NVarchar2, 50, item.GroupName == null ? item.GroupName : (item.GroupName.Trim())));
                    cmd.Parameters.Add(CreateInputParam("p_Description", OracleDbType.NVarchar2, item.Description == null ? item.Description : (item.Description.Trim())));
                    // Only the definition's description is copied into its own column, and null is
                    // stored when the item has no ProfileAttributeDefinition; unlike the other
                    // text values it is not trimmed here.
                    cmd.Parameters.Add(CreateInputParam("p_AttributeDefDescription", OracleDbType.NVarchar2, item.ProfileAttributeDefinition == null ? null : item.ProfileAttributeDefinition.AttributeDefinitionDescription));
                    // The item as a whole also goes through Serialize into the Data blob,
                    // alongside the individual columns above.
                    cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.LastModification));

                    // An insert that reports no affected rows is treated as a failure and raised
                    // as an exception, which the catch below then passes through
                    // VGTrace.TraceException.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("Oracle couldn't not create group profile attribute.");
                    }
                }

                return item;
            }
            catch (Exception ex)
            {
                // Every exception, including the ones thrown above, is handed to
                // VGTrace.TraceException, and the exception it returns is what the caller
                // receives.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Update an item in the repository.
        /// </summary>
        /// <param name="item">Item to be updated.</param>
        /// <returns>Item updated in the repository.</returns>
        public VGGroupProfileAttributeInformation Update(VGGroupProfileAttributeInformation item)
        {
            try
            {

                // The new timestamp is taken from the server before the concurrency check, but it
                // is assigned to the item only once the stored timestamp has been confirmed to
                // match.
                DateTime lastModif = Connection.GetNow();
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // p_Id is added once and stays in the command's parameter collection, so it is
                    // still present for the WHERE clause of the later UPDATE on this same command.
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    cmd.CommandText = PrepareSql("SELECT \"LastModification\" FROM {0} WHERE \"Id\" = :p_Id", "vg_GroupProfileAttribute");
                    using (OracleDataReader reader = cmd.ExecuteReader())
                    {
                        // No row with this Id means there is nothing to update, which is reported
                        // as VGItemNotFoundException, traced only at verbose level, before any
                        // write is attempted.
                        if (!reader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(
                                VGTrace.TraceVerbose,
                                new VGItemNotFoundException(
                                    SR.ExceptionItemNotFound(item.Id, typeof(VGGroupProfileAttributeInformation), ConnectionString)));
                        }
                        reader.Read();
                        // Optimistic concurrency check: the stored LastModification must equal the
                        // one the caller's item carries. For example, if another writer updated
                        // the row after this item was read, the stored stamp differs and a
                        // VGConcurrencyException is thrown before anything is written.
                        if (reader.GetOracleTimeStamp(0).Value != item.LastModification)
                        {
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", item.Id, typeof(
                                VGGroupProfileAttributeInformation)))));
                        }
                    }

                    // Set before Serialize(item) below, so the blob is built with the new
                    // timestamp and matches the LastModification column written in the same
                    // statement.
                    item.LastModification = lastModif;

                    // PropertyName and DataType are not in the SET list, so they keep the values
                    // written at Create even if the item's values have changed; the reader has
                    // been disposed by this point, which lets the same command be reused.
                    cmd.CommandText = PrepareSql("UPDATE {0} SET " +
                        " \"DisplayName\" = :p_DisplayName" +
                        "  ,\"IsVisible\" = :p_IsVisible" +
                        "  ,\"IsReadOnly\" = :p_IsReadOnly" +
                        "  ,\"IsRequired\" = :p_IsRequired" +
                        "  ,\"AllowSearch\" = :p_AllowSearch" +
                        "  ,\"ViewOrder\" = :p_ViewOrder" +
                        "  ,\"GroupName\" = :p_GroupName" +
                        "    " +
                        ",\"Description\" = :p_Description" +
                        "   ,\"AttributeDefinitionDescription\" = :p_AttributeDefDescription" +
                        "  ,\"Data\" = :p_Data" +
                        "  ,\"LastModification\" = :p_LastModification" +
                        "   " +
                        "WHERE \"Id\" = :p_Id", "vg_GroupProfileAttribute");

                    cmd.Parameters.Add(CreateInputParam("p_DisplayName", OracleDbType.NVarchar2, 256, item.DisplayName == null ? item.DisplayName : (item.DisplayName.Trim())));
                    cmd.Parameters.Add(CreateInputParam("p_IsVisible", OracleDbType.Char, item.IsVisible ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_IsReadOnly", OracleDbType.Char, item.IsReadOnly ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_IsRequired", OracleDbType.Char, item.IsRequired ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_AllowSearch", OracleDbType.Char, item.AllowSearch ? "1" : "0"));
                    cmd.Parameters.Add(CreateInputParam("p_ViewOrder", OracleDbType.Int32, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("p_GroupName", OracleDbType.NVarchar2, 50, item.GroupName == null ? item.GroupName : (item.GroupName.Trim())));
                    cmd.Parameters.Add(CreateInputParam("p_Description", OracleDbType.NVarchar2, item.Description == null ? item.Description : (item.Description.Trim())));
                    // Here the definition description is trimmed when present, and null is stored
                    // if either the definition or its description is null.
                    cmd.Parameters.Add(CreateInputParam("p_AttributeDefDescription", OracleDbType.NVarchar2, item.ProfileAttributeDefinition == null || item.ProfileAttributeDefinition.AttributeDefinitionDescription == null ? null : item.ProfileAttributeDefinition.AttributeDefinitionDescription.Trim()));
                    cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.LastModification));

                    // Exactly one row must be updated because the Id identifies a single
                    // attribute; both zero rows and more than one row are raised as errors.
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        throw new Exception("Oracle couldn't not update group profile attribute.");
                    }
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Delete a profile attribute in repository.
        /// </summary>
        /// <param name="item">Item to be deleted.</param>
        public void Delete(VGGroupProfileAttributeInformation item)
        {
            try
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    // Values in vg_GroupProfileValues that reference this attribute through
                    // AttributeId are removed first; this statement may affect zero rows, since an
                    // attribute need not have any values.
                    cmd.CommandText = PrepareSql("Delete FROM {0} Where \"AttributeId\" = :p_AttributeId", "vg_GroupProfileValues");
                    cmd.Parameters.Add(CreateInputParam("p_AttributeId", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    cmd.ExecuteNonQuery();
                }

                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = PrepareSql("Delete FROM {0} Where \"Id\" = :p_Id", "vg_GroupProfileAttribute");
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    // The attribute row itself must exist: deleting zero rows is raised as an
                    // error.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("Oracle couldn't not create group profile attribute.");
                    }
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        public bool Exists(string id)
        {
            throw new NotImplementedException();
        }

        public bool Exists(Guid id)
        {
            throw new NotImplementedException();
        }

        public int Count()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the create command.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="cmd">The CMD.</param>
        protected override void PrepareCreateCommand(VGGroupProfileAttributeInformation item, OracleCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the delete command.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="cmd">The CMD.</param>
        protected override void PrepareDeleteCommand(VGGroupProfileAttributeInformation item, OracleCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the update command.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="cmd">The CMD.</param>
        protected override void PrepareUpdateCommand(VGGroupProfileAttributeInformation item, OracleCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the get command.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <param name="cmd">The CMD.</param>
        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the get all command.
        /// </summary>
        /// <param name="cmd">The CMD.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            // Rows are listed sorted by ViewOrder and then DisplayName, and only Id,
            // LastModification and Data are selected, so the individual columns written by Create
            // are not read back here.
            cmd.CommandText = PrepareSql("SELECT \"Id\", \"LastModification\", \"Data\" FROM {0} Order By \"ViewOrder\", \"DisplayName\"", "vg_GroupProfileAttribute");
            cmd.CommandType = CommandType.Text;
        }

        /// <summary>
        /// Prepares the count command.
        /// </summary>
        /// <param name="cmd">The CMD.</param>
        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the statistic table info.
        /// </summary>
        /// <returns>The statistic of the table.</returns>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
