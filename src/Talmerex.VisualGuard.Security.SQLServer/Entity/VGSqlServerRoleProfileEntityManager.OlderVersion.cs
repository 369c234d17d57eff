/*
 * Stores role profile attribute definitions in the vg_RoleProfileAttribute table of a SQL Server
 * repository, using the inherited Connection, CreateInputParam, Serialize and Deserialize. Create
 * and Update write separate columns that SQL can sort and filter on, plus a Data blob holding the
 * whole serialized item. Reads rebuild the item from Data and copy LastModification from its own
 * column. LastModification works as an optimistic concurrency token: Create stamps it, and Update
 * only writes when the caller's value still matches the stored one, then stamps a new one. Delete
 * clears the attribute's rows in vg_RoleProfileValues before removing the attribute itself.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal class VGSqlServerRoleProfileEntityManager : VGSqlServerInformationEntityManager<VGRoleProfileAttributeInformation>, VGIRoleProfileEntityManager
    {
        public VGSqlServerRoleProfileEntityManager(VGSQLServerRepositoryConnection conn) : base(conn, true) { }

        /// <summary>
        /// Fills the caller's command for a single-item fetch by Id; only LastModification and Data
        /// are selected, so the item is rebuilt from the serialized blob rather than from the
        /// individual columns.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_RoleProfileAttribute] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// Lists every attribute row with Id, LastModification and Data, sorted by ViewOrder; rows
        /// that share a ViewOrder are sorted by DisplayName.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_RoleProfileAttribute] Order By ViewOrder, DisplayName";
            cmd.CommandType = CommandType.Text;
        }
        /// <summary>
        /// Inserts a new attribute row and returns the same instance, now carrying the
        /// LastModification it was stored with; an affected-row count of zero or less raises an
        /// exception, which is traced and rethrown like any other failure.
        /// </summary>
        public override VGRoleProfileAttributeInformation Create(VGRoleProfileAttributeInformation item)
        {
            try
            {
                // Stamped before the parameters are built, so the LastModification parameter and
                // the returned item carry the same new time.
                item.LastModification = Connection.GetNow();
                using (SqlCommand cmd = Connection.CreateCommand())
                {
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
                    // Prepare params
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    // Text values are trimmed, but null is passed through as is; for example "
                    // Region " is stored as "Region". DisplayName, GroupName and Description
                    // follow the same pattern.
                    cmd.Parameters.Add(CreateInputParam("@PropertyName", SqlDbType.NVarChar, 256, item.PropertyName == null ? item.PropertyName : item.PropertyName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    // DataType and PropertyName are written only on insert; Update's SET list
                    // leaves both unchanged.
                    cmd.Parameters.Add(CreateInputParam("@DataType", SqlDbType.SmallInt, item.DataTypeValue));
                    cmd.Parameters.Add(CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                    // Data holds the full serialized item, which is what the reads deserialize;
                    // the other columns repeat selected fields so SQL can order by them and look
                    // items up.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("@AttributeDefinitionDescription", SqlDbType.NText, item.ProfileAttributeDefinitionDescription));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.LastModification));

                    // Execute sql command
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("VGSqlServer couldn't not create role profile attribute.");
                    }
                }
                return item;
            }
            catch (Exception e)
            {
                // Traced here, then rethrown so the caller still sees the failure.
                VGTrace.TraceException(e);
                throw e;
            }
        }

        /// <summary>
        /// Updates a role profile attribute into SQLServer.
        /// </summary>
        /// <param name="item">Role profile attribut to update.</param>
        /// <returns>Return the same role profile attribute.</returns>
        public override VGRoleProfileAttributeInformation Update(VGRoleProfileAttributeInformation item)
        {
            try
            {

                // Taken before the concurrency check but applied to the item only after the check
                // passes, so a rejected update leaves the item's LastModification untouched.
                DateTime now = Connection.GetNow();
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // The @Id parameter is added once and used by both the SELECT and the later
                    // UPDATE, which run on this same command with different CommandText.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    cmd.CommandText = "SELECT [LastModification] FROM [dbo].[vg_RoleProfileAttribute] WHERE [Id] = @Id";

                    // Lastmodification check
                    using (SqlDataReader dataReader = cmd.ExecuteReader())
                    {
                        // No row for the Id means the attribute does not exist in the table; that
                        // is reported as VGItemNotFoundException rather than as a concurrency
                        // error.
                        if (!dataReader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGRoleProfileAttributeInformation), ConnectionString)));
                        }
                        dataReader.Read();
                        // The caller's LastModification must equal the stored value exactly, so
                        // the item must carry the timestamp from its last read or write; a save by
                        // any other writer in between will have stored a different time.
                        if (dataReader.GetSqlDateTime(0).Value != item.LastModification)
                        {
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", item.Id, typeof(VGRoleProfileAttributeInformation)))));
                        }
                    }
                    item.LastModification = now;
                    // The reader is already disposed at this point; without MARS, a SqlConnection
                    // cannot run a second command while a reader is still open.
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
                    // Prepare params
                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("@AttributeDefinitionDescription", SqlDbType.NText, item.ProfileAttributeDefinitionDescription));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.LastModification));

                    // Execute sql command
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        throw new Exception("VGSqlServer couldn't not update role profile attribute.");
                    }

                    return item;
                }
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                throw e;
            }
        }

        /// <summary>
        /// Deletes a role profile attribute to SQLServer.
        /// </summary>
        /// <param name="item">Role profile attribute item to delete.</param>
        public override void Delete(VGRoleProfileAttributeInformation item)
        {
            // Removes the attribute's stored values first, then the attribute row. Having no value
            // rows is fine, but if no attribute row is deleted an exception is raised.
            try
            {
                // Delete items in vg_RoleProfileValues table
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = @"Delete FROM [dbo].[vg_RoleProfileValues] Where AttributeId = @AttributeId";
                    cmd.Parameters.Add(CreateInputParam("@AttributeId", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    // Execute sql command
                    cmd.ExecuteNonQuery();
                }
                // Delete attribute
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    // Runs after the value rows are removed, so once the attribute is gone no
                    // vg_RoleProfileValues row is left with its AttributeId.
                    cmd.CommandText = @"Delete FROM [dbo].[vg_RoleProfileAttribute] Where Id = @Id";                    
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    // Execute sql command
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("VGSqlServer couldn't not delete role profile attribute.");
                    }
                }                
            }
            catch (Exception e)
            {
                // Here the exception returned by TraceException is what gets thrown, whereas
                // Create and Update rethrow the caught exception.
                throw VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Gets a role profile attribute with a specific name in SQLServer.
        /// </summary>
        /// <param name="propertyName">Role profile attribute name to get.</param>
        /// <returns>Return role profile attribute with a specific name.</returns>
        public VGRoleProfileAttributeInformation GetRoleProfileAttributeByPropertyName(string propertyName)
        {
            // Stays null unless a row is read; that case becomes a VGItemNotFoundException below.
            VGRoleProfileAttributeInformation profileAttribute = null;
            try
            {
                // prepare command
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_RoleProfileAttribute] Where [PropertyName]=@PropertyName";
                    // The lookup name is trimmed the same way Create trims PropertyName, so "
                    // Region" finds a row created as "Region ".
                    cmd.Parameters.Add(CreateInputParam("@PropertyName", SqlDbType.NVarChar, 256, propertyName == null ? propertyName : propertyName.Trim()));
                    // SequentialAccess requires columns to be read in order, so LastModification
                    // at index 0 is read before [Data] at column 1.
                    using (SqlDataReader dataReader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (dataReader.HasRows)
                        {
                            // create a vg item according the sql data
                            while (dataReader.Read())
                            {
                                DateTime lastModification = dataReader.GetDateTime(0);
                                // Data is fetched by name; it is column 1, after LastModification,
                                // so the sequential read order still holds.
                                byte[] serializedItem = (byte[])dataReader["Data"];

                                profileAttribute = Deserialize<VGRoleProfileAttributeInformation>(serializedItem);
                                // The value from the LastModification column replaces whatever the
                                // blob holds, so a later Update compares against the stored
                                // column.
                                profileAttribute.LastModification = lastModification;
                            }
                        }
                    }
                }
                if (profileAttribute == null)
                {
                    throw new VGItemNotFoundException("Could not find roleProfileAttribute with propertyName: " + propertyName);
                }
                return profileAttribute;
            }
            catch (Exception e)
            {
                // The not-found exception thrown above is also traced here before it is rethrown.
                VGTrace.TraceException(e);
                throw e;
            }
        }
    }
}
