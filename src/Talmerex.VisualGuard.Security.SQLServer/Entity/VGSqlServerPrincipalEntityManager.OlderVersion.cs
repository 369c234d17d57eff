/*
 * Stores user principals in SQL Server: each user is a row in vg_Users holding searchable columns
 * plus a serialized Data blob, with role links in vg_Users_Roles and profile values in
 * vg_UserProfileValues. Create and Update write the user row stamped with a fresh time from
 * Connection.Runtime.CraftSystem.GetNow(), then delete and reinsert the user's role links, so
 * after a successful call the stored links match the item's Roles plus SpecialRoles. Delete
 * removes profile values and role links before the user row and, unless the item's TimeStamp is
 * DateTime.MaxValue, first checks that the stored LastModification still equals it. The Prepare
 * overrides give the base manager its read, exists, count and paged queries, while FindPrincipals
 * turns finder arguments into WHERE and ORDER BY fragments that PrincipalPaginationHelper wraps in
 * a paged query. The restricted variants limit results to users in the groups of given user ids,
 * or in groups whose HierarchyCode starts with those groups' codes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using System.Data;
using System.Security;
using System.Data.SqlClient;
using System.Data.Common;

using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.CraftSystem.security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity.Pagination;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// [SqlSever implementation]:Manages VGUser instances.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Linked with next message - #R1396")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This class must be split - #R1396")]
    internal class VGSqlServerPrincipalEntityManager : VGSqlServerInformationEntityManager<VGIPrincipalInformation>, VGIPrincipalEntityManager
    {
        /// <summary>
        /// Instantiates a new instance of VGSqlServerPrincipalEntityManager.
        /// </summary>
        internal VGSqlServerPrincipalEntityManager(VGSQLServerRepositoryConnection conn) 
            : base (conn, true)
        {
        }

        #region VGIPrincipalEntityManager Members

        /// <summary>
        /// Create a new entry in the repository for the passed instance.
        /// </summary>        
        /// <returns>A new instance of VGIPrincipalInformation.</returns>        
        /// <param name="item">The instance added in the repository.</param>
        public override VGIPrincipalInformation Create(VGIPrincipalInformation item)
        {
            // Inserts the user row keyed by RepositoryId. The Data column gets the whole item from
            // Serialize, while Name, Email, the two flags and ModuleName are also kept as plain
            // columns because FindPrincipals filters and sorts on them.
            string query = @"INSERT INTO [dbo].[vg_Users]
                    ([Id],  [Name], [Email],    [Data], [LastModification], [IsApproved],    [IsLocked],   [ModuleName], [CreationDate])
            VALUES
                    (@Id,   @Name,  @Email ,    @Data , @LastModification,  @IsApproved,     @IsLocked,    @ModuleName,  @CreationDate)";

            // The item's TimeStamp and the LastModification column get the same value here; Delete
            // later compares the two, so they must stay equal.
            DateTime timeStamp = Connection.Runtime.CraftSystem.GetNow();
            item.TimeStamp = timeStamp;
            
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = query;

                // RepositoryId is the one key used across the tables here: vg_Users.Id,
                // vg_Users_Roles.UserId and vg_UserProfileValues.UserId.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Email", SqlDbType.NVarChar, item.Email));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                // Both this write and Delete's check send the timestamp as SqlDbType.DateTime, so
                // SQL Server rounds both the same way and the equality test in Delete can still
                // match.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, timeStamp));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@IsApproved", SqlDbType.Bit, item.IsApproved)); 
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@IsLocked", SqlDbType.Bit, item.IsLocked));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ModuleName", SqlDbType.NVarChar, item.IdentityModuleName));
                // CreationDate is written as DateTime2 from the item's own value; unlike
                // LastModification it is not set by this method.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@CreationDate", SqlDbType.DateTime2, item.CreationDate));

                // If this insert throws, none of the role steps below run and the exception
                // reaches the caller.
                cmd.ExecuteNonQuery();
            }

            //delete roles
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Clears any links already stored under this user id, so the rows written below
                // are the whole set and no stale link survives.
                cmd.CommandText = "DELETE FROM [dbo].[vg_Users_Roles] WHERE [UserId] = @UserId";

                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));

                // ExecuteScalar runs the DELETE here; its return value is ignored.
                cmd.ExecuteScalar();
            }

            //users roles link
            List<VGRoleId> roles = new List<VGRoleId>();
            // Roles are copied as they are, then SpecialRoles are added only when not already
            // present by VGRoleId equality. Example: Roles {A, B} and SpecialRoles {B, C} give A,
            // B, C and three inserts.
            foreach (VGRoleId role in item.Roles)
            {
                roles.Add(role);
            }
            foreach (VGRoleId role in item.SpecialRoles)
            {
                if (!roles.Contains(role))
                {
                    roles.Add(role);
                }
            }

            // With no roles at all, no insert command is created and the user is left with no
            // links.
            if (roles.Count > 0)
            {
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "INSERT INTO [dbo].[vg_Users_Roles] ([Id],[UserId],[RoleId],[ApplicationId]) VALUES (@Id, @UserId ,@RoleId,@ApplicationId)";

                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));
                    // The parameters are added once with empty placeholder values and overwritten
                    // for each role, so one command serves every insert.
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, ""));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@RoleId", SqlDbType.NVarChar, ""));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ApplicationId", SqlDbType.NVarChar, ""));

                    foreach (VGRoleId role in roles)
                    {
                        // Each link row gets a new Guid string as its own Id; the role is
                        // identified by its RepositoryId and the string form of its AppId.
                        cmd.Parameters["@Id"].SqlValue = (Guid.NewGuid()).ToString();

                        cmd.Parameters["@RoleId"].SqlValue = role.RepositoryId;
                        cmd.Parameters["@ApplicationId"].SqlValue = role.AppId.ToString();

                        cmd.ExecuteNonQuery();
                    }
                }
            }

            // Returns the same instance, now carrying the new TimeStamp.
            return item;
        }

        /// <summary>
        /// Delete an entry from the repository for the passed instance.        
        /// </summary>        
        /// <param name="item">The instance to remove from the repository.</param>
        public override void Delete(VGIPrincipalInformation item)
        {
            // Every step runs inside this try, so a failure at any point is traced by VGTrace and
            // then rethrown with throw;, which keeps the original stack trace.
            try
            {
                // A TimeStamp of DateTime.MaxValue means delete without comparing timestamps; any
                // other value must equal the stored LastModification for anything to be removed.
                if (item.TimeStamp != DateTime.MaxValue)
                {
                    using (SqlCommand cmd = Connection.CreateCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "SELECT COUNT(Id) FROM [dbo].[vg_Users] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@TimeStamp", SqlDbType.DateTime, item.TimeStamp));
                        // COUNT returns an int, so the cast holds. Zero means no row has this Id
                        // with this timestamp, and the method returns without touching any table
                        // and without signalling it.
                        if ((int)cmd.ExecuteScalar() == 0)
                        {
                            return;
                        }
                    }
                }

                // Dependent rows go first: profile values, then role links, then the user row
                // itself.
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "DELETE from [dbo].[vg_UserProfileValues] where @UserId= [UserId]";

                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));

                    cmd.ExecuteNonQuery();
                }

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "DELETE FROM [dbo].[vg_Users_Roles] WHERE [UserId] = @UserId";

                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));

                    cmd.ExecuteScalar();
                }

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));

                    // The MaxValue case deletes by Id alone, matching the skipped check above;
                    // otherwise the timestamp is part of the condition again.
                    if (item.TimeStamp == DateTime.MaxValue)
                    {
                        cmd.CommandText = "DELETE FROM [dbo].[vg_Users] WHERE @Id = [Id]";
                    }
                    else
                    {
                        cmd.CommandText = "DELETE FROM [dbo].[vg_Users] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@TimeStamp", SqlDbType.DateTime, item.TimeStamp));
                    }
                    // A timestamp mismatch affects zero rows and raises nothing. The check at the
                    // start leaves the profile values and role links in place in that case.
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Traces the exception and rethrows it unchanged.
                VGTrace.TraceException(ex);
                throw;
            }
        }

        /// <summary>
        /// Updates the repository entry for the passed instance.
        /// </summary>        
        /// <returns>A new instance of VGIPrincipalInformation.</returns>
        /// <param name="item">The instance update in the repository.</param>
        public override VGIPrincipalInformation Update(VGIPrincipalInformation item)
        {
            // Overwrites every mapped column of the row with this Id. The WHERE clause matches on
            // Id only, so the stored LastModification is not compared before writing.
            string query = @"UPDATE [dbo].[vg_Users]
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
            
            // A new timestamp replaces the item's old one, and the same value goes into
            // LastModification, keeping Delete's comparison valid for this instance.
            DateTime timeStamp = Connection.Runtime.CraftSystem.GetNow();
            item.TimeStamp = timeStamp;
            
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = query;

                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Email", SqlDbType.NVarChar, item.Email));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, timeStamp));
                // @IsApprouved is the name used in the query text above; the two must stay
                // identical for the value to bind.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@IsApprouved", SqlDbType.Bit, item.IsApproved)); 
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@IsLocked", SqlDbType.Bit, item.IsLocked));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ModuleName", SqlDbType.NVarChar, item.IdentityModuleName));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@CreationDate", SqlDbType.DateTime2, item.CreationDate));

                // When no row has this Id, the update affects zero rows without an error, and the
                // role links below are still rewritten.
                cmd.ExecuteNonQuery();
            }

            //delete roles
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "DELETE FROM [dbo].[vg_Users_Roles] WHERE [UserId] = @UserId";

                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));

                // Role links are replaced as a whole rather than compared with the stored set.
                cmd.ExecuteNonQuery();
            }

            //users roles link
            List<VGRoleId> roles = new List<VGRoleId>();
            // Same merge as in Create: every entry of Roles, then each SpecialRoles entry not
            // already in the list.
            foreach (VGRoleId role in item.Roles)
            {
                roles.Add(role);
            }
            foreach (VGRoleId role in item.SpecialRoles)
            {
                if (!roles.Contains(role))
                {
                    roles.Add(role);
                }
            }

            if (roles.Count > 0)
            {
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    // Parameters are added once with placeholders; setting CommandType and
                    // CommandText inside the loop gives the same values on each pass.
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@UserId", SqlDbType.NVarChar, item.RepositoryId));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@RoleId", SqlDbType.NVarChar, ""));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, ""));
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ApplicationId", SqlDbType.NVarChar, ""));
                    foreach (VGRoleId role in roles)
                    {
                        // A new Guid string per row keeps the link Ids distinct even when the same
                        // role repeats in Roles.
                        cmd.Parameters["@Id"].SqlValue = (Guid.NewGuid()).ToString();
                        cmd.Parameters["@RoleId"].SqlValue = role.RepositoryId;
                        cmd.Parameters["@ApplicationId"].SqlValue = role.AppId.ToString();

                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "INSERT INTO [dbo].[vg_Users_Roles] ([Id],[UserId],[RoleId],[ApplicationId]) VALUES (@Id,@UserId ,@RoleId,@ApplicationId)";

                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Returns the same instance with its updated TimeStamp.
            return item;
        }

        /// <summary>
        /// Prepares the given command for a create operation.
        /// </summary>
        /// <param name="item">The instance to create.</param>
        /// <param name="cmd">A SqlCommand used for operation.</param>
        protected override void PrepareCreateCommand(VGIPrincipalInformation item, SqlCommand cmd)
        {
            // Create in this class builds its own commands and does not call this hook; any call
            // that reaches it gets InvalidOperationException.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Prepares the given command for an update operation.
        /// </summary>
        /// <param name="item">The instance to update.</param>
        /// <param name="cmd">A SqlCommand used for operation.</param>
        protected override void PrepareUpdateCommand(VGIPrincipalInformation item, SqlCommand cmd)
        {
            // Update in this class writes its own commands and does not call this hook; reaching
            // it throws InvalidOperationException.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Prepares the given command for a IsUpToDate operation.
        /// </summary>
        /// <param name="itemId">The instance to get.</param>
        /// <param name="cmd">A SqlCommand used for operation.</param>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            // Selects LastModification, Data and CreationDate in that order for an exact Id match;
            // an unknown id yields no rows.
            cmd.CommandText = "SELECT [LastModification], [Data],[CreationDate] FROM [dbo].[vg_Users] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// Prepares the given command for an Exists operation.
        /// </summary>
        /// <param name="itemId">The instance to check.</param>
        /// <param name="cmd">A SqlCommand used for operation.</param>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            // Builds a count query for one Id, so the result is zero when the user is absent.
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
            // The parameter is added before CommandText is set; SqlCommand binds by name, so this
            // order has no effect.
            cmd.CommandText = "SELECT COUNT(Id) FROM [dbo].[vg_Users] WHERE @Id = [Id]";
        }

        /// <summary>
        /// Prepares the given command for a GetAll operation.
        /// </summary>
        /// <param name="cmd">A SqlCommand used for operation.</param>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // An empty filter string means the paged query covers every user; the paging and
            // ordering SQL come from PrincipalPaginationHelper.
            string query = PrincipalPaginationHelper.GetQueryForPagination(pageIndex, pageSize, "");
            cmd.CommandText = query;
            cmd.CommandType = CommandType.Text;
        }

        /// <summary>
        /// Prepares the given command for a delete operation.
        /// </summary>
        /// <param name="item">The instance to delete.</param>
        /// <param name="cmd">A SqlCommand used for operation.</param>
        protected override void PrepareDeleteCommand(VGIPrincipalInformation item, SqlCommand cmd)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Prepares the given command for a count operation.
        /// </summary>
        /// <param name="cmd">A SqlCommand used for operation.</param>        
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Counts every user row, with no module or group filter.
            cmd.CommandText = "SELECT COUNT(Id) FROM [dbo].[vg_Users]";
        }

        /// <summary>
        /// return count for query
        /// </summary>
        private int GetCountForQuery(string query)
        {
            // Runs the given text as a scalar query. A null result from ExecuteScalar, which
            // happens when there are no rows, becomes 0 through Convert.ToInt32.
            int result = 0;
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = query;
                result = Convert.ToInt32(cmd.ExecuteScalar(), CultureInfo.InvariantCulture);
            }

            return result;
        }

        /// <summary>
        /// Refreshes all vg_Principals in principal repository
        /// </summary> 
        public void RefreshAllPrincipal()
        {
            // Calls the base paged GetAll with page 0 and size int.MaxValue and discards the
            // returned list; any effect comes from that call itself.
            GetAll(0, int.MaxValue);
        }

        /// <summary>
        /// get the meta informations for the query
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="usersId"></param>
        /// <param name="where"></param>
        private void GetRestrictedQueryCount(SqlCommand cmd, List<string> usersId, string where)
        {
            // Builds an OR list with one numbered parameter per id. Example: ids u1 and u2 give (
            // vg_Group_Users.UserId =@RestrictedUserId0 or  vg_Group_Users.UserId
            // =@RestrictedUserId1). An empty list leaves () in the query, so callers need at least
            // one id.
            string users = "(";
            string op = "";
            int index = 0;
            foreach (string user in usersId)
            {
                string paramName = "@RestrictedUserId" + index++;
                users += op + " vg_Group_Users.UserId =" + paramName;
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam(paramName, SqlDbType.NVarChar, user));
                op = " or ";
            }
            users += ")";

            // From the inside out: the groups the given users belong to, then every group whose
            // HierarchyCode starts with one of those codes (the group itself and its descendants),
            // then the users in any of those groups, counted once each through the IN test.
            cmd.CommandText = string.Format(
@"Select count([Id]) from [dbo].[vg_Users] where [dbo].[vg_Users].Id in 
(Select distinct vg_Users.Id from 
vg_Users Inner Join vg_Group_Users On vg_Users.Id = vg_Group_Users.UserId
where vg_Group_Users.GroupId in 
(Select distinct b.Id from vg_Group as a inner join vg_Group as b
	On b.HierarchyCode like a.HierarchyCode + '%'
	 where a.Id in
	 (select distinct GroupId from vg_Group_Users where {0})
	 )
	 )", users);

            // The where text is appended after the closing parenthesis, so it must be text that
            // can follow a complete condition, such as an AND clause.
            cmd.CommandText += " " + where;
        }

        /// <summary>
        /// get the querys for a groups querys
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="usersId"></param>
        /// <param name="where"></param>
        private void GetRestrictedQueryOld(SqlCommand cmd, List<string> usersId, string where)
        {
            // Same OR list as the count variant, but tested against the usersBasic alias used in
            // the query below.
            string users = "(";
            string op = "";
            int index = 0;
            foreach (string user in usersId)
            {
                string paramName = "@RestrictedUserId" + index++;
                users += op + " [usersBasic].[Id] =" + paramName;
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam(paramName, SqlDbType.NVarChar, user));
                op = " or ";
            }
            users += ")";

            // The inner query joins the given users (usersBasic) to their groups GI, and matches
            // members through GUC against those same GI groups; DISTINCT removes the repeated rows
            // the joins produce. The outer join then returns Id, LastModification and Data of each
            // matching user.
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
            as usersId on usersId.UserSubID = vgusers.id ", users);

            // The where text follows the join condition, so it can add a WHERE clause or other
            // trailing SQL.
            cmd.CommandText += " " + where;
        }

        /// <summary>
        /// get the querys for a groups querys
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="usersId"></param>
        /// <param name="where"></param>
        /// <param name="innerJoinWithUserId"></param>
        private void GetRestrictedQuery(SqlCommand cmd, List<string> usersId, string where, string innerJoinWithUserId)
        {
            // OR list over vg_Group_Users.UserId, one parameter per id, numbered from 0.
            string users = "(";
            string op = "";
            int index = 0;
            foreach (string user in usersId)
            {
                string paramName = "@RestrictedUserId" + index++;
                users += op + " vg_Group_Users.UserId =" + paramName;
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam(paramName, SqlDbType.NVarChar, user));
                op = " or ";
            }
            users += ")";

            // Without a join the text reads FROM vg_Users where Id in (...). With one, the given
            // text is inserted before AND, so it must end in its own WHERE clause, for example
            // INNER JOIN x ON x.UserId = vg_Users.Id WHERE x.Flag = 1.
            string firstWhere = "where";
            if (!string.IsNullOrEmpty(innerJoinWithUserId))
            {
                firstWhere = string.Format("{0} AND", innerJoinWithUserId);
            }

            // {1} sits between the table name and the Id test, which is why firstWhere has to end
            // in either where or AND.
            cmd.CommandText = string.Format(
@"Select [dbo].[vg_Users].[Id], [dbo].[vg_Users].[LastModification], [dbo].[vg_Users].[Data] from [dbo].[vg_Users] {1} [dbo].[vg_Users].Id in 
(Select distinct vg_Users.Id from 
vg_Users Inner Join vg_Group_Users On vg_Users.Id = vg_Group_Users.UserId
where vg_Group_Users.GroupId in 
(Select distinct b.Id from vg_Group as a inner join vg_Group as b
	On b.HierarchyCode like a.HierarchyCode + '%'
	 where a.Id in
	 (select distinct GroupId from vg_Group_Users where {0})
	 )
	 )", users, firstWhere);

            // Extra conditions or ordering are appended after the hierarchy subquery.
            cmd.CommandText += " " + where;
        }

        /// <summary>
        /// give SqlStatisticTableInfo
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Table statistics are taken from vg_Users.
            return new SqlStatisticTableInfo("vg_Users");
        }

        /// <summary>
        /// return all modulename in vg_Users
        /// </summary>
        public List<string> GetAllModuleNameByAllUserContent()
        {
            List<string> result = new List<string>();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Returns each distinct ModuleName once, in whatever order SQL Server returns
                // them.
                cmd.CommandText = "select distinct ModuleName from vg_Users";
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // GetString throws SqlNullValueException on a NULL value, so a user
                            // row with no ModuleName makes this call fail. With no rows the list
                            // is returned empty.
                            result.Add(dr.GetString(0));
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Get SqlDbType from VGProfileDataType
        /// </summary>
        private SqlDbType GetSqlDbType(VGProfileDataType attributeDataType)
        {
            // Picks the parameter type for BETWEEN comparisons on profile values. DATETIME is sent
            // as NVarChar, so its values are compared as text rather than as dates.
            switch (attributeDataType)
            {
                case VGProfileDataType.STRING:
                case VGProfileDataType.DATETIME:
                case VGProfileDataType.GUID:
                case VGProfileDataType.USER_CONTROL:
                    return SqlDbType.NVarChar;
                case VGProfileDataType.INT:
                    return SqlDbType.Int;
                case VGProfileDataType.FLOAT:
                    return SqlDbType.Float;
                case VGProfileDataType.OBJECT:
                case VGProfileDataType.BINARYSTRING:
                    return SqlDbType.Image;
                default:
                    // Any value not listed above is also sent as NVarChar.
                    return SqlDbType.NVarChar;
            }
        }

        /// <summary>
        /// Counts all users, or only those whose ModuleName equals moduleName when it is neither
        /// null nor empty.
        /// </summary>
        public int GetPrincipalCount(string moduleName)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT(Id) AS [VGTotalCount] FROM vg_Users";
                if (!string.IsNullOrEmpty(moduleName))
                {
                    cmd.CommandText = string.Format("{0} WHERE ModuleName = @ModuleName", cmd.CommandText);
                    // The module parameter is declared with a size of 50.
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ModuleName", SqlDbType.NVarChar, 50, moduleName));
                }
                // COUNT yields an int, so the direct cast holds.
                return (int)cmd.ExecuteScalar();
            }
        }

        public int GetPrincipalRestrictedCount(List<string> userId, string moduleName)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                // One numbered parameter per restricting user id, joined with or; an empty list
                // leaves () in the final query.
                string users = "(";
                string op = "";
                int index = 0;
                foreach (string user in userId)
                {
                    string paramName = "@RestrictedUserId" + index++;
                    users += op + " vg_Group_Users.UserId =" + paramName;
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam(paramName, SqlDbType.NVarChar, user));
                    op = " or ";
                }
                users += ")";

                // The filter ends in AND so it can sit right before the GroupId test. Example:
                // moduleName Sales gives WHERE vg_Users.ModuleName = @ModuleName AND
                // vg_Group_Users.GroupId IN (...).
                string filterSqlString = string.Empty;
                if (!string.IsNullOrEmpty(moduleName))
                {
                    filterSqlString = "vg_Users.ModuleName = @ModuleName AND ";
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ModuleName", SqlDbType.NVarChar, moduleName));
                }

                StringBuilder sb = new StringBuilder();
                // DISTINCT applies inside COUNT. A user who is in several matching groups is
                // counted once.
                sb.Append("SELECT COUNT(DISTINCT vg_Users.Id) [VGTotalCount] FROM vg_Users INNER JOIN vg_Group_Users On vg_Users.Id = vg_Group_Users.UserId ");
                // Groups b are those whose HierarchyCode starts with the code of a group a, so a
                // and all its descendants count.
                sb.Append(string.Format("WHERE {0} vg_Group_Users.GroupId IN (SELECT DISTINCT b.Id FROM vg_Group AS a INNER JOIN vg_Group AS b ON b.HierarchyCode LIKE a.HierarchyCode + '%' ", filterSqlString));
                // Groups a are the groups that contain any of the restricting users.
                sb.Append(string.Format("WHERE a.Id IN (SELECT DISTINCT GroupId FROM vg_Group_Users WHERE {0}))", users));

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sb.ToString();

                return (int)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// find principals of repository with search argument
        /// </summary>
        /// <param name="principalArgs">the search argument</param>
        /// <returns>a VGCraftList of principals</returns>
        /// <remarks>only for the craft system (nohit)</remarks>
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "NoHit object, Must be split in several classes - #R1396")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "System.Security.SecurityException.#ctor(System.String)", Justification = "Exception message not displayed by client applications. Was already the case before code analysis fixes.")]
        public VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs)
        {
            try
            {
                // Defaults when no argument is given: the first page with no size limit, sorted by
                // Id.
                int _pageIndex = 0;
                int _pageSize = int.MaxValue;

                VGSortOrderType _sortOrder = VGSortOrderType.Ascending;

                VGPrincipalSortByColumnType _sortBy = VGPrincipalSortByColumnType.Id;

                // given principal filters
                string _userId = string.Empty;
                // Filled only when RestrictedId is present; it then switches to the restricted
                // paged query.
                List<string> _restrictedUserIds = new List<string>();
                string _userName = string.Empty;
                string _email = string.Empty;
                string _moduleName = string.Empty;
                Guid _groupId = Guid.Empty;
                List<string> _groupIds = null;
                VGIRoleInformation _roleInformation = null;
                Guid _profileAttributeId = Guid.Empty;
                VGProfileAttributeInformation _profileAttributeInformation = null;
                object _profileFromValue = null;
                object _profileToValue = null;

                // given filter column pattern
                StringBuilder wherePattern = new StringBuilder(" Where 1=1 ");

                // given sort column pattern
                StringBuilder sortOrderByPattern = new StringBuilder();
                // Stays empty in this method and is passed as is to both pagination helpers.
                string strInnerJoin = string.Empty;
                string userTableAlias = string.Empty;
                
                // The lambda fills the command that GetAll(command) supplies; it reads the finder
                // arguments, adds parameters to that command and sets its final CommandText, using
                // the locals above.
                Command command = (SqlCommand cmd) =>
                {
                    // get the query arguments
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.PageIndex))
                    {
                        _pageIndex = principalArgs.GetParam<int>(VGPrincipalParametersType.PageIndex);
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.PageSize))
                    {
                        _pageSize = principalArgs.GetParam<int>(VGPrincipalParametersType.PageSize);
                    }

                    // When SortBy is absent the sort becomes Id descending, and only an explicit
                    // SortOrder changes that direction.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.SortBy))
                    {
                        _sortBy = principalArgs.GetParam<VGPrincipalSortByColumnType>(VGPrincipalParametersType.SortBy);
                    }
                    else
                    {
                        _sortBy = VGPrincipalSortByColumnType.Id;
                        _sortOrder = VGSortOrderType.Descending;
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.SortOrder))
                    {
                        _sortOrder = principalArgs.GetParam<VGSortOrderType>(VGPrincipalParametersType.SortOrder);
                    }

                    // define sort column pattern
                    if (_sortBy == VGPrincipalSortByColumnType.FirstName || _sortBy == VGPrincipalSortByColumnType.LastName)
                    {
                        userTableAlias = "u";
                        // The attribute id is inserted into the SQL text as a string literal, not
                        // as a parameter.
                        string attributeId = ( _sortBy == VGPrincipalSortByColumnType.FirstName ? VGSecurityAdministrationBase.FirstNameAttribute : VGSecurityAdministrationBase.LastNameAttribute).ToString();
                        string sortColumnName = string.Format(" (select AttributeValue from vg_UserProfileValues where UserId=u.Id And AttributeId = '{0}' )", attributeId);
                        string order = _sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";

                        string sortByQuery = string.Format(" Order By {0} {1}", sortColumnName, order.ToUpper());
                        sortOrderByPattern.Append(sortByQuery);
                    }
                    else
                    {
                        // Other sort keys map to column names through
                        // VGPrincipalSortingColumnHelper.
                        string sortColumnName = VGPrincipalSortingColumnHelper.GetColumnName(_sortBy);

                        string order = _sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";

                        string sortByQuery = string.Format(" Order By {0} {1}", sortColumnName, order.ToUpper());
                        sortOrderByPattern.Append(sortByQuery);
                    }

                    // define filter column pattern
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.UserId))
                    {
                        // The .* marker becomes the SQL % wildcard. Example: adm.* becomes adm%.
                        // Other LIKE characters, such as _, pass through unchanged.
                        _userId = principalArgs.GetParam<string>(VGPrincipalParametersType.UserId);
                        _userId = _userId.Replace(".*", "%");
                        wherePattern.Append(" And [Id] Like @UserIdPattern ");
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@UserIdPattern", SqlDbType.NVarChar, _userId));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.UserName))
                    {
                        _userName = principalArgs.GetParam<string>(VGPrincipalParametersType.UserName);
                        _userName = _userName.Replace(".*", "%");
                        wherePattern.Append(" And [Name] Like @NamePattern ");
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@NamePattern", SqlDbType.NVarChar, _userName));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.Email))
                    {
                        _email = principalArgs.GetParam<string>(VGPrincipalParametersType.Email);
                        _email = _email.Replace(".*", "%");
                        wherePattern.Append(" And [Email] Like @EmailPattern ");
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@EmailPattern", SqlDbType.NVarChar, _email));
                    }

                    // Keeps users with no login or user-modified event in vg_Log at or after the
                    // given date.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.FilterArgLastActivityDate))
                    {
                        DateTime FilterArgLastActivityDate = principalArgs.GetParam<DateTime>(VGPrincipalParametersType.FilterArgLastActivityDate);
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastActivityDate", SqlDbType.DateTime, FilterArgLastActivityDate));
                        // When this flag is true, users created at or after the date are excluded
                        // as well.
                        bool FilterArgCountCreationDate = principalArgs.GetParam<bool>(VGPrincipalParametersType.FilterArgCountCreationDate);
                        // The two event ids are written into the SQL as integers taken from the
                        // VGEventId values.
                        wherePattern.Append(string.Format(" And [Id] NOT IN  ((SELECT  distinct [UserId] FROM [dbo].[vg_Log]  where  (EventId = {0} or EventId = {1})  And (DBTimeStamp >= @LastActivityDate) )", (int)VGEventId.VGLogIn, (int)VGEventId.VGUserModified));
                        if (FilterArgCountCreationDate)
                        {
                            // The UNION adds recently created user ids to the excluded set, inside
                            // the NOT IN list.
                            wherePattern.Append("Union (  SELECT   distinct Id  from [dbo].[vg_Users]   where  CreationDate >= @LastActivityDate  ) ");
                        }
                        // Closes the NOT IN list that was opened above.
                        wherePattern.Append(") ");                       
                    }

                                        
                    // The module name is an exact match, not a LIKE pattern.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ModuleName))
                    {
                        _moduleName = principalArgs.GetParam<string>(VGPrincipalParametersType.ModuleName);
                        wherePattern.Append(" And [ModuleName] = @ModuleName ");
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ModuleName", SqlDbType.NVarChar, _moduleName));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.IsApproved))
                    {
                        bool _isApproved = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsApproved);
                        wherePattern.Append(" And [IsApproved] = @IsApproved ");
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@IsApproved", SqlDbType.Bit, _isApproved));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.IsLock))
                    {
                        bool _isLocked = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsLock);
                        wherePattern.Append(" And [IsLocked] = @IsLocked ");
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@IsLocked", SqlDbType.Bit, _isLocked));
                    }

                    // The role filter needs both the role id and its application id to match a
                    // vg_Users_Roles row.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.RoleId))
                    {
                        _roleInformation = principalArgs.GetParam<VGIRoleInformation>(VGPrincipalParametersType.RoleId);

                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@RoleId", SqlDbType.NVarChar, _roleInformation.RoleId.RoleId.ToString()));
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ApplicationId", SqlDbType.NVarChar, _roleInformation.RoleId.AppId.ToString()));
                        wherePattern.Append(" And [Id] IN (SELECT [UserId] FROM [dbo].[vg_Users_Roles] WHERE [RoleId] = @RoleId and [ApplicationId] = @ApplicationId) ");
                    }

                    // GroupId and GroupIds are separate filters; when both are given, a user must
                    // satisfy both.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.GroupId))
                    {
                        _groupId = principalArgs.GetParam<Guid>(VGPrincipalParametersType.GroupId);

                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@GroupId", SqlDbType.NVarChar, _groupId.ToString()));
                        wherePattern.Append(" And [Id] IN (SELECT [UserId] FROM [dbo].[vg_Group_Users] WHERE [GroupId] = @GroupId ) ");
                    }

                    // Each group id gets its own numbered parameter inside the IN list. Example:
                    // two ids give IN (@GroupIdsItem0,@GroupIdsItem1). An empty list leaves IN (),
                    // so the list must hold at least one id.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.GroupIds))
                    {
                        _groupIds = (List<string>)principalArgs.GetParam<List<string>>(VGPrincipalParametersType.GroupIds);
                        List<string> csvLstGroupIds = new List<string>();
                        int groupIndex = 0;
                        _groupIds.ForEach(x =>
                        {
                            string paramName = "@GroupIdsItem" + groupIndex++;
                            csvLstGroupIds.Add(paramName);
                            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam(paramName, SqlDbType.NVarChar, x));
                        });
                        string csvGroupIds = string.Join(",", csvLstGroupIds.ToArray());

                        wherePattern.Append(string.Format(" And [Id] IN (SELECT [UserId] FROM [dbo].[vg_Group_Users] WHERE [GroupId] IN ({0})) ", csvGroupIds));
                    }

                    // This value alone does not filter; when ProfileAttributeInformation is
                    // present, its Id replaces this value below.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeId))
                    {
                        _profileAttributeId = principalArgs.GetParam<Guid>(VGPrincipalParametersType.ProfileAttributeId);
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileFromValue))
                    {
                        _profileFromValue = principalArgs.GetParam<object>(VGPrincipalParametersType.ProfileFromValue);
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileToValue))
                    {
                        _profileToValue = principalArgs.GetParam<object>(VGPrincipalParametersType.ProfileToValue);
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeInformation))
                    {
                        _profileAttributeInformation = principalArgs.GetParam<VGProfileAttributeInformation>(VGPrincipalParametersType.ProfileAttributeInformation);
                    }

                    // with custom profile criteria
                    if (_profileAttributeInformation != null)
                    {
                        // The profile filter applies only when ProfileAttributeInformation is
                        // given; the from and to values are filled from each other when one is
                        // missing.
                        bool __likeRequest = false;

                        // A missing to value takes the from value. Example: INT from 10 and no to
                        // value gives two equal values, so 10 is matched with LIKE 10 rather than
                        // BETWEEN.
                        if (_profileToValue == null)
                        {
                            _profileToValue = _profileFromValue;
                        }

                        if (_profileFromValue == null)
                        {
                            _profileFromValue = _profileToValue;
                        }

                        // An exact value, or any text-like type, is matched with LIKE on its
                        // invariant string form. Only distinct from and to values of numeric, date
                        // or binary types use BETWEEN. A missing from value takes the to value.
                        if (object.Equals(_profileFromValue, _profileToValue)
                            || _profileAttributeInformation.DataType == VGProfileDataType.STRING
                            || _profileAttributeInformation.DataType == VGProfileDataType.GUID
                            || _profileAttributeInformation.DataType == VGProfileDataType.USER_CONTROL)
                        {
                            __likeRequest = true;
                            // Only the from value is converted; it becomes the LIKE pattern, with
                            // .* turned into %.
                            _profileFromValue = Convert.ToString(_profileFromValue, CultureInfo.InvariantCulture).Replace(".*", "%");
                        }

                        // The attribute id always comes from the information object, whatever
                        // ProfileAttributeId held.
                        _profileAttributeId = _profileAttributeInformation.Id;
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeId", SqlDbType.NVarChar, _profileAttributeId.ToString()));

                        // Template whose {0} receives either the LIKE test or the BETWEEN test.
                        string callback = "WHERE [AttributeId] = @ProfileAttributeId AND {0}";

                        if (__likeRequest)
                        {
                            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeFromValuePattern", SqlDbType.NVarChar, Convert.ToString(_profileFromValue, CultureInfo.InvariantCulture)));

                            callback = string.Format(callback, " [AttributeValue] Like @ProfileAttributeFromValuePattern");
                        }
                        else
                        {
                            // For BETWEEN both bounds are sent with the type from GetSqlDbType.
                            // Example: INT from 10 to 20 sends two Int parameters and matches
                            // values from 10 to 20 inclusive.
                            SqlDbType sqlType = GetSqlDbType(_profileAttributeInformation.DataType);

                            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeFromValuePattern", sqlType, _profileFromValue));
                            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeToValuePattern", sqlType, _profileToValue));

                            callback = string.Format(callback, " [AttributeValue] BETWEEN @ProfileAttributeFromValuePattern AND @ProfileAttributeToValuePattern");
                        }

                        // A user matches when any of their profile values for this attribute
                        // passes the test.
                        wherePattern.Append(" And [Id] IN (SELECT [UserId] FROM [dbo].[vg_UserProfileValues]  " + callback.ToString() + ") ");
                    }

                    // define the query
                    // with group permission
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.RestrictedId))
                    {
                        // The where and sort fragments built above go to the restricted helper
                        // together with the restricting user ids.
                        _restrictedUserIds = principalArgs.GetParam<List<string>>(VGPrincipalParametersType.RestrictedId);

                        cmd.CommandText = PrincipalPaginationHelper.GetRestrictedQueryForPagination(_pageIndex, _pageSize, _restrictedUserIds, wherePattern.ToString(), sortOrderByPattern.ToString(), userTableAlias, strInnerJoin);
                    }
                    else    // only filtering
                    {
                        // Without restricting ids the helper pages over every user that matches
                        // the filters.
                        cmd.CommandText = PrincipalPaginationHelper.GetQueryForPagination(_pageIndex, _pageSize, wherePattern.ToString(), sortOrderByPattern.ToString(), userTableAlias, strInnerJoin);
                    }
                };

                // The base GetAll runs the command built by the lambda and returns the resulting
                // list.
                return GetAll(command);
            }
            catch (Exception ex)
            {
                // Throws the exception returned by VGTrace.TraceException for any failure during
                // the search.
                throw VGTrace.TraceException(ex);
            }
        }

        #endregion
    }
}
