/*
 * Stores roles in SQL Server: each role is a row in vg_Roles holding its name, its application and
 * a serialized copy of the whole object, and its profile values are kept as separate rows in
 * vg_RoleProfileValues. Create and Update call stored procedures that return the new
 * LastModification timestamp and write it onto the item. They then rewrite the role's profile
 * values through UpdateProfileValuesForRole with that same timestamp. Update and
 * PrepareDeleteCommand use the timestamp for optimistic concurrency, so an item must carry the
 * value it was last read or saved with. FindRoles turns finder arguments into a parameterized
 * condition and an ORDER BY clause, passes both through PrepareGetAllCommandText into a paged
 * query, and rebuilds roles from the serialized data while taking the total match count from the
 * first row. The sort clause lives in the _sortBy field, which the four-argument
 * PrepareGetAllCommandText overwrites for every later paging query.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Opérations du VGISqlServerRoleManager.
    /// </summary>
    internal class VGSqlServerRoleEntityManager : VGSqlServerInformationEntityManager<VGIRoleInformation>, VGIRoleEntityManager
    {
        #region Constructors
        /// <summary>
        /// ORDER BY clause placed inside the ROW_NUMBER window of the paging query. It starts as
        /// newest-first and is replaced by the sortBy argument of the four-argument
        /// PrepareGetAllCommandText. The new value then stays for every later call, including
        /// PrepareGetAllCommand.
        /// </summary>
        private string _sortBy = " Order By LastModification Desc";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerRoleEntityManager"/> class.
        /// </summary>
        /// <param name="conn">The live SQL Connection.</param>
        public VGSqlServerRoleEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }
        #endregion

        #region Overides

        /// <summary>
        /// Prepare a SQL command for create operation.
        /// </summary>
        /// <param name="item">The given item</param>
        /// <param name="cmd">A SQL command.</param>
        protected override void PrepareCreateCommand(VGIRoleInformation item, SqlCommand cmd)
        {
            // Sets up the vg_CreateRole call with the same inputs, output and return value that
            // Create builds, so both commands deliver their results the same way.
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            // The whole role, profile values included, is stored as one serialized binary value;
            // reads rebuild the role from this column, not from the Name column.
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
            Guid app = item.Application;
            // An empty application Guid is sent as null, which stores the role with no
            // application; FindRoles treats [AppId] IS NULL as a shared role.
            object appId = app == Guid.Empty ? null : app.ToString();
            cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, appId));
            cmd.CommandText = "[dbo].[vg_CreateRole]";

            // Output parameter through which the procedure returns the LastModification it stored;
            // it becomes the item's TimeStamp for the next concurrency check.
            var returnVal = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            returnVal.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(returnVal);

            var returnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValue);
        }


        /// <summary>
        /// Prepare a SQL command for delete operation.
        /// </summary>
        /// <param name="item">The given item</param>
        /// <param name="cmd">A SQL command.</param>
        protected override void PrepareDeleteCommand(VGIRoleInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

            // DateTime.MaxValue as the timestamp means delete by Id alone, with no concurrency
            // check. Any other value must equal the stored LastModification, so a role changed
            // since it was read matches no row and is left in place.
            if (item.TimeStamp == DateTime.MaxValue)
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Roles] WHERE @Id = [Id]";
                return;
            }

            cmd.CommandText = "DELETE FROM [dbo].[vg_Roles] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
            // @TimeStamp is only added on this branch because only this command text refers to it.
            cmd.Parameters.Add(CreateInputParam("@TimeStamp", SqlDbType.DateTime2, item.TimeStamp));
        }
        

        /// <summary>
        /// Prepare a SQL command for update operation.
        /// </summary>
        /// <param name="item">The given item</param>
        /// <param name="cmd">A SQL command.</param>
        protected override void PrepareUpdateCommand(VGIRoleInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;

            // Same inputs as creation minus the application, plus the timestamp the item was last
            // read or saved with, which is sent as @LastModification.
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
            
            cmd.CommandText = "[dbo].[vg_UpdateRole]";
            
            // Receives the new LastModification after a successful update, in the same way as on
            // creation.
            var returnVal = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            returnVal.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(returnVal);

            var returnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValue);
        }


        /// <summary>
        /// Prepare a SQL command for get operation.
        /// </summary>
        /// <param name="itemId">The given item</param>
        /// <param name="cmd">A SQL command.</param>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            // Returns only the timestamp and the serialized data; the role is rebuilt from Data,
            // so Name and AppId are not selected.
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Roles] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }


        /// <summary>
        /// Prepare a SQL command for exists operation.
        /// </summary>
        /// <param name="itemId">The given item</param>
        /// <param name="cmd">A SQL command.</param>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
            // Yields 0 when no row has the Id; otherwise it yields the count of matching rows.
            cmd.CommandText = "SELECT COUNT(*) FROM [dbo].[vg_Roles] WHERE @Id = [Id]";
        }


        /// <summary>
        /// Prepare a SQL command for get all operation.
        /// </summary>
        /// <param name="cmd">A SQL command.</param>
        /// <param name="pageIndex">The page will be retrieved.</param>
        /// <param name="pageSize">Numbers of records will be retrieved.</param>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // An empty condition pages over every role, ordered by whatever _sortBy holds at this
            // moment.
            cmd.CommandText = this.PrepareGetAllCommandText(string.Empty, pageIndex, pageSize);
            cmd.CommandType = CommandType.Text;
        }


        /// <summary>
        /// Prepare a SQL command for counting operation
        /// </summary>
        /// <param name="cmd">A SQL command.</param>
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Counts every role, whatever its application.
            cmd.CommandText = "SELECT COUNT(Id) FROM [dbo].[vg_Roles]";
        }
        
        /// <summary>
        /// Create a new item and store it.
        /// </summary>
        /// <param name="item">The instance of VGIRoleInformation to create.</param>
        /// <returns>An instance of VGIRoleInformation.</returns>
        public override VGIRoleInformation Create(VGIRoleInformation item)
        {
            try
            {
                // Builds the vg_CreateRole call inline with the same parameters as
                // PrepareCreateCommand, then rewrites the profile values; any failure reaches the
                // outer handler, which traces it and throws the result.
                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                    cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
                    Guid app = item.Application;
                    object appId = app == Guid.Empty ? null : app.ToString();
                    cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, appId));
                    cmd.CommandText = "[dbo].[vg_CreateRole]";

                    var returnVal = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
                    returnVal.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(returnVal);

                    var returnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
                    returnValue.Direction = ParameterDirection.ReturnValue;
                    cmd.Parameters.Add(returnValue);

                    try
                    {
                        cmd.ExecuteNonQuery();
                        int id = (int)cmd.Parameters["@ReturnValue"].Value;
                        // The timestamp must be set before UpdateProfileValuesForRole runs,
                        // because it stamps each profile value row with item.TimeStamp.
                        item.TimeStamp = (DateTime)cmd.Parameters["@TimeStamp"].Value;
                    }
                    catch (SqlException ex)
                    {
                        VGTrace.TraceException(ex);
                        throw ex;
                    }
                }
                // Profile values are written by separate commands after the role row is saved,
                // each row carrying the timestamp just returned.
                this.UpdateProfileValuesForRole(item);
                return item;
            }
            catch (System.Exception ex)
            {

                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Apply changes of existing item.
        /// </summary>
        /// <param name="item">The instance of VGIRoleInformation to update.</param>
        /// <returns>An instance of VGIRoleInformation.</returns>
        public override VGIRoleInformation Update(VGIRoleInformation item)
        {
            try
            {
                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                    cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                    
                    cmd.CommandText = "[dbo].[vg_UpdateRole]";

                    var returnVal = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
                    returnVal.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(returnVal);

                    var returnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
                    returnValue.Direction = ParameterDirection.ReturnValue;
                    cmd.Parameters.Add(returnValue);

                    try
                    {
                        cmd.ExecuteNonQuery();
                        int retVal = (int)cmd.Parameters["@ReturnValue"].Value;
                        // A return value of 3 is treated as a concurrency conflict. The exception
                        // names the role's repository id and its type, and the item keeps its old
                        // timestamp because the assignment below is skipped.
                        if (retVal == 3)
                        {
                            // This exception is not a SqlException, so it passes the inner handler
                            // and reaches the outer one, which hands it to VGTrace.TraceException
                            // and throws the result.
                            throw VGTrace.TraceException(
                                    new VGConcurrencyException(
                                        SR.ExceptionConcurrency(string.Concat(item.RepositoryId, " (", typeof(VGIRoleInformation), ")"))));
                        }

                        item.TimeStamp = (DateTime)cmd.Parameters["@TimeStamp"].Value;
                    }
                    catch (SqlException ex)
                    {
                        VGTrace.TraceException(ex);
                        throw ex;
                    }
                }
                // Profile values are only rewritten once the role row was updated without a
                // conflict.
                this.UpdateProfileValuesForRole(item);
                return item;
            }
            catch (System.Exception ex)
            {

                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Delete a role.
        /// </summary>
        /// <param name="item">The instance of VGIRoleInformation to delete</param>
        public override void Delete(VGIRoleInformation item)
        {
            try
            {
                // Unlike PrepareDeleteCommand, this path ignores TimeStamp and deletes by
                // repository id whatever version is stored.
                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;

                    // One @RoleId parameter serves all three statements, which run in turn on the
                    // same command.
                    cmd.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, item.RepositoryId));
                    // Group links and profile values are deleted first and the role row last, so
                    // no row that refers to the role by RoleId is left once its own row is gone.
                    cmd.CommandText = "DELETE FROM [dbo].[vg_Group_Roles] WHERE RoleId = @RoleId";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "DELETE from [dbo].[vg_RoleProfileValues] where RoleId = @RoleId ";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "DELETE FROM [dbo].[vg_Roles] WHERE Id =  @RoleId";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Get the number of users associated to a specified role Id.
        /// </summary>
        /// <param name="roleID">Role's id</param>
        /// <returns>The number of users.</returns>
        public int GetNumberOfUsersForRoleID(VGRoleId roleID)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                // A user-role row is counted only when both its role and its application match
                // roleID.
                cmd.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, roleID.RoleId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@ApplicationId", SqlDbType.NVarChar, roleID.AppId.ToString()));

                cmd.CommandText = @"SELECT count([UserId])  FROM [dbo].[vg_Users_Roles] where [RoleId] = @RoleId  and [ApplicationId] =  @ApplicationId";

                // COUNT yields an int, so the scalar cast holds; a role with no users gives 0.
                return (int)cmd.ExecuteScalar();
            }
        }

        #endregion

        /// <summary>
        /// Get the statistic table info: (Table + Udid column + Data Column ).
        /// </summary>
        /// <returns>Table's information.</returns>
		protected override SqlStatisticTableInfo GetStatisticTableInfo()
		{
            // Points the base class's statistics lookup at the vg_Roles table.
            return new SqlStatisticTableInfo("vg_Roles");
		}


        #region Private
        /// <summary>
        /// Gets a command text to obtain all records paginated from query.
        /// </summary>
        /// <param name="condition">String query</param>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page's size</param>
        /// <returns>Command text.</returns>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            var stQuery = new StringBuilder();
            // COUNT(role.id) OVER() repeats the number of matching roles on every row, and
            // ROW_NUMBER numbers them in _sortBy order. The {0} slot after FROM is where the
            // condition goes, so both the numbering and the count see only filtered roles.
            stQuery.Append(";WITH X as (SELECT COUNT(role.id) OVER() [VGTotalCount], role.Id, rownumber = ROW_NUMBER() OVER ( " + _sortBy + " ) FROM vg_Roles AS role {0}) ");
            // Joins the numbered ids back to vg_Roles and returns Id, LastModification and Data in
            // that order. FindRoles reads these columns by position 0, 1 and 2, with VGTotalCount
            // at position 3.
            stQuery.Append("SELECT U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_Roles AS U Inner Join X On X.Id = U.Id ");
            
            // The template, condition and paging values go to the base class, which produces the
            // final command text.
            return base.PrepareGetAllCommandText(stQuery.ToString(), condition, pageIndex, pageSize);
        }


        /// <summary>
        /// Gets a command text to obtain all records paginated from query.
        /// </summary>
        /// <param name="condition">String query</param>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page's size</param>
        /// <param name="sortBy">Name of the column used for sorting.</param>
        /// <returns>Command text.</returns>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize, string sortBy)
        {
            // The clause is kept in the field rather than passed along, so it also governs later
            // calls to the three-argument overload.
            this._sortBy = sortBy;
            return this.PrepareGetAllCommandText(condition, pageIndex, pageSize);
        }

        /// <summary>
        /// Get the corresponding sql donn type to a specified attribute data type.
        /// </summary>
        /// <param name="attributeDataType">An attibute data type</param>
        /// <returns>SqlDbType corresponding</returns>
        private SqlDbType GetSqlDbType(VGCommonProfileDataType attributeDataType)
        {
            //http://msdn.microsoft.com/en-us/library/cc716729.aspx
            switch (attributeDataType)
            {
                // Unicode
                case VGCommonProfileDataType.String:
                // DateTime and Guid map to NVarChar, so their bounds are sent as text. Guid never
                // reaches this mapping from FindRoles, since Guid searches always take the LIKE
                // path.
                case VGCommonProfileDataType.DateTime:
                case VGCommonProfileDataType.Guid:
                    return SqlDbType.NVarChar;
                // Integer maps to Int and Double maps to Float, so a range such as 10 to 20 is
                // sent as numeric parameters.
                case VGCommonProfileDataType.Integer:
                    return SqlDbType.Int;
                case VGCommonProfileDataType.Double:
                    return SqlDbType.Float;
                // Any other data type falls back to NVarChar.
                default:
                    return SqlDbType.NVarChar;
            }
        }
        #endregion
        #region VGIRoleEntityManager membres

        /// <summary>Update profile values associated to a specified role.</summary>
        /// <param name="item">Role information.</param>
        private void UpdateProfileValuesForRole(VGIRoleInformation item)
        {
            // Replaces rather than merges: every stored profile value of the role is deleted, then
            // each value in ProfileValueCollection is inserted again, so an empty collection
            // leaves the role with none.
            try
            {
                //Removes all profile values bound to role
                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "DELETE from [dbo].[vg_RoleProfileValues] where RoleId = @RoleId ";
                    cmd.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, item.RepositoryId));
                    cmd.ExecuteNonQuery();
                }

                // Add profile values.
                using (SqlCommand command = this.Connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText = @"INSERT INTO [dbo].[vg_RoleProfileValues]
                                           ([Id]
                                           ,[RoleId]
                                           ,[AttributeId]
                                           ,[AttributeValue]
                                           ,[AttributeValueImage]
                                           ,[Data]
                                           ,[LastModification])
                                     VALUES
                                           (@Id
                                           ,@RoleId
                                           ,@AttributeId
                                           ,@AttributeValue
                                           ,@AttributeValueImage
                                           ,@Data   
                                           ,@LastModification)";

                    // The parameters are created once with placeholder values, and only the
                    // per-value fields change inside the loop; @RoleId and @LastModification are
                    // the same for every row.
                    command.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, item.RepositoryId));
                    command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar,string.Empty));
                    command.Parameters.Add(CreateInputParam("@AttributeId", SqlDbType.NVarChar, string.Empty));
                    command.Parameters.Add(CreateInputParam("@AttributeValue", SqlDbType.NVarChar, string.Empty));
                    // No image or extra data is written for a profile value; only its text form
                    // goes into AttributeValue.
                    command.Parameters.Add(CreateInputParam("@AttributeValueImage", SqlDbType.Image, null));
                    command.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, null));
                    command.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));

                    foreach (var profileValue in item.ProfileValueCollection)
                    {
                        command.Parameters["@AttributeId"].SqlValue = profileValue.ProfileAttributeId.ToString();
                        // Invariant culture keeps the text independent of locale, so the double
                        // 1.5 is stored as "1.5" and not "1,5"; FindRoles builds its LIKE patterns
                        // with the same conversion.
                        command.Parameters["@AttributeValue"].SqlValue = Convert.ToString(profileValue.Value, CultureInfo.InvariantCulture);
                        // A fresh Guid for each row gives every inserted value its own Id.
                        command.Parameters["@Id"].SqlValue = Guid.NewGuid().ToString();
                        // An insert that affects no row stops the loop with
                        // VGInvalidOperationException naming the property and the role; values
                        // inserted before it stay in the table.
                        if (command.ExecuteNonQuery() <= 0)
                        {
                            throw new VGInvalidOperationException(String.Format("Could not insert profileValue for property '{0}' for role Id: {1}", profileValue.Name, item.Id));    
                        }
                        // The in-memory value only gets the role's timestamp after its row has
                        // been inserted.
                        profileValue.LastModification = item.TimeStamp;
                        
                    }

                }
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }

        #endregion

        #region VGIRoleManager membres

        /// <summary>
        /// Find roles using finder's arguments.
        /// </summary>
        /// <param name="args">Finder's arguments.</param>
        /// <returns>An list of roles.</returns>
        public VGCraftList<VGIRoleInformation> FindRoles(VGRoleFinderArgs args)
        {
            // These defaults apply when no paging is given: page 0 with int.MaxValue rows, which
            // returns every match.
            int beginIndex = 0;
            int takeRecords = int.MaxValue;
            VGSortOrderType sortOrder = VGSortOrderType.Ascending;
            VGRoleSortByColumnType sortColumnType = VGRoleSortByColumnType.LastModificationDate;

            string name = string.Empty;
            Guid id = Guid.Empty;
            Guid groupId = Guid.Empty;
            string userId = string.Empty;
            Guid appId = Guid.Empty;
            VGRoleProfileAttributeInformation roleProfileAttribute = null;
            object attributeFromValue = null;
            object attributeToValue = null;
            
            var conditionFinderRole = new StringBuilder();
            // Starting with an always-true clause lets every filter below be appended as " And
            // ..." no matter which filters are present.
            conditionFinderRole.Append("Where 1=1 ");

            var sortDirectionQuery = new StringBuilder();

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                if (args.ContainsKey(VGRoleFinderParameterTypes.PageIndex))
                {
                    beginIndex = args.GetParam<int>(VGRoleFinderParameterTypes.PageIndex);
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.PageSize))
                {
                    takeRecords = args.GetParam<int>(VGRoleFinderParameterTypes.PageSize);
                }

                // Without SortBy the result is newest first (LastModificationDate, descending).
                // With SortBy but no SortOrder it is ascending. An explicit SortOrder wins in both
                // cases.
                if (args.ContainsKey(VGRoleFinderParameterTypes.SortBy))
                {
                    sortColumnType = args.GetParam<VGRoleSortByColumnType>(VGRoleFinderParameterTypes.SortBy);
                }
                else
                {
                    sortColumnType = VGRoleSortByColumnType.LastModificationDate;
                    sortOrder = VGSortOrderType.Descending;
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.SortOrder))
                {
                    sortOrder = args.GetParam<VGSortOrderType>(VGRoleFinderParameterTypes.SortOrder);
                }

                String sortColumn = VGRolSortingHelper.GetColumnName(sortColumnType);

                // Descending gives "Desc", which is upper-cased to "DESC" in the clause; the
                // column name is looked up from the enum value.
                string sortDirection = (sortOrder == VGSortOrderType.Ascending) ? "Asc" : "Desc";
                
                String orderByClause = String.Format(" Order By {0} {1}", sortColumn, sortDirection.ToUpper());
                sortDirectionQuery.Append(orderByClause);
                //-- Query construction
                if (args.ContainsKey(VGRoleFinderParameterTypes.Name))
                {
                    name = args.GetParam<string>(VGRoleFinderParameterTypes.Name);
                    // Callers use ".*" as a wildcard, which becomes SQL's % for LIKE; for example
                    // "adm.*" matches every name that starts with "adm".
                    name = name.Replace(".*", "%");
                    cmd.Parameters.Add(CreateInputParam("@roleName", SqlDbType.NVarChar, name));
                    conditionFinderRole.Append(" And [Name] LIKE @roleName");
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.RoleId))
                {
                    id = args.GetParam<Guid>(VGRoleFinderParameterTypes.RoleId);
                    cmd.Parameters.Add(CreateInputParam("@roleId", SqlDbType.NVarChar, id.ToString()));
                    conditionFinderRole.Append(" And [Id] = @roleId");
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.AppId))
                {
                    appId = args.GetParam<Guid>(VGRoleFinderParameterTypes.AppId);
                    cmd.Parameters.Add(CreateInputParam("@appId", SqlDbType.NVarChar, appId.ToString()));
                    conditionFinderRole.Append(" And [AppId] = @appId");
                }

                // Shared roles are those stored with a null AppId, which Create writes when the
                // role's application is Guid.Empty; a false flag adds no condition.
                if (args.ContainsKey(VGRoleFinderParameterTypes.IsSharedRoleOnly) && args.GetParam<bool>(VGRoleFinderParameterTypes.IsSharedRoleOnly))
                {
                    conditionFinderRole.Append(" And [AppId] is NULL");
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.UserId))
                {
                    userId = args.GetParam<string>(VGRoleFinderParameterTypes.UserId);
                    cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, userId.ToString()));
                    // User and group membership are checked through the link tables with
                    // sub-selects, so each role appears at most once even when it has several link
                    // rows.
                    conditionFinderRole.Append(" And [Id] in (SELECT distinct RoleId FROM [dbo].[vg_Users_Roles] WHERE [dbo].[vg_Users_Roles].[UserId] = @UserId)");
                }
                
                if (args.ContainsKey(VGRoleFinderParameterTypes.GroupId))
                {
                    groupId = args.GetParam<Guid>(VGRoleFinderParameterTypes.GroupId);
                    conditionFinderRole.Append(" And [Id] in (SELECT distinct RoleId from [dbo].[vg_Group_Roles] WHERE [dbo].[vg_Group_Roles].[GroupId] = @GroupId)");
                    cmd.Parameters.Add(CreateInputParam("@GroupId", SqlDbType.NVarChar, groupId.ToString()));
                }

                VGCraftList<VGIRoleInformation> list;
                if (args.ContainsKey(VGRoleFinderParameterTypes.VGRoleProfileAttributeInformation))
                {
                    roleProfileAttribute = args.GetParam<VGRoleProfileAttributeInformation>(VGRoleFinderParameterTypes.VGRoleProfileAttributeInformation);
                    // A missing From value takes the To value below, and the other way round.
                    if (args.ContainsKey(VGRoleFinderParameterTypes.profile_FromValue))
                    {
                        attributeFromValue = args.GetParam<object>(VGRoleFinderParameterTypes.profile_FromValue);
                    }

                    if (args.ContainsKey(VGRoleFinderParameterTypes.profile_ToValue))
                    {
                        attributeToValue = args.GetParam<object>(VGRoleFinderParameterTypes.profile_ToValue);
                    }

                    if (attributeToValue == null)
                    {
                        attributeToValue = attributeFromValue;
                    }

                    if (attributeFromValue == null)
                    {
                        attributeFromValue = attributeToValue;
                    }

                    // The search is an exact LIKE match when both bounds are equal, or when the
                    // attribute is String or Guid whatever the bounds. Only other types with two
                    // different bounds use BETWEEN. For example, Integer 10 and 20 gives BETWEEN
                    // on Int parameters, while String "a.*" and "b" gives LIKE 'a%' using only the
                    // From value.
                    bool exact = false;
                    if ((object.Equals(attributeFromValue, attributeToValue)) || (roleProfileAttribute.DataTypeEnum == VGCommonProfileDataType.String) || (roleProfileAttribute.DataTypeEnum == VGCommonProfileDataType.Guid))
                    {
                        exact = true;
                        attributeFromValue = Convert.ToString(attributeFromValue, CultureInfo.InvariantCulture).Replace(".*", "%");
                    }

                    cmd.Parameters.Add(CreateInputParam("@ProfileAttributeId", SqlDbType.NVarChar, roleProfileAttribute.Id.ToString()));

                    // {0} is filled with either the LIKE test or the BETWEEN test, and each closes
                    // the sub-select's parenthesis.
                    String query = " And [Id] IN (SELECT distinct [RoleId] FROM [vg_RoleProfileValues] WHERE [AttributeId] = @ProfileAttributeId AND {0}";
                    if (exact)
                    {
                        cmd.Parameters.Add(CreateInputParam("@ProfileAttributeFromValuePattern", SqlDbType.NVarChar, Convert.ToString(attributeFromValue, CultureInfo.InvariantCulture)));
                        query = String.Format(query, "[AttributeValue] Like @ProfileAttributeFromValuePattern)");
                    }
                    else
                    {
                        SqlDbType sqlDbType = this.GetSqlDbType(roleProfileAttribute.DataTypeEnum);
                        // Range bounds are typed from the attribute's data type through
                        // GetSqlDbType.
                        cmd.Parameters.Add(CreateInputParam("@ProfileAttributeFromValuePattern", sqlDbType, attributeFromValue));
                        cmd.Parameters.Add(CreateInputParam("@ProfileAttributeToValuePattern", sqlDbType, attributeToValue));
                        query = String.Format(query, "[AttributeValue] BETWEEN @ProfileAttributeFromValuePattern AND @ProfileAttributeToValuePattern)");
                    }

                    conditionFinderRole.Append(query);
                }

                // The ORDER BY clause reaches _sortBy through the four-argument overload, and the
                // condition goes into the paging query's CTE.
                cmd.CommandText = this.PrepareGetAllCommandText(conditionFinderRole.ToString(), beginIndex, takeRecords, sortDirectionQuery.ToString());

                list = new VGCraftList<VGIRoleInformation>();
                bool first = true;
                // SequentialAccess requires each row's columns to be read in ascending order. The
                // calls below follow it: column 0, then 1, then column 2 passed to GetFromReader,
                // then the total count.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Column 0 holds the Id; it is read only to move past it, and the item
                            // is built from columns 1 and 2.
                            reader.GetString(0);
                            var lastModification = reader.GetDateTime(1);

                            VGIRoleInformation item = this.GetFromReader(reader, lastModification, 2);
                            // A null item from GetFromReader is skipped and leaves the first-row
                            // check for the next kept row.
                            if (item != null)
                            {
                                if (first)
                                {
                                    //this is for statistics ! 
                                    if (reader.FieldCount > 3)
                                    {
                                        try
                                        {
                                            int index = reader.GetOrdinal("VGTotalCount");
                                            if (index > 0)
                                            {
                                                list.TotalRecords = reader.GetInt32(index);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure here only loses the total; it is traced
                                            // and the rows are still returned.
                                            VGTrace.TraceException(ex);
                                        }
                                    }
                                    first = false;
                                }
                                list.Add(item);
                            }
                        }
                    }
                }
                // An empty result returns an empty list whose TotalRecords was not set here.
                return list;
            }
        }
        #endregion
    }
}
