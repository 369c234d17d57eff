/*
 * Stores and looks up role records in SQL Server. Each role is one vg_Roles row holding a
 * serialized blob, plus its profile values as separate vg_RoleProfileValues rows. The Prepare*
 * overrides only fill in commands for the base manager, while Create, Update and Delete build and
 * run their own commands. Create and Update first write the role through a stored procedure that
 * returns the server timestamp, then rewrite every profile value with that timestamp. FindRoles
 * turns finder arguments into a parameterized WHERE clause and a paging query, so its results
 * depend on the shared _sortBy field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// VisualGuard.Security.SQLServer
    /// </summary>
    class VGSqlServerRoleEntityManager : VGSqlServerInformationEntityManager<VGIRoleInformation>, VGIRoleEntityManager
    {
        #region Fields (1) 

        /// <summary>
        /// ORDER BY clause placed inside ROW_NUMBER() by PrepareGetAllCommandText, newest changes
        /// first by default. The four-argument overload replaces it, and the new value stays for
        /// all later calls on this instance.
        /// </summary>
        string _sortBy = " Order By LastModification Desc";

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Hands the connection to the base manager. Every command below is created from that
        /// Connection.
        /// </summary>
        public VGSqlServerRoleEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        { }

        #endregion Constructors 

        #region Methods (3) 

        // Protected Methods (1) 

        protected override void PrepareCreateCommand(VGIRoleInformation item, SqlCommand cmd)
        {
            // Parameters match vg_CreateRole. The role body goes in as a serialized image blob,
            // and the server fills @TimeStamp and @ReturnValue.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            Guid application = item.Application;
            // An empty application Guid becomes a NULL AppId, which marks a global role. FindRoles
            // finds such rows with its "[AppId] is NULL" filter.
            string applicationId = application == Guid.Empty ? null : application.ToString();
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AppId", SqlDbType.NVarChar, applicationId));

            cmd.CommandText = "[dbo].[vg_CreateRole]";
            // The procedure writes the row's LastModification into this output parameter. Callers
            // copy it into item.TimeStamp so later updates and deletes can match on it.
            SqlParameter outputDateParam = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            outputDateParam.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(outputDateParam);

            // Receives the procedure's integer RETURN value, which Update checks for the
            // concurrency code.
            SqlParameter returnValueParam = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValueParam.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValueParam);
        }

        /// <summary>
        /// Builds a plain-text delete keyed on item.Id. Unlike the Delete override, it removes only
        /// the vg_Roles row.
        /// </summary>
        protected override void PrepareDeleteCommand(VGIRoleInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

            // DateTime.MaxValue acts as a "no timestamp" marker, so the row is deleted whatever
            // its LastModification. Any other value turns on optimistic concurrency: if the stored
            // LastModification differs, no row matches and nothing is deleted.
            if (item.TimeStamp == DateTime.MaxValue)
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Roles] WHERE @Id = [Id]";
            }
            else
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Roles] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@TimeStamp", SqlDbType.DateTime, item.TimeStamp));
            }
        }

        protected override void PrepareUpdateCommand(VGIRoleInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));

            cmd.CommandText = "[dbo].[vg_UpdateRole]";
            SqlParameter outputDateParam = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            outputDateParam.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(outputDateParam);

            SqlParameter returnValueParam = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValueParam.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValueParam);

        }

        /// <summary>
        /// Column order matters: readers of this command take LastModification at ordinal 0 and the
        /// Data blob at ordinal 1.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Roles] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// Returns a COUNT, so an existing Id gives 1 and an unknown Id gives 0.
        /// </summary>
        protected override void PrepareExistsCommand(string itemId, System.Data.SqlClient.SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
            cmd.CommandText = "SELECT COUNT(*) FROM [dbo].[vg_Roles] WHERE @Id = [Id]";
        }

        /// <summary>
        /// An empty condition means the paged query runs without a WHERE filter, sorted by the
        /// current _sortBy.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = PrepareGetAllCommandText(string.Empty, pageIndex, pageSize);
            cmd.CommandType = CommandType.Text;
        }

        /// <summary>
        /// Counts every role row, with no application filter.
        /// </summary>
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT COUNT(Id) FROM [dbo].[vg_Roles]";
        }

        // Public Methods (4) 

        public override VGIRoleInformation Create(VGIRoleInformation item)
        {
            // Outer catch traces any failure, including profile-value errors, and throws what
            // VGTrace.TraceException returns.
            try
            {
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

                    Guid application = item.Application;
                    // Same rule as PrepareCreateCommand: Guid.Empty is stored as NULL, which makes
                    // the role global.
                    string applicationId = application == Guid.Empty ? null : application.ToString();
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AppId", SqlDbType.NVarChar, applicationId));

                    cmd.CommandText = "[dbo].[vg_CreateRole]";
                    SqlParameter outputDateParam = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
                    outputDateParam.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(outputDateParam);

                    SqlParameter returnValueParam = new SqlParameter("@ReturnValue", SqlDbType.Int);
                    returnValueParam.Direction = ParameterDirection.ReturnValue;
                    cmd.Parameters.Add(returnValueParam);

                    try
                    {
                        cmd.ExecuteNonQuery();

                        // The return code is read but not checked here. Only Update tests it.
                        int outcome = (int)cmd.Parameters["@ReturnValue"].Value;
                        // The output parameter is only filled after ExecuteNonQuery. The item gets
                        // the server timestamp before profile values are written, because
                        // UpdateProfileValuesForRole stamps each value with it.
                        item.TimeStamp = (DateTime)((IDataParameter)cmd.Parameters["@TimeStamp"]).Value;
                    }
                    catch (SqlException exception)
                    {
                        // The SqlException is traced here and rethrown. The outer catch then
                        // traces it again.
                        VGTrace.TraceException(exception);

                        throw exception;
                    }
                }
                // Runs only after the role row exists. It replaces all stored profile values for
                // the role with item.ProfileValueCollection.
                UpdateProfileValuesForRole(item);
                return item;
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
        }

        /// <summary>
        /// Works like Create but calls vg_UpdateRole. It throws a concurrency exception when the
        /// procedure reports that the stored row changed since the caller read it.
        /// </summary>
        public override VGIRoleInformation Update(VGIRoleInformation item)
        {
            try
            {
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    // The caller's current TimeStamp is the version being updated. A stale value
                    // leads the procedure to return 3.
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));

                    cmd.CommandText = "[dbo].[vg_UpdateRole]";
                    SqlParameter outputDateParam = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
                    outputDateParam.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(outputDateParam);

                    SqlParameter returnValueParam = new SqlParameter("@ReturnValue", SqlDbType.Int);
                    returnValueParam.Direction = ParameterDirection.ReturnValue;
                    cmd.Parameters.Add(returnValueParam);

                    try
                    {
                        cmd.ExecuteNonQuery();
                        int outcome = (int)cmd.Parameters["@ReturnValue"].Value;

                        // Return value 3 from vg_UpdateRole means a concurrency conflict. The
                        // exception is thrown before item.TimeStamp is overwritten, so the item
                        // keeps its old timestamp.
                        if (outcome == 3)
                        {
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(string.Format("{0} ({1})", item.RepositoryId, typeof(VGIRoleInformation)))));
                        }

                        // Replaces the old timestamp with the one the server just wrote. The item
                        // can then be updated again without a conflict.
                        item.TimeStamp = (DateTime)((IDataParameter)cmd.Parameters["@TimeStamp"]).Value;
                    }
                    catch (SqlException exception)
                    {
                        VGTrace.TraceException(exception);

                        throw exception;
                    }
                }
                // Profile values are rewritten only after a successful role update, so a
                // concurrency failure leaves them untouched.
                UpdateProfileValuesForRole(item);
                return item;
            }
            catch (Exception exception)
            {
                // Traces and rethrows every failure from the update or the profile-value rewrite.
                throw VGTrace.TraceException(exception);
            }


        }

        /// <summary>
        /// Delete the item from the repository.
        /// </summary>
        /// <param name="item">The item to delete</param>
        public override void Delete(VGIRoleInformation item)
        {
            try
            {
                // One command with one @RoleId parameter is reused for three statements. Only
                // CommandText changes between them.
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add(this.CreateInputParam("@RoleId", SqlDbType.NVarChar, item.RepositoryId));

                    // Group links and profile values go first, so no rows in those tables are left
                    // pointing at a role Id that no longer exists. The delete ignores TimeStamp,
                    // so there is no concurrency check.
                    cmd.CommandText = "DELETE FROM [dbo].[vg_Group_Roles] WHERE RoleId = @RoleId";
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "DELETE from [dbo].[vg_RoleProfileValues] where RoleId = @RoleId ";
                    cmd.ExecuteNonQuery();

                    // The role row itself is removed last, keyed on RepositoryId.
                    cmd.CommandText = "DELETE FROM [dbo].[vg_Roles] WHERE Id =  @RoleId";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
        }

        /// <summary>
        /// Gets number of users for passed Role ID
        /// </summary>
        /// <param name="roleID"></param>
        /// <returns>number of users</returns>
        public int GetNumberOfUsersForRoleID(VGRoleId roleID)
        {
            // Counts user assignments for one role within one application, read from
            // vg_Users_Roles.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                // Both ids are passed as strings, so they must match the text form stored in the
                // table.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@RoleId", SqlDbType.NVarChar, roleID.RoleId.ToString()));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ApplicationId", SqlDbType.NVarChar, roleID.AppId.ToString()));
                cmd.CommandText = "SELECT count([UserId])  FROM [dbo].[vg_Users_Roles] where [RoleId] = @RoleId  and [ApplicationId] =  @ApplicationId";
                // COUNT always yields a single int, with zero when no user holds the role, so the
                // cast is direct.
                return (int)cmd.ExecuteScalar();
            }
        }

        #endregion Methods 
        #region Methods (7)

        // Protected Methods (4) 

        /// <summary>
        /// Returns the SqlStatisticTableInfo of the roles table.
        /// </summary>
        /// <returns>A SqlStatisticTableInfo object.</returns>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Names the table the base manager uses for its statistics.
            return new SqlStatisticTableInfo("vg_Roles");
        }

        /// <summary>
        /// Prepares Role Get all command using the given command text
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            StringBuilder sb = new StringBuilder();
            // The CTE X numbers the matching role ids with ROW_NUMBER() in _sortBy order.
            // COUNT(...) OVER() puts the total match count on every row. The {0} slot sits after
            // the CTE's FROM clause.
            sb.Append(";WITH X as (SELECT COUNT(role.id) OVER() [VGTotalCount], role.Id, rownumber = ROW_NUMBER() OVER ( " + _sortBy + " ) FROM vg_Roles AS role {0}) ");
            sb.Append("SELECT U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_Roles AS U Inner Join X On X.Id = U.Id ");
            // The CTE and outer SELECT go to the base overload together with the condition and
            // paging values. The outer SELECT joins back to vg_Roles to fetch Id, LastModification
            // and Data for the numbered rows.
            return base.PrepareGetAllCommandText(sb.ToString(), condition, pageIndex, pageSize);
        }

        /// <summary>
        /// Stores sortBy in _sortBy before building the text. FindRoles passes a full " Order By
        /// ..." clause here, and it remains the sort for later unsorted calls.
        /// </summary>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize, string sortBy)
        {
            this._sortBy = sortBy;
            return this.PrepareGetAllCommandText(condition, pageIndex, pageSize);
        }

        /// <summary>
        /// Gets the type of the sql db.
        /// </summary>
        /// <param name="attributeDataType">Type of the attribute data.</param>
        /// <returns></returns>
        private SqlDbType GetSqlDbType(VGCommonProfileDataType attributeDataType)
        {
            // Picks the parameter type for range searches on profile values. PrimitiveInt maps to
            // Int and PrimitiveFloat to Float. Every other type, including bool, string and Null,
            // is sent as NVarChar.
            switch (attributeDataType)
            {
                case VGCommonProfileDataType.PrimitiveInt:
                    return SqlDbType.Int;
                case VGCommonProfileDataType.PrimitiveFloat:
                    return SqlDbType.Float;
                case VGCommonProfileDataType.PrimitiveBool:
                case VGCommonProfileDataType.PrimitiveString:
                case VGCommonProfileDataType.Null:
                    return SqlDbType.NVarChar;
                default:
                    return SqlDbType.NVarChar;
            }
        }

        /// <summary>
        /// Replaces all profile values of a role. It deletes every existing row for the RoleId,
        /// then inserts one row per entry in item.ProfileValueCollection. An empty collection
        /// leaves the role with no profile rows.
        /// </summary>
        private void UpdateProfileValuesForRole(VGIRoleInformation item)
        {
            try
            {
                //We have to delete existing values first
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    // The delete must run before the inserts, or the old values would remain
                    // beside the new ones.
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "DELETE from [dbo].[vg_RoleProfileValues] where RoleId = @RoleId ";
                    cmd.Parameters.Add(this.CreateInputParam("@RoleId", SqlDbType.NVarChar, item.RepositoryId));

                    cmd.ExecuteNonQuery();

                }


                // One INSERT command is prepared once and reused. Its parameters start with
                // placeholder values and are overwritten for each profile value.
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"INSERT INTO [dbo].[vg_RoleProfileValues]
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

                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@RoleId", SqlDbType.NVarChar, item.RepositoryId));
                    // Placeholder value only. @Id, @AttributeId and @AttributeValue are
                    // overwritten for every row inside the loop.
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, string.Empty));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AttributeId", SqlDbType.NVarChar, string.Empty));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AttributeValue", SqlDbType.NVarChar, string.Empty));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AttributeValueImage", SqlDbType.Image, null));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, null));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));

                    // Each value is written as invariant-culture text. For example, 1.5 becomes
                    // "1.5" whatever the thread culture, so FindRoles can compare the text
                    // consistently.
                    foreach (VGCommonProfileValue profileValue in item.ProfileValueCollection)
                    {
                        cmd.Parameters["@AttributeId"].SqlValue = profileValue.ProfileAttributeId.ToString();
                        cmd.Parameters["@AttributeValue"].SqlValue = Convert.ToString(profileValue.Value, CultureInfo.InvariantCulture);
                        // Every row gets a new Guid as its Id, so each insert creates a distinct
                        // row even for repeated attributes.
                        cmd.Parameters["@Id"].SqlValue = Guid.NewGuid().ToString();
                        // If an insert affects no rows, the loop stops with an exception naming
                        // the property and role Id. Rows already inserted stay in place.
                        if (cmd.ExecuteNonQuery() <= 0)
                        {
                            throw new VGInvalidOperationException(string.Format("Could not insert profileValue for property '{0}' for role Id: {1}",
                                                                profileValue.Name,
                                                                item.Id));
                        }
                        // After a successful insert, the in-memory value takes the role's
                        // timestamp, the same one written into the row's LastModification column.
                        profileValue.LastModification = item.TimeStamp;
                    }

                }
            }
            catch (Exception exception)
            {
                // Passes the failure to the caller. Create and Update trace it in their outer
                // catch.
                throw exception;
            }

        }

        /// <summary>
        /// Finds roles using the VGRoleFinderArgs
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public VGCraftList<VGIRoleInformation> FindRoles(VGRoleFinderArgs args)
        {
            // Defaults return everything on one page: page 0 with int.MaxValue rows.
            int pageIndex = 0;
            int pageSize = int.MaxValue;
            VGSortOrderType sortOrder = VGSortOrderType.Ascending;
            VGRoleSortByColumnType sortByColumn = VGRoleSortByColumnType.None;
            string roleName = string.Empty;
            Guid roleId = Guid.Empty;
            Guid groupId = Guid.Empty;
            string userId = string.Empty;
            Guid applicationId = Guid.Empty;
            VGRoleProfileAttributeInformation attributeEntry = null;
            object value = null;
            object newValue = null;
            StringBuilder condition = new StringBuilder();
            // "Where 1=1" lets every filter below simply append " And ..." without checking
            // whether it is the first.
            condition.Append("Where 1=1 ");
            StringBuilder orderBy = new StringBuilder();

            using (SqlCommand cmd = Connection.CreateCommand())
            {

                if (args.ContainsKey(VGRoleFinderParameterTypes.PageIndex))
                {
                    pageIndex = args.GetParam<int>(VGRoleFinderParameterTypes.PageIndex);
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.PageSize))
                {
                    pageSize = args.GetParam<int>(VGRoleFinderParameterTypes.PageSize);
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.SortByColumn))
                {
                    sortByColumn = args.GetParam<VGRoleSortByColumnType>(VGRoleFinderParameterTypes.SortByColumn);
                }
                else
                {
                    // With no sort column given, roles are sorted by name, descending by default.
                    sortByColumn = VGRoleSortByColumnType.RoleName;
                    sortOrder = VGSortOrderType.Descending;
                }

                // An explicit SortOrder overrides either default. For example, giving only
                // SortOrder Ascending yields RoleName ascending.
                if (args.ContainsKey(VGRoleFinderParameterTypes.SortOrder))
                {
                    sortOrder = args.GetParam<VGSortOrderType>(VGRoleFinderParameterTypes.SortOrder);
                }


                string columnName = VGRolSortingHelper.GetColumnName(sortByColumn);
                // The mapped column name and ASC or DESC form a clause such as " Order By <column>
                // DESC", which later replaces _sortBy.
                string sortOrderString = sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";

                string orderByCondition = string.Format(" Order By {0} {1}", columnName, sortOrderString.ToUpper());
                orderBy.Append(orderByCondition);

                if (args.ContainsKey(VGRoleFinderParameterTypes.RoleName))
                {
                    roleName = args.GetParam<string>(VGRoleFinderParameterTypes.RoleName);
                    // ".*" is turned into the SQL LIKE wildcard. For example, "adm.*" becomes
                    // "adm%" and matches every name starting with "adm". Without ".*", LIKE
                    // behaves like an exact match unless the text already holds SQL wildcards.
                    roleName = roleName.Replace(".*", "%");
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@roleName", SqlDbType.NVarChar, roleName));
                    condition.Append(" And [Name] LIKE @roleName");
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.RoleId))
                {
                    roleId = args.GetParam<Guid>(VGRoleFinderParameterTypes.RoleId);
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@roleId", SqlDbType.NVarChar, roleId.ToString()));
                    condition.Append(" And [Id] = @roleId");
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.ApplicationId))
                {
                    applicationId = args.GetParam<Guid>(VGRoleFinderParameterTypes.ApplicationId);
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@appId", SqlDbType.NVarChar, applicationId.ToString()));
                    // Matches roles bound to the given application. Global roles have a NULL AppId
                    // and so are not included by this filter.
                    condition.Append(" And [AppId] = @appId");
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.IsGlobal)
                    && args.GetParam<bool>(VGRoleFinderParameterTypes.IsGlobal))
                {
                    // Only applies when IsGlobal is present and true. A false value adds no
                    // filter.
                    condition.Append(" And [AppId] is NULL");
                }


                if (args.ContainsKey(VGRoleFinderParameterTypes.UserId))
                {
                    userId = args.GetParam<string>(VGRoleFinderParameterTypes.UserId);
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@UserId", SqlDbType.NVarChar, userId.ToString()));
                    // Restricts results to roles assigned to the user through vg_Users_Roles. The
                    // user id is compared as text.
                    condition.Append(" And [Id] in (SELECT distinct RoleId FROM [dbo].[vg_Users_Roles] WHERE [dbo].[vg_Users_Roles].[UserId] = @UserId)");
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.GroupId))
                {
                    groupId = args.GetParam<Guid>(VGRoleFinderParameterTypes.GroupId);
                    condition.Append(" And [Id] in (SELECT distinct RoleId from [dbo].[vg_Group_Roles] WHERE [dbo].[vg_Group_Roles].[GroupId] = @GroupId)");
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@GroupId", SqlDbType.NVarChar, groupId.ToString()));
                }

                if (args.ContainsKey(VGRoleFinderParameterTypes.ProfileAttributeInformation))
                {
                    // The attribute filter reads a from value and an optional to value. A missing
                    // to value falls back to the from value, which turns the search into a pattern
                    // match.
                    attributeEntry = args.GetParam<VGRoleProfileAttributeInformation>(VGRoleFinderParameterTypes.ProfileAttributeInformation);

                    if (args.ContainsKey(VGRoleFinderParameterTypes.ProfileAttributeFromValue))
                    {
                        value = args.GetParam<object>(VGRoleFinderParameterTypes.ProfileAttributeFromValue);
                    }
                    if (args.ContainsKey(VGRoleFinderParameterTypes.ProfileAttributeToValue))
                    {
                        newValue = args.GetParam<object>(VGRoleFinderParameterTypes.ProfileAttributeToValue);
                    }

                    // With only a from value, both bounds are equal, so the Equals test below
                    // picks the LIKE path.
                    if (newValue == null)
                        newValue = value;

                    bool doLikeCompare = false;

                    // LIKE is used when both bounds are equal or when the attribute is a string or
                    // Null type. For example, an int attribute searched with 5 and 10 uses
                    // BETWEEN, while 5 and 5 uses LIKE '5'.
                    if (value.Equals(newValue) || attributeEntry.DataTypeEnum == VGCommonProfileDataType.Null
                        || attributeEntry.DataTypeEnum == VGCommonProfileDataType.PrimitiveString)
                    {
                        doLikeCompare = true;
                        // The pattern uses the same invariant text form as stored values, with
                        // ".*" turned into "%".
                        value = Convert.ToString(value, CultureInfo.InvariantCulture).Replace(".*", "%");
                    }

                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeId", SqlDbType.NVarChar, attributeEntry.Id.ToString()));

                    // The {0} slot is filled with either a LIKE or a BETWEEN test. Each filled
                    // version closes the subquery's parenthesis itself.
                    string conditionAttribute = " And [Id] IN (SELECT distinct [RoleId] FROM [vg_RoleProfileValues] WHERE [AttributeId] = @ProfileAttributeId AND {0}";

                    if (doLikeCompare)
                    {
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeFromValuePattern", SqlDbType.NVarChar, Convert.ToString(value, CultureInfo.InvariantCulture)));
                        conditionAttribute = string.Format(conditionAttribute, "[AttributeValue] Like @ProfileAttributeFromValuePattern)");
                    }
                    else
                    {
                        // Range bounds are typed by GetSqlDbType. For example, an int attribute
                        // sends Int bounds to compare against the stored AttributeValue column.
                        SqlDbType sqlType = this.GetSqlDbType(attributeEntry.DataTypeEnum);
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeFromValuePattern", sqlType, value));
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeToValuePattern", sqlType, newValue));
                        conditionAttribute = string.Format(conditionAttribute, "[AttributeValue] BETWEEN @ProfileAttributeFromValuePattern AND @ProfileAttributeToValuePattern)");
                    }

                    condition.Append(conditionAttribute);
                }

                // Passing the ORDER BY text through the four-argument overload also stores it in
                // _sortBy before the paged query text is built.
                cmd.CommandText = PrepareGetAllCommandText(condition.ToString(), pageIndex, pageSize, orderBy.ToString());

                VGCraftList<VGIRoleInformation> items = new VGCraftList<VGIRoleInformation>();

                bool itemsTotalRecordsSet = true;

                // SequentialAccess requires reading columns in increasing order. Id (0) and
                // LastModification (1) are read before GetFromReader reads the Data blob at
                // ordinal 2.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // The id is read to keep the sequential column order, but it is not
                            // used afterwards.
                            string id = reader.GetString(0);
                            DateTime lastModification = reader.GetDateTime(1);

                            // GetFromReader receives the row's timestamp and the ordinal of the
                            // Data blob. Rows for which it returns null are skipped and not
                            // counted.
                            VGIRoleInformation item = this.GetFromReader(reader, lastModification, 2);

                            if (item != null)
                            {
                                // The total count is read only once, from the first row that
                                // produces an item, and only when the row has more columns than
                                // Id, LastModification and Data.
                                if (itemsTotalRecordsSet && 3 < reader.FieldCount)
                                {
                                    try
                                    {
                                        int index = reader.GetOrdinal("VGTotalCount");
                                        // Only a positive ordinal is used, so a VGTotalCount
                                        // column at position 0 would be ignored. If reading the
                                        // count fails, the failure is traced and the results are
                                        // still returned.
                                        if (0 < index)
                                        {
                                            items.TotalRecords = reader.GetInt32(index);
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        VGTrace.TraceException(exception);
                                    }

                                    // Cleared even when reading the count failed, so no later row
                                    // tries again.
                                    itemsTotalRecordsSet = false;
                                }
                                items.Add(item);
                            }
                        }
                    }
                }

                // Returns the items from the requested page, with TotalRecords set from the window
                // count. When no rows matched, it returns an empty list.
                return items;
            }
        }
        #endregion Methods
    }
}
