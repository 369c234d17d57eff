/*
 * Stores group profile attribute definitions in the SQL Server table vg_GroupProfileAttribute and
 * removes their values from vg_GroupProfileValues when a definition is deleted. Create stamps the
 * item with the server's time and inserts a row holding both separate columns and a serialized
 * copy of the whole item. Update checks that timestamp against the stored row before writing, and
 * writes only if the row still carries it. Callers should pass the instance returned by Create, or
 * one read back with its stored LastModification, into Update. Every public operation sends any
 * failure through VGTrace.TraceException and throws the exception that call returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Exceptions;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.special;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal partial class VGSqlServerGroupProfileEntityManager : VGSqlServerInformationEntityManager<VGGroupProfileAttributeInformation>,
                                                           VGIGroupProfileEntityManager, VGIEntityManager<VGGroupProfileAttributeInformation>
                                                           
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerGroupProfileEntityManager"/> class.
        /// </summary>
        /// <param name="conn">The conn.</param>
        public VGSqlServerGroupProfileEntityManager(VGSQLServerRepositoryConnection conn) : base(conn, true)
        {
        }


        #region VGIEntityManager<VGGroupProfileAttributeInformation> Membres

        /// <summary>
        /// Inserts one row and returns the same instance it was given, now carrying the new
        /// LastModification, so that instance can go straight to Update.
        /// </summary>
        public override VGGroupProfileAttributeInformation Create(VGGroupProfileAttributeInformation item)
        {
            try
            {   
                // The stamp comes from Connection.GetNow rather than the local clock. It is set
                // before Serialize runs on the item, so the serialized Data sees the new stamp as
                // well.
                item.LastModification = Connection.GetNow();
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    // Parameters bind by name, so the order of the Add calls below need not follow
                    // this column list; @Data, for instance, is added before
                    // @AttributeDefinitionDescription.
                    cmd.CommandText = @"INSERT INTO [dbo].[vg_GroupProfileAttribute] (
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
                                                                           ,[AttributeDefinitionDescription]
                                                                           ,[Data]                                                                           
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
                                                                           ,@AttributeDefinitionDescription
                                                                           ,@Data                                                                           
                                                                           ,@LastModification
                                                                        )                                                
                                                                      ";


                    // Id is stored as its ToString text, at most 50 characters. Update and Delete
                    // look the row up by the same text form.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    // Strings are trimmed before storage, and null stays null; " Region " is
                    // stored as "Region". PropertyName and DataType are written only here, because
                    // Update's SET list leaves them out.
                    cmd.Parameters.Add(CreateInputParam("@PropertyName", SqlDbType.NVarChar, 256, item.PropertyName == null ? item.PropertyName : item.PropertyName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@DataType", SqlDbType.SmallInt, item.DataTypeValue));
                    cmd.Parameters.Add(CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                    // Data holds the serialized item. The listing query reads only Id,
                    // LastModification and Data.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    // The definition's description is passed as it stands, untrimmed, and is null
                    // when the item has no ProfileAttributeDefinition.
                    cmd.Parameters.Add(CreateInputParam("@AttributeDefinitionDescription", SqlDbType.NText, item.ProfileAttributeDefinition == null ? null : item.ProfileAttributeDefinition.AttributeDefinitionDescription));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.LastModification));

                    // A result of zero or fewer affected rows is treated as failure.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("VGSqlServer couldn't not create group profile attribute.");
                    }
                }

                return item;
            }
            catch (Exception ex)
            {
                // Whatever VGTrace.TraceException returns is thrown, so callers see that exception
                // rather than the one that was caught.
                Exception ex2 = VGTrace.TraceException(ex);

                throw ex2;
            }
        }


        /// <summary>
        /// Uses optimistic concurrency in two steps. It reads the stored LastModification and
        /// compares it with the item's; it then runs an UPDATE whose WHERE clause again requires
        /// the previous stamp. If another writer saved the row after this item was read, the stamps
        /// differ and VGConcurrencyException is thrown.
        /// </summary>
        public override VGGroupProfileAttributeInformation Update(VGGroupProfileAttributeInformation item)
        {
            try
            {
                // The new stamp is taken before the check and becomes the row's LastModification
                // if the write succeeds.
                DateTime now = Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;                    
                    // A single command object is used for both the SELECT and the UPDATE.
                    // Parameters therefore accumulate on it, and @Id, added once here, serves both
                    // statements.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    cmd.CommandText = @"SELECT [LastModification] FROM [dbo].[vg_GroupProfileAttribute] WHERE [Id] = @Id";
                    
                    // The reader is disposed at the end of this using block, before the same
                    // command runs the UPDATE; an open reader would block another execution on the
                    // command.
                    using (SqlDataReader cmdReader = cmd.ExecuteReader())
                    {
                        // No matching row means the item was deleted or never created. This raises
                        // VGItemNotFoundException through TraceExceptionIf.
                        if (!cmdReader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGGroupProfileAttributeInformation), ConnectionString)));
                        }

                        cmdReader.Read();

                        // Comparison is exact. The item must hold the value as stored at DateTime
                        // precision, which it does when it came from Create or from a read.
                        if (cmdReader.GetSqlDateTime(0).Value != item.LastModification)
                        {
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(item.Id + " (" + typeof(VGGroupProfileAttributeInformation) + ")")));
                        }
                    }

                    // The old stamp must be captured before the next line overwrites it. If the
                    // two lines were swapped, the WHERE clause would look for the new time and
                    // match no row.
                    cmd.Parameters.Add(CreateInputParam("@PreviousLastModification", SqlDbType.DateTime, item.LastModification));
                    // From this point the item carries the new stamp even if the UPDATE below
                    // fails. Its LastModification then no longer matches the stored row.
                    item.LastModification = now;
                    // The SET list omits PropertyName and DataType, so those stay as Create wrote
                    // them.
                    cmd.CommandText = @"UPDATE [dbo].[vg_GroupProfileAttribute] SET
                                                                           [DisplayName] = @DisplayName 
                                                                           ,[IsVisible] = @IsVisible
                                                                           ,[IsReadOnly] = @IsReadOnly
                                                                           ,[IsRequired] = @IsRequired
                                                                           ,[AllowSearch] = @AllowSearch
                                                                           ,[ViewOrder] = @ViewOrder
                                                                           ,[GroupName] = @GroupName                                                                           
                                                                           ,[Description] = @Description
                                                                           ,[AttributeDefinitionDescription] = @AttributeDefinitionDescription                                            
                                                                           ,[Data] = @Data
                                                                           ,[LastModification] = @LastModification 
                                                                            WHERE [Id] = @Id AND [LastModification] = @PreviousLastModification";

                    // Set all parameters of the command from the group profile attribute given in parameter.
                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                    // Null is passed when there is no definition or it has no description;
                    // otherwise the description is trimmed.
                    cmd.Parameters.Add(CreateInputParam("@AttributeDefinitionDescription", SqlDbType.NText, item.ProfileAttributeDefinition == null || item.ProfileAttributeDefinition.AttributeDefinitionDescription == null ? null : item.ProfileAttributeDefinition.AttributeDefinitionDescription.Trim()));
                    // Serialized after the stamp change, so Data is built from the item holding
                    // the new LastModification.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.LastModification));

                    // Exactly one row must change. Zero means the row vanished or changed after
                    // the check, and more than one would mean Id is not unique.
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        // Zero affected rows here means the row was changed or removed between the
                        // SELECT and this UPDATE.
                        throw new Exception("VGSqlServer couldn't not update group profile attribute.");
                    }

                    // Returns the same instance with the new stamp, ready for a further Update.
                    return item;
                }
            }
            catch (Exception ex)
            {
                Exception ex2 = VGTrace.TraceException(ex);

                throw ex2;
            }
        }


        /// <summary>
        /// Deletes the attribute's stored values first and then the attribute row itself. Both
        /// steps key on the item's Id in its text form.
        /// </summary>
        public override void Delete(VGGroupProfileAttributeInformation item)
        {
            try
            {
               // Delete profile attribute values.
                using (SqlCommand cmdDelete = Connection.CreateCommand())
                {
                    // The affected-row count is ignored here, so an attribute with no stored
                    // values deletes without error.
                    cmdDelete.CommandText = @"Delete FROM [dbo].[vg_GroupProfileValues] Where AttributeId = @AttributeId";
                    cmdDelete.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@AttributeId", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
                    cmdDelete.ExecuteNonQuery();
                 } 
              
                // Delete profile attribute.
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = @"Delete FROM [dbo].[vg_GroupProfileAttribute] Where Id = @Id";
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    // A missing attribute row throws here, but any values removed in the previous
                    // step are already gone.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("VGSqlServer couldn't not create group profile attribute.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are routed the same way as in Create and Update.
                Exception ex2 = VGTrace.TraceException(ex);

                throw ex2;
            }
        }


        /// <summary>
        /// The pageIndex and pageSize arguments are not used in the SQL, so the command returns
        /// every row. Rows are sorted by ViewOrder, then by DisplayName: ViewOrder 1 "Zone" comes
        /// before ViewOrder 2 "Age", and two rows with equal ViewOrder sort by name.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // Only Id, LastModification and Data are selected, so anything a listed item needs
            // must be recoverable from those three columns.
            cmd.CommandText = @"SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_GroupProfileAttribute] Order By ViewOrder, DisplayName";
            cmd.CommandType = System.Data.CommandType.Text;
        }

        #endregion
    }
}
