/*
 * Maps role profile attribute definitions to rows of one table, keeping a few columns (names,
 * flags, ordering, descriptions) next to the serialized item in Data. Create, Update and Delete
 * issue their own SQL, while the base class runs the get, get-all and count queries built by the
 * Prepare hooks below. The LastModification stamp comes from the repository connection's clock and
 * is written both to its column and, through Serialize, into Data. Update compares the stored
 * stamp with the one the item carries before rewriting the row. Create and Update share
 * AddAttributeParameters for the columns both statements write.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Data;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Role;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Role profile attribute definitions in table vg_RoleProfileAttribute (their values in vg_RoleProfileValues), stored as
    /// the group profile attributes are (VGOracleGroupProfileEntityManager) and read like the SQL Server repository's
    /// VGSqlServerRoleProfileEntityManager: the row's LastModification and the serialized Data.
    /// </summary>
    internal class VGOracleRoleProfileEntityManager
        : VGOracleInformationEntityManager<VGRoleProfileAttributeInformation>, VGIRoleProfileEntityManager
    {
        /// <summary>
        /// Passed to the base constructor and to every PrepareSql call here; the values table in
        /// Delete is named literally instead.
        /// </summary>
        private const string AttributeTable = "vg_RoleProfileAttribute";

        internal VGOracleRoleProfileEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true, AttributeTable)
        {
        }

        /// <summary>Inserts the attribute, stamped with the repository's clock; booleans are stored as "1"/"0".</summary>
        public override VGRoleProfileAttributeInformation Create(VGRoleProfileAttributeInformation item)
        {
            try
            {
                // Set before Serialize runs below, so the serialized Data carries the same stamp
                // as the LastModification column; the caller's item is changed in place and
                // returned.
                item.LastModification = Connection.GetNow();
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    // PrepareSql fills {0} with the table name; the values travel as Oracle bind
                    // variables (the colon-prefixed names).
                    cmd.CommandText = PrepareSql(
                    "INSERT INTO {0} (\"Id\", \"PropertyName\", \"DisplayName\", \"DataType\", \"IsVisible\", \"IsReadOnly\", \"IsRequired\", \"AllowSearch\", \"ViewOrder\", " +
                    "\"GroupName\", \"Description\", \"AttributeDefinitionDescription\", \"Data\", \"LastModification\") " +
                    "VALUES (:p_Id, :p_PropertyName, :p_DisplayName, :p_DataType, :p_IsVisible, :p_IsReadOnly, :p_IsRequired, :p_AllowSearch, :p_ViewOrder, " +
                    ":p_GroupName, :p_Description, :p_AttributeDefDescription, :p_Data, :p_LastModification)", AttributeTable);

                    // The Id is stored in its string form, in a column sized to 50 characters.
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    // Trimming applies to the column only: a name of " Email " is stored as
                    // "Email" there, while the item, and so the serialized Data, keeps the spaces.
                    // Null passes through as null.
                    cmd.Parameters.Add(CreateInputParam("p_PropertyName", OracleDbType.NVarchar2, 256, item.PropertyName == null ? item.PropertyName : item.PropertyName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("p_DisplayName", OracleDbType.NVarchar2, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    // The data type is stored as its numeric value in a 16-bit column.
                    cmd.Parameters.Add(CreateInputParam("p_DataType", OracleDbType.Int16, item.DataTypeValue));
                    // Parameters are added in the same order as their placeholders appear in the
                    // statement, which keeps them aligned whether the command binds by name or by
                    // position.
                    AddAttributeParameters(item, cmd);
                    // Serializes the whole item, including the stamp set above, into the Data blob
                    // that the get queries read back.
                    cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.LastModification));

                    // No row inserted gives a plain exception, which the catch below traces and
                    // rethrows.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("Oracle couldn't create role profile attribute.");
                    }
                }

                return item;
            }
            catch (Exception ex)
            {
                // Every exception raised in the try, including the ones thrown explicitly above,
                // passes through TraceException, and what it returns is what the caller receives.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Rewrites the attribute when the stored LastModification is still the one the item was read with, else
        /// raises VGConcurrencyException; an attribute no longer stored raises VGItemNotFoundException.
        /// </summary>
        public override VGRoleProfileAttributeInformation Update(VGRoleProfileAttributeInformation item)
        {
            try
            {
                // The new stamp is taken before the check but is applied to the item only once the
                // stored stamp matches.
                DateTime lastModif = Connection.GetNow();
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // One command serves both the SELECT and the later UPDATE; its parameters are
                    // cleared in between.
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    cmd.CommandText = PrepareSql("SELECT \"LastModification\" FROM {0} WHERE \"Id\" = :p_Id", AttributeTable);
                    using (OracleDataReader reader = cmd.ExecuteReader())
                    {
                        // No row for this Id means the attribute was removed; that case is traced
                        // only at verbose level before the catch traces it again.
                        if (!reader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                                new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGRoleProfileAttributeInformation), ConnectionString)));
                        }
                        reader.Read();
                        // The stamps must be exactly equal: an item read with stamp T1 whose row
                        // another writer has since stamped T2 fails here, and nothing is written.
                        if (reader.GetOracleTimeStamp(0).Value != item.LastModification)
                        {
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", item.Id, typeof(VGRoleProfileAttributeInformation)))));
                        }
                    }

                    // Stamped before Serialize so that the Data blob and the column hold the same
                    // new value.
                    item.LastModification = lastModif;

                    // PropertyName and DataType are not in the SET list, so their columns keep the
                    // values written by Create; changes to them on the item reach only the Data
                    // blob.
                    cmd.CommandText = PrepareSql("UPDATE {0} SET \"DisplayName\" = :p_DisplayName, \"IsVisible\" = :p_IsVisible, \"IsReadOnly\" = :p_IsReadOnly, " +
                        "\"IsRequired\" = :p_IsRequired, \"AllowSearch\" = :p_AllowSearch, \"ViewOrder\" = :p_ViewOrder, \"GroupName\" = :p_GroupName, " +
                        "\"Description\" = :p_Description, \"AttributeDefinitionDescription\" = :p_AttributeDefDescription, \"Data\" = :p_Data, " +
                        "\"LastModification\" = :p_LastModification WHERE \"Id\" = :p_Id", AttributeTable);
                    // Clearing drops the p_Id added for the SELECT so that every parameter can be
                    // added again in statement order, with p_Id last to match the WHERE clause.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(CreateInputParam("p_DisplayName", OracleDbType.NVarchar2, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    AddAttributeParameters(item, cmd);
                    cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.LastModification));
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));

                    // Exactly one row must change; any other count raises a plain exception.
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        throw new Exception("Oracle couldn't update role profile attribute.");
                    }
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>Removes the attribute's values in vg_RoleProfileValues, then the attribute itself.</summary>
        public override void Delete(VGRoleProfileAttributeInformation item)
        {
            try
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    // Value rows go first; an attribute that has no values is fine, as this row
                    // count is not checked.
                    cmd.CommandText = PrepareSql("Delete FROM {0} Where \"AttributeId\" = :p_AttributeId", "vg_RoleProfileValues");
                    cmd.Parameters.Add(CreateInputParam("p_AttributeId", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    cmd.ExecuteNonQuery();
                }

                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = PrepareSql("Delete FROM {0} Where \"Id\" = :p_Id", AttributeTable);
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    // The attribute row itself must exist; deleting no row raises an exception.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("Oracle couldn't delete role profile attribute.");
                    }
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>The attribute with this property name, or null when there is none.</summary>
        public VGRoleProfileAttributeInformation GetRoleProfileAttributeByPropertyName(string propertyName)
        {
            // This method has no try/catch, so database errors reach the caller without going
            // through VGTrace.
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} WHERE \"PropertyName\" = :p_PropertyName", AttributeTable);
                cmd.Parameters.Add(CreateInputParam("p_PropertyName", OracleDbType.NVarchar2, 256, propertyName));
                // With SequentialAccess the columns must be read in order: LastModification at 0
                // before Data at 1.
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (!reader.Read())
                    {
                        // When several rows share the property name, the first row returned is
                        // used.
                        return null;
                    }
                    DateTime timeStamp = reader.GetDateTime(0);
                    // GetFromReader rebuilds the item from the Data column at ordinal 1, given the
                    // stamp just read.
                    return GetFromReader(reader, timeStamp, 1);
                }
            }
        }

        /// <summary>
        /// Writes the columns that Create and Update have in common; GroupName is sized to 50
        /// characters, and Description and the definition description are given no size.
        /// </summary>
        private void AddAttributeParameters(VGRoleProfileAttributeInformation item, OracleCommand cmd)
        {
            cmd.Parameters.Add(CreateInputParam("p_IsVisible", OracleDbType.Char, item.IsVisible ? "1" : "0"));
            cmd.Parameters.Add(CreateInputParam("p_IsReadOnly", OracleDbType.Char, item.IsReadOnly ? "1" : "0"));
            cmd.Parameters.Add(CreateInputParam("p_IsRequired", OracleDbType.Char, item.IsRequired ? "1" : "0"));
            cmd.Parameters.Add(CreateInputParam("p_AllowSearch", OracleDbType.Char, item.AllowSearch ? "1" : "0"));
            cmd.Parameters.Add(CreateInputParam("p_ViewOrder", OracleDbType.Int32, item.ViewOrder));
            cmd.Parameters.Add(CreateInputParam("p_GroupName", OracleDbType.NVarchar2, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
            cmd.Parameters.Add(CreateInputParam("p_Description", OracleDbType.NVarchar2, item.Description == null ? item.Description : item.Description.Trim()));
            // An item without a ProfileAttributeDefinition stores null in this column.
            cmd.Parameters.Add(CreateInputParam("p_AttributeDefDescription", OracleDbType.NVarchar2, item.ProfileAttributeDefinition == null ? null : item.ProfileAttributeDefinition.AttributeDefinitionDescription));
        }

        /// <summary>Create, Update and Delete above build their own commands, so this hook is never reached.</summary>
        protected override void PrepareCreateCommand(VGRoleProfileAttributeInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>Create, Update and Delete above build their own commands, so this hook is never reached.</summary>
        protected override void PrepareDeleteCommand(VGRoleProfileAttributeInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>Create, Update and Delete above build their own commands, so this hook is never reached.</summary>
        protected override void PrepareUpdateCommand(VGRoleProfileAttributeInformation item, OracleCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Same column layout as GetRoleProfileAttributeByPropertyName: LastModification at 0 and
        /// Data at 1.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} Where \"Id\" = :p_Id", AttributeTable);
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, itemId));
        }

        /// <summary>Every attribute, ordered by ViewOrder then DisplayName; the paging arguments are not applied.</summary>
        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            // This layout differs from the single-item queries: Id comes first, then
            // LastModification and Data.
            cmd.CommandText = PrepareSql("SELECT \"Id\", \"LastModification\", \"Data\" FROM {0} Order By \"ViewOrder\", \"DisplayName\"", AttributeTable);
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // COUNT("Id") counts the rows whose Id is not null.
            cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0}", AttributeTable);
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Points the statistics at the attribute table; the values table is not included.
            return new SqlStatisticTableInfo(AttributeTable);
        }
    }
}
