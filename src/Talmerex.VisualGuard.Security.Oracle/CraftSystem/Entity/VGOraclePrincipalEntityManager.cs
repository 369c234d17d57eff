/*
 * Stores principal records in Oracle and builds the queries that page and filter them. Create and
 * Update write one vg_Users row, including a serialized Data blob, and then replace the
 * principal's vg_Users_Roles links with the merged Roles and SpecialRoles. Delete removes profile
 * values, then role links, then the user row. The Prepare*Command overrides fill commands for the
 * base class's get, exists, list and count hooks. FindPrincipals builds a WHERE and ORDER BY text
 * from the argument set inside a delegate given to GetAll, then picks a ROW_NUMBER paging query.
 * That query can be restricted to users who share a group hierarchy with given user ids.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Role;
using System.Globalization;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    internal partial class VGOraclePrincipalEntityManager : VGOracleInformationEntityManager<VGIPrincipalInformation>, VGIPrincipalEntityManager
    {
        /// <summary>
        /// Hands the connection and the vg_Users table name to the base class; the meaning of the
        /// boolean argument is defined there.
        /// </summary>
        internal VGOraclePrincipalEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true, "vg_Users")
        {
        }
        /// <summary>
        /// Inserts the user row, deletes any role links already stored under the same id, then
        /// inserts one link per distinct role. The id used everywhere is NewRepositoryId when
        /// IsRepositoryIdChanged is set, otherwise RepositoryId. The same item instance is
        /// returned, with TimeStamp changed.
        /// </summary>
        public override VGIPrincipalInformation Create(VGIPrincipalInformation item)
        {
            // The stamp is assigned to the item before Serialize runs, so the blob and the
            // LastModification column are written from the same instant.
            DateTime now = Connection.GetNow();
            item.TimeStamp = now;
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // When the repository id is being changed, the new id becomes the key of the
                // inserted row and of every role link below.
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, item.IsRepositoryIdChanged ? item.NewRepositoryId : item.RepositoryId));
                cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
                OracleParameter o = CreateInputParam("Email", OracleDbType.NVarchar2, item.Email);
                // Email gets an explicit size of 256; the other parameters keep whatever
                // CreateInputParam sets.
                o.Size = 256;
                cmd.Parameters.Add(o);
                cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, base.Serialize(item)));
                cmd.Parameters.Add(CreateInputParam("LastModification", OracleDbType.TimeStamp, item.TimeStamp));

                // The flags are stored as 1 or 0 in a Decimal column; the -1 start values are
                // always overwritten by the branches below.
                int isApproved = -1;
                int isLocked = -1;
                if (item.IsApproved)
                {
                    isApproved = 1;
                }
                else
                {
                    isApproved = 0;
                }

                if (item.IsLocked)
                {
                    isLocked = 1;
                }
                else
                {
                    isLocked = 0;
                }
                cmd.Parameters.Add(CreateInputParam("IsApproved", OracleDbType.Decimal, isApproved));
                cmd.Parameters.Add(CreateInputParam("IsLocked", OracleDbType.Decimal, isLocked));

                cmd.Parameters.Add(CreateInputParam("ModuleName", OracleDbType.NVarchar2, item.IdentityModuleName));
                cmd.Parameters.Add(CreateInputParam("CreationDate", OracleDbType.TimeStamp, item.CreationDate));

                cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"Name\", \"Email\", \"Data\", \"LastModification\",\"IsApproved\",\"IsLocked\",\"ModuleName\",\"CreationDate\") VALUES ( :Id, :Name, :Email, :Data, :LastModification,:IsApproved,:IsLocked,:ModuleName,:CreationDate)", this.TableName);

                cmd.ExecuteNonQuery();

            }

            // Clears role links stored under this id before new ones are added, so a leftover link
            // set for the id is replaced rather than added to.
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"UserId\" = :UserId", "vg_Users_Roles");
                cmd.Parameters.Add(CreateInputParam("UserId", OracleDbType.NVarchar2, item.IsRepositoryIdChanged ? item.NewRepositoryId : item.RepositoryId));
                // The DELETE is run through ExecuteScalar; its return value is ignored.
                cmd.ExecuteScalar();

            }

            // Merges Roles and SpecialRoles into one list, using VGRoleId equality: Roles {A,B}
            // plus SpecialRoles {B,C} gives A,B,C. Only SpecialRoles entries are checked against
            // the list, so a repeat inside Roles itself stays in.
            var roles = new List<VGRoleId>();
            foreach (VGRoleId roleId in item.Roles)
            {
                roles.Add(roleId);
            }
            foreach (VGRoleId roleId in item.SpecialRoles)
            {
                if (!roles.Contains(roleId))
                {
                    roles.Add(roleId);
                }
            }

            // With no roles, no insert command is created and the principal ends up with no links.
            if (roles.Count > 0)
            {
                // One command is reused for every link. The parameters are created once with empty
                // values and refilled on each pass, while UserId stays fixed.
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, ""));
                    cmd.Parameters.Add(CreateInputParam("UserId", OracleDbType.NVarchar2, item.IsRepositoryIdChanged ? item.NewRepositoryId : item.RepositoryId));
                    cmd.Parameters.Add(CreateInputParam("RoleId", OracleDbType.NVarchar2, ""));
                    cmd.Parameters.Add(CreateInputParam("ApplicationId", OracleDbType.NVarchar2, ""));

                    foreach (VGRoleId roleId in roles)
                    {
                        // Each link row gets a fresh GUID string as its own key.
                        cmd.Parameters["Id"].Value = Guid.NewGuid().ToString();
                        cmd.Parameters["RoleId"].Value = roleId.RepositoryId;
                        cmd.Parameters["ApplicationId"].Value = roleId.AppId.ToString();
                        // The same INSERT text is assigned on every pass; only the parameter
                        // values differ between executions.
                        cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\",\"UserId\",\"RoleId\",\"ApplicationId\") VALUES (:Id,:UserId ,:RoleId,:ApplicationId)", "vg_Users_Roles");
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// Deletes a principal with its profile values and role assignments.
        /// </summary>
        /// <param name="item">The item to delete.</param>
        public override void Delete(VGIPrincipalInformation item)
        {
            // Profile values and role links keyed by the user id are removed before the vg_Users
            // row itself. Only RepositoryId is used here, never NewRepositoryId.
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"UserId\" = :UserId", "vg_UserProfileValues");
                cmd.Parameters.Add(CreateInputParam("UserId", OracleDbType.NVarchar2, item.RepositoryId));
                cmd.ExecuteScalar();
            }

            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"UserId\" = :UserId", "vg_Users_Roles");
                cmd.Parameters.Add(CreateInputParam("UserId", OracleDbType.NVarchar2, item.RepositoryId));
                cmd.ExecuteScalar();
            }

            // Delete the user
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"Id\" = :UserId", this.TableName);
                cmd.Parameters.Add(CreateInputParam("UserId", OracleDbType.NVarchar2, item.RepositoryId));
                cmd.ExecuteScalar();
            }
        }
        /// <summary>
        /// Rewrites every stored column of the row keyed by RepositoryId and then replaces its role
        /// links the same way Create does. NewRepositoryId is not read, so this path never changes
        /// the key. The same item is returned with its new TimeStamp.
        /// </summary>
        public override VGIPrincipalInformation Update(VGIPrincipalInformation item)
        {
            string query = "UPDATE {0} SET "
                           + " \"Name\" = :Name,"
                           + "\"Email\" = :Email,"
                           + "\"Data\" = :Data,"
                           + "\"LastModification\" = :LastModification,"
                           + "\"IsApproved\" = :IsApproved,"
                           + "\"IsLocked\" = :IsLocked,"
                           + "\"ModuleName\" = :ModuleName ,"
                           + "\"CreationDate\" = :CreationDate"
                           + " WHERE \"Id\" = :Id";

            // The table name is prepared and formatted in directly here, rather than passed
            // through PrepareSql as in Create.
            string sqlQuery = string.Format(query, PrepareSqlForTableName("vg_Users"));

            // The time comes from Connection.Runtime.CraftSystem.GetNow, while Create calls
            // Connection.GetNow. It is stored on the item before Serialize so the blob and
            // LastModification agree.
            DateTime now = Connection.Runtime.CraftSystem.GetNow();
            item.TimeStamp = now;
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sqlQuery;
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, item.RepositoryId));
                cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
                cmd.Parameters.Add(CreateInputParam("Email", OracleDbType.NVarchar2, item.Email));
                cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, base.Serialize(item)));

                cmd.Parameters.Add(CreateInputParam("LastModification", OracleDbType.TimeStamp, now));
                int isApproved = item.IsApproved ? 1 : 0;
                int isLocked = item.IsLocked ? 1 : 0;
                cmd.Parameters.Add(CreateInputParam("IsApproved", OracleDbType.Decimal, isApproved));
                cmd.Parameters.Add(CreateInputParam("IsLocked", OracleDbType.Decimal, isLocked));

                cmd.Parameters.Add(CreateInputParam("ModuleName", OracleDbType.NVarchar2, item.IdentityModuleName));
                cmd.Parameters.Add(CreateInputParam("CreationDate", OracleDbType.TimeStamp, item.CreationDate));

                cmd.ExecuteNonQuery();
            }

            // Every existing link for the user is deleted first, so a role dropped from the item
            // disappears from the table once the loop below rewrites the rest.
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"UserId\" = :UserId", "vg_Users_Roles");
                cmd.Parameters.Add(CreateInputParam("UserId", OracleDbType.NVarchar2, item.RepositoryId));
                cmd.ExecuteNonQuery();
            }

            // Same merge as in Create: SpecialRoles entries already present in Roles are skipped.
            var roles = new List<VGRoleId>();
            foreach (VGRoleId roleId in item.Roles)
            {
                roles.Add(roleId);
            }
            foreach (VGRoleId roleId in item.SpecialRoles)
            {
                if (!roles.Contains(roleId))
                {
                    roles.Add(roleId);
                }
            }

            if (roles.Count > 0)
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, ""));
                    cmd.Parameters.Add(CreateInputParam("UserId", OracleDbType.NVarchar2, item.RepositoryId));
                    cmd.Parameters.Add(CreateInputParam("RoleId", OracleDbType.NVarchar2, ""));
                    cmd.Parameters.Add(CreateInputParam("ApplicationId", OracleDbType.NVarchar2, ""));

                    foreach (VGRoleId roleId in roles)
                    {
                        // A new GUID per link row; UserId was bound once above and stays the same
                        // for all rows.
                        cmd.Parameters["Id"].Value = Guid.NewGuid().ToString();
                        cmd.Parameters["RoleId"].Value = roleId.RepositoryId;
                        cmd.Parameters["ApplicationId"].Value = roleId.AppId.ToString();

                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\",\"UserId\",\"RoleId\",\"ApplicationId\") VALUES (:Id,:UserId ,:RoleId,:ApplicationId)", "vg_Users_Roles");
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return item;
        }

        /// <summary>
        /// Reads only LastModification and the serialized Data for one id; the other columns are
        /// not selected.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
            cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0}  WHERE :Id = \"Id\"", this.TableName);

        }

        /// <summary>
        /// Counts rows with the given id, so the result is 0 when the principal does not exist.
        /// </summary>
        protected override void PrepareExistsCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
            cmd.CommandText = PrepareSql("SELECT count(\"Id\") FROM {0} WHERE :Id = \"Id\"", this.TableName);
        }

        /// <summary>
        /// Unfiltered page. The empty WHERE and sort arguments fall back to ordering by
        /// LastModification descending inside the paging query.
        /// </summary>
        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = GetQueryForPagination(pageIndex, pageSize, String.Empty);
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT count(*) FROM {0}", TableName);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal: O'Hara
        /// becomes O''Hara. A null input returns null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds an OR-joined list of quoted user id comparisons, formats the group-join SELECT,
        /// and appends the caller's where text after it unchanged.
        /// </summary>
        void GetRestrictedQueryOld(OracleCommand cmd, List<string> usersId, string where)
        {

            string userIdPart = "(";
            string prefix = "";
            foreach (string userId in usersId)
            {
                userIdPart += prefix + " \"usersBasic\".\"Id\" ='" + EscapeSqlLiteral(userId) + "'";
                prefix = " or ";
            }
            userIdPart += ")";



            cmd.CommandText = String.Format("select \"Id\", \"LastModification\", \"Data\" from {0} as vgusers "
                               + "join (select "
                               + " usersIdTmp.id as UserSubID"
                               + " from (select distinct users.id from {0} as usersBasic, {1} as GU,{2} as GI,{2} as GF,{1} GUC,{0} as users where GI.\"Id\" = GU.\"GroupId\""
                               + "and {2}"
                               + "and usersBasic.\"Id\" = GU.\"UserId\""
                               + "and GF.HierarchyCode like GI.HierarchyCode + '%'"

                               + "and GI.\"Id\" = GUC.\"GroupId\""
                               + "and users.\"Id\" = GUC.\"UserId\")"
                               + "as usersIdTmp)"
                               + "as usersId "
                               + "on usersId.UserSubID = vgusers.id ",
                               PrepareSqlForTableName("vg_Users"), PrepareSqlForTableName("vg_group_Users"), PrepareSqlForTableName("vg_group"), userIdPart);


            cmd.CommandText = cmd.CommandText + " " + where;
        }

        /// <summary>
        /// Selects users who belong to any group whose HierarchyCode starts with the HierarchyCode
        /// of a group held by one of the given users. A group coded 001 therefore pulls in members
        /// of 001 itself and of 001002. The innermost filter qualifies UserId with the same
        /// prepared vg_Group_Users name that the inner FROM uses, so the qualified column resolves
        /// to that table.
        /// </summary>
        void GetRestrictedQuery(OracleCommand cmd, List<string> usersId, string where)
        {
            string groupTableUser = PrepareSqlForTableName("vg_Group_Users");

            // With ids a and b, the clause becomes (<table>."UserId" ='a' or <table>."UserId"
            // ='b'). Each id is quote-escaped and written inline as a literal.
            string userIdPart = "(";
            string prefix = "";
            foreach (string userId in usersId)
            {
                userIdPart += prefix + groupTableUser + ".\"UserId\" ='" + EscapeSqlLiteral(userId) + "'";
                prefix = " or ";
            }
            userIdPart += ")";


            cmd.CommandText =
                         string.Format(
                         @"Select ""Id"", ""LastModification"", ""Data"" from {0} where ""Id"" in (
                             Select distinct u.""Id"" from {0} u
                             Inner Join {1} gu On u.""Id"" = gu.""UserId"" where gu.""GroupId"" in (
                                 Select distinct b.""Id"" from {2} a 
                                 Inner join {2} b On b.""HierarchyCode"" like a.""HierarchyCode"" || '%' where a.""Id"" in (select distinct ""GroupId"" from {1} where {3})))", PrepareSqlForTableName("vg_Users"), PrepareSqlForTableName("vg_Group_Users"), PrepareSqlForTableName("vg_Group"), userIdPart);

            // The caller's text is appended after the final parenthesis as-is, so it has to
            // continue the statement there, for example with AND or ORDER BY.
            cmd.CommandText = cmd.CommandText + " " + where;
        }

        /// <summary>
        /// Same group-hierarchy restriction as GetRestrictedQuery, but it returns only the number
        /// of matching users.
        /// </summary>
        void GetRestrictedQueryCount(OracleCommand cmd, List<string> usersId, string where)
        {
            string groupTableUser = PrepareSqlForTableName("vg_Group_Users");

            string userIdPart = "(";
            string prefix = "";
            foreach (string userId in usersId)
            {
                userIdPart += prefix + groupTableUser + ".\"UserId\" ='" + EscapeSqlLiteral(userId) + "'";
                prefix = " or ";
            }
            userIdPart += ")";


            cmd.CommandText =
                         string.Format(@"Select Count(""Id"") from {0} where ""Id"" in (
                        Select distinct u.""Id"" from {0} u
                        Inner Join {1} gu On u.""Id"" = gu.""UserId"" where gu.""GroupId"" in (
                            Select distinct b.""Id"" from {2} a 
                            Inner join {2} b On b.""HierarchyCode"" like a.""HierarchyCode"" || '%' where a.""Id"" in (select distinct ""GroupId"" from {1} where {3})))", PrepareSqlForTableName("vg_Users"), PrepareSqlForTableName("vg_Group_Users"), PrepareSqlForTableName("vg_Group"), userIdPart);

            cmd.CommandText = cmd.CommandText + " " + where;
        }


        /// <summary>
        /// Calls the base GetAll for page 0 with an int.MaxValue page size and discards the result,
        /// so any effect comes from what the base GetAll does.
        /// </summary>
        public void RefreshAllPrincipal()
        {
            base.GetAll(0, int.MaxValue);
        }

        /// <summary>
        /// Statistics for this manager are described by the vg_Users table.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Users");
        }

        /// <summary>
        /// Returns each distinct ModuleName found in vg_Users, in the order the reader yields them.
        /// The list is empty when the table has no rows.
        /// </summary>
        public List<String> GetAllModuleNameByAllUserContent()
        {
            var ret = new List<string>();
            using (OracleCommand Cmd = this.Connection.CreateCommand())
            {
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = string.Format("select distinct \"ModuleName\" from {0}", this.PrepareSqlForTableName("vg_Users"));

                using (OracleDataReader oracleDataReader = Cmd.ExecuteReader())
                {
                    if (oracleDataReader.HasRows)
                    {
                        while (oracleDataReader.Read())
                        {
                            ret.Add(oracleDataReader.GetString(0));
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Convenience overload with no sort and no join, so the default LastModification
        /// descending order applies.
        /// </summary>
        private String GetQueryForPagination(int pageindex, int pagesize, string wherePattern)
        {
            return GetQueryForPagination(pageindex, pagesize, wherePattern, String.Empty, String.Empty);
        }

        /// <summary>
        /// Returns one page using a WITH clause. Rows are numbered by ROW_NUMBER over sortPattern,
        /// and COUNT() OVER() gives every row the full match count as VGTotalCount. The outer
        /// SELECT joins back to the table to fetch Data and keeps rows rn1..rn2, ordered by that
        /// number.
        /// </summary>
        private String GetQueryForPagination(int pageIndex, int pageSize, string wherePattern, string sortPattern, string innerJoinInWithClause)
        {
            // Bounds are 1-based and inclusive: pageIndex 2 with pageSize 10 gives rn1 21 and rn2
            // 30. They are computed in int, so a pageSize of int.MaxValue stays in range only at
            // pageIndex 0, giving 1 and 2147483647.
            int rn1 = pageIndex * pageSize + 1;
            int rn2 = (pageIndex + 1) * pageSize;

            string innerJoin = string.Empty;

            if (!string.IsNullOrEmpty(innerJoinInWithClause))
            {
                innerJoin = innerJoinInWithClause;
            }

            string where = string.Empty;

            // The pattern is inserted verbatim after the optional join. It has to start with WHERE
            // itself, as FindPrincipals' " Where 1=1 ..." does, and unqualified columns in it
            // refer to the alias u.
            if (!string.IsNullOrEmpty(wherePattern))
            {
                where = wherePattern;
            }

            // sortPattern must be a full "Order By ..." text, because it is placed inside
            // ROW_NUMBER() OVER (...).
            if (string.IsNullOrEmpty(sortPattern))
            {
                sortPattern = "Order By \"LastModification\" Desc";
            }

            StringBuilder builder = new StringBuilder();

            // Placeholders: {0} the table, {1} the order inside OVER, {2} the join text, {3} the
            // where text, {4} and {5} the row-number bounds.
            builder.Append("WITH X AS (SELECT COUNT(u.\"Id\") OVER() VGTotalCount, u.\"Id\", ROW_NUMBER() OVER ({1}) rownumber FROM {0} u {2} {3}) ");
            builder.Append("SELECT z.\"Id\", z.\"LastModification\", z.\"Data\", VGTotalCount, rownumber FROM {0} z INNER JOIN X On X.\"Id\" = z.\"Id\" WHERE rownumber >= {4} and rownumber <= {5} Order by rownumber ");

            return string.Format(builder.ToString(), PrepareSqlForTableName(this.TableName), sortPattern, innerJoin, where, rn1, rn2);
        }

        /// <summary>
        /// Convenience overload with no sort and no join for the restricted query.
        /// </summary>
        private String GetRestrictedQueryForPagination(int pageIndex, int pageSize, List<string> userids, string wherePattern)
        {
            return GetRestrictedQueryForPagination(pageIndex, pageSize, userids, wherePattern, String.Empty, String.Empty);
        }

        /// <summary>
        /// Same paging shape as GetQueryForPagination, with the group-hierarchy restriction of
        /// GetRestrictedQuery added as one more condition on u."Id".
        /// </summary>
        private String GetRestrictedQueryForPagination(int pageIndex, int pageSize, List<string> userIds, string wherePattern, string sortPattern, string innerJoinInWithClause)
        {
            int rn1 = pageIndex * pageSize + 1;
            int rn2 = (pageIndex + 1) * pageSize;

            string groupTableUser = PrepareSqlForTableName("vg_Group_Users");

            string userIdPart = "(";
            string prefix = "";
            foreach (string userId in userIds)
            {
                userIdPart += prefix + groupTableUser + ".\"UserId\" ='" + EscapeSqlLiteral(userId) + "'";
                prefix = " or ";
            }
            userIdPart += ")";

            string innerJoin = string.Empty;

            if (!string.IsNullOrEmpty(innerJoinInWithClause))
            {
                innerJoin = innerJoinInWithClause;
            }

            string where = string.Empty;

            // The caller's WHERE text is followed by "And" so the hierarchy condition can be
            // appended directly. FindPrincipals always passes a pattern that begins with " Where
            // 1=1 ".
            if (!string.IsNullOrEmpty(wherePattern))
            {
                where = string.Format(" {0} And ", wherePattern);
            }

            if (string.IsNullOrEmpty(sortPattern))
            {
                sortPattern = "Order By \"LastModification\" Desc";
            }

            StringBuilder builder = new StringBuilder();

            // Placeholders differ from the unrestricted builder: {1} join, {2} where, {3}
            // vg_Group_Users, {4} vg_Group, {5} the user id OR list, {6} and {7} the bounds, {8}
            // the order inside OVER.
            builder.Append("WITH X AS (SELECT COUNT(u.\"Id\") OVER() VGTotalCount, u.\"Id\", ROW_NUMBER() OVER ({8}) rownumber FROM {0} u {1} {2} ");
            builder.Append(@"u.""Id"" IN (SELECT DISTINCT u.""Id"" FROM {0} u Inner Join {3} gu ON u.""Id"" = gu.""UserId"" WHERE gu.""GroupId"" IN ");
            builder.Append(@"(SELECT DISTINCT b.""Id"" FROM {4} a INNER JOIN {4} b ON b.""HierarchyCode"" LIKE a.""HierarchyCode"" || '%' WHERE a.""Id"" IN (SELECT DISTINCT ""GroupId"" FROM {3} ");
            // The four closing parentheses end the inner IN lists and the WITH X clause;
            // userIdPart is already closed by itself.
            builder.Append("WHERE {5})))) ");
            builder.Append("SELECT z.\"Id\", z.\"LastModification\", z.\"Data\", VGTotalCount, rownumber FROM {0} z INNER JOIN X On X.\"Id\" = z.\"Id\" WHERE rownumber >= {6} and rownumber <= {7} Order by rownumber ");

            return string.Format(builder.ToString(), PrepareSqlForTableName("vg_Users"), innerJoin, where, PrepareSqlForTableName("vg_Group_Users"), PrepareSqlForTableName("vg_Group"), userIdPart, rn1, rn2, sortPattern);
        }

        /// <summary>
        /// Counts all principals, or only those whose ModuleName equals the given name when one is
        /// supplied; null or empty means no filter.
        /// </summary>
        public int GetPrincipalCount(string moduleName)
        {
            int count = 0;

            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") VGTotalCount" +
                       " FROM {0}", this.TableName);

                if (!String.IsNullOrEmpty(moduleName))
                {
                    cmd.CommandText = string.Format("{0} WHERE \"ModuleName\" = :p_ModuleName", cmd.CommandText);

                    // Uses the connection's static CreateInputParam overload with size 50, and the
                    // parameter name includes the leading colon.
                    cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam(":p_ModuleName", OracleDbType.NVarchar2, 50, moduleName));
                }

                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        // COUNT yields a single row, so the loop reads one value; with no row at
                        // all the result stays 0.
                        while (reader.Read())
                        {
                            count = reader.GetInt32(0);
                        }
                    }
                }
            }

            return count;
        }


        /// <summary>
        /// Counts principals who fall under the group-hierarchy restriction for the given user ids,
        /// optionally limited to one ModuleName.
        /// </summary>
        public int GetPrincipalRestrictedCount(List<string> userId, string moduleName)
        {
            int count = 0;
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                string groupTableUser = PrepareSqlForTableName("vg_Group_Users");

                // Unlike the other builders, this OR list is left unclosed. The first of the four
                // trailing parentheses in the query below closes it.
                string userIdPart = "(";
                string prefix = "";
                foreach (string uid in userId)
                {
                    userIdPart += prefix + groupTableUser + ".\"UserId\" ='" + EscapeSqlLiteral(uid) + "'";
                    prefix = " or ";
                }

                string whereForModule = string.Empty;

                if (!String.IsNullOrEmpty(moduleName))
                {
                    // The module condition ends in AND so that it sits between WHERE and the
                    // hierarchy IN condition; without a module name WHERE is followed directly by
                    // that condition.
                    whereForModule = @"u.""ModuleName"" = :ModuleName AND ";
                    cmd.Parameters.Add(CreateInputParam("ModuleName", OracleDbType.NVarchar2, moduleName));
                }

                StringBuilder builder = new StringBuilder();

                // The first Format writes "{0}" back into its own slot, so the later Format still
                // fills in the table name. DISTINCT collapses the identical per-row COUNT() OVER()
                // values into a single row.
                builder.Append(string.Format("SELECT DISTINCT COUNT(u.\"Id\") OVER() VGTotalCount FROM {0} u WHERE {1} ", "{0}", whereForModule));
                builder.Append(@"u.""Id"" IN (SELECT DISTINCT u.""Id"" FROM {0} u Inner Join {1} gu ON u.""Id"" = gu.""UserId"" WHERE gu.""GroupId"" IN ");
                builder.Append(@"(SELECT DISTINCT b.""Id"" FROM {2} a INNER JOIN {2} b ON b.""HierarchyCode"" LIKE a.""HierarchyCode"" || '%' WHERE a.""Id"" IN (SELECT DISTINCT ""GroupId"" FROM {1} ");
                builder.Append("WHERE {3}))))");

                string query = string.Format(builder.ToString(), PrepareSqlForTableName("vg_Users"), PrepareSqlForTableName("vg_Group_Users"), PrepareSqlForTableName("vg_Group"), userIdPart);

                cmd.CommandText = query;

                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // When nothing matches, the query returns no rows at all, so count
                            // stays 0.
                            count = reader.GetInt32(0);
                        }
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Gets the all for pageing.
        /// </summary>
        /// <param name="principalArgs">The principal search arguments.</param>
        /// <returns>All the collection for pageing</returns>
        public VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs)
        {
            // Every exception, whether thrown while building or while running the query, passes
            // through VGTrace.TraceException, and the exception that call returns is rethrown.
            try
            {
                // Defaults apply when an argument is absent: page 0 and an int.MaxValue page size,
                // which returns everything in one page.
                int _pageIndex = 0;
                int _pageSize = int.MaxValue;
                VGSortOrderType _sortOrder = VGSortOrderType.Ascending;
                VGPrincipalSortByColumnType _sortBy = VGPrincipalSortByColumnType.LastModificationDate;
                string _userId = string.Empty;
                List<string> _restrictedUserIds = new List<string>();
                string _userName = string.Empty;
                string _email = string.Empty;
                string _moduleName = string.Empty;
                bool _isApproved = false;
                bool _isLocked = false;

                Guid _groupId = Guid.Empty;
                List<string> _groupIds = null;

                VGIRoleInformation _roleInformation = null;

                Guid _profileAttributeId = Guid.Empty;
                VGProfileAttributeInformation _profileAttributeInformation = null;
                object _profileFromValue = null;
                object _profileToValue = null;

                // Starting with 1=1 lets every filter below begin with And, no matter which
                // filters are present.
                StringBuilder wherePattern = new StringBuilder(" Where 1=1 ");
                StringBuilder sortOrderByPattern = new StringBuilder();

                string strInnerJoin = string.Empty;
                string userTableAlias = string.Empty;

                List<VGRoleId> _roleIds = null;
                VGOperatorParameter operatorParam = VGOperatorParameter.OR;

                // The delegate only adds parameters and sets CommandText on the command it
                // receives. The captured locals above are filled in while it runs, not before.
                Command command = (cmd) =>
                {
                    // Initialize parameter
                    //
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.PageIndex))
                    {
                        _pageIndex = principalArgs.GetParam<int>(VGPrincipalParametersType.PageIndex);
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.PageSize))
                    {
                        _pageSize = principalArgs.GetParam<int>(VGPrincipalParametersType.PageSize);
                    }

                    // With no SortBy the order is LastModificationDate descending. With a SortBy
                    // but no SortOrder, the Ascending start value remains, and an explicit
                    // SortOrder overrides either case.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.SortBy))
                    {
                        _sortBy = principalArgs.GetParam<VGPrincipalSortByColumnType>(VGPrincipalParametersType.SortBy);
                    }
                    else
                    {
                        _sortBy = VGPrincipalSortByColumnType.LastModificationDate;
                        _sortOrder = VGSortOrderType.Descending;
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.SortOrder))
                    {
                        _sortOrder = principalArgs.GetParam<VGSortOrderType>(VGPrincipalParametersType.SortOrder);
                    }

                    // First and last name are not columns. Each row is ordered by a correlated
                    // subquery that reads the matching profile attribute from vg_UserProfileValues
                    // for u."Id", lowercased so case is ignored.
                    if (_sortBy == VGPrincipalSortByColumnType.FirstName || _sortBy == VGPrincipalSortByColumnType.LastName)
                    {
                        userTableAlias = "u";
                        var columnName = _sortBy == VGPrincipalSortByColumnType.FirstName ?
                           VGSecurityAdministrationBase.FirstNameAttribute.ToString() : VGSecurityAdministrationBase.LastNameAttribute.ToString();

                        var c = string.Format(" (select Lower(to_char(\"AttributeValue\")) from {0} where \"UserId\"=u.\"Id\" And \"AttributeId\" = '{1}' )", PrepareSqlForTableName("vg_UserProfileValues"), columnName);
                        var sortOrder = _sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";
                        var orderByClause = string.Format(" Order By {0} {1}", c, sortOrder.ToUpper());
                        sortOrderByPattern.Append(orderByClause);
                    }
                    else
                    {
                        // Any other sort key maps to a column through
                        // VGPrincipalSortingColumnHelper.
                        var column = VGPrincipalSortingColumnHelper.GetColumnName(_sortBy);
                        var sortOrder = _sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";
                        // Lower makes text column sorting case-insensitive; date and numeric
                        // columns are sorted by their value.
                        var orderExpression = (column == "LastModification" || column == "CreationDate" || column == "IsApproved" || column == "IsLocked")
                            ? string.Format("\"{0}\"", column)
                            : string.Format("Lower(\"{0}\")", column);
                        var orderByClause = string.Format(" Order By {0} {1}", orderExpression, sortOrder.ToUpper());
                        sortOrderByPattern.Append(orderByClause);
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.UserId))
                    {
                        _userId = principalArgs.GetParam<string>(VGPrincipalParametersType.UserId);
                        // A ".*" in the argument becomes the SQL % wildcard, and the value is
                        // lowercased and trimmed: " Jo.*" becomes "jo%", matched against
                        // Lower("Id").
                        _userId = _userId.Replace(".*", "%").ToLowerInvariant().Trim();
                        wherePattern.Append(" And Lower(\"Id\") Like :UserIdPattern ");
                        cmd.Parameters.Add(CreateInputParam("UserIdPattern", OracleDbType.NVarchar2, _userId));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.UserName))
                    {
                        _userName = principalArgs.GetParam<string>(VGPrincipalParametersType.UserName);
                        _userName = _userName.Replace(".*", "%");
                        _userName = _userName.ToLowerInvariant().Trim();
                        wherePattern.Append(" And Lower(\"Name\") Like :NamePattern ");
                        cmd.Parameters.Add(CreateInputParam("NamePattern", OracleDbType.NVarchar2, _userName));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.EmailAddress))
                    {
                        _email = principalArgs.GetParam<string>(VGPrincipalParametersType.EmailAddress);
                        _email = _email.Replace(".*", "%");
                        _email = _email.ToLowerInvariant().Trim();
                        wherePattern.Append(" And Lower(\"Email\") Like :EmailPattern ");
                        cmd.Parameters.Add(CreateInputParam("EmailPattern", OracleDbType.NVarchar2, _email));
                    }

                    // Excludes users who logged either of the two listed event ids at or after the
                    // given date. When the IsExcludeNewlyCreatedNotAuthenticatedUsers flag is set,
                    // users created at or after that date are excluded as well, through the UNION.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.LastActivityDate))
                    {
                        var lastActivityDate = principalArgs.GetParam<DateTime>(VGPrincipalParametersType.LastActivityDate);
                        cmd.Parameters.Add(CreateInputParam("LastActivityDate", OracleDbType.TimeStamp, lastActivityDate));
                        var forIsAnonymous = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsExcludeNewlyCreatedNotAuthenticatedUsers);
                        // This opens two parentheses; the optional UNION sits inside the outer
                        // one, which the Append(") ") below closes.
                        wherePattern.Append(string.Format(" And \"Id\" NOT IN  ((SELECT  distinct \"UserId\" FROM {2}  where  (\"EventId\" = {0} or \"EventId\" = {1})  And (\"DBTimeStamp\" >= :LastActivityDate) )", 10004, 10001, this.GetTableName("vg_Log")));
                        if (forIsAnonymous)
                        {
                            wherePattern.Append(string.Format("Union (  SELECT   distinct \"Id\"  from {0}   where  \"CreationDate\" >= :LastActivityDate  ) ", this.GetTableName("vg_Users")));
                        }
                        wherePattern.Append(") ");
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ModuleName))
                    {
                        _moduleName = principalArgs.GetParam<string>(VGPrincipalParametersType.ModuleName);
                        wherePattern.Append(" And \"ModuleName\" = :ModuleName ");
                        // The module name is trimmed but otherwise compared exactly, not with
                        // LIKE.
                        cmd.Parameters.Add(CreateInputParam("ModuleName", OracleDbType.NVarchar2, _moduleName.Trim()));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.IsApproved))
                    {
                        _isApproved = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsApproved);
                        int isApproved = _isApproved ? 1 : 0;
                        wherePattern.Append(" And \"IsApproved\" = :IsApproved ");
                        cmd.Parameters.Add(CreateInputParam("IsApproved", OracleDbType.Decimal, isApproved));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.IsLocked))
                    {
                        _isLocked = principalArgs.GetParam<bool>(VGPrincipalParametersType.IsLocked);
                        int isLocked = _isLocked ? 1 : 0;
                        wherePattern.Append(" And \"IsLocked\" = :IsLocked ");
                        cmd.Parameters.Add(CreateInputParam("IsLocked", OracleDbType.Decimal, isLocked));
                    }

                    // Keeps users holding the given role, matching both the role id and its
                    // application id.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.Role))
                    {
                        _roleInformation = principalArgs.GetParam<VGIRoleInformation>(VGPrincipalParametersType.Role);
                        cmd.Parameters.Add(CreateInputParam("RoleId", OracleDbType.NVarchar2, _roleInformation.RoleId.RoleId.ToString()));
                        cmd.Parameters.Add(CreateInputParam("ApplicationId", OracleDbType.NVarchar2, _roleInformation.RoleId.AppId.ToString()));

                        wherePattern.Append(string.Format(" And \"Id\" IN (SELECT \"UserId\" FROM {0} where \"RoleId\" = :RoleId and \"ApplicationId\" = :ApplicationId) ", this.GetTableName("vg_Users_Roles")));
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.GroupId))
                    {
                        _groupId = principalArgs.GetParam<Guid>(VGPrincipalParametersType.GroupId);
                        cmd.Parameters.Add(CreateInputParam("GroupId", OracleDbType.NVarchar2, _groupId.ToString()));
                        wherePattern.Append(this.PrepareSql(" And \"Id\" IN (SELECT \"UserId\" FROM  {0} WHERE \"GroupId\" = :GroupId ) ", "vg_Group_Users"));
                    }

                    // The group ids are quote-escaped and written inline as a literal IN list: a
                    // and b become 'a','b'.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.GroupIds))
                    {
                        _groupIds = principalArgs.GetParam<List<String>>(VGPrincipalParametersType.GroupIds);
                        List<String> csvLstGroupIds = new List<String>();

                        _groupIds.ForEach(x => { csvLstGroupIds.Add(string.Format("'{0}'", EscapeSqlLiteral(x))); });

                        string csvInGroups = String.Join(",", csvLstGroupIds.ToArray());
                        string strUsersInGroupWhere = this.GetTableName("vg_Group_Users");
                        wherePattern.Append(this.PrepareSql(String.Format(" And \"Id\" IN (SELECT \"UserId\" FROM  {1} WHERE \"GroupId\" IN ({0})) ", csvInGroups, strUsersInGroupWhere), "vg_Group_Users"));
                    }

                    // Each role gets numbered parameters, RoleIdItem0/AppIdItem0,
                    // RoleIdItem1/AppIdItem1 and so on. The pairs are joined with OR, since
                    // operatorParam is set to OR above, so a user holding any one of the roles
                    // matches.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.RolesIds))
                    {
                        _roleIds = principalArgs.GetParam<List<VGRoleId>>(VGPrincipalParametersType.RolesIds);

                        if (_roleIds != null && 0 < _roleIds.Count)
                        {
                            var whereInRoles = new List<string>();
                            for (int i = 0; i < _roleIds.Count; i++)
                            {
                                string roleParamName = "RoleIdItem" + i.ToString(CultureInfo.InvariantCulture);
                                string appParamName = "AppIdItem" + i.ToString(CultureInfo.InvariantCulture);
                                cmd.Parameters.Add(CreateInputParam(roleParamName, OracleDbType.NVarchar2, _roleIds[i].RoleId.ToString()));
                                cmd.Parameters.Add(CreateInputParam(appParamName, OracleDbType.NVarchar2, _roleIds[i].AppId.ToString()));
                                whereInRoles.Add(string.Format(@"(""RoleId"" = :{0} AND ""ApplicationId"" = :{1})", roleParamName, appParamName));
                            }
                            string allRolesInWhere = string.Join(operatorParam == VGOperatorParameter.AND ? " AND " : " OR ", whereInRoles);

                            string strUsersInRolesWhere = this.GetTableName("vg_Users_Roles");

                            string strSqlWhereClause = string.Format(" AND \"Id\" IN (SELECT \"UserId\" FROM {0} WHERE ( {1}))", strUsersInRolesWhere, allRolesInWhere);
                            wherePattern.Append(this.PrepareSql(strSqlWhereClause, "vg_Users_Roles"));
                        }
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeId))
                    {
                        _profileAttributeId = principalArgs.GetParam<Guid>(VGPrincipalParametersType.ProfileAttributeId);
                    }

                    // From and To values become invariant-culture strings with ".*" turned into %
                    // and are then lowercased.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeFromValue))
                    {
                        _profileFromValue = principalArgs.GetParam<object>(VGPrincipalParametersType.ProfileAttributeFromValue);
                        if (_profileFromValue != null)
                        {
                            _profileFromValue = Convert.ToString(_profileFromValue, System.Globalization.CultureInfo.InvariantCulture).Replace(".*", "%");
                            _profileFromValue = _profileFromValue.ToString().ToLowerInvariant();
                        }
                    }

                    // A missing or null To value takes the From value, which later selects the
                    // single-value comparison.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeToValue))
                    {
                        _profileToValue = principalArgs.GetParam<object>(VGPrincipalParametersType.ProfileAttributeToValue);
                        if (_profileToValue == null)
                        {
                            _profileToValue = _profileFromValue;
                        }
                        else
                        {
                            _profileToValue = Convert.ToString(_profileToValue, System.Globalization.CultureInfo.InvariantCulture).Replace(".*", "%");
                            _profileToValue = _profileToValue.ToString().ToLowerInvariant();
                        }
                    }
                    else
                    {
                        _profileToValue = _profileFromValue;
                    }

                    if (principalArgs.ContainsKey(VGPrincipalParametersType.ProfileAttributeInformation))
                    {
                        _profileAttributeInformation = principalArgs.GetParam<VGProfileAttributeInformation>(VGPrincipalParametersType.ProfileAttributeInformation);
                    }

                    // A single-value test is used when From equals To or the type is String, GUID
                    // or Boolean; otherwise the filter is a range. For an Integer attribute, from
                    // 5 to 9 gives BETWEEN, while from 5 alone gives To = From and an equality.
                    if (_profileAttributeInformation != null)
                    {
                        bool dateOrString = false;
                        if (_profileFromValue.Equals(_profileToValue) || _profileAttributeInformation.DataType == VGProfileDataType.String ||
                            _profileAttributeInformation.DataType == VGProfileDataType.GUID ||
                            _profileAttributeInformation.DataType == VGProfileDataType.Boolean)
                        {
                            dateOrString = true;
                        }

                        _profileAttributeId = _profileAttributeInformation.Id;
                        cmd.Parameters.Add(CreateInputParam("ProfileAttributeId", OracleDbType.NVarchar2, _profileAttributeId.ToString()));

                        string strWhereProfile = "WHERE \"AttributeId\" = :ProfileAttributeId  AND {0}";

                        // The Oracle parameter type for both bounds follows the attribute's
                        // VGProfileDataType, through CommonHelper.
                        OracleDbType dataType = Talmerex.VisualGuard.Security.Oracle.Common.CommonHelper.GetOracleDbType(_profileAttributeInformation.DataType);

                        if (dateOrString)
                        {
                            cmd.Parameters.Add(CreateInputParam("ProfileFromValue", dataType, _profileFromValue));

                            if (_profileAttributeInformation.DataType == VGProfileDataType.DateTime)
                            {
                                // DateTime values are parsed from the stored yyyy-MM-ddTHH:MI:SS
                                // text before comparison.
                                strWhereProfile = string.Format(strWhereProfile, " to_date(\"AttributeValue\", 'yyyy-MM-dd\"T\"HH24:MI:SS') = :ProfileFromValue ");
                            }
                            else if (_profileAttributeInformation.DataType == VGProfileDataType.Integer)
                            {
                                // BETWEEN with the same bound twice is an equality test on the
                                // text form of the value.
                                strWhereProfile = string.Format(strWhereProfile, " to_char(\"AttributeValue\") BETWEEN :ProfileFromValue AND :ProfileFromValue");
                            }
                            else if (_profileAttributeInformation.DataType == VGProfileDataType.GUID)
                            {
                                // GUID and the remaining types use a lowercase LIKE, so a % turned
                                // from ".*" acts as a wildcard.
                                strWhereProfile = string.Format(strWhereProfile, " Lower(to_char(\"AttributeValue\")) Like :ProfileFromValue");
                            }
                            else
                            {
                                strWhereProfile = string.Format(strWhereProfile, " Lower(to_char(\"AttributeValue\")) Like :ProfileFromValue");
                            }
                        }
                        else
                        {
                            cmd.Parameters.Add(CreateInputParam("ProfileFromValue", dataType, _profileFromValue));
                            cmd.Parameters.Add(CreateInputParam("ProfileToValue", dataType, _profileToValue));

                            if (_profileAttributeInformation.DataType == VGProfileDataType.DateTime)
                            {
                                strWhereProfile = string.Format(strWhereProfile, " to_date(\"AttributeValue\", 'yyyy-MM-dd\"T\"HH24:MI:SS') BETWEEN :ProfileFromValue AND :ProfileToValue ");
                            }
                            else
                            {
                                // Non-date ranges compare the to_char text of the stored value
                                // against the two bounds.
                                strWhereProfile = string.Format(strWhereProfile, " to_char(\"AttributeValue\") BETWEEN :ProfileFromValue AND :ProfileToValue");
                            }
                        }

                        // The attribute condition becomes a subquery: a user matches if any of
                        // their vg_UserProfileValues rows meets it.
                        string strWherePlusProfile = this.PrepareSql(" And \"Id\" IN (SELECT \"UserId\" FROM {0}  ", "vg_UserProfileValues") +
                                                     strWhereProfile.ToString() + ") ";

                        wherePattern.Append(strWherePlusProfile);
                    }

                    // With restricted user ids, the group-hierarchy paging query is used;
                    // otherwise the plain one is. Both receive the same WHERE text, ORDER BY text
                    // and the empty join.
                    if (principalArgs.ContainsKey(VGPrincipalParametersType.RestrictedUserIds))
                    {
                        _restrictedUserIds = principalArgs.GetParam<List<string>>(VGPrincipalParametersType.RestrictedUserIds);
                        cmd.CommandText = this.GetRestrictedQueryForPagination(_pageIndex, _pageSize, _restrictedUserIds, wherePattern.ToString(), sortOrderByPattern.ToString(), strInnerJoin);
                    }
                    else
                    {
                        cmd.CommandText = this.GetQueryForPagination(_pageIndex, _pageSize, wherePattern.ToString(), sortOrderByPattern.ToString(), strInnerJoin);
                    }
                };
                // The base GetAll receives the delegate; the result list it returns is handed
                // straight back to the caller.
                return this.GetAll(command);
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }
    }
}
