/*
 * Stores and reads role records for an Oracle repository. Each role is a row in vg_Roles holding
 * its name, serialized data, application id and a LastModification time stamp, and its profile
 * values are separate rows in vg_RoleProfileValues. The Prepare*Command overrides only fill an
 * OracleCommand, while Create, Update and Delete run their own commands and then keep the
 * profile-value rows in step with the role. LastModification works as an optimistic-concurrency
 * token: updates and most deletes match on it, and Create and Update set item.TimeStamp from
 * Connection.GetNow() before the profile rows are written, so those rows carry the role's stamp.
 * FindRoles turns finder arguments into a filtered, sorted and paged query through
 * PrepareGetAllCommandText.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Text;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CommonProfileAttribute;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Role;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Roles in table vg_Roles (their profile values in vg_RoleProfileValues); the Oracle form of the SQL Server repository's
    /// VGSqlServerRoleEntityManager, whose stored procedures vg_CreateRole / vg_UpdateRole become plain statements here
    /// (the time stamp comes from the repository's clock, the update checks the stored LastModification).
    /// </summary>
    internal class VGOracleRoleEntityManager : VGOracleInformationEntityManager<VGIRoleInformation>, VGIRoleEntityManager
    {
        private const string RoleTable = "vg_Roles";

        /// <summary>
        /// Hands the connection and the role table to the base manager; every command in this class
        /// is created from that connection.
        /// </summary>
        internal VGOracleRoleEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true, RoleTable)
        {
        }

        protected override void PrepareCreateCommand(VGIRoleInformation item, OracleCommand cmd)
        {
            // The stamp is stored on the item before binding, so the same value goes into the role
            // row here and, through Create, into each profile-value row written afterwards.
            item.TimeStamp = Connection.GetNow();
            cmd.CommandType = CommandType.Text;
            // With BindByName the :p_ parameters are matched by name; without it Oracle binds them
            // in the order they were added.
            cmd.BindByName = true;
            cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"Name\", \"Data\", \"AppId\", \"LastModification\") VALUES (:p_Id, :p_Name, :p_Data, :p_AppId, :p_LastModification)", RoleTable);
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, item.Name));
            // The whole item is serialized into the BLOB, while Name is also kept in its own
            // column so FindRoles can filter on it with LIKE.
            cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(item)));
            // A role of no application is stored with a NULL AppId (a shared role).
            cmd.Parameters.Add(CreateInputParam("p_AppId", OracleDbType.NVarchar2, item.Application == Guid.Empty ? null : item.Application.ToString()));
            cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.TimeStamp));
        }

        protected override void PrepareDeleteCommand(VGIRoleInformation item, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.BindByName = true;
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
            // A TimeStamp of DateTime.MaxValue deletes by Id alone. Any other value also requires
            // the stored LastModification to match, so a role changed since it was read is left in
            // place.
            if (item.TimeStamp == DateTime.MaxValue)
            {
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"Id\" = :p_Id", RoleTable);
                return;
            }
            cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"Id\" = :p_Id AND \"LastModification\" = :p_TimeStamp", RoleTable);
            cmd.Parameters.Add(CreateInputParam("p_TimeStamp", OracleDbType.TimeStamp, item.TimeStamp));
        }

        protected override void PrepareUpdateCommand(VGIRoleInformation item, OracleCommand cmd)
        {
            // Only builds the command with a fresh clock value; the public Update takes now itself
            // so it can copy it into item.TimeStamp once the row is changed.
            PrepareUpdateCommand(item, cmd, Connection.GetNow());
        }

        private void PrepareUpdateCommand(VGIRoleInformation item, OracleCommand cmd, DateTime now)
        {
            cmd.CommandType = CommandType.Text;
            cmd.BindByName = true;
            // The WHERE clause matches the stamp the item was read with, and the SET writes the
            // new one. For example, if the item was read at T1 and another writer has since
            // stamped the row T2, no row matches and the update affects 0 rows.
            cmd.CommandText = PrepareSql("UPDATE {0} SET \"Name\" = :p_Name, \"Data\" = :p_Data, \"LastModification\" = :p_Now WHERE \"Id\" = :p_Id AND \"LastModification\" = :p_LastModification", RoleTable);
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, item.Name));
            cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(item)));
            cmd.Parameters.Add(CreateInputParam("p_Now", OracleDbType.TimeStamp, now));
            // item.TimeStamp must still hold the value it was read with at this point; overwriting
            // it earlier would defeat the concurrency check.
            cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.TimeStamp));
        }

        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Returns the stamp first and the serialized data second, in that column order.
            cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} WHERE \"Id\" = :p_Id", RoleTable);
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, itemId));
        }

        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            // An empty condition selects every role, ordered newest first.
            cmd.CommandText = PrepareGetAllCommandText(string.Empty, pageIndex, pageSize, "ORDER BY \"LastModification\" DESC");
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0}", RoleTable);
        }

        /// <summary>Inserts the role with the repository's time stamp, then its profile values.</summary>
        public override VGIRoleInformation Create(VGIRoleInformation item)
        {
            try
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    // The role row is written first, so if the insert throws, no profile values
                    // are touched.
                    PrepareCreateCommand(item, cmd);
                    cmd.ExecuteNonQuery();
                }
                // This runs only after the insert succeeded, and it stamps the profile rows with
                // the TimeStamp set during PrepareCreateCommand.
                this.UpdateProfileValuesForRole(item);
                return item;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Rewrites the role when its stored LastModification is still the one it was read with, else raises
        /// VGConcurrencyException; then rewrites its profile values.
        /// </summary>
        public override VGIRoleInformation Update(VGIRoleInformation item)
        {
            try
            {
                // The clock is read once, so the role row, item.TimeStamp and the profile-value
                // rows all get the same value.
                DateTime now = Connection.GetNow();
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    PrepareUpdateCommand(item, cmd, now);
                    // Zero affected rows means either that no role has this id or that its
                    // LastModification no longer equals item.TimeStamp.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(string.Concat(item.RepositoryId, " (", typeof(VGIRoleInformation), ")"))));
                    }
                    // The item's stamp advances only after a successful update, so a failed call
                    // leaves the caller's original stamp for a retry.
                    item.TimeStamp = now;
                }
                this.UpdateProfileValuesForRole(item);
                return item;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>Removes the role's group links and profile values, then the role.</summary>
        public override void Delete(VGIRoleInformation item)
        {
            try
            {
                // Rows that refer to the role (group links, then profile values) are removed
                // before the role row itself. Unlike PrepareDeleteCommand, no time stamp is
                // checked. If a statement throws, the ones after it are not run.
                foreach (string[] statement in new[]
                {
                    new[] { "DELETE FROM {0} WHERE \"RoleId\" = :p_RoleId", "vg_Group_Roles" },
                    new[] { "DELETE FROM {0} WHERE \"RoleId\" = :p_RoleId", "vg_RoleProfileValues" },
                    new[] { "DELETE FROM {0} WHERE \"Id\" = :p_RoleId", RoleTable },
                })
                {
                    using (OracleCommand cmd = Connection.CreateCommand())
                    {
                        cmd.CommandText = PrepareSql(statement[0], statement[1]);
                        // BindByName is not set here, which works because each statement has only
                        // this one parameter, so positional binding still matches.
                        cmd.Parameters.Add(CreateInputParam("p_RoleId", OracleDbType.NVarchar2, 50, item.RepositoryId));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Counts the user links in vg_Users_Roles for this role within the given application;
        /// links of the same role under another application are not counted.
        /// </summary>
        public int GetNumberOfUsersForRoleID(VGRoleId roleID)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                cmd.CommandText = PrepareSql("SELECT COUNT(\"UserId\") FROM {0} WHERE \"RoleId\" = :p_RoleId AND \"ApplicationId\" = :p_ApplicationId", "vg_Users_Roles");
                cmd.Parameters.Add(CreateInputParam("p_RoleId", OracleDbType.NVarchar2, 50, roleID.RoleId.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_ApplicationId", OracleDbType.NVarchar2, 50, roleID.AppId.ToString()));
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(RoleTable);
        }

        /// <summary>One page of roles (pageIndex from 0) matching the condition, in the given order, each row with the total count.</summary>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize, string orderBy)
        {
            // The cast to long keeps pageIndex * pageSize from overflowing int. For example,
            // pageIndex 2 and pageSize 10 give first = 21 and last = 30.
            long first = (long)pageIndex * pageSize + 1;
            // A pageSize of int.MaxValue, which is FindRoles' default, removes the upper bound so
            // every row from first on is returned.
            long last = pageSize == int.MaxValue ? long.MaxValue : first + pageSize - 1;
            // The CTE numbers the matching ids in the requested order, and COUNT() OVER() repeats
            // the total number of matches, counted before paging, on every row. Braces in the
            // condition are doubled so they are not read as placeholders when {0} is filled in.
            // The outer select returns Id, LastModification, Data, VGTotalCount and rownumber at
            // indexes 0 to 4.
            string sql = "WITH X AS (SELECT COUNT(r.\"Id\") OVER() VGTotalCount, r.\"Id\", ROW_NUMBER() OVER (" + orderBy + ") rownumber FROM {0} r " + condition.Replace("{", "{{").Replace("}", "}}") + ") " +
                "SELECT U.\"Id\", U.\"LastModification\", U.\"Data\", X.VGTotalCount, X.rownumber FROM {0} U INNER JOIN X ON X.\"Id\" = U.\"Id\" " +
                "WHERE X.rownumber >= " + first.ToString(CultureInfo.InvariantCulture) + " AND X.rownumber <= " + last.ToString(CultureInfo.InvariantCulture) + " ORDER BY X.rownumber";
            return PrepareSql(sql, RoleTable);
        }

        /// <summary>
        /// Picks the parameter type for range bounds. Types other than Integer and Double fall back
        /// to NVarchar2, so bounds of those types are compared as text.
        /// </summary>
        private static OracleDbType GetOracleDbType(VGCommonProfileDataType attributeDataType)
        {
            switch (attributeDataType)
            {
                case VGCommonProfileDataType.Integer:
                    return OracleDbType.Int32;
                case VGCommonProfileDataType.Double:
                    return OracleDbType.Double;
                default:
                    return OracleDbType.NVarchar2;
            }
        }

        /// <summary>Replaces the role's profile values by those of its collection, stamped with the role's time stamp.</summary>
        private void UpdateProfileValuesForRole(VGIRoleInformation item)
        {
            // Saving replaces the profile values wholesale: the role's existing rows are deleted
            // first, and an empty collection leaves none.
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"RoleId\" = :p_RoleId", "vg_RoleProfileValues");
                cmd.Parameters.Add(CreateInputParam("p_RoleId", OracleDbType.NVarchar2, 50, item.RepositoryId));
                cmd.ExecuteNonQuery();
            }
            foreach (var profileValue in item.ProfileValueCollection)
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"RoleId\", \"AttributeId\", \"AttributeValue\", \"AttributeValueImage\", \"Data\", \"LastModification\") " +
                        "VALUES (:p_Id, :p_RoleId, :p_AttributeId, :p_AttributeValue, NULL, NULL, :p_LastModification)", "vg_RoleProfileValues");
                    // A new id is generated on every save, so profile-value row ids change each
                    // time the role is written.
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, Guid.NewGuid().ToString()));
                    cmd.Parameters.Add(CreateInputParam("p_RoleId", OracleDbType.NVarchar2, 50, item.RepositoryId));
                    cmd.Parameters.Add(CreateInputParam("p_AttributeId", OracleDbType.NVarchar2, 50, profileValue.ProfileAttributeId.ToString()));
                    // Values are stored as invariant-culture text, so 1.5 is written as "1.5"
                    // under any culture. This is also the form FindRoles matches with LIKE.
                    cmd.Parameters.Add(CreateInputParam("p_AttributeValue", OracleDbType.NVarchar2, Convert.ToString(profileValue.Value, CultureInfo.InvariantCulture)));
                    cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.TimeStamp));
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new VGInvalidOperationException(string.Format("Could not insert profileValue for property '{0}' for role Id: {1}", profileValue.Name, item.Id));
                    }
                }
                // Each value object gets the role's stamp only after its own row was inserted.
                profileValue.LastModification = item.TimeStamp;
            }
        }

        /// <summary>Finds the roles matching the finder's arguments, one page of them, with the total count.</summary>
        public VGCraftList<VGIRoleInformation> FindRoles(VGRoleFinderArgs args)
        {
            // The defaults are the first page, with no size limit, sorted by last modification
            // date.
            int pageIndex = 0;
            int pageSize = int.MaxValue;
            VGSortOrderType sortOrder = VGSortOrderType.Ascending;
            VGRoleSortByColumnType sortColumnType = VGRoleSortByColumnType.LastModificationDate;
            // Starting with "WHERE 1=1" lets each filter below be appended with a leading AND.
            StringBuilder condition = new StringBuilder("WHERE 1=1 ");
            // The subqueries name their tables directly rather than through PrepareSql, so they
            // need the schema prefix themselves; an empty schema leaves the table names
            // unqualified.
            string schemaPrefix = Connection.Schema.Length == 0 ? string.Empty : "\"" + Connection.Schema + "\".";

            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                if (args.ContainsKey(VGRoleFinderParameterTypes.PageIndex))
                {
                    pageIndex = args.GetParam<int>(VGRoleFinderParameterTypes.PageIndex);
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.PageSize))
                {
                    pageSize = args.GetParam<int>(VGRoleFinderParameterTypes.PageSize);
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.SortBy))
                {
                    sortColumnType = args.GetParam<VGRoleSortByColumnType>(VGRoleFinderParameterTypes.SortBy);
                }
                else
                {
                    // Without SortBy the order becomes descending, so newest first. With SortBy
                    // but no SortOrder it stays ascending. An explicit SortOrder wins in either
                    // case.
                    sortOrder = VGSortOrderType.Descending;
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.SortOrder))
                {
                    sortOrder = args.GetParam<VGSortOrderType>(VGRoleFinderParameterTypes.SortOrder);
                }
                // The helper's bracketed column names are turned into Oracle quoted identifiers,
                // so [Name] becomes "Name".
                string sortColumn = VGRolSortingHelper.GetColumnName(sortColumnType).Replace("[", "\"").Replace("]", "\"");
                string orderBy = string.Format("ORDER BY {0} {1}", sortColumn, sortOrder == VGSortOrderType.Ascending ? "ASC" : "DESC");

                if (args.ContainsKey(VGRoleFinderParameterTypes.Name))
                {
                    condition.Append(" AND \"Name\" LIKE :p_RoleName");
                    // ".*" in the name is turned into the SQL wildcard, so "Adm.*" matches every
                    // name starting with "Adm".
                    cmd.Parameters.Add(CreateInputParam("p_RoleName", OracleDbType.NVarchar2, args.GetParam<string>(VGRoleFinderParameterTypes.Name).Replace(".*", "%")));
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.RoleId))
                {
                    condition.Append(" AND \"Id\" = :p_RoleId");
                    cmd.Parameters.Add(CreateInputParam("p_RoleId", OracleDbType.NVarchar2, args.GetParam<Guid>(VGRoleFinderParameterTypes.RoleId).ToString()));
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.AppId))
                {
                    condition.Append(" AND \"AppId\" = :p_AppId");
                    cmd.Parameters.Add(CreateInputParam("p_AppId", OracleDbType.NVarchar2, args.GetParam<Guid>(VGRoleFinderParameterTypes.AppId).ToString()));
                }
                // The key alone does nothing; the filter applies only when its value is true.
                if (args.ContainsKey(VGRoleFinderParameterTypes.IsSharedRoleOnly) && args.GetParam<bool>(VGRoleFinderParameterTypes.IsSharedRoleOnly))
                {
                    condition.Append(" AND \"AppId\" IS NULL");
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.UserId))
                {
                    condition.Append(" AND \"Id\" IN (SELECT DISTINCT \"RoleId\" FROM " + schemaPrefix + "\"vg_Users_Roles\" WHERE \"UserId\" = :p_UserId)");
                    // The user id is bound as the given string, while group, role and application
                    // ids are bound as Guid text.
                    cmd.Parameters.Add(CreateInputParam("p_UserId", OracleDbType.NVarchar2, args.GetParam<string>(VGRoleFinderParameterTypes.UserId)));
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.GroupId))
                {
                    condition.Append(" AND \"Id\" IN (SELECT DISTINCT \"RoleId\" FROM " + schemaPrefix + "\"vg_Group_Roles\" WHERE \"GroupId\" = :p_GroupId)");
                    cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, args.GetParam<Guid>(VGRoleFinderParameterTypes.GroupId).ToString()));
                }
                if (args.ContainsKey(VGRoleFinderParameterTypes.VGRoleProfileAttributeInformation))
                {
                    var attribute = args.GetParam<VGRoleProfileAttributeInformation>(VGRoleFinderParameterTypes.VGRoleProfileAttributeInformation);
                    object from = args.ContainsKey(VGRoleFinderParameterTypes.profile_FromValue) ? args.GetParam<object>(VGRoleFinderParameterTypes.profile_FromValue) : null;
                    object to = args.ContainsKey(VGRoleFinderParameterTypes.profile_ToValue) ? args.GetParam<object>(VGRoleFinderParameterTypes.profile_ToValue) : null;
                    // A missing upper bound takes the lower one, which turns the search into a
                    // match on a single value.
                    to = to ?? from;
                    cmd.Parameters.Add(CreateInputParam("p_AttributeId", OracleDbType.NVarchar2, attribute.Id.ToString()));
                    string query = " AND \"Id\" IN (SELECT DISTINCT \"RoleId\" FROM " + schemaPrefix + "\"vg_RoleProfileValues\" WHERE \"AttributeId\" = :p_AttributeId AND {0})";
                    // Equal bounds, or String and Guid attributes, use LIKE on the stored text
                    // with ".*" as a wildcard. Other types use BETWEEN with typed parameters. For
                    // example, an Integer from 5 to 10 gives BETWEEN, while from 5 with no to
                    // gives LIKE '5'.
                    if (from.Equals(to) || attribute.DataTypeEnum == VGCommonProfileDataType.String || attribute.DataTypeEnum == VGCommonProfileDataType.Guid)
                    {
                        cmd.Parameters.Add(CreateInputParam("p_From", OracleDbType.NVarchar2, Convert.ToString(from, CultureInfo.InvariantCulture).Replace(".*", "%")));
                        query = string.Format(query, "\"AttributeValue\" LIKE :p_From");
                    }
                    else
                    {
                        OracleDbType valueType = GetOracleDbType(attribute.DataTypeEnum);
                        cmd.Parameters.Add(CreateInputParam("p_From", valueType, from));
                        cmd.Parameters.Add(CreateInputParam("p_To", valueType, to));
                        query = string.Format(query, "\"AttributeValue\" BETWEEN :p_From AND :p_To");
                    }
                    condition.Append(query);
                }

                cmd.CommandText = PrepareGetAllCommandText(condition.ToString(), pageIndex, pageSize, orderBy);

                VGCraftList<VGIRoleInformation> list = new VGCraftList<VGIRoleInformation>();
                // SequentialAccess requires columns to be read in increasing index order, which is
                // why the stamp, then the data, then the count are read in that sequence.
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    while (reader.Read())
                    {
                        reader.GetString(0);
                        // Builds the role from the LastModification at index 1 and the serialized
                        // data at index 2.
                        VGIRoleInformation item = this.GetFromReader(reader, reader.GetDateTime(1), 2);
                        // The window count arrives as an Oracle NUMBER, so it is read as a
                        // decimal. Every row carries the same total, so the last one read stands.
                        // With no rows, TotalRecords keeps the list's initial value.
                        list.TotalRecords = Convert.ToInt32(reader.GetDecimal(3));
                        // Rows that yield no item are left out of the list but are still included
                        // in TotalRecords.
                        if (item != null)
                        {
                            list.Add(item);
                        }
                    }
                }
                return list;
            }
        }
    }
}
