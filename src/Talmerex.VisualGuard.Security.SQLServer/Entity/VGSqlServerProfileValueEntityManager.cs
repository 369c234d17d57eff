/*
 * Reads and writes per-user profile values in the vg_UserProfileValues table, joining
 * vg_UserProfileAttribute to get each value's data type and property name. Both read methods run a
 * SELECT with the same column order and hand the reader to one shared mapper that builds
 * VGProfileValue objects. SaveProfileValueCollectionByUserId loads the user's current values once,
 * then calls Update for items that match an existing group and attribute pair and Create for the
 * rest. The delete methods remove either every value of one attribute or every value outside the
 * empty-Guid default group. Every command comes from the connection passed to the constructor, and
 * most methods trace exceptions through VGTrace before rethrowing them.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Linq;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    internal partial class VGSqlServerProfileValueEntityManager :
        VGSqlServerEntityManagerBase,
        VGIProfileValueEntityManager
    {
        /// <summary>
        /// The connection passed here becomes this.Connection, which every method below uses to
        /// create its commands.
        /// </summary>
        public VGSqlServerProfileValueEntityManager(VGSQLServerRepositoryConnection conn) : base(conn, true)
        {
        }

        #region VGIProfileValueEntityManager Membres

        /// <summary>
        /// Save a user ProfileValueCollection.
        /// </summary>
        /// <param name="vgProfileValueCollection"> collection of ProfileValue to save.</param>
        /// <param name="userId"> User id.</param>
        /// <returns>The list of profile values.</returns>
        public VGProfileValueCollection SaveProfileValueCollectionByUserId(VGProfileValueCollection vgProfileValueCollection, string userId)
        {
            // The current values are loaded once and not refreshed inside the loop. So if two
            // input items share a group and attribute that are not yet stored, each one goes to
            // Create.
            var currentUserProfileValues = this.GetAllByUserId(userId);

            foreach (var vgProfileValue in vgProfileValueCollection)
            {
                // The caller's items are changed in place: UserId is overwritten here, and Create
                // or Update also set Id and LastModification.
                vgProfileValue.UserId = userId;

                // Items are matched on GroupId plus PropertyAttributeId, not on their own Id. For
                // example, an incoming item with Id X whose pair matches a stored row with Id Y is
                // written to row Y.
                if (currentUserProfileValues.Contains(vgProfileValue.GroupId, vgProfileValue.PropertyAttributeId))
                {
                    var profileValueInDb = currentUserProfileValues.GetValue(vgProfileValue.GroupId, vgProfileValue.PropertyAttributeId);

                    // Use the Id stored in the database so that the existing value gets updated.
                    vgProfileValue.Id = profileValueInDb.Id;
                    this.Update(vgProfileValue);
                }
                else
                {
                    // Create replaces the item's Id with a new Guid, so any Id the caller set on
                    // an unmatched item is discarded.
                    this.Create(vgProfileValue);
                }
            }

            // Returns the same collection instance that was passed in, now carrying the database
            // Ids and timestamps.
            return vgProfileValueCollection;
        }

        /// <summary>
        /// Extracts the VGUserPorofileValues collection from the sql reader.
        /// </summary>
        /// <param name="reader"> The reader.</param>
        /// <returns>The VGUserPorofileValues collection.</returns>
        private VGProfileValueCollection GetVGProfileValueCollectionFromReader(SqlDataReader reader)
        {
            // This mapper relies on the column order of both SELECT statements. The readers are
            // opened with SequentialAccess, and the LastModification column is read by ordinal.
            var vgProfileValueCollection = new VGProfileValueCollection();
            VGProfileValue vgProfileValue = null;
            object columnValue;
            // With no rows, the loop is skipped and an empty collection is returned rather than
            // null.
            if (reader.HasRows)
            {
                // Columns are read in ascending order, 0 through 8, which SequentialAccess
                // requires. Reading a column out of order, or a second time, would fail, so any
                // new read must follow that order.
                while (reader.Read())
                {
                    vgProfileValue = new VGProfileValue();
                    vgProfileValue.Id = new Guid(reader["Id"].ToString());
                    vgProfileValue.UserId = Convert.ToString(reader["UserId"]);
                    
                    //Null value verification in order to set the empty value as default GroupId. 
                    object groupIdObject = reader["GroupId"];
                    // A NULL GroupId is mapped to Guid.Empty, the default group, so callers never
                    // see a missing group.
                    if (groupIdObject == DBNull.Value)
                    {
                        groupIdObject = Guid.Empty;
                    }

                    // The Guid constructor throws FormatException if the stored text is not a
                    // valid Guid.
                    vgProfileValue.GroupId = new Guid(groupIdObject.ToString());
                    vgProfileValue.PropertyAttributeId = new Guid(reader["AttributeId"].ToString());

                    columnValue = reader["DataType"];
                    // Enum.Parse accepts either a member name or its numeric text. Any other value
                    // throws ArgumentException.
                    var propertyDataType = (VGProfileDataType)Enum.Parse(typeof(VGProfileDataType), columnValue.ToString());
                    vgProfileValue.PropertyDataType = propertyDataType;

                    // Cast turns the raw AttributeValue into a value of the declared data type.
                    // Image data is kept separately in the next column.
                    vgProfileValue.PropertyValueOtherThanImage = VGIProfileValueEntityManagerExtend.Cast(this, reader["AttributeValue"], propertyDataType);

                    columnValue = reader["AttributeValueImage"];
                    // When the image column is NULL, PropertyValueImageBytes keeps its default.
                    if (columnValue != DBNull.Value)
                    {
                        vgProfileValue.PropertyValueImageBytes = (byte[])(columnValue);
                    }

                    // Ordinal 7 is LastModification in both SELECT lists. GetDateTime throws if
                    // the column is NULL.
                    vgProfileValue.LastModification = reader.GetDateTime(7);
                    // Using 'as string' gives null for a DBNull property name instead of throwing.
                    vgProfileValue.PropertyName = reader["PropertyName"] as string;
                    vgProfileValueCollection.Add(vgProfileValue);
                }
            }

            return vgProfileValueCollection;
        }

        /// <summary>
        /// Get all the ProfileValues of the user identified by userId
        /// </summary>
        /// <param name="userId">Id of the user.</param>
        /// <returns>The ProfileValues of the user.</returns>
        public VGProfileValueCollection GetAllByUserId(string userId)
        {
            var vgProfileValueCollection = new VGProfileValueCollection();

            try
            {
                using (SqlCommand command = this.Connection.CreateCommand())
                {
                    // The comma join keeps only values whose AttributeId has a matching attribute
                    // row. Values with no attribute row are never returned.
                    command.CommandText = @"SELECT 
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

                    command.CommandType = CommandType.Text;

                    // Input.
                    command.Parameters.Add(CreateInputParam("@userId", SqlDbType.NVarChar, 256, userId));

                    // SequentialAccess streams each column in order, which suits the NText and
                    // Image columns. It is also why the mapper must read the columns in order.
                    using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        vgProfileValueCollection = this.GetVGProfileValueCollectionFromReader(reader);
                    }
                }

                return vgProfileValueCollection;
            }
            catch (Exception ex)
            {
                // The exception is traced, then rethrown to the caller. The method never returns a
                // partial collection.
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row. The Id and LastModification set by the caller are always overwritten.
        /// This method has no try/catch, so errors reach the caller without being traced here.
        /// </summary>
        public VGProfileValue Create(VGProfileValue item)
        {
            using (SqlCommand command = this.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;

                // Create a new GUID.
                item.Id = Guid.NewGuid();
                // The timestamp comes from the connection's GetNow. If Connection is not a
                // VGRepositoryConnectionBase, the cast throws InvalidCastException.
                item.LastModification = ((VGRepositoryConnectionBase)(this.Connection)).GetNow();

                command.CommandText =
                    @"INSERT INTO [dbo].[vg_UserProfileValues]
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

                // Guids are stored as text in their standard 36-character form, which fits the
                // 50-character size.
                command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                command.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, 256, item.UserId));
                // Guid.Empty is written as its string form, the same text the purge method
                // compares against to spot default-group rows.
                command.Parameters.Add(CreateInputParam("@GroupId", SqlDbType.NVarChar, 256, item.GroupId.ToString()));
                command.Parameters.Add(CreateInputParam("@AttributeId", SqlDbType.NVarChar, 50, item.PropertyAttributeId.ToString()));
                // The value and image parameters have no size, so content of any length is sent as
                // is.
                command.Parameters.Add(CreateInputParam("@AttributeValue", SqlDbType.NText, item.PropertyValueOtherThanImage));
                command.Parameters.Add(CreateInputParam("@AttributeValueImage", SqlDbType.Image, item.PropertyValueImageBytes));
                command.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, 50, item.LastModification));

                command.ExecuteNonQuery();
            }

            return item;
        }
        /// <summary>
        /// Only the value, the image and the timestamp are changed, and the row is found by Id.
        /// UserId, GroupId and AttributeId stay as stored. If no row has that Id, nothing is
        /// changed and no error is raised.
        /// </summary>
        public VGProfileValue Update(VGProfileValue item)
        {
            try
            {
                using (SqlCommand command = this.Connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    // The timestamp is set on the item before the command runs, so the returned
                    // item reflects the time that was written.
                    item.LastModification = ((VGRepositoryConnectionBase)(this.Connection)).GetNow();

                    command.CommandText = @"UPDATE [dbo].[vg_UserProfileValues] SET [AttributeValue] = @AttributeValue, [AttributeValueImage] = @AttributeValueImage, [LastModification] = @LastModification WHERE [Id]= @Id";

                    command.Parameters.Add(CreateInputParam("@AttributeValue", SqlDbType.NText, item.PropertyValueOtherThanImage));
                    command.Parameters.Add(CreateInputParam("@AttributeValueImage", SqlDbType.Image, item.PropertyValueImageBytes));
                    command.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, 50, item.LastModification));

                    command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));

                    command.ExecuteNonQuery();
                }

                return item;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }
        #endregion

        #region Custom Methods for Profile Attribute's Data type management

        /// <summary>
        /// Get all the ProfileValues of a ProfileAttribute
        /// </summary>
        /// <param name="profileAttributeId"> ProfileAttribute id.</param>
        /// <returns>The list of ProfileValue.</returns>
        public VGProfileValueCollection GetAllByProfileAttributeId(Guid profileAttributeId)
        {
            // Returns values of every user and group for one attribute, using the same columns and
            // mapper as GetAllByUserId.
            var vgProfileValueCollection = new VGProfileValueCollection();

            try
            {
                using (SqlCommand command = this.Connection.CreateCommand())
                {
                    command.CommandText = @"SELECT 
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

                    command.CommandType = CommandType.Text;

                    // Input.
                    command.Parameters.Add(CreateInputParam("@profileAttributeId", SqlDbType.NVarChar, 256, profileAttributeId.ToString()));
                                        
                    using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        vgProfileValueCollection = this.GetVGProfileValueCollectionFromReader(reader);
                    }
                }

                return vgProfileValueCollection;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Delete profileValues by ProfileAttibuteId
        /// </summary>
        /// <param name="profileAttributeId"> ProfileAttribute id.</param>
        public void DeleteByProfileAttributeId(Guid profileAttributeId)
        {
            // The DELETE runs only if this joined query finds at least one value. So if an
            // attribute's only rows have no matching attribute record, they are not removed.
            var deleteProfileValues = this.GetAllByProfileAttributeId(profileAttributeId);

            if (deleteProfileValues.Count > 0)
            {
                try
                {
                    using (SqlCommand command = this.Connection.CreateCommand())
                    {
                        // Removes the attribute's values for every user and every group.
                        command.CommandText = @"DELETE FROM [dbo].[vg_UserProfileValues] WHERE AttributeId = @profileAttributeId";
                        command.CommandType = CommandType.Text;

                        // Input.
                        command.Parameters.Add(CreateInputParam("@profileAttributeId", SqlDbType.NVarChar, 256, profileAttributeId.ToString()));
                        command.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    throw ex;
                }
            }
        }
        #endregion

        #region Data purge methods

        /// <summary>
        /// Deletes all the VGUserProfileValue items whose group is not the default (empty) group.
        /// Typically called when changing profile attribute scope from contextual to non-contextual. 
        /// </summary>
        public void DeleteMultiProfileValuesForContextualGroups() 
        {
            try
            {
                using (SqlCommand command = this.Connection.CreateCommand())
                {
                    // Keeps only rows whose GroupId equals the Guid.Empty text. Rows with a NULL
                    // GroupId also stay, because the != comparison with NULL is not true, and the
                    // mapper reads those rows as the default group anyway.
                    command.CommandText = @"DELETE from [dbo].[vg_UserProfileValues] where [GroupId] != @GroupId ";
                    // CommandType is not set, so the default, Text, applies.
                    command.Parameters.Add(
                        this.CreateInputParam("@GroupId", SqlDbType.NVarChar, Guid.Empty.ToString()));
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }
        #endregion
    }
}
