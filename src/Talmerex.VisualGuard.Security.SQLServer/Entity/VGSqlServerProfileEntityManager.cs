/*
 * Stores profile attribute definitions in the SQL Server table vg_UserProfileAttribute, supplying
 * the SQL for a generic base manager and implementing create and update directly. Each row keeps
 * its fields in separate columns and also keeps a serialized copy of the whole item in [Data].
 * LastModification works as an optimistic concurrency token. Create stamps it from the
 * connection's clock. Update accepts a write only when the caller's stamp still matches the stored
 * one, then moves the stamp forward. When an update turns multi-profile support off, the
 * attribute's stored values that are tied to groups are removed.
 */
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    using System.Data;
    using Microsoft.Data.SqlClient;
    using System;

    /// <summary>
    /// Entity manager to allow work on the table "vg_UserProfileAttribute".
    /// </summary>  
    internal partial class VGSqlServerProfileEntityManager : VGSqlServerInformationEntityManager<VGProfileAttributeInformation>, VGIProfileEntityManager
    {
        #region constructeur
        /// <summary>
        /// Constructor.
        /// </summary>
        public VGSqlServerProfileEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }
        #endregion

        #region PrepareCommand
        /// <summary>
        /// Prepares the SQL command for getting the profile.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <param name="cmd">The cmd.</param>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            // The query returns only the stamp and the serialized blob for one Id, so an item read
            // back through this command comes from [Data] and not from the individual columns.
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_UserProfileAttribute] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }
        #endregion
        /// <summary>
        /// Inserts one row from the item, returns the same instance with its new LastModification,
        /// and throws if the insert affects no rows.
        /// </summary>
        public override VGProfileAttributeInformation Create(VGProfileAttributeInformation item)
        {
            try
            {
                // The stamp is set before Serialize runs below, so the blob in [Data] and the
                // [LastModification] column hold the same value, which Update later compares
                // against.
                item.LastModification = this.Connection.GetNow();

                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandText = @"INSERT INTO [dbo].[vg_UserProfileAttribute] (
                                                                            [Id]
                                                                           ,[PropertyName]
                                                                           ,[DisplayName]
                                                                           ,[DataType]
                                                                           ,[MaxLength]
                                                                           ,[DefaultValue]                                                                           
                                                                           ,[IsVisible]
                                                                           ,[IsReadOnly]
                                                                           ,[IsRequired]
                                                                           ,[AllowSearch]
                                                                           ,[ViewOrder]
                                                                           ,[GroupName]
                                                                           ,[ValidationExpression]
                                                                           ,[Description]
                                                                           ,[Data]
                                                                           ,[AttributeType]
                                                                           ,[VGAttributeInformationType] 
                                                                           ,[LastModification]
                                                                           ,[IsMultiProfileSupported]         
                                                                        )
                                                                 VALUES
                                                                       (
                                                                            @Id
                                                                           ,@PropertyName
                                                                           ,@DisplayName
                                                                           ,@DataType
                                                                           ,@MaxLength
                                                                           ,@DefaultValue                                                                          
                                                                           ,@IsVisible
                                                                           ,@IsReadOnly
                                                                           ,@IsRequired
                                                                           ,@AllowSearch
                                                                           ,@ViewOrder
                                                                           ,@GroupName
                                                                           ,@ValidationExpression
                                                                           ,@Description
                                                                           ,@Data
                                                                           ,@AttributeType
                                                                           ,@VGAttributeInformationType
                                                                           ,@LastModification
                                                                           ,@IsMultiProfileSupported 
                                                                        )                                                
                                                                      ";

                    // The Guid is stored as its string form in an NVARCHAR(50) key, and every
                    // other statement in this class filters on that same text form.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    // PropertyName, DisplayName, GroupName and Description are trimmed when
                    // non-null and passed through as null otherwise. DefaultValue and
                    // ValidationExpression are stored exactly as given.
                    cmd.Parameters.Add(CreateInputParam("@PropertyName", SqlDbType.NVarChar, 256, item.PropertyName != null ? item.PropertyName.Trim() : item.PropertyName));
                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName != null ? item.DisplayName.Trim() : item.DisplayName));
                    cmd.Parameters.Add(CreateInputParam("@DataType", SqlDbType.SmallInt, item.DataTypeValue));
                    cmd.Parameters.Add(CreateInputParam("@MaxLength", SqlDbType.Int, item.MaxLength));
                    cmd.Parameters.Add(CreateInputParam("@DefaultValue", SqlDbType.NText, item.DefaultValue));
                    cmd.Parameters.Add(CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName != null ? item.GroupName.Trim() : item.GroupName));
                    cmd.Parameters.Add(CreateInputParam("@ValidationExpression", SqlDbType.NVarChar, 2000, item.ValidationExpression));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description != null ? item.Description.Trim() : item.Description));
                    // The whole item is serialized after LastModification is set, so the blob copy
                    // matches the separate columns written in the same row.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));

                    // Both enum-like values are stored as their ToString names, not as numbers.
                    cmd.Parameters.Add(CreateInputParam("@AttributeType", SqlDbType.NVarChar, 50, item.AttributeType.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@VGAttributeInformationType", SqlDbType.NVarChar, 50, item.VGInternalInformationType.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));
                    cmd.Parameters.Add(CreateInputParam("@IsMultiProfileSupported", SqlDbType.Bit, item.IsMultiProfileSupported));

                    // The check uses <= 0 rather than == 1, so any positive row count is treated
                    // as success.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("VGSqlServer could not create profile attribute.");
                    }
                }
                return item;
            }
            catch (Exception ex)
            {
                // Failures are traced and then rethrown to the caller, and the catch covers both
                // the validation and the SQL errors above.
                VGTrace.TraceException(ex);
                throw ex;
            }

        }

        /// <summary>
        /// Optimistic update. It first reads the stored stamp and rejects the call if it differs
        /// from item.LastModification. It then runs an UPDATE whose WHERE clause checks that stamp
        /// again, so a write that lands between the two steps makes the row count zero. On success
        /// the item carries the new stamp.
        /// </summary>
        public override VGProfileAttributeInformation Update(VGProfileAttributeInformation item)
        {
            try
            {
                // The new stamp is taken before any checks, and it is written only if both
                // concurrency checks pass.
                DateTime dt = this.Connection.GetNow();
                // Loads the attribute's state before this write, so the multi-profile flag can be
                // compared after the UPDATE.
                VGProfileAttributeInformation attributeBeforUpdate = this.Get(item.Id);
                using (var cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;

                    // @Id is added once and stays on the reused command, so both the SELECT and
                    // the UPDATE below bind the same parameter.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    cmd.CommandText = "SELECT [LastModification] FROM [dbo].[vg_UserProfileAttribute] WHERE [Id] = @Id";
                    using (var rd = cmd.ExecuteReader())
                    {
                        if (!rd.HasRows)
                        {
                            // A missing row is reported as item-not-found rather than as a
                            // concurrency conflict.
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGProfileAttributeInformation), this.ConnectionString)));
                        }

                        rd.Read();

                        // A NULL stamp in the database is read as DateTime.MinValue, which is how
                        // an item with no stamp compares.
                        DateTime objDateTime = DateTime.MinValue;
                        if (!rd.IsDBNull(0))
                        {
                            objDateTime = rd.GetDateTime(0);
                        }

                        // Example: if the row holds 10:00:00 and the caller's item still says
                        // 09:59:00, another writer got there first, so the update is refused.
                        // Because this is exact equality, any precision the column drops on
                        // storage would also cause a mismatch.
                        if (objDateTime != item.LastModification)
                        {

                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", item.Id, typeof(VGProfileAttributeInformation)))));
                        }
                    }

                    // The old stamp is kept for the WHERE clause, and item.LastModification is
                    // replaced before serialization.
                    DateTime previousModification = item.LastModification;
                    item.LastModification = dt;
                    // PropertyName, DataType and VGAttributeInformationType are not in the SET
                    // list, so they keep the values written by Create.
                    cmd.CommandText = @"UPDATE [dbo].[vg_UserProfileAttribute] SET
                                                                           [DisplayName] = @DisplayName                                                                           
                                                                           ,[MaxLength] = @MaxLength
                                                                           ,[DefaultValue] = @DefaultValue                                                                           
                                                                           ,[IsVisible] = @IsVisible
                                                                           ,[IsReadOnly] = @IsReadOnly
                                                                           ,[IsRequired] = @IsRequired
                                                                           ,[AllowSearch] = @AllowSearch
                                                                           ,[ViewOrder] = @ViewOrder
                                                                           ,[GroupName] = @GroupName
                                                                           ,[ValidationExpression] = @ValidationExpression
                                                                           ,[Description] = @Description
                                                                           ,[AttributeType] = @AttributeType                                                                           
                                                                           ,[Data] = @Data
                                                                           ,[LastModification] = @LastModification 
                                                                           ,[IsMultiProfileSupported] = @IsMultiProfileSupported
                                                                            WHERE [Id] = @Id AND ([LastModification] = @PreviousModification OR ([LastModification] IS NULL AND @PreviousIsNull = 1))";


                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName != null ? item.DisplayName.Trim() : item.DisplayName));
                    cmd.Parameters.Add(CreateInputParam("@MaxLength", SqlDbType.Int, item.MaxLength));
                    cmd.Parameters.Add(CreateInputParam("@DefaultValue", SqlDbType.NText, item.DefaultValue));
                    cmd.Parameters.Add(CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName != null ? item.GroupName.Trim() : item.GroupName));
                    cmd.Parameters.Add(CreateInputParam("@ValidationExpression", SqlDbType.NVarChar, 2000, item.ValidationExpression));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description != null ? item.Description.Trim() : item.Description));
                    // Serialize runs after item.LastModification was set to dt, so the stored blob
                    // already carries the new stamp.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));

                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));

                    cmd.Parameters.Add(CreateInputParam("@AttributeType", SqlDbType.NVarChar, 50, item.AttributeType.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@IsMultiProfileSupported", SqlDbType.Bit, item.IsMultiProfileSupported));
                    cmd.Parameters.Add(CreateInputParam("@PreviousModification", SqlDbType.DateTime2, previousModification));
                    // Example: a row whose stamp is NULL was read above as MinValue, so
                    // previousModification is MinValue, this flag is 1, and the IS NULL branch of
                    // the WHERE clause matches that row.
                    cmd.Parameters.Add(CreateInputParam("@PreviousIsNull", SqlDbType.Bit, previousModification == DateTime.MinValue));


                    // Exactly one row must change; zero would mean the row vanished or was
                    // modified by another writer between the check and the update.
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        throw new System.InvalidOperationException();
                    }

                    // This runs only when the flag goes from true to false. Turning it on, or
                    // leaving it unchanged, leaves the stored values alone.
                    if (attributeBeforUpdate.IsMultiProfileSupported && !item.IsMultiProfileSupported)
                    {
                        // delete all lines that are linked with groups

                        cmd.CommandText = "DELETE from [dbo].[vg_UserProfileValues] where [AttributeId] = @AttributeId And [GroupId] != @GroupId ";
                        // Values kept under the empty-Guid group id survive, and every other
                        // group-specific value of this attribute is deleted. The command's earlier
                        // parameters are still attached to it.
                        cmd.Parameters.Add(CreateInputParam("@GroupId", SqlDbType.NVarChar, Guid.Empty.ToString()));
                        cmd.Parameters.Add(CreateInputParam("@AttributeId", SqlDbType.NVarChar, item.Id.ToString()));

                        cmd.ExecuteNonQuery();
                    }
                    // The returned item holds the new stamp, so the caller can pass it straight
                    // into another Update.
                    return item;
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Removes the attribute row by its string Id. Rows in other tables that refer to it are
        /// not touched here.
        /// </summary>
        protected override void PrepareDeleteCommand(VGProfileAttributeInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
            cmd.CommandText = "DELETE FROM [dbo].[vg_UserProfileAttribute] WHERE @Id = Id";
        }

        /// <summary>
        /// Returns every attribute with its id, stamp and blob, ordered by ViewOrder and then
        /// DisplayName.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_UserProfileAttribute] Order By ViewOrder, DisplayName";
            cmd.CommandType = CommandType.Text;
        }
    }
}
