/*
 * Stores profile attribute definitions in the vg_UserProfileAttribute table of SQL Server. Create
 * and Update write each property to its own column and also write the whole object, serialized, to
 * the Data column. The single-item and list queries read back only Id, LastModification and Data.
 * LastModification works as a version stamp: Create sets it from the connection's clock, and
 * Update accepts a change only when the caller's stamp still matches the row, then replaces it.
 * When an attribute stops being multi-profile, Update also deletes its stored values for every
 * group except the one keyed by the empty Guid.
 */
using System;

using Talmerex.VisualGuard.Security.UserProfile;
using System.Data.SqlClient;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using System.Data;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// Derives from the generic information manager for VGProfileAttributeInformation and overrides
    /// its SQL-building hooks. Create and Update are written out in full here so that they can
    /// check and stamp LastModification.
    /// </summary>
    internal class VGSqlServerProfileEntityManager : VGSqlServerInformationEntityManager<VGProfileAttributeInformation>, VGIProfileEntityManager
    {
        #region Constructor

        /// <summary>
        /// Hands the repository connection and the flag true to the base class; every command in
        /// this class is created from that Connection.
        /// </summary>
        public VGSqlServerProfileEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }
        #endregion

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            // Selects only the timestamp and the serialized Data for one Id; the separate columns
            // written by Create are not part of this result.
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_UserProfileAttribute] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        public override VGProfileAttributeInformation Create(VGProfileAttributeInformation item)
        {
            try
            {
                // The stamp is set on the caller's object before the INSERT, so it is in place for
                // both the LastModification parameter and Serialize further down; if the insert
                // fails, the item keeps this new value.
                item.LastModification = Connection.GetNow();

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

                    // The id is written as its ToString text into an NVarChar(50) column, so every
                    // lookup by Id in this class matches on that text.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    // PropertyName, DisplayName, GroupName and Description are trimmed when they
                    // are not null and passed on as null otherwise; DefaultValue and
                    // ValidationExpression are stored exactly as given.
                    cmd.Parameters.Add(CreateInputParam("@PropertyName", SqlDbType.NVarChar, 256, item.PropertyName == null ? item.PropertyName : item.PropertyName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    cmd.Parameters.Add(this.CreateInputParam("@DataType", SqlDbType.SmallInt, item.DataTypeValue));
                    cmd.Parameters.Add(this.CreateInputParam("@MaxLength", SqlDbType.Int, item.MaxLength));
                    cmd.Parameters.Add(this.CreateInputParam("@DefaultValue", SqlDbType.NText, item.DefaultValue));                    
                    cmd.Parameters.Add(this.CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(this.CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(this.CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(this.CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(this.CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@ValidationExpression", SqlDbType.NVarChar, 2000, item.ValidationExpression));
                    cmd.Parameters.Add(this.CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                    // Serialize runs after LastModification has been set, so the Data blob is
                    // built from the same stamped item that the individual columns describe.
                    cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    // Both type values are stored as their ToString text, so what lands in these
                    // columns depends on how those values render as strings.
                    cmd.Parameters.Add(CreateInputParam("@AttributeType", SqlDbType.NVarChar, 50, item.AttributeType.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@VGAttributeInformationType", SqlDbType.NVarChar, 50, item.VGInternalInformationType.ToString()));
                    cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime, item.LastModification));
                    cmd.Parameters.Add(this.CreateInputParam("@IsMultiProfileSupported", SqlDbType.Bit, item.IsMultiProfileSupported));

                    // An INSERT that reports no affected rows is turned into an exception, so the
                    // caller does not receive an item that was not stored.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("VGSqlServer could not create profile attribute.");
                    }
                }
                return item;
            }
            catch (Exception ex)
            {
                // Any failure, including the one raised above, is traced and then rethrown to the
                // caller.
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Applies an optimistic-concurrency update, so the caller's item must still carry exactly
        /// the LastModification stored in the row. Example: two callers load a row stamped T1; the
        /// first Update writes T2, the second caller still holds T1, no longer matches, and gets
        /// VGConcurrencyException instead of overwriting the first change.
        /// </summary>
        public override VGProfileAttributeInformation Update(VGProfileAttributeInformation item)
        {
            try
            {
                // The new stamp is read up front but is put on the item only after both the
                // existence check and the version check have passed.
                DateTime newDate = Connection.GetNow();

                // The stored version is loaded before anything changes, so that its
                // IsMultiProfileSupported flag can be compared with the new one at the end.
                VGProfileAttributeInformation originalItem = Get(item.Id);

                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // One command object is reused for the SELECT, the UPDATE and the optional
                    // DELETE, so the @Id added here stays attached to all three statements.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    cmd.CommandText =
                         "SELECT [LastModification] " +
                                       "FROM [dbo].[vg_UserProfileAttribute] " +
                                       "WHERE [Id] = @Id";

                    // The reader is disposed at the end of this block, which has to happen before
                    // the same command and connection run the UPDATE below.
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // A missing row is reported as VGItemNotFoundException and passed through
                        // VGTrace with the TraceVerbose condition.
                        if (reader.HasRows == false)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                                new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGProfileAttributeInformation), this.ConnectionString)));
                        }

                        reader.Read();

                        // The stored stamp must equal the caller's value exactly; any difference
                        // means the row was changed after the item was read.
                        if (reader.GetSqlDateTime(0).Value != item.LastModification)
                        {
                            throw VGTrace.TraceException(
                                new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", item.Id, typeof(VGProfileAttributeInformation)))));
                        }
                    }

                    // The old stamp serves as the WHERE guard of the UPDATE, and it is kept so the
                    // item can be restored if that UPDATE fails.
                    var previousDate = item.LastModification;
                    cmd.Parameters.Add(this.CreateInputParam("@PreviousLastModification", SqlDbType.DateTime, previousDate));
                    // Setting the new stamp before the parameters are built keeps the
                    // LastModification column and the serialized Data in agreement.
                    item.LastModification = newDate;

                    // The condition on the previous stamp repeats the version check inside the
                    // statement itself, which catches a write that lands between the SELECT above
                    // and this UPDATE. PropertyName, DataType and VGAttributeInformationType are
                    // not in the SET list, so they keep the values written at creation.
                    cmd.CommandText =
                        @"UPDATE [dbo].[vg_UserProfileAttribute] SET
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
                                                                            WHERE [Id] = @Id AND [LastModification] = @PreviousLastModification";

                    cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName == null ? item.DisplayName : item.DisplayName.Trim()));
                    cmd.Parameters.Add(this.CreateInputParam("@MaxLength", SqlDbType.Int, item.MaxLength));
                    cmd.Parameters.Add(this.CreateInputParam("@DefaultValue", SqlDbType.NText, item.DefaultValue));                                        
                    cmd.Parameters.Add(this.CreateInputParam("@IsVisible", SqlDbType.Bit, item.IsVisible));
                    cmd.Parameters.Add(this.CreateInputParam("@IsReadOnly", SqlDbType.Bit, item.IsReadOnly));
                    cmd.Parameters.Add(this.CreateInputParam("@IsRequired", SqlDbType.Bit, item.IsRequired));
                    cmd.Parameters.Add(this.CreateInputParam("@AllowSearch", SqlDbType.Bit, item.AllowSearch));
                    cmd.Parameters.Add(this.CreateInputParam("@ViewOrder", SqlDbType.Int, item.ViewOrder));
                    cmd.Parameters.Add(CreateInputParam("@GroupName", SqlDbType.NVarChar, 50, item.GroupName == null ? item.GroupName : item.GroupName.Trim()));
                    cmd.Parameters.Add(CreateInputParam("@ValidationExpression", SqlDbType.NVarChar, 2000, item.ValidationExpression));
                    cmd.Parameters.Add(this.CreateInputParam("@Description", SqlDbType.NText, item.Description == null ? item.Description : item.Description.Trim()));
                    // Serialize sees the item after its stamp has been replaced, so the blob
                    // carries the new LastModification.
                    cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));                    
                    cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime, item.LastModification));
                    cmd.Parameters.Add(CreateInputParam("@AttributeType", SqlDbType.NVarChar, 50, item.AttributeType.ToString()));
                    cmd.Parameters.Add(this.CreateInputParam("@IsMultiProfileSupported", SqlDbType.Bit, item.IsMultiProfileSupported));

                    // if an item was updated, the count has to be 1
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        // Puts the old stamp back on the item so that the caller's object again
                        // matches the unchanged row.
                        item.LastModification = previousDate;
                        throw VGTrace.TraceException(
                            new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", item.Id, typeof(VGProfileAttributeInformation)))));
                    }


                    // Delete the group settings if the profile attribute is not multi-profile supported any more
                    // (no setting can be created for this kind of profile attribut)
                    if (originalItem.IsMultiProfileSupported && !item.IsMultiProfileSupported)
                    {
                        // Deletes this attribute's values for every group except the one whose
                        // GroupId is the text of Guid.Empty
                        // (00000000-0000-0000-0000-000000000000); values under that id are kept.
                        // This runs after the UPDATE has succeeded, so if it fails, the attribute
                        // row has already been changed.
                        cmd.CommandText = @"DELETE from [dbo].[vg_UserProfileValues] where [AttributeId] = @AttributeId And [GroupId] != @GroupId ";

                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@GroupId", SqlDbType.NVarChar, Guid.Empty.ToString()));
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AttributeId", SqlDbType.NVarChar, item.Id.ToString()));

                        cmd.ExecuteNonQuery();
                    }

                    // Returns the caller's own object, which now carries the new stamp.
                    return item;
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        protected override void PrepareCreateCommand(VGProfileAttributeInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            throw new NotImplementedException();
        }

        protected override void PrepareDeleteCommand(VGProfileAttributeInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
            // Deletes only the attribute row itself; this statement does not touch rows in
            // vg_UserProfileValues or vg_Module_Profile that refer to the same Id.
            cmd.CommandText = "DELETE FROM [dbo].[vg_UserProfileAttribute] WHERE @Id = Id";
        }

        protected override void PrepareUpdateCommand(VGProfileAttributeInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize do not enter the query, so every row is returned, ordered by
            // ViewOrder with DisplayName breaking ties. Unlike the single-item query, this one
            // also selects Id so that each row can be told apart.
            cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_UserProfileAttribute] Order By ViewOrder" + ", DisplayName";
            cmd.CommandType = CommandType.Text;            
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            throw new NotImplementedException();
        }
    }
}
