/*
 * Stores groups in Oracle and keeps their link tables and profile values in step with each group
 * row. Create and Update first give the group a hierarchy code through SetHierarchyCode and write
 * the row with the parameters built by AddGroupParameters. They then insert or diff role and user
 * links and finally rewrite the group's profile values, all stamped with one Connection.GetNow()
 * value. Update writes only while the stored LastModification still equals the group's TimeStamp.
 * Reads prefer the serialized Data column and fall back to GetFromDB, and FindGroups builds a
 * bound WHERE clause that GetQueryForPagination wraps in a numbered, counted page.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CommonProfileAttribute;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Group;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Role;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Groups in table vg_Group, their members in vg_Group_Users, their roles in vg_Group_Roles and their profile values in
    /// vg_GroupProfileValues; the Oracle form of the SQL Server repository's VGSqlServerGroupEntityManager (same columns,
    /// quoted names, ':' parameters, flags stored as "1"/"0").
    /// </summary>
    internal class VGOracleGroupEntityManager : VGOracleInformationEntityManager<VGGroupInformation>, VGIGroupEntityManager
    {
        /// <summary>
        /// Bare table name handed to PrepareSql for {0} in most statements and to the base
        /// constructor; the hand-built subqueries in FindGroups name their tables with schemaPrefix
        /// instead.
        /// </summary>
        private const string GroupTable = "vg_Group";

        internal VGOracleGroupEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true, GroupTable)
        {
        }

        /// <summary>
        /// Gives the group the hierarchy code it has among its siblings, or the first free one: the parent's code followed by
        /// four hexadecimal digits.
        /// </summary>
        public void SetHierarchyCode(VGGroupInformation group)
        {
            List<VGGroupStruct> siblings = new List<VGGroupStruct>();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT \"Id\", \"HierarchyCode\" FROM {0} WHERE \"ParentGroupId\" = :p_Id", GroupTable);
                // Ids are bound as 36-character Guid strings, which fit the size of 50 used for
                // every id parameter in this class.
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, group.VGGroupParent.ToString()));
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        VGGroupStruct sibling = new VGGroupStruct();
                        sibling.Id = new Guid(reader.GetString(0));
                        // HierarchyCode is written as NChar (see AddGroupParameters), which Oracle
                        // blank-pads to the column length, so the padding is trimmed before codes
                        // are compared or reused.
                        sibling.HierarchyCode = reader.GetString(1).Trim();
                        // A group already stored under this parent gets back the code it has there
                        // and nothing new is generated; this is what happens when Update is given
                        // an unmoved group with an empty code.
                        if (sibling.Id == group.Id)
                        {
                            group.HierarchyCode = sibling.HierarchyCode;
                            return;
                        }
                        siblings.Add(sibling);
                    }
                }
            }

            // The parent supplies the prefix; with no parent, or when Get finds no group for the
            // id, the code is only the four digits of this level.
            VGGroupInformation parent = group.VGGroupParent != Guid.Empty ? this.Get(group.VGGroupParent) : null;
            string hierarchyCode;
            // Candidate suffixes start at 1 and rise until one is used by no sibling, so the
            // lowest free code is taken and gaps left by removed groups are filled first.
            int i = 0;
            do
            {
                ++i;
                // Only the two low bytes of i feed the code, so 65535 is the last usable value and
                // a parent can have at most 65535 distinct child codes.
                if (i >= 65536)
                {
                    throw new InvalidOperationException("Too Many groups.(The id is too big)");
                }
                // On a little-endian machine bytes[0] is the low byte and is written first: i = 1
                // gives "0100", i = 256 gives "0001", and i = 300 (0x012C) gives "2C01".
                byte[] bytes = BitConverter.GetBytes(i);
                hierarchyCode = string.Format("{0:X2}{1:X2}", bytes[0], bytes[1]);
                if (parent != null)
                {
                    // Sibling codes are read in full, prefix included, so the candidate gets the
                    // prefix before the comparison; with parent code "0100" the first candidate is
                    // "01000100".
                    hierarchyCode = parent.HierarchyCode + hierarchyCode;
                }
            }
            while (siblings.Exists(x => x.HierarchyCode == hierarchyCode));
            group.HierarchyCode = hierarchyCode;
        }

        /// <summary>
        /// Binds every group column except the concurrency value; Create and Update both call it
        /// after setting BindByName, so each value reaches its placeholder by name whatever the
        /// order in which it is added.
        /// </summary>
        private void AddGroupParameters(VGGroupInformation group, OracleCommand cmd, DateTime now)
        {
            cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, group.Name));
            cmd.Parameters.Add(CreateInputParam("p_Now", OracleDbType.TimeStamp, now));
            cmd.Parameters.Add(CreateInputParam("p_Description", OracleDbType.NClob, group.Description));
            // Serialize runs here, after the hierarchy code has been set, so the stored blob
            // carries the same code as the HierarchyCode column.
            cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(group)));
            cmd.Parameters.Add(CreateInputParam("p_ParentGroupId", OracleDbType.NVarchar2, group.VGGroupParent.ToString()));
            cmd.Parameters.Add(CreateInputParam("p_Priority", OracleDbType.Int32, group.Priority));
            cmd.Parameters.Add(CreateInputParam("p_Data1", OracleDbType.NClob, group.Data1));
            cmd.Parameters.Add(CreateInputParam("p_Data2", OracleDbType.NClob, group.Data2));
            cmd.Parameters.Add(CreateInputParam("p_Data3", OracleDbType.NClob, group.Data3));
            cmd.Parameters.Add(CreateInputParam("p_HierarchyCode", OracleDbType.NChar, group.HierarchyCode));
            cmd.Parameters.Add(CreateInputParam("p_IsMultiUserProfileSupported", OracleDbType.Char, group.IsMultiUserProfileSupported ? "1" : "0"));
            // p_Id is added last although the INSERT lists Id first; this works only because the
            // callers turn on BindByName, as OracleCommand otherwise binds by position.
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, group.Id.ToString()));
        }

        /// <summary>Inserts the group, then its role and user links and its profile values.</summary>
        public override VGGroupInformation Create(VGGroupInformation group)
        {
            // One clock value serves as the row's LastModification and, below, as group.TimeStamp
            // and the profile values' stamp, so the object in hand matches what was stored.
            DateTime now = Connection.GetNow();
            // A code supplied by the caller is kept as is; only an empty one is computed.
            if (string.IsNullOrEmpty(group.HierarchyCode))
            {
                this.SetHierarchyCode(group);
            }
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.BindByName = true;
                AddGroupParameters(group, cmd, now);
                cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"Name\", \"LastModification\", \"Description\", \"Data\", \"ParentGroupId\", \"Priority\", " +
                    "\"Data1\", \"Data2\", \"Data3\", \"HierarchyCode\", \"IsMultiUserProfileSupported\") VALUES (:p_Id, :p_Name, :p_Now, :p_Description, :p_Data, " +
                    ":p_ParentGroupId, :p_Priority, :p_Data1, :p_Data2, :p_Data3, :p_HierarchyCode, :p_IsMultiUserProfileSupported)", GroupTable);
                // The affected-row count is not checked here, unlike in Update.
                cmd.ExecuteNonQuery();
            }
            // TimeStamp must equal the stored LastModification, because Update uses it as the
            // expected value, and UpdateGroupProfileValues below stamps the values with it.
            group.TimeStamp = now;

            foreach (var role in group.VGRoleIds)
            {
                // Null entries in VGRoleIds are skipped, here and in Update.
                if (role != null)
                {
                    InsertGroupRole(group, role, role.IsRoleAssignedToDescendantGroups);
                }
            }
            // Users is walked as it stands, so an id listed twice is inserted twice; Update
            // instead compares sets.
            foreach (var user in group.Users)
            {
                GroupUserCommand("INSERT INTO {0} (\"GroupId\", \"UserId\") VALUES (:p_GroupId, :p_UserId)", group, user);
            }
            this.UpdateGroupProfileValues(group);
            return group;
        }

        /// <summary>
        /// Rewrites the group when its stored LastModification is still the one it was read with (else VGConcurrencyException),
        /// then brings its role and user links in line with the stored copy.
        /// </summary>
        public override VGGroupInformation Update(VGGroupInformation group)
        {
            DateTime now = Connection.GetNow();
            // The stored copy is read before anything is written; it is the baseline for the
            // parent check, the profile cleanup and the role and user diffs below.
            VGGroupInformation originalGroup = this.Get(group.Id);
            // A moved group needs a code under its new parent: SetHierarchyCode does not find it
            // among the new siblings and so picks the first free code there.
            if (group.VGGroupParent != originalGroup.VGGroupParent || string.IsNullOrEmpty(group.HierarchyCode))
            {
                this.SetHierarchyCode(group);
            }
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.BindByName = true;
                AddGroupParameters(group, cmd, now);
                // The caller's TimeStamp is the LastModification it read; the WHERE clause matches
                // only if no other write has changed the row since.
                cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, group.TimeStamp));
                cmd.CommandText = PrepareSql("UPDATE {0} SET \"Name\" = :p_Name, \"LastModification\" = :p_Now, \"Description\" = :p_Description, \"Data\" = :p_Data, " +
                    "\"ParentGroupId\" = :p_ParentGroupId, \"Priority\" = :p_Priority, \"Data1\" = :p_Data1, \"Data2\" = :p_Data2, \"Data3\" = :p_Data3, " +
                    "\"HierarchyCode\" = :p_HierarchyCode, \"IsMultiUserProfileSupported\" = :p_IsMultiUserProfileSupported " +
                    "WHERE \"Id\" = :p_Id AND \"LastModification\" = :p_LastModification", GroupTable);
                // Zero rows means either a newer LastModification or a missing Id; both surface as
                // VGConcurrencyException, and no link or profile rows have been touched yet.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(string.Format("{0} ({1})", group.Id.ToString(), typeof(VGGroupInformation)))));
                }

                // Profile values held per user of the group lose their meaning once the group stops supporting them.
                if ((!group.IsMultiUserProfileSupported && originalGroup.IsMultiUserProfileSupported) || (!group.IsContextual && originalGroup.IsContextual))
                {
                    // The same command is reused for the cleanup, so the update's parameters are
                    // cleared and only p_Id is bound for the DELETE on vg_UserProfileValues.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, group.Id.ToString()));
                    cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"GroupId\" = :p_Id", "vg_UserProfileValues");
                    cmd.ExecuteNonQuery();
                }
            }
            // Set only after the checked update succeeded, so a failed Update leaves the caller's
            // TimeStamp as it was.
            group.TimeStamp = now;

            foreach (var role in group.VGRoleIds)
            {
                if (role == null)
                {
                    continue;
                }
                // A role link is matched on RoleId plus AppId; a match with a different descendant
                // flag is updated in place rather than deleted and inserted again.
                var originalRole = originalGroup.VGRoleIds.Find(x => x != null && x.RoleId == role.RoleId && x.AppId == role.AppId);
                if (originalRole == null)
                {
                    InsertGroupRole(group, role, role.IsRoleAssignedToDescendantGroups);
                }
                else if (originalRole.IsRoleAssignedToDescendantGroups != role.IsRoleAssignedToDescendantGroups)
                {
                    GroupRoleCommand("UPDATE {0} SET \"IsAssignedToDescendantGroups\" = :p_IsAssigned WHERE \"GroupId\" = :p_GroupId AND \"RoleId\" = :p_RoleId AND \"ApplicationId\" = :p_ApplicationId",
                        group, role, role.IsRoleAssignedToDescendantGroups);
                }
            }
            // Removal uses List.Contains, so it relies on VGRoleId's own equality rather than the
            // RoleId and AppId match used for additions.
            foreach (var role in originalGroup.VGRoleIds)
            {
                if (role != null && !group.VGRoleIds.Contains(role))
                {
                    GroupRoleCommand("DELETE FROM {0} WHERE \"GroupId\" = :p_GroupId AND \"RoleId\" = :p_RoleId AND \"ApplicationId\" = :p_ApplicationId", group, role, null);
                }
            }

            // Sets make the user diff by exact, case-sensitive string equality and drop
            // duplicates: with stored {"a","b"} and new {"b","c"}, "c" is inserted and "a"
            // removed.
            var users = new HashSet<string>(group.Users);
            var originalUsers = new HashSet<string>(originalGroup.Users);
            foreach (var user in users.Where(x => !originalUsers.Contains(x)))
            {
                GroupUserCommand("INSERT INTO {0} (\"GroupId\", \"UserId\") VALUES (:p_GroupId, :p_UserId)", group, user);
            }
            foreach (var user in originalUsers.Where(x => !users.Contains(x)))
            {
                // A user leaving the group also loses the per-user profile values held for this
                // group, deleted by GroupId and UserId.
                GroupUserCommand("DELETE FROM {0} WHERE \"GroupId\" = :p_GroupId AND \"UserId\" = :p_UserId", group, user);
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.BindByName = true;
                    cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"GroupId\" = :p_GroupId AND \"UserId\" = :p_UserId", "vg_UserProfileValues");
                    cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, 50, group.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("p_UserId", OracleDbType.NVarchar2, user));
                    cmd.ExecuteNonQuery();
                }
            }

            // Profile values are rewritten after TimeStamp has taken the new value, so they carry
            // the same stamp as the group row.
            this.UpdateGroupProfileValues(group);
            return group;
        }

        /// <summary>
        /// Each link row gets its own fresh Guid as Id, separate from the group, role and
        /// application ids it joins.
        /// </summary>
        private void InsertGroupRole(VGGroupInformation group, VGRoleId role, bool assignedToDescendants)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"GroupId\", \"RoleId\", \"ApplicationId\", \"IsAssignedToDescendantGroups\") " +
                    "VALUES (:p_Id, :p_GroupId, :p_RoleId, :p_ApplicationId, :p_IsAssigned)", "vg_Group_Roles");
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, Guid.NewGuid().ToString()));
                cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, 50, group.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_RoleId", OracleDbType.NVarchar2, 50, role.RoleId.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_ApplicationId", OracleDbType.NVarchar2, 50, role.AppId.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_IsAssigned", OracleDbType.Char, assignedToDescendants ? "1" : "0"));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs an UPDATE or DELETE on vg_Group_Roles keyed by group, role and application; passing
        /// null for the flag leaves p_IsAssigned unbound, matching the DELETE, which has no such
        /// placeholder.
        /// </summary>
        private void GroupRoleCommand(string sql, VGGroupInformation group, VGRoleId role, bool? assignedToDescendants)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                cmd.CommandText = PrepareSql(sql, "vg_Group_Roles");
                cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, 50, group.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_RoleId", OracleDbType.NVarchar2, 50, role.RoleId.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_ApplicationId", OracleDbType.NVarchar2, 50, role.AppId.ToString()));
                if (assignedToDescendants.HasValue)
                {
                    cmd.Parameters.Add(CreateInputParam("p_IsAssigned", OracleDbType.Char, assignedToDescendants.Value ? "1" : "0"));
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Shared by the insert and delete of a group-user link; the user id is bound without a
        /// size, unlike the Guid ids.
        /// </summary>
        private void GroupUserCommand(string sql, VGGroupInformation group, string user)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                cmd.CommandText = PrepareSql(sql, "vg_Group_Users");
                cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, 50, group.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_UserId", OracleDbType.NVarchar2, user));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Replaces the group's profile values by those of its collection, stamped with the group's time stamp.</summary>
        private void UpdateGroupProfileValues(VGGroupInformation group)
        {
            // Every existing value row for the group is deleted first, so the insert loop rebuilds
            // the set from ProfileValueCollection; these rows are keyed by group.RepositoryId,
            // while the link tables use group.Id.ToString().
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"GroupId\" = :p_GroupId", "vg_GroupProfileValues");
                cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, 50, group.RepositoryId));
                cmd.ExecuteNonQuery();
            }
            foreach (var value in group.ProfileValueCollection)
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    // Only the id, attribute and text value are written; AttributeValueImage and
                    // Data are always stored as NULL.
                    cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"GroupId\", \"AttributeId\", \"AttributeValue\", \"AttributeValueImage\", \"Data\", \"LastModification\") " +
                        "VALUES (:p_Id, :p_GroupId, :p_AttributeId, :p_AttributeValue, NULL, NULL, :p_LastModification)", "vg_GroupProfileValues");
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, Guid.NewGuid().ToString()));
                    cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, 50, group.RepositoryId));
                    cmd.Parameters.Add(CreateInputParam("p_AttributeId", OracleDbType.NVarchar2, 50, value.ProfileAttributeId.ToString()));
                    // Values are stored as invariant text, so a double 1234.5 is written as
                    // "1234.5" whatever the current culture.
                    cmd.Parameters.Add(CreateInputParam("p_AttributeValue", OracleDbType.NVarchar2, Convert.ToString(value.Value, CultureInfo.InvariantCulture)));
                    cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, group.TimeStamp));
                    // A value that inserts no row stops the loop with VGInvalidOperationException
                    // naming the attribute, after earlier values have already been written.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new VGInvalidOperationException(string.Format("Could not insert group profileValue for property '{0}' for group Id: {1}", value.Name, group.Id));
                    }
                }
                // The in-memory value is stamped only after its row was inserted.
                value.LastModification = group.TimeStamp;
            }
        }

        /// <summary>Removes the group's links and profile values, detaches its child groups, then removes the group.</summary>
        public override void Delete(VGGroupInformation item)
        {
            // now is used only by the statement that moves the child groups' LastModification.
            DateTime now = Connection.GetNow();
            // Statement order: links first, then child groups are detached, then the group's
            // profile values, the group row itself and finally the per-user profile values held
            // for this group.
            string[][] statements =
            {
                new[] { "DELETE FROM {0} WHERE \"GroupId\" = :p_Id", "vg_Group_Roles" },
                new[] { "DELETE FROM {0} WHERE \"GroupId\" = :p_Id", "vg_Group_Users" },
                new[] { "UPDATE {0} SET \"ParentGroupId\" = '00000000-0000-0000-0000-000000000000', \"LastModification\" = :p_Now WHERE \"ParentGroupId\" = :p_Id", GroupTable },
                new[] { "DELETE FROM {0} WHERE \"GroupId\" = :p_Id", "vg_GroupProfileValues" },
                new[] { "DELETE FROM {0} WHERE \"Id\" = :p_Id", GroupTable },
                new[] { "DELETE FROM {0} WHERE \"GroupId\" = :p_Id", "vg_UserProfileValues" },
            };
            // Each statement gets a fresh command, and p_Id, the group's id as a Guid string, is
            // bound for all of them.
            foreach (string[] statement in statements)
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.BindByName = true;
                    cmd.CommandText = PrepareSql(statement[0], statement[1]);
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                    // Only the child-detaching UPDATE uses :p_Now; moving the children's
                    // LastModification makes any copy of them read before this delete fail
                    // Update's concurrency check.
                    if (statement[0].Contains(":p_Now"))
                    {
                        cmd.Parameters.Add(CreateInputParam("p_Now", OracleDbType.TimeStamp, now));
                    }
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Reads the group from its serialized Data, or from its columns and links when Data is empty.</summary>
        public override VGGroupInformation Get(string itemId)
        {
            VGGroupInformation group = null;
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT \"Id\", \"LastModification\", \"Data\" FROM {0} WHERE \"Id\" = :p_Id", GroupTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, itemId));
                // Only Id, LastModification and Data are selected; under SequentialAccess columns
                // must be taken in ascending order, so the timestamp at 1 is read before the blob
                // at 2.
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.Read())
                    {
                        DateTime lastModification = reader.GetDateTime(1);
                        group = this.GetFromReader(reader, lastModification, 2);
                    }
                }
            }
            // group stays null when no row matches or GetFromReader gives null; GetFromDB then
            // reads the columns, and itself returns null when the row does not exist.
            return group ?? this.GetFromDB(itemId);
        }

        /// <summary>
        /// Builds the group from its columns and link tables. IsMultiUserProfileSupported is not
        /// selected, and role links land in Roles as RoleId Guids only, without application id or
        /// descendant flag.
        /// </summary>
        private VGGroupInformation GetFromDB(string itemId)
        {
            VGGroupInformation groupInfo = null;
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT \"Id\", \"Name\", \"LastModification\", \"Description\", \"ParentGroupId\", \"Priority\", \"Data1\", \"Data2\", \"Data3\", \"HierarchyCode\" " +
                    "FROM {0} WHERE \"Id\" = :p_Id", GroupTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, itemId));
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        return null;
                    }
                    groupInfo = new VGGroupInformation(VGGroupInformation.VGGroupType.Normal);
                    groupInfo.Id = new Guid(reader.GetString(0));
                    groupInfo.Name = reader.GetString(1);
                    groupInfo.TimeStamp = reader.GetDateTime(2);
                    // Null NClob columns become empty strings; Name, ParentGroupId and
                    // HierarchyCode are read without a null check.
                    groupInfo.Description = reader.IsDBNull(3) ? string.Empty : reader.GetString(3);
                    groupInfo.VGGroupParent = new Guid(reader.GetString(4));
                    groupInfo.Priority = reader.GetInt32(5);
                    groupInfo.Data1 = reader.IsDBNull(6) ? string.Empty : reader.GetString(6);
                    groupInfo.Data2 = reader.IsDBNull(7) ? string.Empty : reader.GetString(7);
                    groupInfo.Data3 = reader.IsDBNull(8) ? string.Empty : reader.GetString(8);
                    // Trimmed for the NChar padding, as in SetHierarchyCode.
                    groupInfo.HierarchyCode = reader.GetString(9).Trim();
                }

                // The command is reused with new text; the p_Id parameter stays bound and keys
                // both link queries.
                cmd.CommandText = PrepareSql("SELECT \"UserId\" FROM {0} WHERE \"GroupId\" = :p_Id", "vg_Group_Users");
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        groupInfo.Users.Add(reader.GetString(0));
                    }
                }
                cmd.CommandText = PrepareSql("SELECT \"RoleId\" FROM {0} WHERE \"GroupId\" = :p_Id", "vg_Group_Roles");
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        groupInfo.Roles.Add(new Guid(reader.GetString(0)));
                    }
                }
            }
            return groupInfo;
        }

        public override VGGroupInformation Get(Guid itemsId)
        {
            // Guid.ToString gives the lower-case hyphenated form that every write in this class
            // stores, so both overloads match the same rows.
            return this.Get(itemsId.ToString());
        }

        public int GetGroupsCount()
        {
            return this.Count();
        }

        public int GetNumberOfChildrenGroupForGroup(VGGroupInformation group)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0} WHERE \"ParentGroupId\" = :p_GroupId", GroupTable);
                cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, 50, group.Id.ToString()));
                // COUNT comes back as an Oracle number and is converted to int; a group with no
                // children gives 0.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(GroupTable);
        }

        // Create, Update, Delete and Get are overridden above: the single-command hooks of the base class are not used.
        protected override void PrepareCreateCommand(VGGroupInformation item, OracleCommand cmd)
        {
            throw new NotSupportedException();
        }

        protected override void PrepareDeleteCommand(VGGroupInformation item, OracleCommand cmd)
        {
            throw new NotSupportedException();
        }

        protected override void PrepareUpdateCommand(VGGroupInformation item, OracleCommand cmd)
        {
            throw new NotSupportedException();
        }

        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            throw new NotSupportedException();
        }

        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            // GetAll pages through every group, newest LastModification first, using the same
            // query as FindGroups with an empty WHERE clause.
            cmd.CommandText = GetQueryForPagination(pageIndex, pageSize, string.Empty, "ORDER BY \"LastModification\" DESC");
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0}", GroupTable);
        }

        /// <summary>
        /// Chooses the bind type for the BETWEEN range in FindGroups; Integer and Double bind as
        /// numbers, every other type as NVarchar2.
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

        /// <summary>Finds the groups matching the finder's arguments, one page of them, with the total count.</summary>
        public VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args)
        {
            // Defaults: the first page with no size limit, sorted by group name ascending.
            int pageIndex = 0;
            int pageSize = int.MaxValue;
            VGSortOrderType sortOrder = VGSortOrderType.Ascending;
            VGGroupSortByColumnType sortByColumn = VGGroupSortByColumnType.GroupName;
            StringBuilder wherePattern = new StringBuilder("WHERE 1=1 ");
            // The subqueries below are built by hand rather than through PrepareSql, so they add
            // the quoted schema name themselves when the connection has one.
            string schemaPrefix = Connection.Schema.Length == 0 ? string.Empty : "\"" + Connection.Schema + "\".";

            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                if (args.ContainsKey(VGGroupFinderParameterTypes.PageIndex))
                {
                    pageIndex = args.GetParam<int>(VGGroupFinderParameterTypes.PageIndex);
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.PageSize))
                {
                    pageSize = args.GetParam<int>(VGGroupFinderParameterTypes.PageSize);
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.SortBy))
                {
                    sortByColumn = args.GetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortBy);
                }
                else
                {
                    // Without SortBy the order turns to descending on group name, unless SortOrder
                    // is given next and overrides it.
                    sortOrder = VGSortOrderType.Descending;
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.SortOrder))
                {
                    sortOrder = args.GetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrder);
                }
                // The sorting helper returns bracketed names; the brackets are swapped for double
                // quotes, so [Name] becomes "Name".
                string sortColumn = VGGroupSortingHelper.GetColumnName(sortByColumn).Replace("[", "\"").Replace("]", "\"");
                string orderBy = string.Format("ORDER BY {0} {1}", sortColumn, sortOrder == VGSortOrderType.Ascending ? "ASC" : "DESC");

                if (args.ContainsKey(VGGroupFinderParameterTypes.GroupId))
                {
                    wherePattern.Append(" AND \"Id\" = :p_GroupId");
                    cmd.Parameters.Add(CreateInputParam("p_GroupId", OracleDbType.NVarchar2, args.GetParam<Guid>(VGGroupFinderParameterTypes.GroupId).ToString()));
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.Name))
                {
                    wherePattern.Append(" AND \"Name\" LIKE :p_GroupName");
                    // The ".*" wildcard becomes SQL's "%": "Admin.*" searches LIKE 'Admin%'. Other
                    // characters pass unchanged, so '_' and '%' keep their LIKE meaning.
                    cmd.Parameters.Add(CreateInputParam("p_GroupName", OracleDbType.NVarchar2, args.GetParam<string>(VGGroupFinderParameterTypes.Name).Replace(".*", "%")));
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.ParentGroupId))
                {
                    wherePattern.Append(" AND \"ParentGroupId\" = :p_ParentGroupId");
                    cmd.Parameters.Add(CreateInputParam("p_ParentGroupId", OracleDbType.NVarchar2, args.GetParam<Guid>(VGGroupFinderParameterTypes.ParentGroupId).ToString()));
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.UserId))
                {
                    // Membership filters are IN subqueries on the link tables, so a group appears
                    // once however many link rows qualify.
                    wherePattern.Append(" AND \"Id\" IN (SELECT DISTINCT \"GroupId\" FROM " + schemaPrefix + "\"vg_Group_Users\" WHERE \"UserId\" = :p_UserId)");
                    cmd.Parameters.Add(CreateInputParam("p_UserId", OracleDbType.NVarchar2, args.GetParam<string>(VGGroupFinderParameterTypes.UserId)));
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.VGGroupIsMulitProfileSupported))
                {
                    wherePattern.Append(" AND \"IsMultiUserProfileSupported\" = :p_IsMulti");
                    cmd.Parameters.Add(CreateInputParam("p_IsMulti", OracleDbType.Char, args.GetParam<bool>(VGGroupFinderParameterTypes.VGGroupIsMulitProfileSupported) ? "1" : "0"));
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.RoleId))
                {
                    wherePattern.Append(" AND \"Id\" IN (SELECT DISTINCT \"GroupId\" FROM " + schemaPrefix + "\"vg_Group_Roles\" WHERE \"RoleId\" = :p_RoleId AND \"ApplicationId\" = :p_ApplicationId)");
                    cmd.Parameters.Add(CreateInputParam("p_RoleId", OracleDbType.NVarchar2, args.GetParam<Guid>(VGGroupFinderParameterTypes.RoleId).ToString()));
                    // The role filter always reads AppId alongside RoleId, since a role link is
                    // identified by both.
                    cmd.Parameters.Add(CreateInputParam("p_ApplicationId", OracleDbType.NVarchar2, args.GetParam<Guid>(VGGroupFinderParameterTypes.AppId).ToString()));
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.VGGroupProfileAttributeInformation))
                {
                    var attribute = args.GetParam<VGGroupProfileAttributeInformation>(VGGroupFinderParameterTypes.VGGroupProfileAttributeInformation);
                    object from = args.ContainsKey(VGGroupFinderParameterTypes.profile_FromValue) ? args.GetParam<object>(VGGroupFinderParameterTypes.profile_FromValue) : null;
                    object to = args.ContainsKey(VGGroupFinderParameterTypes.profile_ToValue) ? args.GetParam<object>(VGGroupFinderParameterTypes.profile_ToValue) : null;
                    // Without an upper bound the range collapses to the single from value.
                    to = to ?? from;
                    cmd.Parameters.Add(CreateInputParam("p_AttributeId", OracleDbType.NVarchar2, attribute.Id.ToString()));
                    string condition = " AND \"Id\" IN (SELECT DISTINCT \"GroupId\" FROM " + schemaPrefix + "\"vg_GroupProfileValues\" WHERE \"AttributeId\" = :p_AttributeId AND {0})";
                    // A single value, or a String or DropDownList attribute, is matched as text
                    // with LIKE; otherwise a typed range is used. For an Integer attribute from 5
                    // to 10 the clause is BETWEEN :p_From AND :p_To with both bound as Int32,
                    // while 5 to 5 becomes LIKE '5'.
                    if (from.Equals(to) || attribute.DataTypeEnum == VGCommonProfileDataType.String || attribute.DataTypeEnum == VGCommonProfileDataType.DropDownList)
                    {
                        cmd.Parameters.Add(CreateInputParam("p_From", OracleDbType.NVarchar2, Convert.ToString(from, CultureInfo.InvariantCulture).Replace(".*", "%")));
                        condition = string.Format(condition, "\"AttributeValue\" LIKE :p_From");
                    }
                    else
                    {
                        OracleDbType valueType = GetOracleDbType(attribute.DataTypeEnum);
                        cmd.Parameters.Add(CreateInputParam("p_From", valueType, from));
                        cmd.Parameters.Add(CreateInputParam("p_To", valueType, to));
                        condition = string.Format(condition, "\"AttributeValue\" BETWEEN :p_From AND :p_To");
                    }
                    wherePattern.Append(condition);
                }

                // Filter and order go into the paging query; every parameter bound above is
                // referenced by name in the WHERE text, which BindByName relies on.
                cmd.CommandText = GetQueryForPagination(pageIndex, pageSize, wherePattern.ToString(), orderBy);

                VGCraftList<VGGroupInformation> groups = new VGCraftList<VGGroupInformation>();
                // Groups without a Data blob are rebuilt only after the reader closes, since
                // GetFromDB runs its own queries.
                List<string> idsWithoutData = new List<string>();
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    while (reader.Read())
                    {
                        // Columns are read in order 0 to 3, as SequentialAccess requires; the Id
                        // at 0 is taken first so it is still at hand if Data turns out empty.
                        string id = reader.GetString(0);
                        VGGroupInformation group = this.GetFromReader(reader, reader.GetDateTime(1), 2);
                        // Every row carries the same window count of all matches, so TotalRecords
                        // ends as that count; on an empty page it is left untouched.
                        groups.TotalRecords = Convert.ToInt32(reader.GetDecimal(3));
                        if (group == null)
                        {
                            idsWithoutData.Add(id);
                            continue;
                        }
                        groups.Add(group);
                    }
                }
                // Groups rebuilt from their columns are appended after the blob-based ones, so
                // they do not keep their sorted position within the page.
                foreach (string id in idsWithoutData)
                {
                    VGGroupInformation item = this.GetFromDB(id);
                    if (item != null)
                    {
                        groups.Add(item);
                    }
                }
                return groups;
            }
        }

        /// <summary>One page of groups (pageIndex from 0) in the given order, each row with the total count of matches.</summary>
        private string GetQueryForPagination(int pageIndex, int pageSize, string wherePattern, string orderBy)
        {
            // Pages count from 0 and row numbers from 1, in long so the product cannot overflow:
            // pageIndex 2 and pageSize 20 give rows 41 to 60.
            long first = (long)pageIndex * pageSize + 1;
            // The unbounded default size keeps every row from first onward.
            long last = pageSize == int.MaxValue ? long.MaxValue : first + pageSize - 1;
            // COUNT OVER() counts all matching rows before paging and ROW_NUMBER numbers them in
            // the requested order; the join back on Id fetches the blob only for rows in the page.
            // Braces in the WHERE text are doubled so they survive the {0} substitution.
            string sql = "WITH X AS (SELECT COUNT(\"Id\") OVER() VGTotalCount, \"Id\", ROW_NUMBER() OVER (" + orderBy + ") rownumber FROM {0} " + wherePattern.Replace("{", "{{").Replace("}", "}}") + ") " +
                "SELECT G.\"Id\", G.\"LastModification\", G.\"Data\", X.VGTotalCount, X.rownumber FROM {0} G INNER JOIN X ON X.\"Id\" = G.\"Id\" " +
                "WHERE X.rownumber >= " + first.ToString(CultureInfo.InvariantCulture) + " AND X.rownumber <= " + last.ToString(CultureInfo.InvariantCulture) + " ORDER BY X.rownumber";
            return PrepareSql(sql, GroupTable);
        }
    }
}
