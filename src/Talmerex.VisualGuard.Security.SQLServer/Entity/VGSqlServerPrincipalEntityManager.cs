/*
 * Persists principal (user) records to the SQL Server tables vg_Users, vg_Users_Roles and
 * vg_UserProfileValues, and builds the SQL that counts, lists and searches them. Create and Update
 * write the vg_Users row with a fresh timestamp from the craft system clock. They then rebuild the
 * user's role links by deleting all of them and inserting one row per distinct role. Delete
 * removes profile values, role links and the user row, guarded by that timestamp. The Prepare*
 * overrides fill commands for the inherited get, exists, list and count operations, and
 * FindPrincipals gives GetAll a delegate that builds a filtered, sorted, paged query from a finder
 * argument dictionary. The group-restricted queries widen a set of user ids to every user in any
 * group whose HierarchyCode starts with the code of a group those users belong to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Globalization;
using System.Text;
using System.Linq;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity.Pagination;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// SQL VGPrincipalEntityManager implmentation.
    /// </summary>
    partial class VGSqlServerPrincipalEntityManager : VGSqlServerInformationEntityManager<VGIPrincipalInformation>,VGIPrincipalEntityManager
    {
        #region Constructor
        /// <summary>
        /// Constructor of Principal SQL Repository Implmentation
        /// </summary>
        /// <param name="conn">The SQL Server repository connection</param>
        internal VGSqlServerPrincipalEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        { 
        }
        #endregion

        #region VGEntityManager<VGIPrincipalInformation> Members
        /// <summary>
        /// Inserts the user row, then replaces its role links. The item's TimeStamp is set to the
        /// same value written to LastModification, so a later Delete given this item matches the
        /// stored row. Returns the same item instance, now carrying the new timestamp.
        /// </summary>
        public override VGIPrincipalInformation Create(VGIPrincipalInformation item)
        {
            string cmdCreateUser = @"INSERT INTO [dbo].[vg_Users]
                    ([Id],  [Name], [Email],    [Data], [LastModification], [IsApproved],    [IsLocked],   [ModuleName], [CreationDate])
            VALUES
                    (@Id,   @Name,  @Email ,    @Data , @LastModification,  @IsApproved,     @IsLocked,    @ModuleName,  @CreationDate)";

            // Read once and shared by the item and the @LastModification parameter. Two separate
            // calls could return different values, and then the equality that Delete's timestamp
            // check depends on would not hold.
            DateTime dateTimeStamp = Connection.Runtime.CraftSystem.GetNow();
            item.TimeStamp = dateTimeStamp;

            #region Execute Create User Command
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = cmdCreateUser;

                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                cmd.Parameters.Add(CreateInputParam("@Email", SqlDbType.NVarChar, item.Email));
                // The whole item is serialized into the Data column. Name, Email, the two flags
                // and the module name are also written as their own columns, which FindPrincipals
                // filters on directly.
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, dateTimeStamp));
                cmd.Parameters.Add(CreateInputParam("@IsApproved", SqlDbType.Bit, item.IsApproved));
                cmd.Parameters.Add(CreateInputParam("@IsLocked", SqlDbType.Bit, item.IsLocked));
                cmd.Parameters.Add(CreateInputParam("@ModuleName", SqlDbType.NVarChar, item.IdentityModuleName));
                cmd.Parameters.Add(CreateInputParam("@CreationDate", SqlDbType.DateTime2, item.CreationDate));

                cmd.ExecuteNonQuery();
            }
            #endregion

            #region Clean Used Roles in users
            // Clears any role links already stored under this user id before the inserts, so the
            // stored set ends up exactly equal to the item's roles.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"DELETE FROM [dbo].[vg_Users_Roles] WHERE [UserId] = @UserId";

                cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));

                // ExecuteScalar runs the DELETE just as ExecuteNonQuery would, and its returned
                // value is ignored.
                cmd.ExecuteScalar();
            }
            #endregion
            #region Add Used Roles in users
            // Merges Roles and SpecialRoles into one list. SpecialRoles entries already present
            // are skipped, using List.Contains and therefore VGRoleId equality. For example, Roles
            // {A,B} and SpecialRoles {B,C} give three links A, B and C. Duplicates within Roles
            // itself are kept.
            List<VGRoleId> rolesForUser = new List<VGRoleId>();
            foreach (var roleId in item.Roles)
            {
                rolesForUser.Add(roleId);
            }
            foreach (var roleId in item.SpecialRoles)
            {
                if (!rolesForUser.Contains(roleId))
                    rolesForUser.Add(roleId);
            }
            if (rolesForUser.Count > 0)
            {
                    // One command is prepared once and executed again for each role, with its
                    // parameter values overwritten on each pass.
                    using (SqlCommand cmd1 = Connection.CreateCommand())
                {
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = @"INSERT INTO [dbo].[vg_Users_Roles] ([Id],[UserId],[RoleId],[ApplicationId]) VALUES (@Id, @UserId ,@RoleId,@ApplicationId)";

                        cmd1.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));
                        cmd1.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, ""));
                        cmd1.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, ""));
                        cmd1.Parameters.Add(CreateInputParam("@ApplicationId", SqlDbType.NVarChar, ""));
                        foreach (var roleId in rolesForUser)
                        {
                            // Each link row gets its own new GUID string as Id. RoleId and
                            // ApplicationId are stored as strings.
                            cmd1.Parameters["@Id"].SqlValue = Guid.NewGuid().ToString();
                            cmd1.Parameters["@RoleId"].SqlValue = roleId.RepositoryId;
                            cmd1.Parameters["@ApplicationId"].SqlValue = roleId.AppId.ToString();
                            cmd1.ExecuteNonQuery();
                        }
                    }
                }
            #endregion

            return item;
        }


        /// <summary>
        /// Deletes the user's profile values, role links and user row, in that order. A TimeStamp
        /// equal to DateTime.MaxValue skips the concurrency check and deletes by Id alone. Any
        /// other value must equal the stored LastModification; otherwise the method returns without
        /// deleting anything and without signalling it.
        /// </summary>
        public override void Delete(VGIPrincipalInformation item)
        {
            try
            {
                // A row changed since it was read is left whole, its profile values and role links
                // included.
                if (item.TimeStamp != DateTime.MaxValue)
                {
                    using (SqlCommand cmd = Connection.CreateCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        // Counts rows with both this id and this exact timestamp. Zero means the
                        // row is missing or has been rewritten since, because every Create and
                        // Update stores a new LastModification.
                        cmd.CommandText = @"SELECT COUNT(Id) FROM [dbo].[vg_Users] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                        cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                        cmd.Parameters.Add(CreateInputParam("@TimeStamp", SqlDbType.DateTime2, item.TimeStamp));
                        if (Convert.ToInt32(cmd.ExecuteScalar(), CultureInfo.InvariantCulture) == 0)
                        {
                            return;
                        }
                    }
                }

                #region Clean User Profile
                // Dependent rows are removed first, so no profile value or role link remains keyed
                // to a removed user id.
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"DELETE from [dbo].[vg_UserProfileValues] where @UserId= [UserId]";
                    cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));

                    cmd.ExecuteNonQuery();
                }
                #endregion
                #region Clean Used Roles in users
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"DELETE FROM [dbo].[vg_Users_Roles] WHERE [UserId] = @UserId";

                    cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));

                    cmd.ExecuteScalar();
                }
                #endregion
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;

                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));

                    // With MaxValue the user row is deleted by Id only. Otherwise the DELETE also
                    // requires the timestamp, repeating the check made above.
                    if (item.TimeStamp == DateTime.MaxValue)
                    {
                        cmd.CommandText = @"DELETE FROM [dbo].[vg_Users] WHERE @Id = [Id]";
                    }
                    else
                    {
                        cmd.CommandText = @"DELETE FROM [dbo].[vg_Users] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                        cmd.Parameters.Add(CreateInputParam("@TimeStamp", SqlDbType.DateTime2, item.TimeStamp));
                    }

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // Logs the exception, then rethrows the original with its stack trace intact.
                VGTrace.TraceException(e);
                throw;
            }
        }

        /// <summary>
        /// Rewrites the user row and rebuilds its role links. The UPDATE matches on Id only, so the
        /// item's previous TimeStamp is not compared with the stored LastModification. The item
        /// receives a fresh TimeStamp equal to the newly written LastModification. If no row has
        /// the id, nothing is updated, but the role links are still deleted and inserted.
        /// </summary>
        public override VGIPrincipalInformation Update(VGIPrincipalInformation item)
        {
            string cmdUpdateUser = @"UPDATE [dbo].[vg_Users]
                                   SET 
                                      [Name] = @Name
                                      ,[Email] = @Email
                                      ,[Data] = @Data
                                      ,[LastModification] = @LastModification
                                      ,[IsApproved] = @IsApprouved
                                      ,[IsLocked] = @IsLocked
                                      ,[ModuleName] = @ModuleName
                                      ,[CreationDate] = @CreationDate
                                 WHERE [Id] = @Id";
            DateTime dateTimeStamp = Connection.Runtime.CraftSystem.GetNow();
            item.TimeStamp = dateTimeStamp;

            #region Execute Update User Command
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = cmdUpdateUser;

                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                cmd.Parameters.Add(CreateInputParam("@Email", SqlDbType.NVarChar, item.Email));
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, dateTimeStamp));
                // The parameter is named @IsApprouved to match the placeholder in the UPDATE text;
                // the two must change together.
                cmd.Parameters.Add(CreateInputParam("@IsApprouved", SqlDbType.Bit, item.IsApproved));
                cmd.Parameters.Add(CreateInputParam("@IsLocked", SqlDbType.Bit, item.IsLocked));
                cmd.Parameters.Add(CreateInputParam("@ModuleName", SqlDbType.NVarChar, item.IdentityModuleName));
                cmd.Parameters.Add(CreateInputParam("@CreationDate", SqlDbType.DateTime2, item.CreationDate));

                cmd.ExecuteNonQuery();
            }

            #endregion

            #region Clean Used Roles in users
            // Removes every link for this user id so that the inserts below define the full set.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"DELETE FROM [dbo].[vg_Users_Roles] WHERE [UserId] = @UserId";

                cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));

                cmd.ExecuteNonQuery();
            }
            #endregion
            #region Add Used Roles in users
            // The same merge as in Create: Roles first, then any SpecialRoles entries not already
            // present.
            List<VGRoleId> rolesForUser = new List<VGRoleId>();
            foreach (var roleId in item.Roles)
            {
                rolesForUser.Add(roleId);
            }
            foreach (var roleId in item.SpecialRoles)
            {
                if (!rolesForUser.Contains(roleId))
                    rolesForUser.Add(roleId);
            }
            if (rolesForUser.Count > 0)
            {
                using (SqlCommand cmd1 = Connection.CreateCommand())
                {
                    cmd1.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));
                    cmd1.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, ""));
                    cmd1.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, ""));
                    cmd1.Parameters.Add(CreateInputParam("@ApplicationId", SqlDbType.NVarChar, ""));
                    foreach (var roleId in rolesForUser)
                    {
                        cmd1.Parameters["@Id"].SqlValue = Guid.NewGuid().ToString();
                        cmd1.Parameters["@RoleId"].SqlValue = roleId.RepositoryId;
                        cmd1.Parameters["@ApplicationId"].SqlValue = roleId.AppId.ToString();
                        // CommandType and CommandText are reassigned on every pass with the same
                        // values; only the parameter values differ between executions.
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = @"INSERT INTO [dbo].[vg_Users_Roles] ([Id],[UserId],[RoleId],[ApplicationId]) VALUES (@Id,@UserId ,@RoleId,@ApplicationId)";
                        cmd1.ExecuteNonQuery();
                    }
                }
            }
            #endregion

            return item;
        }

        /// <summary>
        /// Create is overridden to issue its own statements, so this hook throws
        /// InvalidOperationException if called.
        /// </summary>
        protected override void PrepareCreateCommand(VGIPrincipalInformation item, SqlCommand cmd)
        {
           throw  new InvalidOperationException(); 
        }

        /// <summary>
        /// Update is overridden the same way, so this hook also throws InvalidOperationException.
        /// </summary>
        protected override void PrepareUpdateCommand(VGIPrincipalInformation item, SqlCommand cmd)
        {
            throw new InvalidOperationException(); 
        }

        /// <summary>
        /// Selects LastModification, Data and CreationDate, in that column order, for the row whose
        /// Id equals itemId.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandText = @"SELECT [LastModification], [Data],[CreationDate] FROM [dbo].[vg_Users] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));

        }

        /// <summary>
        /// Counts rows with the given Id; 0 means no user has that id.
        /// </summary>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));

            cmd.CommandText = @"SELECT COUNT(Id) FROM [dbo].[vg_Users] WHERE @Id = [Id]";

        }
        /// <summary>
        /// Passes an empty filter, so the helper's paged query covers every user row.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            string strGetAllPattern = PrincipalPaginationHelper.GetQueryForPagination(pageIndex, pageSize, "");
            cmd.CommandText = strGetAllPattern;
            cmd.CommandType = CommandType.Text;

        }

        /// <summary>
        /// Total row count of vg_Users, with no module or group filter.
        /// </summary>
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"SELECT COUNT(Id) FROM [dbo].[vg_Users]";
        }

        /// <summary>
        /// Runs the given SQL as a scalar query and converts the first column of the first row to
        /// int using invariant culture.
        /// </summary>
        private int GetCountForQuery(string query)
        {
            int ret = 0;
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = query;
                ret = Convert.ToInt32(cmd.ExecuteScalar(), CultureInfo.InvariantCulture);
            }
            return ret;

        }
        #endregion

        #region VGIPrincipalEntityManager Members

        /// <summary>
        /// Reads every principal by asking for page 0 with int.MaxValue as the page size, and
        /// discards the returned list.
        /// </summary>
        public void RefreshAllPrincipal()
        {
            GetAll(0, int.MaxValue);
        }

        #region GetRestrictedQueryL
        /// <summary>
        /// Builds a COUNT over the users in the given users' group hierarchy. The innermost query
        /// finds those users' groups, the middle one widens them to every group whose HierarchyCode
        /// starts with one of their codes, and the outer one counts users in the widened groups.
        /// The where text is appended as raw SQL after the final parenthesis, so it has to begin
        /// with a connective such as AND.
        /// </summary>
        void GetRestrictedQueryCount(SqlCommand cmd, List<string> usersId, string where)
        {
            string conditionus = "(";
            string sep = "";
            int index = 0;
            foreach (var item in usersId)
            {
                // Example with two ids: the condition becomes "( vg_Group_Users.UserId
                // =@RestrictedUserId0 or vg_Group_Users.UserId =@RestrictedUserId1)", with one
                // NVarChar parameter added per id.
                string paramName = "@RestrictedUserId" + index++;
                conditionus += sep + " vg_Group_Users.UserId =" + paramName;
                cmd.Parameters.Add(CreateInputParam(paramName, SqlDbType.NVarChar, item));
                sep = " or ";
            }
            conditionus += ")";


            // The LIKE a.HierarchyCode + '%' join pairs each group a with itself and with every
            // group whose code extends a's. For example, code 01 matches 01, 0101 and 0102.
            cmd.CommandText = string.Format(@"Select count([Id]) from [dbo].[vg_Users] where [dbo].[vg_Users].Id in 
(Select distinct vg_Users.Id from 
vg_Users Inner Join vg_Group_Users On vg_Users.Id = vg_Group_Users.UserId
where vg_Group_Users.GroupId in 
(Select distinct b.Id from vg_Group as a inner join vg_Group as b
	On b.HierarchyCode like a.HierarchyCode + '%'
	 where a.Id in
	 (select distinct GroupId from vg_Group_Users where {0})
	 )
	 )", conditionus);
            cmd.CommandText += " " + where;
        }

        /// <summary>
        /// Selects Id, LastModification and Data of users who share a group with one of the given
        /// users, by listing the tables in FROM and joining them in WHERE. The GF condition only
        /// needs some group whose code starts with GI's code, which GI itself satisfies, and
        /// DISTINCT collapses the extra rows. Here the id condition tests [usersBasic].[Id] rather
        /// than vg_Group_Users.UserId.
        /// </summary>
        void GetRestrictedQueryOld(SqlCommand cmd, List<string> usersId, string where)
        {
            string conditionus = "(";
            string sep = "";
            int index = 0;
            foreach (var item in usersId)
            {
                string paramName = "@RestrictedUserId" + index++;
                conditionus += sep + " [usersBasic].[Id] =" + paramName;
                cmd.Parameters.Add(CreateInputParam(paramName, SqlDbType.NVarChar, item));
                sep = " or ";
            }
            conditionus += ")";

            cmd.CommandText = string.Format(@"
            select [Id], [LastModification], [Data] from [dbo].[vg_Users] as vgusers 
            join 
            (
                select  usersIdTmp.id as UserSubID from 
                (
                    select distinct users.id
                    from [dbo].[vg_Users] as usersBasic,
                    [dbo].vg_group_Users GU,
                    [dbo].vg_group as GI,
                    [dbo].vg_group as GF,

                    [dbo].vg_group_Users GUC,
                    [dbo].[vg_Users] as users 

                    where [GI].[Id] = [GU].[GroupId]
                    and {0}
                    and [usersBasic].[Id] = [GU].[UserId]
                    and GF.HierarchyCode like GI.HierarchyCode + '%'
                    and GI.[Id] = [GUC].[GroupId]
                    and users.[Id] = [GUC].[UserId]
                )
                as usersIdTmp
            )
            as usersId on usersId.UserSubID = vgusers.id ", conditionus);

            cmd.CommandText += " " + where;
        }

        /// <summary>
        /// Uses the same hierarchy widening as GetRestrictedQueryCount, but returns Id,
        /// LastModification and Data of the matched users. The where text is appended after the
        /// closing parentheses of the subquery.
        /// </summary>
        void GetRestrictedQuery(SqlCommand cmd, List<string> usersId, string where, string innerJoinWithUserId)
        {
            string conditionus = "(";
            string sep = "";
            int index = 0;
            foreach (var item in usersId)
            {
                string paramName = "@RestrictedUserId" + index++;
                conditionus += sep + " vg_Group_Users.UserId =" + paramName;
                cmd.Parameters.Add(CreateInputParam(paramName, SqlDbType.NVarChar, item));
                sep = " or ";
            }
            conditionus += ")";
            var strWhere = "where";
            // When innerJoinWithUserId is set, its text replaces the plain WHERE and is followed
            // by AND before the IN test, so the caller's text must supply its own join and WHERE
            // keyword. For example, "inner join X on ... where x = 1" yields "... where x = 1 AND
            // [dbo].[vg_Users].Id in (...)".
            if (!string.IsNullOrEmpty(innerJoinWithUserId))
            {
                strWhere = string.Format("{0} AND", innerJoinWithUserId);
            }
            cmd.CommandText = string.Format(@"Select [dbo].[vg_Users].[Id], [dbo].[vg_Users].[LastModification], [dbo].[vg_Users].[Data] from [dbo].[vg_Users] {1} [dbo].[vg_Users].Id in 
(Select distinct vg_Users.Id from 
vg_Users Inner Join vg_Group_Users On vg_Users.Id = vg_Group_Users.UserId
where vg_Group_Users.GroupId in 
(Select distinct b.Id from vg_Group as a inner join vg_Group as b
	On b.HierarchyCode like a.HierarchyCode + '%'
	 where a.Id in
	 (select distinct GroupId from vg_Group_Users where {0})
	 )
	 )", conditionus, strWhere);

            cmd.CommandText += " " + where;
        }
       
        #endregion

        /// <summary>
        /// Supplies vg_Users as the table named in the SqlStatisticTableInfo the base class asks
        /// for.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return (new SqlStatisticTableInfo("vg_Users"));
        }

        /// <summary>
        /// Get All modules name in repository for all User content
        /// </summary>
        /// <returns>List of modules name</returns>        
        public List<string> GetAllModuleNameByAllUserContent()
        {
            // Returns each distinct ModuleName once, in the order SQL Server delivers them; an
            // empty table gives an empty list. GetString throws if a row's ModuleName is NULL.
            List<string> modulesName = new List<string>();

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"select distinct ModuleName from vg_Users";
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.HasRows)
                    {                        
                        while (dr.Read())
                        {
                            modulesName.Add(dr.GetString(0));
                        }
                    }
                }
            }

            return modulesName;
        }
       
        /// <summary>
        /// Maps a profile attribute data type to the SqlDbType used for FindPrincipals' range
        /// parameters. String, DropDownList, GUID and QualifiedId map to NVarChar; Integer to Int;
        /// Double to Float; DateTime and BinaryData to Image; any other value to NVarChar.
        /// </summary>
        private System.Data.SqlDbType GetSqlDbType(VGProfileDataType attributeDataType)
        {
            switch (attributeDataType)
            {
                case VGProfileDataType.String:
                case VGProfileDataType.DropDownList:
                case VGProfileDataType.GUID:
                case VGProfileDataType.QualifiedId:
                    return System.Data.SqlDbType.NVarChar;
                case VGProfileDataType.Integer:
                    return System.Data.SqlDbType.Int;
                case VGProfileDataType.Double:
                    return System.Data.SqlDbType.Float;                    
                case VGProfileDataType.DateTime:
                case VGProfileDataType.BinaryData:                    
                   return System.Data.SqlDbType.Image;                  
                default:
                    return System.Data.SqlDbType.NVarChar;
            }
        }


        /// <summary>
        /// Get the principal count
        /// </summary>
        /// <param name="moduleName">The module name</param>
        /// <returns>Returns the principal count</returns>
        public int GetPrincipalCount(string moduleName)
        {
            // A null or empty moduleName counts all users. Otherwise only users with that
            // ModuleName are counted, passed as an NVarChar parameter of size 50. The direct (int)
            // cast works because COUNT returns int.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT(Id) AS [VGTotalCount] FROM vg_Users";
                if (!string.IsNullOrEmpty(moduleName))
                {
                    cmd.CommandText = string.Format("{0} WHERE ModuleName = @ModuleName", cmd.CommandText);
                    cmd.Parameters.Add(CreateInputParam("@ModuleName", SqlDbType.NVarChar, 50, moduleName));
                }
                return (int)cmd.ExecuteScalar();
            }

        }

        /// <summary>
        /// Gets the principal count restricted.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="moduleName">The name of the module.</param>
        /// <returns></returns>
        public int GetPrincipalRestrictedCount(List<string> userId, string moduleName)
        {
            // Counts distinct users in the given users' group hierarchy, optionally only those
            // with moduleName. COUNT(DISTINCT) makes a user who belongs to several widened groups
            // count once.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                string conditionus = "(";
                string sep = "";
                int index = 0;
                foreach (var item in userId)
                {
                    string paramName = "@RestrictedUserId" + index++;
                    conditionus += sep + " vg_Group_Users.UserId =" + paramName;
                    cmd.Parameters.Add(CreateInputParam(paramName, SqlDbType.NVarChar, item));
                    sep = " or ";
                }
                conditionus += ")";

                string moduleNameCondition = string.Empty;
                if (!string.IsNullOrEmpty(moduleName))
                {
                    // The module test goes right after WHERE and ends with AND, so it combines
                    // with the group test. Without a module name the string is empty, and WHERE
                    // starts directly with the group test.
                    moduleNameCondition = @"vg_Users.ModuleName = @ModuleName AND ";
                    cmd.Parameters.Add(CreateInputParam("@ModuleName", SqlDbType.NVarChar, moduleName));
                }

                // Example with one id and a module name: "... WHERE vg_Users.ModuleName =
                // @ModuleName AND vg_Group_Users.GroupId IN (SELECT DISTINCT b.Id ... WHERE a.Id
                // IN (SELECT DISTINCT GroupId FROM vg_Group_Users WHERE ( vg_Group_Users.UserId
                // =@RestrictedUserId0)))".
                StringBuilder wherePattern = new StringBuilder();
                wherePattern.Append(@"SELECT COUNT(DISTINCT vg_Users.Id) [VGTotalCount] FROM vg_Users INNER JOIN vg_Group_Users On vg_Users.Id = vg_Group_Users.UserId ");
                wherePattern.Append(string.Format(@"WHERE {0} vg_Group_Users.GroupId IN (SELECT DISTINCT b.Id FROM vg_Group AS a INNER JOIN vg_Group AS b ON b.HierarchyCode LIKE a.HierarchyCode + '%' ", moduleNameCondition));
                wherePattern.Append(string.Format(@"WHERE a.Id IN (SELECT DISTINCT GroupId FROM vg_Group_Users WHERE {0}))", conditionus));

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = wherePattern.ToString();
                return (int)cmd.ExecuteScalar();
            }           

        }

        /// <summary>
        /// Find principals
        /// </summary>
        /// <param name="principalArgs">The principal arguments</param>
        /// <returns>Returns the list of VGIPrincipalInformation</returns>
        public VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs)
        {
            // Builds one query from whichever finder arguments are present, each adding an AND
            // term, and returns the page that GetAll produces. With no arguments there is no
            // filter, the page is 0 and the page size is int.MaxValue. Exceptions are traced, and
            // the exception returned by VGTrace.TraceException is thrown.
            try
            {
                int _pageIndex = 0;
                int _pageSize = Int32.MaxValue;
                VGSortOrderType _sortOrder = VGSortOrderType.Ascending;
                VGPrincipalSortByColumnType _sortBy = VGPrincipalSortByColumnType.UserId;
                string _userId = string.Empty;
                List<string> _restrictedUserIds = new List<string>();
                string _userName = string.Empty;
                string _email = string.Empty;
                string _moduleName = string.Empty;
                Guid _groupId = Guid.Empty;
                List<string> _groupIds = null;
                VGIRoleInformation _roleInformation = null;
                List<VGRoleId> _roleIds = null;
                Guid _profileAttributeId = Guid.Empty;
                VGProfileAttributeInformation _profileAttributeInformation = null;
                object _profileFromValue = null;
                object _profileToValue = null;
                // Starts with "Where 1=1" so every filter below can be appended as " And ..."
                // without tracking whether it is the first.
                StringBuilder wherePattern = new StringBuilder(" Where 1=1 ");
                StringBuilder sortOrderByPattern = new StringBuilder();
                string strInnerJoin = string.Empty;
                string userTableAlias = string.Empty;
                VGOperatorParameter operatorParam = VGOperatorParameter.OR;

                // The delegate fills the SqlCommand that GetAll supplies. The locals above are
                // captured and assigned inside it, so they only take values from the arguments
                // once GetAll runs the delegate.
                Command cmd = (cmd2) =>
                {
                    #region Construct query from the conditions

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.PageIndex))
                    {
                        _pageIndex = principalArgs.GetParam<int>(VGPrincipalParametersType.PageIndex);
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.PageSize))
                    {
                        _pageSize = principalArgs.GetParam<int>(VGPrincipalParametersType.PageSize);
                    }


                    // Without SortBy the result is ordered by user id descending; with SortBy but
                    // no SortOrder, the ascending default applies. A SortOrder argument overrides
                    // either default, so SortOrder Ascending alone gives user id ascending.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.SortBy))
                    {
                        _sortBy = principalArgs.GetParam<VGPrincipalSortByColumnType>(VGPrincipalParametersType.SortBy);
                    }
                    else
                    {
                        _sortBy = VGPrincipalSortByColumnType.UserId;
                        _sortOrder = VGSortOrderType.Descending;
                    }


                    if (principalArgs.ContainsKey(VGPrincipalParametersType.SortOrder))
                    {
                        _sortOrder = principalArgs.GetParam<VGSortOrderType>(VGPrincipalParametersType.SortOrder);
                    }
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.Operator))
                    {
                        operatorParam = principalArgs.GetParam<VGOperatorParameter>(VGPrincipalParametersType.Operator);
                    }
                    #region SortBy Condition .
                    // First and last names are read from vg_UserProfileValues rather than
                    // vg_Users. Ordering therefore uses a correlated subquery through alias "u",
                    // which is also passed to the pagination helper as the user table alias.
                    if (_sortBy == VGPrincipalSortByColumnType.FirstName || _sortBy == VGPrincipalSortByColumnType.LastName)
                    {
                        userTableAlias = "u";
                        string strAttributeSortBy = (_sortBy == VGPrincipalSortByColumnType.FirstName ? VGSecurityAdministrationBase.FirstNameAttribute : VGSecurityAdministrationBase.LastNameAttribute).ToString();
                        // The attribute id is written into the SQL text in quotes, not bound as a
                        // parameter.
                        string strAttributGetValue = string.Format(" (select AttributeValue from vg_UserProfileValues where UserId=u.Id And AttributeId = '{0}' )", strAttributeSortBy);
                        string strSortOrder = _sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";
                        string strOrderTerms = string.Format(" Order By {0} {1}", strAttributGetValue, strSortOrder.ToUpper());

                        sortOrderByPattern.Append(strOrderTerms);
                    }
                    else
                    {

                    // Any other sort key is mapped to a column name by
                    // VGPrincipalSortingColumnHelper.
                    string strSortBy = VGPrincipalSortingColumnHelper.GetColumnName(_sortBy);
                    string strSortOrder = _sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";
                    string strOrderTerms = string.Format(" Order By {0} {1}", strSortBy, strSortOrder.ToUpper());
                    sortOrderByPattern.Append(strOrderTerms);
                    }
                    #endregion
                    #region Where condition

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.UserId))
                    {
                        _userId = principalArgs.GetParam<string>(VGPrincipalParametersType.UserId);
                        // Each ".*" becomes the LIKE wildcard %, so "adm.*" matches ids starting
                        // with adm. Other LIKE wildcards such as _ keep their SQL meaning, and
                        // without ".*" the pattern must match the whole value.
                        _userId = _userId.Replace(@".*", "%");
                        wherePattern.Append(" And [Id] Like @UserIdPattern ");
                        cmd2.Parameters.Add(CreateInputParam("@UserIdPattern", SqlDbType.NVarChar, _userId));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.UserName))
                    {
                        _userName = principalArgs.GetParam<string>(VGPrincipalParametersType.UserName);
                        _userName = _userName.Replace(@".*", "%");
                        wherePattern.Append(" And [Name] Like @NamePattern ");
                        cmd2.Parameters.Add(CreateInputParam("@NamePattern", SqlDbType.NVarChar, _userName));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.EmailAddress))
                    {
                        _email = principalArgs.GetParam<string>(VGPrincipalParametersType.EmailAddress);
                        _email = _email.Replace(@".*", "%");
                        wherePattern.Append(" And [Email] Like @EmailPattern ");
                        cmd2.Parameters.Add(CreateInputParam("@EmailPattern", SqlDbType.NVarChar, _email));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.LastActivityDate))
                    {
                        DateTime LastActivityDate = principalArgs.GetParam<DateTime>(VGPrincipalParametersType.LastActivityDate);
                        cmd2.Parameters.Add(CreateInputParam("@LastActivityDate", SqlDbType.DateTime2, LastActivityDate));
                        bool includeNewUser = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsExcludeNewlyCreatedNotAuthenticatedUsers);
                        // Excludes users that have a vg_Log row with EventId 10004 or 10001 at or
                        // after LastActivityDate.
                        wherePattern.Append(string.Format(" And [Id] NOT IN  ((SELECT  distinct [UserId] FROM [dbo].[vg_Log]  where  (EventId = {0} or EventId = {1})  And (DBTimeStamp >= @LastActivityDate) )", 10004, 10001));
                        // When this flag is true, users created at or after LastActivityDate are
                        // added to the excluded set by the UNION inside the NOT IN list. The
                        // parenthesis appended below closes that list in both cases.
                        if (includeNewUser)
                        {
                            wherePattern.Append("Union (  SELECT   distinct Id  from [dbo].[vg_Users]   where  CreationDate >= @LastActivityDate  ) ");
                        }
                        wherePattern.Append(") ");

                    }
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ModuleName))
                    {
                        _moduleName = principalArgs.GetParam<string>(VGPrincipalParametersType.ModuleName);
                        wherePattern.Append(" And [ModuleName] = @ModuleName ");
                        cmd2.Parameters.Add(CreateInputParam("@ModuleName", SqlDbType.NVarChar, _moduleName));

                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.IsApproved))
                    {
                        bool _isApproved = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsApproved);
                        wherePattern.Append(" And [IsApproved] = @IsApproved ");
                        cmd2.Parameters.Add(CreateInputParam("@IsApproved", SqlDbType.Bit, _isApproved));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.IsLocked))
                    {
                        bool _isLocked = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsLocked);
                        wherePattern.Append(" And [IsLocked] = @IsLocked ");
                        cmd2.Parameters.Add(CreateInputParam("@IsLocked", SqlDbType.Bit, _isLocked));
                    }

                    // Keeps users linked to this one role within this one application.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.Role))
                    {
                        _roleInformation = principalArgs.GetParam<VGIRoleInformation>(VGPrincipalParametersType.Role);
                        cmd2.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, _roleInformation.RoleId.RoleId.ToString()));
                        cmd2.Parameters.Add(CreateInputParam("@ApplicationId", SqlDbType.NVarChar, _roleInformation.RoleId.AppId.ToString()));
                        wherePattern.Append(@" And [Id] IN (SELECT [UserId] FROM [dbo].[vg_Users_Roles] WHERE [RoleId] = @RoleId and [ApplicationId] = @ApplicationId) ");
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.GroupId))
                    {
                        _groupId = principalArgs.GetParam<Guid>(VGPrincipalParametersType.GroupId);
                        cmd2.Parameters.Add(CreateInputParam("@GroupId", SqlDbType.NVarChar, _groupId.ToString()));
                        wherePattern.Append(@" And [Id] IN (SELECT [UserId] FROM [dbo].[vg_Group_Users] WHERE [GroupId] = @GroupId ) ");
                    }

                    // Each group id gets its own parameter, @GroupIdItem0, @GroupIdItem1 and so
                    // on, numbered from the list's count so far; those names form the IN list.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.GroupIds))
                    {
                        _groupIds = principalArgs.GetParam<List<string>>(VGPrincipalParametersType.GroupIds);

                        List<string> csvLstGroupIds = new List<string>();
                        _groupIds.ForEach(x =>
                        {
                            string paramName = "@GroupIdItem" + csvLstGroupIds.Count;
                            cmd2.Parameters.Add(CreateInputParam(paramName, SqlDbType.NVarChar, x));
                            csvLstGroupIds.Add(paramName);
                        });
                        string strCsvLstGroupIds = string.Join(",", csvLstGroupIds.ToArray());
                        wherePattern.Append(string.Format(@" And [Id] IN (SELECT [UserId] FROM [dbo].[vg_Group_Users] WHERE [GroupId] IN ({0})) ", strCsvLstGroupIds));
                    }

                    // Each role is a RoleId and ApplicationId pair with index-numbered parameters.
                    // The pairs are joined by AND when Operator is AND and by OR otherwise (OR is
                    // the default), all inside one subquery on vg_Users_Roles. A null or empty
                    // list adds no filter.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.RolesIds))
                    {
                        _roleIds = principalArgs.GetParam<List<VGRoleId>>(VGPrincipalParametersType.RolesIds);
                        if (_roleIds != null && _roleIds.Count > 0)
                        {
                            List<string> roleCondition = new List<string>();
                            for (int i = 0; i < _roleIds.Count; i++)
                            {
                                cmd2.Parameters.Add(CreateInputParam("@RoleIdItem" + i, SqlDbType.NVarChar, string.Format("{0}", _roleIds[i].RoleId)));
                                cmd2.Parameters.Add(CreateInputParam("@ApplicationIdItem" + i, SqlDbType.NVarChar, string.Format("{0}", _roleIds[i].AppId)));
                                roleCondition.Add(string.Format("([RoleId] = @RoleIdItem{0} AND [ApplicationId] = @ApplicationIdItem{0})", i));
                            }
                            string joinedRoleCondition = string.Join(operatorParam == VGOperatorParameter.AND ? " AND " : " OR ", roleCondition);
                            string squlWhere = string.Format(@"AND [Id] IN (SELECT [UserId] FROM [dbo].[vg_Users_Roles] WHERE ( {0}))", joinedRoleCondition);
                            wherePattern.AppendLine(squlWhere);
                        }
                    }


                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeId))
                    {
                        _profileAttributeId = principalArgs.GetParam<Guid>(VGPrincipalParametersType.ProfileAttributeId);
                    }
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeFromValue))
                    {
                        _profileFromValue = principalArgs.GetParam<object>(VGPrincipalParametersType.ProfileAttributeFromValue);
                    }
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeToValue))
                    {
                        _profileToValue = principalArgs.GetParam<object>(VGPrincipalParametersType.ProfileAttributeToValue);
                    }
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeInformation))
                    {
                        _profileAttributeInformation = principalArgs.GetParam<VGProfileAttributeInformation>(VGPrincipalParametersType.ProfileAttributeInformation);
                    }

                    // The profile filter is applied only when attribute information is given. The
                    // attribute id is then taken from that information, so a separately passed
                    // ProfileAttributeId has no effect on the query. A missing from value takes the
                    // to value.
                    if (_profileAttributeInformation != null)
                    {
                        bool isStringSearch = false;
                        if (_profileToValue == null)
                        {
                            _profileToValue = _profileFromValue;
                        }
                        if (_profileFromValue == null)
                        {
                            _profileFromValue = _profileToValue;
                        }
                        // Equal bounds, or a String, DropDownList or QualifiedId attribute, take
                        // the LIKE path on the from value, with ".*" turned into %. For example,
                        // an Integer from-value of 5 with no to-value becomes 5 to 5 and is
                        // searched as LIKE '5'. Otherwise both bounds are sent as typed parameters
                        // to BETWEEN, as with Integer 10 to 20.
                        if (object.Equals(_profileFromValue, _profileToValue) || _profileAttributeInformation.DataType == VGProfileDataType.String || _profileAttributeInformation.DataType == VGProfileDataType.DropDownList || _profileAttributeInformation.DataType == VGProfileDataType.QualifiedId)
                        {
                            isStringSearch = true;
                           _profileFromValue= Convert.ToString(_profileFromValue, CultureInfo.InvariantCulture).Replace(@".*", "%");
                        }
                        _profileAttributeId = _profileAttributeInformation.Id;
                        cmd2.Parameters.Add(CreateInputParam("@ProfileAttributeId", SqlDbType.NVarChar, _profileAttributeId.ToString()));
                        string sqlAttributeCriteria = "WHERE [AttributeId] = @ProfileAttributeId AND {0}";
                        if (isStringSearch)
                        {
                            cmd2.Parameters.Add(CreateInputParam("@ProfileAttributeFromValuePattern", SqlDbType.NVarChar, Convert.ToString(_profileFromValue, CultureInfo.InvariantCulture)));
                            sqlAttributeCriteria = string.Format(sqlAttributeCriteria, " [AttributeValue] Like @ProfileAttributeFromValuePattern");
                        }
                        else
                        {
                            // The parameter type for both bounds comes from GetSqlDbType applied
                            // to the attribute's data type.
                            System.Data.SqlDbType dbType = GetSqlDbType(_profileAttributeInformation.DataType);
                            cmd2.Parameters.Add(CreateInputParam("@ProfileAttributeFromValuePattern", dbType, _profileFromValue));
                            cmd2.Parameters.Add(CreateInputParam("@ProfileAttributeToValuePattern", dbType, _profileToValue));
                            sqlAttributeCriteria = string.Format(sqlAttributeCriteria, " [AttributeValue] BETWEEN @ProfileAttributeFromValuePattern AND @ProfileAttributeToValuePattern");                        
                        }
                        wherePattern.Append(" And [Id] IN (SELECT [UserId] FROM [dbo].[vg_UserProfileValues]  " + sqlAttributeCriteria.ToString() + ") ");

                    }

                    // With RestrictedUserIds, the restricted pagination builder receives those
                    // ids; otherwise the plain builder is used. Both receive the page, the filter
                    // text, the ORDER BY text and the alias, and strInnerJoin is always empty
                    // here.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.RestrictedUserIds))
                    {
                        _restrictedUserIds = principalArgs.GetParam<List<string>>(VGPrincipalParametersType.RestrictedUserIds);
                        cmd2.CommandText = PrincipalPaginationHelper.GetRestrictedQueryForPagination(_pageIndex, _pageSize, _restrictedUserIds, wherePattern.ToString(), sortOrderByPattern.ToString(), userTableAlias, strInnerJoin);
                    }
                    else
                    {
                        cmd2.CommandText = PrincipalPaginationHelper.GetQueryForPagination(_pageIndex, _pageSize, wherePattern.ToString(), sortOrderByPattern.ToString(), userTableAlias, strInnerJoin);
                    }


                    #endregion

                    #endregion
                };

                // Passes the delegate to the inherited GetAll and returns its result unchanged.
                return GetAll(cmd);
            }
            catch (Exception e)
            {
                throw VGTrace.TraceException(e);
            }
        }

        #endregion
    }
}
