/*
 * Reads, inserts and updates per-user profile values in a SQL Server table, joining each value row
 * to its attribute row to get the data type and property name. Both read queries feed one
 * reader-mapping routine, which turns each row into a profile value object with typed fields.
 * Saving a collection first loads the user's stored values. It then updates items whose group and
 * attribute pair is already stored, inserts the rest, and fills in ids and timestamps on the
 * passed objects. Identifiers go to the database as Guid text in NVarChar parameters, so stored
 * keys and lookup parameters must share that text form.
 */
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using System;
using System.Linq;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// Every query runs on the base class's Connection, supplied through the constructor; the class
    /// declares no fields of its own.
    /// </summary>
    internal class VGSqlServerProfileValueEntityManager: VGSqlServerEntityManagerBase, Talmerex.VisualGuard.Security.CraftSystem.entity.VGIProfileValueEntityManager
    {
        public VGSqlServerProfileValueEntityManager(VGSQLServerRepositoryConnection conn) : base(conn, true)
        {
        }

        public Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection SaveProfileValueCollectionByUserId(Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection vgProfileValueCollection, string userId)
        {
            // The stored set is fetched once, before the loop, so later lookups do not see rows
            // inserted during this call. If two input items share a group and attribute pair that
            // is not yet stored, both are inserted.
            Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection vgProfileValueCollectionFromDatabase = GetAllByUserId(userId);
            foreach (Talmerex.VisualGuard.Security.UserProfile.VGProfileValue vgProfileValue in vgProfileValueCollection)
            {
                // Every item is stamped with the target user before it is written, overwriting
                // whatever UserId it carried.
                vgProfileValue.UserId = userId;
                // Matching uses the group and attribute pair, not the item's own Id, so a caller
                // need not know stored ids. The stored Id is copied in so that Update's WHERE
                // clause hits the existing row.
                if (vgProfileValueCollectionFromDatabase.Contains(vgProfileValue.GroupId, vgProfileValue.PropertyAttributeId))
                {
                    Talmerex.VisualGuard.Security.UserProfile.VGProfileValue vgProfileValueFromDatabase = vgProfileValueCollectionFromDatabase.GetValue(vgProfileValue.GroupId, vgProfileValue.PropertyAttributeId);
                    vgProfileValue.Id = vgProfileValueFromDatabase.Id;
                    Update(vgProfileValue);
                }
                else
                {
                    Create(vgProfileValue);
                }
            }
            // The same collection object is returned; its items now hold the ids and
            // LastModification values set by Create or Update.
            return vgProfileValueCollection;
        }
        public Talmerex.VisualGuard.Security.UserProfile.VGProfileValue GetProfileValueById(Guid profileValueId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Maps each row of either read query into a profile value. The command runs with
        /// SequentialAccess, which requires columns to be read in increasing ordinal order, so the
        /// reads below follow the SELECT list exactly. Reordering either the reads or the SELECT
        /// columns makes earlier columns unreadable. With no rows, an empty collection is returned.
        /// </summary>
        private Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection GetVGProfileValueCollectionFromReader(System.Data.SqlClient.SqlDataReader reader)
        {
            Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection readedpgProfileValueCollection = new Security.UserProfile.VGProfileValueCollection();
            Talmerex.VisualGuard.Security.UserProfile.VGProfileValue readedVGProfileValue = null;
            object dataType = null;
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    readedVGProfileValue = new Security.UserProfile.VGProfileValue();
                    readedVGProfileValue.Id = new Guid(reader["Id"].ToString());
                    readedVGProfileValue.UserId = Convert.ToString(reader["UserId"]);
                    // The group Id may be null
                    object dataGroupId = reader["GroupId"];
                    // DBNull has no Guid text, so a NULL group is mapped to Guid.Empty before
                    // parsing; without this the Guid constructor would throw.
                    if (dataGroupId is DBNull)
                    {
                        dataGroupId = Guid.Empty;
                    }
                    readedVGProfileValue.GroupId = new Guid(dataGroupId.ToString());
                    readedVGProfileValue.PropertyAttributeId = new Guid(reader["AttributeId"].ToString());
                    dataType = reader["DataType"];
                    // Enum.Parse accepts the stored text as either a member name or its numeric
                    // value. Text matching neither throws and aborts the whole read.
                    Talmerex.VisualGuard.Security.UserProfile.VGProfileDataType profileDataType = (Talmerex.VisualGuard.Security.UserProfile.VGProfileDataType)Enum.Parse(typeof(Security.UserProfile.VGProfileDataType), dataType.ToString());
                    readedVGProfileValue.PropertyDataType = profileDataType;
                    // The text column is converted through Cast using the parsed data type, which
                    // is why DataType has to be read first.
                    readedVGProfileValue.PropertyValueOtherThanImage = this.Cast(reader["AttributeValue"], profileDataType);
                    object valueImage = reader["AttributeValueImage"];
                    // Image bytes are assigned only for non-NULL cells; otherwise the property is
                    // left untouched.
                    if (valueImage != DBNull.Value)
                    {
                        // there is value,
                        readedVGProfileValue.PropertyValueImageBytes = (byte[])valueImage;
                    }
                    // Ordinal 7 is LastModification in the SELECT list. A NULL there makes
                    // GetDateTime throw.
                    readedVGProfileValue.LastModification = reader.GetDateTime(7);
                    // PropertyName is the last column, ordinal 8. The as-cast yields null for a
                    // NULL cell instead of throwing.
                    readedVGProfileValue.PropertyName = reader["PropertyName"] as string;
                    readedpgProfileValueCollection.Add(readedVGProfileValue);
                }
            }
            return readedpgProfileValueCollection;
        }

        public Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection GetAllByUserId(string userId)
        {
            Security.UserProfile.VGProfileValueCollection result = new Security.UserProfile.VGProfileValueCollection();
            try
            {
                using (System.Data.SqlClient.SqlCommand cmd = this.Connection.CreateCommand())
                {
                    #region SqlStatementString
                    // The comma join with the AttributeId condition acts as an inner join, so
                    // value rows whose attribute row is missing are not returned. For such a pair,
                    // Save finds no stored value and inserts another row.
                    cmd.CommandText =
                                   @"SELECT 
                                           profileValues.[Id]
                                          ,profileValues.[UserId]
                                          ,profileValues.[GroupId]
                                          ,profileValues.[AttributeId]
                                          ,profileAttribute.[DataType]
                                          ,profileValues.[AttributeValue]
                                          ,profileValues.[AttributeValueImage]
                                          ,profileValues.[LastModification]
                                          ,profileAttribute.[PropertyName]
                                          FROM [dbo].[vg_UserProfileValues] AS profileValues, [dbo].[vg_UserProfileAttribute] AS profileAttribute  
                                          WHERE [UserId]=@userId AND profileValues.[AttributeId] = profileAttribute.[Id]";
                    #endregion //SqlStatementString
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Add(CreateInputParam("@userId", System.Data.SqlDbType.NVarChar, 256, userId));
                    using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                    {
                        result = GetVGProfileValueCollectionFromReader(reader);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // Failures are traced before being rethrown to the caller.
                Talmerex.VisualGuard.Security.Common.VGTrace.TraceException(ex);
                throw ex;
            }
        }

        public Talmerex.VisualGuard.Security.UserProfile.VGProfileValue Create(Talmerex.VisualGuard.Security.UserProfile.VGProfileValue item)
        {
            using (System.Data.SqlClient.SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                // A fresh Id is generated here, replacing any Id the caller set. It is written
                // back onto the item so the caller can see it.
                item.Id = Guid.NewGuid();
                // The timestamp comes from the connection's GetNow rather than the local clock and
                // is also stored on the item.
                item.LastModification = this.Connection.GetNow();
                cmd.CommandText = @"INSERT INTO [dbo].[vg_UserProfileValues]
                                           ([Id]
                                           ,[UserId]
                                           ,[GroupId]
                                           ,[AttributeId]
                                           ,[AttributeValue]
                                           ,[AttributeValueImage]
                                           ,[LastModification])
                                     VALUES
                                           (@Id
                                           ,@UserId
                                           ,@GroupId
                                           ,@AttributeId
                                           ,@AttributeValue
                                           ,@AttributeValueImage 
                                           ,@LastModification)";
                // Ids are sent as Guid text in NVarChar parameters; the read and delete queries
                // compare against the same text form.
                cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@UserId", System.Data.SqlDbType.NVarChar, 256, item.UserId));
                cmd.Parameters.Add(CreateInputParam("@GroupId", System.Data.SqlDbType.NVarChar, 256, item.GroupId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@AttributeId", System.Data.SqlDbType.NVarChar, 50, item.PropertyAttributeId.ToString()));
                cmd.Parameters.Add(this.CreateInputParam("@AttributeValue", System.Data.SqlDbType.NText, item.PropertyValueOtherThanImage));
                cmd.Parameters.Add(this.CreateInputParam("@AttributeValueImage", System.Data.SqlDbType.Image, item.PropertyValueImageBytes));
                cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime, 50, item.LastModification));

                // Create has no trace-and-rethrow block, so its failures reach the caller without
                // being traced here.
                cmd.ExecuteNonQuery();
                return item;
            }
        }

        public Talmerex.VisualGuard.Security.UserProfile.VGProfileValue Update(Talmerex.VisualGuard.Security.UserProfile.VGProfileValue item)
        {
            try
            {
                using (System.Data.SqlClient.SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Update also refreshes the item's LastModification from the connection before
                    // writing it.
                    item.LastModification = this.Connection.GetNow();
                    // Only the two value columns and the timestamp change, and the row is found by
                    // Id alone. The stored row's UserId, GroupId and AttributeId stay as they are.
                    // The affected-row count is not inspected, so an Id with no stored row still
                    // returns the item.
                    cmd.CommandText = @"UPDATE [dbo].[vg_UserProfileValues] SET [AttributeValue] = @AttributeValue, [AttributeValueImage] = @AttributeValueImage, [LastModification] = @LastModification WHERE [Id]= @Id";
                    cmd.Parameters.Add(this.CreateInputParam("@AttributeValue", System.Data.SqlDbType.NText, item.PropertyValueOtherThanImage));
                    cmd.Parameters.Add(this.CreateInputParam("@AttributeValueImage", System.Data.SqlDbType.Image, item.PropertyValueImageBytes));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime, 50, item.LastModification));
                    cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));

                    cmd.ExecuteNonQuery();
                }
                return item;
            }
            catch (Exception ex)
            {
                Talmerex.VisualGuard.Security.Common.VGTrace.TraceException(ex);
                throw ex;
            }
        }

        public void Delete(Talmerex.VisualGuard.Security.UserProfile.VGProfileValue item)
        {
            throw new NotImplementedException();
        }

        public Talmerex.VisualGuard.Security.UserProfile.VGProfileValue Get(string itemId)
        {
            throw new NotImplementedException();
        }

        public Talmerex.VisualGuard.Security.UserProfile.VGProfileValue Get(Guid itemId)
        {
            throw new NotImplementedException();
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

        public Talmerex.VisualGuard.Security.CraftSystem.VGCraftList<Talmerex.VisualGuard.Security.UserProfile.VGProfileValue> GetAll(int pageIndex, int pageSize)
        {
            throw new NotImplementedException();
        }

        protected override utils.SqlStatisticTableInfo GetStatisticTableInfo()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Uses the same SELECT and mapping as GetAllByUserId, filtered by attribute instead of
        /// user. The attribute id is passed as Guid text and must match the stored text form.
        /// </summary>
        public Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection GetAllByProfileAttributeId(Guid profileAttributeId)
        {
            Security.UserProfile.VGProfileValueCollection result = new Security.UserProfile.VGProfileValueCollection();
            try
            {
                using (System.Data.SqlClient.SqlCommand cmd = this.Connection.CreateCommand())
                {
                    #region SqlStatementString
                    cmd.CommandText =
                                   @"SELECT 
                                           profileValues.[Id]
                                          ,profileValues.[UserId]
                                          ,profileValues.[GroupId]
                                          ,profileValues.[AttributeId]
                                          ,profileAttribute.[DataType]
                                          ,profileValues.[AttributeValue]
                                          ,profileValues.[AttributeValueImage]
                                          ,profileValues.[LastModification]
                                          ,profileAttribute.[PropertyName]
                                          FROM [dbo].[vg_UserProfileValues] AS profileValues, [dbo].[vg_UserProfileAttribute] AS profileAttribute  
                                          WHERE profileValues.[AttributeId] = @profileAttributeId AND profileValues.[AttributeId] = profileAttribute.[Id]";
                    #endregion //SqlStatementString
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Add(CreateInputParam("@profileAttributeId", System.Data.SqlDbType.NVarChar, 256, profileAttributeId.ToString()));
                    using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                    {
                        result = GetVGProfileValueCollectionFromReader(reader);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Talmerex.VisualGuard.Security.Common.VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// The select runs first, and the DELETE runs only when it finds rows, so an attribute with
        /// no joined values issues no write. The DELETE itself is not joined, so once it runs it
        /// removes every value row with that AttributeId, including rows the join would have
        /// skipped.
        /// </summary>
        public void DeleteByProfileAttributeId(Guid profileAttributeId)
        {
            Security.UserProfile.VGProfileValueCollection result = GetAllByProfileAttributeId(profileAttributeId);
            if (result.Count > 0)
            {
                try
                {
                    using (System.Data.SqlClient.SqlCommand cmd = this.Connection.CreateCommand())
                    {
                        #region SqlStatementString
                        cmd.CommandText = @"DELETE FROM [dbo].[vg_UserProfileValues] WHERE AttributeId = @profileAttributeId";
                        #endregion //SqlStatementString
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.Parameters.Add(CreateInputParam("@profileAttributeId", System.Data.SqlDbType.NVarChar, 256, profileAttributeId.ToString()));
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    Talmerex.VisualGuard.Security.Common.VGTrace.TraceException(ex);
                    throw ex;
                }
            }
        }

        public void DeleteMultiProfileValuesForContextualGroups()
        {
            try
            {
                // Rows whose GroupId text differs from Guid.Empty's text are removed. Under SQL
                // comparison rules a NULL GroupId makes the != test unknown, so NULL-group rows
                // are kept. The reader maps those rows to Guid.Empty.
                Guid defaultGroupId = Guid.Empty;
                using (System.Data.SqlClient.SqlCommand cmd = this.Connection.CreateCommand())
                {
                    #region SqlStatementString
                    cmd.CommandText = @"DELETE from [dbo].[vg_UserProfileValues] where [GroupId] != @GroupId ";
                    #endregion //SqlStatementString
                    // This uses the connection class's static CreateInputParam with no size,
                    // unlike the other commands, and leaves CommandType at its Text default.
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@GroupId", System.Data.SqlDbType.NVarChar, defaultGroupId.ToString()));
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Talmerex.VisualGuard.Security.Common.VGTrace.TraceException(ex);
                throw ex;
            }
        }
    }
}
