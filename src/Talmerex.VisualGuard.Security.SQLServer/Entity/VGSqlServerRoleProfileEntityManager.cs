/*
 * Stores role profile attribute definitions in the SQL Server table vg_RoleProfileAttribute,
 * keeping columns such as PropertyName, DisplayName and ViewOrder next to a serialized copy of the
 * whole item in the Data column. Reads select only the stamp and the Data blob, turn the blob back
 * into an object and stamp it with the stored LastModification. Create, Update and Delete run
 * their SQL directly on the repository connection. Update uses LastModification as an optimistic
 * concurrency token: the caller must pass the item with the stamp it was read with, and gets the
 * new stamp back on the returned item.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Ties the shared SQL Server information manager, typed to VGRoleProfileAttributeInformation,
    /// to the role profile entity manager interface, supplying the SQL text and the write methods
    /// below.
    /// </summary>
    internal class VGSqlServerRoleProfileEntityManager : VGSqlServerInformationEntityManager<VGRoleProfileAttributeInformation>, VGIRoleProfileEntityManager
    {
        /// <summary>
        /// Initializes a new instance of the VGSqlServerRoleProfileEntityManager class.
        /// </summary>
        /// <param name="conn">the repository connection.</param>
        public VGSqlServerRoleProfileEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true) {
        }

        #region AbstractVGSqlServerEntityManager

        /// <summary>
        /// Fetches one item by Id; only the stamp and the serialized Data are selected, so
        /// everything else about the item has to come from the blob.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd) {
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_RoleProfileAttribute] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize) {
            // With no WHERE clause every row is returned, ordered by ViewOrder and then by
            // DisplayName on ties: ViewOrder 1 'Zone' comes before ViewOrder 2 'Age', but 'Age'
            // comes before 'Zone' when both have ViewOrder 1.
            cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_RoleProfileAttribute] Order By ViewOrder, DisplayName";
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCreateCommand(VGRoleProfileAttributeInformation item, SqlCommand cmd) {
            throw new NotImplementedException();
        }

        protected override void PrepareDeleteCommand(VGRoleProfileAttributeInformation item, SqlCommand cmd) {
            throw new NotImplementedException();
        }

        protected override void PrepareUpdateCommand(VGRoleProfileAttributeInformation item, SqlCommand cmd) {
            throw new NotImplementedException();
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd) {
            throw new NotImplementedException();
        }

        protected override void PrepareCountCommand(SqlCommand cmd) {
            throw new NotImplementedException();
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo() {
            throw new NotImplementedException();
        }

        #endregion

        #region VGRoleProfileEntityManager

        /// <summary>
        /// Creates a role profile attribute.
        /// </summary>
        /// <param name="item">the role profile attribute to create.</param>
        /// <returns>the role profile attribute created.</returns>
        public override VGRoleProfileAttributeInformation Create(VGRoleProfileAttributeInformation item) {
            try {
                // The stamp is set on the item before it is serialized and bound, so the returned
                // item carries the value written to the LastModification column and can be passed
                // straight to Update.
                item.LastModification = Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand()) {
                    cmd.CommandText = @"INSERT INTO [dbo].[vg_RoleProfileAttribute] (
                                                                            [Id]
                                                                           ,[PropertyName]
                                                                           ,[DisplayName]
                                                                           ,[DataType]                                                                                                                                                      
                                                                           ,[IsVisible]
                                                                           ,[IsReadOnly]
                                                                           ,[IsRequired]
                                                                           ,[AllowSearch]
                                                                           ,[ViewOrder]
                                                                           ,[GroupName]                                                                           
                                                                           ,[Description]
                                                                           ,[Data]            
                                                                           ,[AttributeDefinitionDescription]                                                               
                                                                           ,[LastModification]
                                                                        )
                                                                 VALUES
                                                                       (
                                                                            @Id
                                                                           ,@PropertyName
                                                                           ,@DisplayName
                                                                           ,@DataType                                                                           
                                                                           ,@IsVisible
                                                                           ,@IsReadOnly
                                                                           ,@IsRequired
                                                                           ,@AllowSearch
                                                                           ,@ViewOrder
                                                                           ,@GroupName                                                                           
                                                                           ,@Description
                                                                           ,@Data
                                                                           ,@AttributeDefinitionDescription
                                                                           ,@LastModification
                                                                        )                                                
                                                                      ";
                    // Id is stored as its string form in a 50-character column, and Update, Delete
                    // and the values cleanup all match on that same string.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    // Text fields are trimmed before storage while null passes through unchanged,
                    // so '  Age ' is stored as 'Age'; the property-name lookup trims its argument
                    // the same way so that it finds this row.
                    cmd.Parameters.Add(CreateInputParam("@PropertyName", SqlDbType.NVarChar, 256, item.PropertyName == null ? item.PropertyName : item.PropertyName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    // PropertyName and DataType are written only here, because Update's SET list
                    // leaves both of them out.
                    cmd.Parameters.Add(CreateInputParam("@DataType", SqlDbType.SmallInt, item.DataTypeValue));
                    cmd.Parameters.Add(CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                    // Data holds the serialized whole item, and this blob is what the read methods
                    // turn back into an object; PropertyName, ViewOrder and DisplayName are the
                    // columns the queries filter and sort on.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    // A missing ProfileAttributeDefinition stores NULL instead of raising.
                    cmd.Parameters.Add(CreateInputParam("@AttributeDefinitionDescription", SqlDbType.NText, item.ProfileAttributeDefinition == null ? null : item.ProfileAttributeDefinition.AttributeDefinitionDescription));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));

                    // Zero affected rows is turned into an exception, so an insert that changed
                    // nothing is never reported as success.
                    if (cmd.ExecuteNonQuery() <= 0) {
                        throw new Exception("VGSqlServer couldn't not create role profile attribute.");
                    }
                }

                return item;
            }
            catch (Exception e) {
                // Every failure, including the one raised just above, is traced and then rethrown
                // to the caller.
                VGTrace.TraceException(e);
                throw e;
            }
        }

        /// <summary>
        /// Updates a role profile attribute.
        /// </summary>
        /// <param name="item">the role profile attribute to update.</param>
        /// <returns>the role profile attribute updated.</returns>
        public override VGRoleProfileAttributeInformation Update(VGRoleProfileAttributeInformation item) {
            try {
                // The new stamp is read first but is applied to the item only after the
                // concurrency check has passed.
                DateTime now = Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand()) {
                    cmd.CommandType = CommandType.Text;

                    // @Id is added once and stays on the command, so it serves both the check
                    // SELECT and the UPDATE's WHERE clause.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    // Check concurrency.
                    cmd.CommandText = "SELECT [LastModification] FROM [dbo].[vg_RoleProfileAttribute] WHERE [Id] = @Id";

                    // The reader has its own using block so it is closed before the same command
                    // runs the UPDATE; a connection cannot run another command while a reader is
                    // open on it unless MARS is enabled.
                    using (SqlDataReader reader = cmd.ExecuteReader()) {
                        // No row for this Id means the item is not in the table, which is reported
                        // as VGItemNotFoundException.
                        if (!reader.HasRows) {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGRoleProfileAttributeInformation), ConnectionString)));
                        }

                        reader.Read();

                        DateTime lastModification = DateTime.MinValue;
                        // A NULL stamp becomes DateTime.MinValue, so it matches only an item whose
                        // LastModification still holds that default value.
                        if (!reader.IsDBNull(0)) { lastModification = reader.GetDateTime(0); }

                        // Worked case: the caller read the item with stamp T1, then another writer
                        // saved it with stamp T2; the stored T2 differs from the item's T1, so the
                        // update is refused with VGConcurrencyException instead of overwriting the
                        // newer data.
                        if (lastModification != item.LastModification) {
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", item.Id, typeof(VGRoleProfileAttributeInformation)))));
                        }
                    }

                    item.LastModification = now;
                    // PropertyName and DataType are absent from the SET list, so those columns
                    // keep their Create-time values even if the item's properties changed, while
                    // the Data blob is rewritten from the current item.
                    cmd.CommandText = @"UPDATE [dbo].[vg_RoleProfileAttribute] SET
                                                                            [DisplayName] = @DisplayName 
                                                                           ,[IsVisible] = @IsVisible
                                                                           ,[IsReadOnly] = @IsReadOnly
                                                                           ,[IsRequired] = @IsRequired
                                                                           ,[AllowSearch] = @AllowSearch
                                                                           ,[ViewOrder] = @ViewOrder
                                                                           ,[GroupName] = @GroupName                                                                           
                                                                           ,[Description] = @Description                                                                                                                                                    
                                                                           ,[Data] = @Data
                                                                           ,[AttributeDefinitionDescription]= @AttributeDefinitionDescription
                                                                           ,[LastModification] = @LastModification 
                                                                            WHERE [Id] = @Id";
                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("@AttributeDefinitionDescription", SqlDbType.NText, item.ProfileAttributeDefinition == null ? null : item.ProfileAttributeDefinition.AttributeDefinitionDescription));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));

                    // Exactly one row must change; zero would mean the row disappeared between the
                    // check and the update.
                    if (cmd.ExecuteNonQuery() != 1) {
                        throw new Exception("VGSqlServer couldn't not update role profile attribute.");
                    }

                    return item;
                }
            }
            catch (Exception e) {
                VGTrace.TraceException(e);
                throw e;
            }
        }

        /// <summary>
        /// Deletes a role profile attribute.
        /// </summary>
        /// <param name="item">the role profile attribute to delete.</param>
        public override void Delete(VGRoleProfileAttributeInformation item) {
            try {

                // Values stored for this attribute in vg_RoleProfileValues are removed first, so
                // none are left referring to a deleted attribute; their count is not checked, so
                // an attribute with no values still deletes.
                using (SqlCommand sub_cmd = Connection.CreateCommand()) {
                    sub_cmd.CommandText = "Delete FROM [dbo].[vg_RoleProfileValues] Where AttributeId = @AttributeId";
                    sub_cmd.Parameters.Add(CreateInputParam("@AttributeId", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    sub_cmd.ExecuteNonQuery();
                }

                using (SqlCommand cmd = Connection.CreateCommand()) {
                    cmd.CommandText = "Delete FROM [dbo].[vg_RoleProfileAttribute] Where Id = @Id";
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    // Here a zero count throws, so deleting an Id that is not in the table ends in
                    // an exception.
                    if (cmd.ExecuteNonQuery() <= 0) {
                        throw new Exception("VGSqlServer couldn't not delete role profile attribute.");
                    }
                }
            }
            catch (Exception e) {
                throw VGTrace.TraceException(e);
            }
        }


        /// <summary>
        /// Looks up one attribute by PropertyName, trimming the argument just as Create trims the
        /// stored name, and throws VGItemNotFoundException when no row matches.
        /// </summary>
        public VGRoleProfileAttributeInformation GetRoleProfileAttributeByPropertyName(string propertyName) {
            try
            {
                VGRoleProfileAttributeInformation roleProfileAttribute = null;

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_RoleProfileAttribute] Where [PropertyName]=@PropertyName";
                    cmd.Parameters.Add(CreateInputParam("@PropertyName", SqlDbType.NVarChar, 256, propertyName == null ? propertyName : propertyName.Trim()));

                    // SequentialAccess streams the columns in order, so the stamp in column 0 must
                    // be read before the Data blob in column 1; swapping the two reads would fail.
                    using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (reader.HasRows)
                        {
                            // If several rows share the PropertyName, each is deserialized in turn
                            // and the last one read is returned.
                            while (reader.Read())
                            {
                                DateTime lastModification = reader.GetDateTime(0);
                                byte[] buffer = (byte[])reader["Data"];
                                roleProfileAttribute = Deserialize<VGRoleProfileAttributeInformation>(buffer);
                                // The column's stamp is applied over the deserialized object, so a
                                // later Update compares against the value actually stored in the
                                // table.
                                roleProfileAttribute.LastModification = lastModification;
                            }
                        }
                    }
                }

                if (roleProfileAttribute == null)
                {
                    throw new VGItemNotFoundException("Could not find roleProfileAttribute with propertyName: " + propertyName);
                }

                return roleProfileAttribute;
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                throw e;
            }
        }

        #endregion
    }
}
