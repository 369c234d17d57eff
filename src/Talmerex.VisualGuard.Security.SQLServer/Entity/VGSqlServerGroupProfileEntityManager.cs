/*
 * Stores group profile attribute definitions in the SQL Server table vg_GroupProfileAttribute.
 * Create inserts a row with trimmed text columns, a serialized copy of the item in Data, and a
 * LastModification timestamp taken from the connection. Update uses optimistic concurrency: it
 * reads the stored timestamp, compares it with the item's, and then runs an UPDATE whose WHERE
 * clause matches only while that timestamp is unchanged. Delete removes the attribute's rows in
 * vg_GroupProfileValues before the attribute row itself. Of the base class's Prepare hooks, only
 * PrepareGetAllCommand supplies SQL; every other hook throws NotSupportedException.
 */
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Entity manager for VGGroupProfileAttributeInformation that overrides Create, Update and
    /// Delete with its own SQL. It reads through the base class's get-all path, and all failures
    /// are passed through VGTrace before being rethrown.
    /// </summary>
    internal class VGSqlServerGroupProfileEntityManager : VGSqlServerInformationEntityManager<VGGroupProfileAttributeInformation>, VGIGroupProfileEntityManager
    {
        /// <summary>
        /// Passes the connection and the flag true to the base entity manager; no other state is
        /// set up here.
        /// </summary>
        public VGSqlServerGroupProfileEntityManager(VGSQLServerRepositoryConnection conn) : base(conn, true)
        {

        }

        /// <summary>
        ///     Add ne item to the <see cref="VGGroupProfileAttributeInformation"/> entity manager.
        /// </summary>
        /// <param name="item">
        ///     Item to add.
        /// </param>
        /// <returns>
        ///     Item created.
        /// </returns>
        public override VGGroupProfileAttributeInformation Create(VGGroupProfileAttributeInformation item)
        {
            try
            {
                // The timestamp is put on the item before the insert, so the returned item carries
                // the same value that was written. A later Update compares against this value.
                item.LastModification = this.Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    // Parameters are bound by name, so the order in which they are added below
                    // need not match this column list.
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

                    // The identifier is stored as its string form in an NVarChar(50) column, and
                    // Update and Delete look the row up with the same string.
                    cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    // Null text stays null, and other text is trimmed before storage; for example
                    // "  Phone " is stored as "Phone". The same pattern is used for DisplayName,
                    // GroupName and Description.
                    cmd.Parameters.Add(this.CreateInputParam("@PropertyName", SqlDbType.NVarChar, 256, item.PropertyName == null ? item.PropertyName : item.PropertyName.Trim()));
                    cmd.Parameters.Add(this.CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    // The data type is stored through its numeric DataTypeValue as a SmallInt, not
                    // as text.
                    cmd.Parameters.Add(this.CreateInputParam("@DataType", SqlDbType.SmallInt, item.DataTypeValue));
                    cmd.Parameters.Add(this.CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(this.CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(this.CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(this.CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(this.CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(this.CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(this.CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                    // The whole item goes through the inherited Serialize into the Data column,
                    // which is one of the three columns PrepareGetAllCommand reads back.
                    cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    // Null when the item has no ProfileAttributeDefinition; otherwise the
                    // definition's description is passed as it is.
                    cmd.Parameters.Add(this.CreateInputParam("@AttributeDefinitionDescription", SqlDbType.NText, item.ProfileAttributeDefinition == null ? null : item.ProfileAttributeDefinition.AttributeDefinitionDescription));
                    cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));

                    // An INSERT that affects no row is treated as a failure and raises an
                    // exception.
                    if (cmd.ExecuteNonQuery() <= 0)
                        throw new Exception("VGSqlServer couldn't not create group profile attribute.");
                }

                return item;
            }
            catch (Exception e)
            {
                // Every exception, including the one raised above, is handed to
                // VGTrace.TraceException, and whatever that call returns is thrown.
                throw VGTrace.TraceException(e);
            }
        }


        /// <summary>
        ///     Update item to the <see cref="VGGroupProfileAttributeInformation"/> entity manager using the identifier and the item.
        /// </summary>
        /// <param name="item">
        ///     Item to update.
        /// </param>
        /// <returns>
        ///     Item updated.
        /// </returns>
        public override VGGroupProfileAttributeInformation Update(VGGroupProfileAttributeInformation item)
        {
            try
            {
                // The new timestamp is captured first but put on the item only after the old one
                // has been bound as a parameter.
                var newLastModification = this.Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;

                    // One command is reused for both the SELECT and the UPDATE, so @Id is bound
                    // once and serves both statements. Parameters added later accumulate on the
                    // same command.
                    cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    cmd.CommandText = "SELECT [LastModification] FROM [dbo].[vg_GroupProfileAttribute] WHERE [Id] = @Id";
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // No matching row raises VGItemNotFoundException, traced through
                        // TraceExceptionIf at verbose level.
                        if (!reader.HasRows)
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                                new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGGroupProfileAttributeInformation), this.ConnectionString)));

                        reader.Read();

                        // A NULL stored timestamp is read as DateTime.MinValue, so an item whose
                        // LastModification is MinValue passes the check against a NULL column.
                        DateTime dbLastModification = DateTime.MinValue;
                        if (!reader.IsDBNull(0))
                        {
                            dbLastModification = reader.GetDateTime(0);
                        }

                        // A differing timestamp means the row changed since the item was loaded,
                        // so VGConcurrencyException is raised and nothing is written.
                        if (dbLastModification != item.LastModification)
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", item.Id, typeof(VGGroupProfileAttributeInformation)))));
                    }

                    // This must be bound before the item's timestamp is overwritten on the next
                    // lines. In the other order, the new timestamp would be bound here, and the
                    // WHERE clause would match no row.
                    cmd.Parameters.Add(this.CreateInputParam("@PreviousLastModification", SqlDbType.DateTime2, item.LastModification));
                    // SQL never evaluates "NULL = value" as true. This flag is 1 when the item's
                    // timestamp is MinValue, which lets the UPDATE match a row whose
                    // LastModification is NULL, the same case the read check accepts.
                    cmd.Parameters.Add(this.CreateInputParam("@PreviousWasEmpty", SqlDbType.Bit, item.LastModification == DateTime.MinValue));
                    item.LastModification = newLastModification;

                    // Id and PropertyName are not in the SET list, so they keep the values written
                    // by Create. The WHERE guard repeats the timestamp check inside the statement
                    // itself, so a write that lands between the SELECT and this UPDATE makes it
                    // match no row.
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
                                                                            WHERE [Id] = @Id AND ([LastModification] = @PreviousLastModification OR ([LastModification] IS NULL AND @PreviousWasEmpty = 1))";

                    cmd.Parameters.Add(this.CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    cmd.Parameters.Add(this.CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(this.CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(this.CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(this.CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(this.CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(this.CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(this.CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                   
                    // Unlike Create, a present definition description is trimmed here, and both a
                    // missing definition and a missing description give null.
                    cmd.Parameters.Add(this.CreateInputParam("@AttributeDefinitionDescription", SqlDbType.NText, item.ProfileAttributeDefinition == null || item.ProfileAttributeDefinition.AttributeDefinitionDescription == null ? null : item.ProfileAttributeDefinition.AttributeDefinitionDescription.Trim()));
                    // Serialize runs after the item received its new timestamp, so the Data column
                    // is built from the item as it is being saved.
                    cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));

                    // Exactly one row must change. Zero rows means the record was deleted or
                    // modified after the check. The UPDATE only matches the row while its
                    // timestamp is still the one that was checked.
                    if (cmd.ExecuteNonQuery() != 1)
                        throw new Exception("VGSqlServer couldn't not update group profile attribute.");

                    // The same instance is returned, now holding the new timestamp that a
                    // following Update must match.
                    return item;
                }
            }
            catch (Exception e)
            {
                // Exceptions from the lookup, the concurrency check and the row-count check all
                // pass through VGTrace.TraceException before being rethrown.
                throw VGTrace.TraceException(e);
            }
        }

        /// <summary>
        ///     Delete item from the <see cref="VGGroupProfileAttributeInformation"/> entity manager using the identifier.
        /// </summary>
        /// <param name="item">
        ///     Item to delete.
        /// </param>
        public override void Delete(VGGroupProfileAttributeInformation item)
        {
            try
            {
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    // The attribute's values in vg_GroupProfileValues are removed first. The
                    // affected-row count is not checked, since an attribute may have no values.
                    cmd.CommandText = "Delete FROM [dbo].[vg_GroupProfileValues] Where AttributeId = @AttributeId";
                    cmd.Parameters.Add(this.CreateInputParam("@AttributeId", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    cmd.ExecuteNonQuery();
                }

                // A separate command removes the attribute row after its values are gone.
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = "Delete FROM [dbo].[vg_GroupProfileAttribute] Where Id = @Id";
                    cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    // If no attribute row matched the identifier, an exception is raised.
                    if (cmd.ExecuteNonQuery() <= 0)
                        throw new Exception("VGSqlServer couldn't not create group profile attribute.");
                }
            }
            catch (Exception e)
            {
                throw VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Create, Update and Delete build their own commands above; this hook throws
        /// NotSupportedException if it is called.
        /// </summary>
        protected override void PrepareCreateCommand(Group.VGGroupProfileAttributeInformation item, SqlCommand cmd)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Delete builds its own two commands, so this hook throws NotSupportedException.
        /// </summary>
        protected override void PrepareDeleteCommand(Group.VGGroupProfileAttributeInformation item, SqlCommand cmd)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Update builds its own check and UPDATE command, so this hook throws
        /// NotSupportedException.
        /// </summary>
        protected override void PrepareUpdateCommand(Group.VGGroupProfileAttributeInformation item, SqlCommand cmd)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Fetching a single item by identifier through this hook throws NotSupportedException.
        /// </summary>
        protected override void PrepareGetCommand(String itemId, SqlCommand cmd)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// An existence check through this hook throws NotSupportedException.
        /// </summary>
        protected override void PrepareExistsCommand(String itemId, SqlCommand cmd)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Returns Id, LastModification and Data for every attribute, ordered by ViewOrder and then
        /// by DisplayName for equal ViewOrder. The SQL text is the same whatever pageIndex and
        /// pageSize hold.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_GroupProfileAttribute] Order By ViewOrder, DisplayName";
            cmd.CommandType = CommandType.Text;
        }

        /// <summary>
        /// Counting through this hook throws NotSupportedException.
        /// </summary>
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// No statistic table info is provided, and asking for it throws NotSupportedException.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            throw new System.NotSupportedException();
        }
    }
}
