/*
 * Stores security groups in SQL Server. Each group is a row in vg_Group holding a serialized Data
 * blob plus plain columns, and its role links, user links and profile values live in
 * vg_Group_Roles, vg_Group_Users and vg_GroupProfileValues. Create and Update first give the group
 * a hierarchy code through SetHierarchyCode when one is needed, then write the row, then sync the
 * link tables, and last rewrite profile values through UpdateGroupProfileValues, which depends on
 * group.TimeStamp already being set. Reads try to decode the Data column first and fall back to
 * GetFromDB, which rebuilds a group from its individual columns. FindGroups builds a filtered,
 * sorted, paged query and applies the same fallback row by row.
 */
namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Data.SqlClient;
    using System.Linq;

    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Group;
    using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity.Pagination;
    using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.SQLServer.Repository;

    /// <summary>
    /// VGSqlServerGroupEntityManager class.
    /// </summary>
    internal class VGSqlServerGroupEntityManager :
        VGSqlServerInformationEntityManager<VGGroupInformation>,
        VGIEntityManager<VGGroupInformation>,
        VGIGroupEntityManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerGroupEntityManager"/> class.
        /// </summary>
        /// <param name="sqlConnection">The sql connection.</param>
        public VGSqlServerGroupEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        {
        }

        /// <summary>
        /// Sets the hierarchy code.
        /// </summary>
        /// <param name="group">The group information.</param>
        public void SetHierarchyCode(VGGroupInformation group)
        {
            // A hierarchy code is the parent's code followed by four hex digits that no sibling
            // under the same ParentGroupId holds, so a child's code begins with its parent's code
            // when the parent has one. If the group is already stored under this parent, its
            // stored code is reused unchanged. Otherwise sibling numbers 1, 2, 3 and so on are
            // tried until the generated code matches none of the siblings' codes, and the result
            // is written to group.HierarchyCode without being saved.
            int i = 0; //number of sibling
            //Stucture id-hierarchy code
            List<VGGroupStruct> groupHierarchy = new List<VGGroupStruct>();

            //Get siblings
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                // Reads every group under the same parent. The group itself is in this set only if
                // it is already stored with that parent, which is how a group that keeps its
                // parent also keeps its code.
                cmd.CommandText = "Select id, HierarchyCode from vg_group where vg_group.ParentGroupId = @id";
                cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, group.VGGroupParent.ToString()));

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            VGGroupStruct groupStruct = new VGGroupStruct();
                            // Ids are stored as text, so each one is parsed back into a Guid here;
                            // malformed text in the column makes the Guid constructor throw.
                            groupStruct.Id = new Guid(reader.GetString(0));
                            groupStruct.HierarchyCode = reader.GetString(1);

                            groupHierarchy.Add(groupStruct);

                            // Returning as soon as the group's own row is found keeps its existing
                            // code. Siblings not yet read are not needed in that case, because no
                            // new code is generated.
                            if (groupStruct.Id == group.Id)
                            {
                                group.HierarchyCode = groupStruct.HierarchyCode;

                                return;
                            }
                        }
                    }
                }
            }

            VGGroupStruct groupStructExisted = null;
            if ((groupStructExisted = groupHierarchy.Find(X => X.Id == group.Id)) != null)
            {
                group.HierarchyCode = groupStructExisted.HierarchyCode;

                return;
            }

            VGGroupInformation parent = null;
            // A group with Guid.Empty as its parent is treated as a root, so its code is just the
            // four hex digits with no prefix. For any other parent the parent's stored code is
            // fetched once, before the loop, to use as the prefix.
            if (group.VGGroupParent != Guid.Empty)
            {
                parent = this.Get(group.VGGroupParent);
            }

            string hierarchyCode = string.Empty;

            // The loop retries because siblings' codes need not run in sequence. For example, if
            // siblings hold "0100" and "0300", i = 1 collides, and i = 2 yields "0200", which is
            // free. Each candidate is compared with the siblings' full stored codes, parent prefix
            // included.
            do
            {
                ++i;
                // Only the low two bytes of i are encoded, so i = 65536 would encode as "0000" and
                // then repeat earlier codes. The throw therefore caps the search at 65535
                // candidate codes per parent.
                if (i >= 65536)
                {
                    throw new InvalidOperationException("Too Many groups.(The id is too big)");
                }

                // BitConverter uses the machine's byte order. On a little-endian machine, i = 1
                // gives bytes 01 00, so the code is "0100", while i = 256 gives "0001". Under a
                // parent whose code is "0100", the second child gets "01000200".
                byte[] oit = BitConverter.GetBytes(i);
                hierarchyCode = Convertor(new[] { oit[0], oit[1] });
                if (parent != null)
                {
                    hierarchyCode = parent.HierarchyCode + hierarchyCode;
                }
            }
            while (groupHierarchy.Exists(X => X.HierarchyCode == hierarchyCode));

            group.HierarchyCode = hierarchyCode;
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits, in array order, so {0x01, 0x00} becomes
        /// "0100". The builder is sized for exactly two characters per byte.
        /// </summary>
        private static string Convertor(byte[] data)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(data.Length * 2);
            foreach (byte b in data)
            {
                sb.AppendFormat("{0:X2}", b);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Creates the specified Group.
        /// </summary>
        /// <param name="group">The Group.</param>
        /// <returns>The created Group.</returns>
        public override VGGroupInformation Create(VGGroupInformation group)
        {
            // With isExisting false, Create inserts the group row and then adds each non-null role
            // and each user as a new link. It does not read the stored group, so it compares no
            // existing links and removes none.
            bool isExisting = false;
            // One database timestamp is used both as the row's LastModification and, afterwards,
            // as group.TimeStamp. A later Update sends that same value in its WHERE clause, so the
            // returned object can be updated without raising a concurrency error.
            DateTime now = Connection.GetNow();
            VGGroupInformation originalGroup = null;

            // A code is generated only when the caller left it empty. Because SetHierarchyCode
            // runs before the insert, the new group is not yet among its parent's children, so it
            // always receives a fresh sibling number.
            if (string.IsNullOrEmpty(group.HierarchyCode))
            {
                this.SetHierarchyCode(group);
            }

            using (SqlCommand command = Connection.CreateCommand())
            {
                command.Parameters.Add(this.CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, group.Id.ToString()));
                command.Parameters.Add(this.CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, group.Name));
                command.Parameters.Add(this.CreateInputParam("@Description", System.Data.SqlDbType.NText, group.Description));
                // The Data column holds Serialize(group), which Get and FindGroups try to decode
                // first. The plain columns repeat the same fields so that queries can filter on
                // them and GetFromDB can rebuild the group when the blob cannot be decoded.
                command.Parameters.Add(this.CreateInputParam("@Data", System.Data.SqlDbType.Image, Serialize(group)));
                command.Parameters.Add(this.CreateInputParam("@ParentGroupId", System.Data.SqlDbType.NVarChar, group.VGGroupParent.ToString()));
                command.Parameters.Add(this.CreateInputParam("@HierarchyCode", System.Data.SqlDbType.NChar, group.HierarchyCode));
                command.Parameters.Add(this.CreateInputParam("@Priority", System.Data.SqlDbType.Int, group.Priority));

                command.Parameters.Add(this.CreateInputParam("@Data1", System.Data.SqlDbType.NText, group.Data1));
                command.Parameters.Add(this.CreateInputParam("@Data2", System.Data.SqlDbType.NText, group.Data2));
                command.Parameters.Add(this.CreateInputParam("@Data3", System.Data.SqlDbType.NText, group.Data3));
                command.Parameters.Add(this.CreateInputParam("@IsMultiUserProfileSupported", System.Data.SqlDbType.Bit, group.IsMultiUserProfileSupported));

                command.Parameters.Add(this.CreateInputParam("@NOW", System.Data.SqlDbType.DateTime2, now));

                if (isExisting)
                {
                    command.Parameters.Add(this.CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, group.TimeStamp));
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = @"UPDATE [dbo].[vg_Group]
                          SET 
                                [Name] = @Name,
                                [LastModification] = @NOW,
                                [Description] = @Description,
                                [Data] = @Data,
                                [ParentGroupId] = @ParentGroupId,
                                [Priority] = @Priority,
                                [Data1] = @Data1,
                                [Data2] = @Data2,
                                [Data3] = @Data3,
                                [HierarchyCode] = @HierarchyCode,
                                [IsMultiUserProfileSupported] = @IsMultiUserProfileSupported
                         WHERE [Id] = @Id and [LastModification]=@LastModification
                       ";
                    command.ExecuteNonQuery();
                }
                else
                {
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = @"INSERT INTO [dbo].[vg_Group]
                                       ([Id],[Name],[LastModification] ,[Description],[Data],[ParentGroupId],[Priority],[Data1],[Data2],[Data3],[HierarchyCode],[IsMultiUserProfileSupported])
                                 VALUES
                                       (@Id, @Name, @NOW, @Description, @Data, @ParentGroupId,@Priority,@Data1,@Data2,@Data3,@HierarchyCode,@IsMultiUserProfileSupported)
                            ";
                    command.ExecuteNonQuery();
                }

                // TimeStamp must be set before UpdateGroupProfileValues runs, because that method
                // stamps every profile value with group.TimeStamp.
                group.TimeStamp = now;
                // The link parameters are added once with placeholder values and then overwritten
                // for each row. One command object serves every statement below by switching its
                // CommandText. The group-row parameters stay attached but are not referenced by
                // the link statements.
                command.Parameters.Add(this.CreateInputParam("@RoleId", System.Data.SqlDbType.NVarChar, Guid.Empty.ToString()));
                command.Parameters.Add(this.CreateInputParam("@UserId", System.Data.SqlDbType.NVarChar, string.Empty));
                command.Parameters.Add(this.CreateInputParam("@GroupId", System.Data.SqlDbType.NVarChar, string.Empty));
                command.Parameters.Add(this.CreateInputParam("@ApplicationId", System.Data.SqlDbType.NVarChar, string.Empty));
                command.Parameters.Add(this.CreateInputParam("@IsAssignedToDescendantGroups", System.Data.SqlDbType.Bit, true));
                command.Parameters.Add(this.CreateInputParam("@TempId", System.Data.SqlDbType.NVarChar, string.Empty));

                command.CommandText = @"INSERT INTO [dbo].[vg_Group_Roles]
                               ([Id],[GroupId],[RoleId],[ApplicationId],[IsAssignedToDescendantGroups])
                            VALUES
                               (@TempId, @GroupId,@RoleId,@ApplicationId,@IsAssignedToDescendantGroups)
                        ";
                // Null entries in VGRoleIds are skipped, and each link row gets a freshly
                // generated Guid as its own Id.
                foreach (var role in group.VGRoleIds)
                {
                    if (role != null)
                    {
                        if ((isExisting && !originalGroup.VGRoleIds.Contains(role)) || !isExisting)
                        {
                            command.Parameters["@TempId"].SqlValue = Guid.NewGuid().ToString();
                            command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            command.Parameters["@RoleId"].SqlValue = role.RoleId.ToString();
                            command.Parameters["@ApplicationId"].SqlValue = role.AppId.ToString();
                            // New role links are stored with the role's own descendant flag.
                            command.Parameters["@IsAssignedToDescendantGroups"].SqlValue = role.IsRoleAssignedToDescendantGroups;
                            command.ExecuteNonQuery();
                        }
                    }
                }

                if (isExisting)
                {
                    command.CommandText = @"DELETE FROM [dbo].[vg_Group_Roles]
                            WHERE [GroupId] = @GroupId and [RoleId] = @RoleId and [ApplicationId]= @ApplicationId
                            ";
                    foreach (var role in originalGroup.VGRoleIds)
                    {
                        if (role != null && !group.VGRoleIds.Contains(role))
                        {
                            command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            command.Parameters["@RoleId"].SqlValue = role.RoleId.ToString();
                            command.Parameters["@ApplicationId"].SqlValue = role.AppId.ToString();
                            command.ExecuteNonQuery();
                        }
                    }
                }

                command.CommandText = @"INSERT INTO [dbo].[vg_Group_Users]
                               ([GroupId],[UserId])
                            VALUES
                               (@GroupId,@UserId)
                     ";
                // Each entry in group.Users is inserted exactly as given. Update, by contrast,
                // removes duplicates before inserting.
                foreach (var user in group.Users)
                {
                    if ((isExisting && !originalGroup.Users.Contains(user)) || !isExisting)
                    {
                        command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                        command.Parameters["@UserId"].SqlValue = user;
                        command.ExecuteNonQuery();
                    }
                }

                if (isExisting)
                {
                    command.CommandText = @"DELETE FROM [dbo].[vg_Group_Users]
                            WHERE [GroupId] = @GroupId and [UserId] = @UserId
                            ";
                    foreach (var user in originalGroup.Users)
                    {
                        if (!group.Users.Contains(user))
                        {
                            command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            command.Parameters["@UserId"].SqlValue = user;
                            command.ExecuteNonQuery();
                        }
                    }
                }

                // Profile values are written last, once the row and its links exist and TimeStamp
                // holds the new value.
                this.UpdateGroupProfileValues(group);
            }

            return group;
        }

        /// <summary>
        /// Updates the specified Group.
        /// </summary>
        /// <param name="group">The Group.</param>
        /// <returns>The updated Group.</returns>
        public override VGGroupInformation Update(VGGroupInformation group)
        {
            // Update loads the stored copy of the group and writes the row under an optimistic
            // concurrency check. It then applies only the differences between the stored and new
            // role links and user links, and finally rewrites the group's profile values.
            bool isExisting = true;
            DateTime now = base.Connection.GetNow();
            VGGroupInformation originalGroup = this.Get(group.Id);
            // A group that no longer exists is reported as a concurrency conflict rather than
            // silently inserted.
            if (originalGroup == null)
            {
                throw VGTrace.TraceException(new Security.Repository.VGConcurrencyException(SR.ExceptionConcurrency(string.Format("{0} ({1})", group.Id.ToString(), typeof(VGGroupInformation)))));
            }

            // The code is regenerated when the parent changes or the code is empty.
            // SetHierarchyCode then reads the siblings under the new parent, where this group is
            // not yet stored, so it gets a number that is free there.
            if (group.VGGroupParent != originalGroup.VGGroupParent || string.IsNullOrEmpty(group.HierarchyCode))
            {
                this.SetHierarchyCode(group);
            }

            using (SqlCommand command = base.Connection.CreateCommand())
            {
                command.Parameters.Add(this.CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, group.Id.ToString()));
                command.Parameters.Add(this.CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, group.Name));
                command.Parameters.Add(this.CreateInputParam("@Description", System.Data.SqlDbType.NText, group.Description));
                command.Parameters.Add(this.CreateInputParam("@Data", System.Data.SqlDbType.Image, Serialize(group)));
                command.Parameters.Add(this.CreateInputParam("@ParentGroupId", System.Data.SqlDbType.NVarChar, group.VGGroupParent.ToString()));
                command.Parameters.Add(this.CreateInputParam("@Priority", System.Data.SqlDbType.Int, group.Priority));
                command.Parameters.Add(this.CreateInputParam("@HierarchyCode", System.Data.SqlDbType.NChar, group.HierarchyCode));

                command.Parameters.Add(this.CreateInputParam("@Data1", System.Data.SqlDbType.NText, group.Data1));
                command.Parameters.Add(this.CreateInputParam("@Data2", System.Data.SqlDbType.NText, group.Data2));
                command.Parameters.Add(this.CreateInputParam("@Data3", System.Data.SqlDbType.NText, group.Data3));
                command.Parameters.Add(this.CreateInputParam("@IsMultiUserProfileSupported", System.Data.SqlDbType.Bit, group.IsMultiUserProfileSupported));

                command.Parameters.Add(this.CreateInputParam("@NOW", System.Data.SqlDbType.DateTime2, now));

                if (isExisting)
                {
                    // The caller must carry the TimeStamp from its last read or write of this
                    // group. The row is updated only if that value still equals the stored
                    // LastModification.
                    command.Parameters.Add(this.CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, group.TimeStamp));
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = @"UPDATE [dbo].[vg_Group]
                          SET 
                                [Name] = @Name,
                                [LastModification] = @NOW,
                                [Description] = @Description,
                                [Data] = @Data,
                                [ParentGroupId] = @ParentGroupId,
                                [Priority] = @Priority,
                                [Data1] = @Data1,
                                [Data2] = @Data2,
                                [Data3] = @Data3,
                                [HierarchyCode] = @HierarchyCode,
                                [IsMultiUserProfileSupported]=@IsMultiUserProfileSupported

                         WHERE [Id] = @Id and [LastModification]=@LastModification
                       ";
                    // Zero affected rows means the row was changed or deleted after the caller
                    // last read it, because its LastModification no longer matches. Nothing
                    // further is written in that case.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw VGTrace.TraceException(new Security.Repository.VGConcurrencyException(SR.ExceptionConcurrency(string.Format("{0} ({1})", group.Id.ToString(), typeof(VGGroupInformation)))));
                    }

                    // When multi-user profile support or the contextual setting goes from on to
                    // off, every user profile value stored for this group is removed. Turning
                    // either setting on leaves stored values untouched. The statement reuses the
                    // @Id parameter, which holds the group id.
                    if ((!group.IsMultiUserProfileSupported && originalGroup.IsMultiUserProfileSupported) ||
                        (!group.IsContextual && originalGroup.IsContextual))
                    {
                        command.CommandText = "DELETE FROM [dbo].[vg_UserProfileValues] WHERE [GroupId]= @Id";
                        command.CommandType = System.Data.CommandType.Text;
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    command.CommandType = System.Data.CommandType.Text;
                    command.CommandText = @"INSERT INTO [dbo].[vg_Group]
                                       ([Id],[Name],[LastModification] ,[Description],[Data],[ParentGroupId],[Priority],[Data1],[Data2],[Data3],[HierarchyCode],[IsMultiUserProfileSupported])
                                 VALUES
                                       (@Id, @Name, @NOW, @Description, @Data, @ParentGroupId,@Priority,@Data1,@Data2,@Data3,@HierarchyCode,@IsMultiUserProfileSupported)
                            ";
                    if (command.ExecuteNonQuery() != 1)
                    {
                        throw VGTrace.TraceException(new Security.Repository.VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", group.Id.ToString(), typeof(VGGroupInformation)))));
                    }
                }

                // TimeStamp is advanced only after the row write succeeds, so the caller's object
                // matches the new LastModification for its next Update.
                group.TimeStamp = now;

                command.Parameters.Add(this.CreateInputParam("@RoleId", System.Data.SqlDbType.NVarChar, Guid.Empty.ToString()));
                command.Parameters.Add(this.CreateInputParam("@UserId", System.Data.SqlDbType.NVarChar, string.Empty));
                command.Parameters.Add(this.CreateInputParam("@GroupId", System.Data.SqlDbType.NVarChar, string.Empty));
                command.Parameters.Add(this.CreateInputParam("@ApplicationId", System.Data.SqlDbType.NVarChar, string.Empty));
                // The default here is false, but each inserted link sets the role's own flag just
                // before it runs.
                command.Parameters.Add(this.CreateInputParam("@IsAssignedToDescendantGroups", System.Data.SqlDbType.Bit, false));
                command.Parameters.Add(this.CreateInputParam("@TempId", System.Data.SqlDbType.NVarChar, string.Empty));

                command.CommandText = @"INSERT INTO [dbo].[vg_Group_Roles]
                               ([Id],[GroupId],[RoleId],[ApplicationId],[IsAssignedToDescendantGroups])
                            VALUES
                               (@TempId, @GroupId,@RoleId,@ApplicationId,@IsAssignedToDescendantGroups)
                        ";
                // Roles that the stored copy does not contain, as decided by Contains and the role
                // type's equality, are inserted with their own descendant flag. Null entries are
                // skipped.
                foreach (var role in group.VGRoleIds)
                {
                    if (role != null)
                    {
                        // With isExisting true, only roles missing from the stored copy pass this
                        // check.
                        if ((isExisting && !originalGroup.VGRoleIds.Contains(role)) || (!isExisting))
                        {
                            try
                            {
                                command.Parameters["@TempId"].SqlValue = Guid.NewGuid().ToString();
                                command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                                command.Parameters["@RoleId"].SqlValue = role.RoleId.ToString();
                                command.Parameters["@ApplicationId"].SqlValue = role.AppId.ToString();
                                command.Parameters["@IsAssignedToDescendantGroups"].SqlValue = role.IsRoleAssignedToDescendantGroups;
                                command.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                // An insert failure is traced and rethrown. Statements already
                                // executed earlier in this call are not rolled back here.
                                throw VGTrace.TraceException(ex);
                            }
                        }
                    }
                }

                if (isExisting)
                {
                    command.CommandText = @"DELETE FROM [dbo].[vg_Group_Roles]
                            WHERE [GroupId] = @GroupId and [RoleId] = @RoleId and [ApplicationId]=@ApplicationId                            ";
                    // Links present in the stored copy but absent from the new list are deleted.
                    // The key is GroupId together with RoleId and ApplicationId, so the same role
                    // under another application is left alone.
                    foreach (var role in originalGroup.VGRoleIds)
                    {
                        if (role != null && !group.VGRoleIds.Contains(role))
                        {
                            command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            command.Parameters["@RoleId"].SqlValue = role.RoleId.ToString();
                            command.Parameters["@ApplicationId"].SqlValue = role.AppId.ToString();
                            command.ExecuteNonQuery();
                        }
                    }

                    // For roles in both lists, matched by RoleId and AppId, only the descendant
                    // flag can differ. For example, a role stored with false and now passed with
                    // true gets one UPDATE. Newly inserted roles have no match in the stored copy,
                    // so they are skipped here; their flag was already set by the insert.
                    command.CommandText = "Update [dbo].[vg_Group_Roles] Set [IsAssignedToDescendantGroups] = @IsAssignedToDescendantGroups Where" +
                                          "  [GroupId] = @GroupId and [RoleId] = @RoleId and [ApplicationId]=@ApplicationId ";
                    foreach (var role in group.VGRoleIds)
                    {
                        var originalRole = role == null ? null : originalGroup.VGRoleIds.Find(x => x != null && ((x.RoleId == role.RoleId) && (x.AppId == role.AppId)));

                        if (originalRole != null && originalRole.IsRoleAssignedToDescendantGroups != role.IsRoleAssignedToDescendantGroups)
                        {
                            command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            command.Parameters["@RoleId"].SqlValue = role.RoleId.ToString();
                            command.Parameters["@ApplicationId"].SqlValue = role.AppId.ToString();
                            command.Parameters["@IsAssignedToDescendantGroups"].SqlValue = role.IsRoleAssignedToDescendantGroups;
                            command.ExecuteNonQuery();
                        }
                    }
                }

                // Users are compared as sets of strings. For example, stored {a, b} and new {b, c,
                // c} give usersToBeAdded [c] and usersToBeDeleted [a]. The duplicate c collapses,
                // so each pair is inserted only once.
                var groupUsersSet = new HashSet<string>(group.Users.Distinct());

                var groupOriginUsersSet = new HashSet<string>(originalGroup.Users.Distinct()); 

                var usersToBeAdded = groupUsersSet.Where(x => !groupOriginUsersSet.Contains(x)).ToList();

                var usersToBeDeleted = groupOriginUsersSet.Where(x => !groupUsersSet.Contains(x)).ToList();  

                command.CommandText = @"INSERT INTO [dbo].[vg_Group_Users] ([GroupId],[UserId]) VALUES (@GroupId,@UserId)";

                foreach (var user in usersToBeAdded)
                {
                    if ((isExisting && !originalGroup.Users.Contains(user)) || !isExisting)
                    {
                        try
                        {
                            command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            command.Parameters["@UserId"].SqlValue = user;
                            command.ExecuteNonQuery();
                        }
                        // If a duplicate key are added then it should just be ignored
                        catch (SqlException ex) when (ex.Number == 2627 || ex.Number == 2601) 
                        {
                            // A duplicate-key error means the link row already exists although the
                            // stored copy did not list it. The method counts the matching rows for
                            // the verbose log, traces the error and moves on to the next user
                            // without rethrowing.
                            command.CommandType = System.Data.CommandType.Text;
                            command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            command.Parameters["@UserId"].SqlValue = user;
                            command.CommandText = "SELECT COUNT(UserId) FROM [dbo].[vg_Group_Users] WHERE [GroupId] = @GroupId and [UserId] = @UserId";
                            var nb = (Int32)command.ExecuteScalar();
                            if (nb > 0)
                            {
                                VGTrace.WriteVerbose($"SQL 2627 | 2601 > Group '{group.Id}' and User '{user}' already exists {nb} times in the table [dbo].[vg_Group_Users], although it doesn't exists in the DATA column but exits in mapping table.");
                            }
                            // The insert text has to be restored here, because CommandText was
                            // switched to the SELECT above. Without this, every remaining user in
                            // the loop would run the count query instead of the insert.
                            command.CommandText = @"INSERT INTO [dbo].[vg_Group_Users] ([GroupId],[UserId]) VALUES (@GroupId,@UserId)";
                            VGTrace.TraceException(ex);
                        }
                        catch(Exception ex)
                        {
                            // Any other failure is traced and rethrown, leaving earlier statements
                            // of this call already executed.
                            throw VGTrace.TraceException(ex);
                        }
                    }
                }

                if (isExisting)
                {
                    // Removes links only for users that left the group. Users still in the group
                    // keep their link rows.
                    command.CommandText = "DELETE FROM [dbo].[vg_Group_Users] WHERE [GroupId] = @GroupId and [UserId] = @UserId";
                    
                    foreach (var user in usersToBeDeleted)
                    {
                        if (!group.Users.Contains(user))
                        {
                            command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            command.Parameters["@UserId"].SqlValue = user;
                            command.ExecuteNonQuery();
                        }
                    }
                }

                if (isExisting)
                {
                    // A user removed from the group also loses the profile values stored for that
                    // user in this group, so no values remain tied to a membership that no longer
                    // exists.
                    command.CommandText = @"DELETE FROM [dbo].[vg_UserProfileValues]
                            WHERE [GroupId] = @GroupId and [UserId] = @UserId  ";
                    foreach (var user in usersToBeDeleted)
                    {
                        if (!group.Users.Contains(user))
                        {
                            command.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            command.Parameters["@UserId"].SqlValue = user;
                            command.ExecuteNonQuery();
                        }
                    }
                }

                // Runs after TimeStamp has been advanced, so the rewritten profile values carry
                // the same time as the row.
                this.UpdateGroupProfileValues(group);
            }

            return group;
        }

        /// <summary>
        /// Updates the group profile values.
        /// </summary>
        /// <param name="group">The group.</param>
        private void UpdateGroupProfileValues(VGGroupInformation group)
        {
            // Profile values are replaced as a whole. Every stored row for the group is deleted,
            // then each value in ProfileValueCollection is inserted with a fresh Guid id and the
            // group's TimeStamp, so an empty collection leaves the group with no profile values.
            // Both statements select rows by group.RepositoryId, not group.Id.
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = "DELETE FROM [dbo].[vg_GroupProfileValues] WHERE GroupId = @GroupId ";
                cmd.Parameters.Add(this.CreateInputParam("@GroupId", System.Data.SqlDbType.NVarChar, group.RepositoryId));
                cmd.ExecuteNonQuery();
            }

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = @"INSERT INTO [dbo].[vg_GroupProfileValues]
                                           ([Id]
                                           ,[GroupId]
                                           ,[AttributeId]
                                           ,[AttributeValue]
                                           ,[AttributeValueImage]
                                           ,[Data]
                                           ,[LastModification])
                                     VALUES
                                           (@Id
                                           ,@GroupId
                                           ,@AttributeId
                                           ,@AttributeValue
                                           ,@AttributeValueImage
                                           ,@Data   
                                           ,@LastModification)";
                cmd.Parameters.Add(this.CreateInputParam("@GroupId", System.Data.SqlDbType.NVarChar, group.RepositoryId));
                cmd.Parameters.Add(this.CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(this.CreateInputParam("@AttributeId", System.Data.SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(this.CreateInputParam("@AttributeValue", System.Data.SqlDbType.NVarChar, string.Empty));
                // The two image parameters are never assigned in the loop, so they keep this
                // initial value for every inserted row.
                cmd.Parameters.Add(this.CreateInputParam("@AttributeValueImage", System.Data.SqlDbType.Image, null));
                cmd.Parameters.Add(this.CreateInputParam("@Data", System.Data.SqlDbType.Image, null));
                cmd.Parameters.Add(this.CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, group.TimeStamp));

                foreach (var value in group.ProfileValueCollection)
                {
                    cmd.Parameters["@Id"].SqlValue = Guid.NewGuid().ToString();
                    cmd.Parameters["@AttributeId"].SqlValue = value.ProfileAttributeId.ToString();
                    // Values are turned into text with the invariant culture, so 1.5 is stored as
                    // "1.5" whatever the server locale. FindGroups later matches or range-compares
                    // against this text column.
                    cmd.Parameters["@AttributeValue"].SqlValue = Convert.ToString(value.Value, System.Globalization.CultureInfo.InvariantCulture);

                    // An insert that affects no rows stops the method with an exception. Values
                    // inserted before it remain in the table.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new VGInvalidOperationException(string.Format("Could not insert group profileValue for property '{0}' for role Id: {1}", value.Name, group.Id));
                    }

                    // Each value's LastModification changes only after its own row has been
                    // inserted.
                    value.LastModification = group.TimeStamp;
                }
            }
        }

        /// <summary>
        /// Deletes the specified Group.
        /// </summary>
        /// <param name="item">The Group.</param>
        public override void Delete(VGGroupInformation item)
        {
            // Removes the group and everything tied to it in a fixed order: role links, user
            // links, the parent reference of its children, group profile values, the group row and
            // user profile values. The group row is deleted by Id alone, without comparing
            // LastModification.
            DateTime now = base.Connection.GetNow();

            using (SqlCommand command = base.Connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.Text;
                command.Parameters.Add(this.CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, now));
                command.Parameters.Add(this.CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, item.Id.ToString()));

                command.CommandText = "DELETE FROM [dbo].[vg_Group_Roles] WHERE [GroupId] =  @Id";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM [dbo].[vg_Group_Users] WHERE [GroupId] =  @Id";
                command.ExecuteNonQuery();

                // Child groups are detached by rewriting their parent id, and they are stamped
                // with the delete time. That changes each child's LastModification, so a caller
                // holding a child's older TimeStamp will get a concurrency error on its next
                // Update. The children's hierarchy codes are not changed here.
                command.CommandText = @"
                    UPDATE [dbo].[vg_Group] 
                    SET [ParentGroupId] = '00000000-0000-0000-0000-000000000000',
                        [LastModification] = @LastModification

                    WHERE [ParentGroupId] =  @Id";

                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM [dbo].[vg_GroupProfileValues] WHERE GroupId = @Id";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM [dbo].[vg_Group] WHERE [Id] = @Id ";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM [dbo].[vg_UserProfileValues] WHERE [GroupId] = @Id ";
                command.ExecuteNonQuery();
            }
        }

        #region IVGSqlServerEntityManager<VGGroupInformation> Members
        /// <summary>
        /// Gets the specified item id.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <returns>
        /// The requested item.
        /// </returns>
        public override VGGroupInformation Get(string itemId)
        {
            // The reader uses SequentialAccess, which requires columns to be read in ascending
            // order. That is why LastModification (ordinal 1) is read before the Data blob
            // (ordinal 2) is handed to GetFromReader.
            VGGroupInformation group = null;

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_Group] WHERE [Id] = @Id";
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Add(this.CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, itemId));

                using (SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        DateTime lastModification = reader.GetDateTime(1);
                        group = this.GetFromReader(reader, lastModification, 2);
                    }
                }
            }

            // The fallback also runs when no row matched, not only when the blob could not be
            // decoded.
            if (group == null)
            {
                group = this.GetFromDB(itemId);
            }

            return group;
        }

        /// <summary>
        /// Rebuilds a group from its individual columns and its link tables, for rows whose Data
        /// blob GetFromReader could not decode. The result is always typed Normal, and its roles
        /// are filled as plain Guids in Roles, not as entries in VGRoleIds.
        /// </summary>
        private VGGroupInformation GetFromDB(string itemId)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT * FROM [dbo].[vg_Group] Where [Id]=@Id";
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Add(this.CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, itemId));

                VGGroupInformation groupInfo = null;

                using (SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {

                    // A DataTable of the reader's column names is built only to look up each
                    // column's ordinal by name with IndexOf.
                    System.Data.DataTable schema = reader.GetSchemaTable();
                    System.Data.DataTable dt = new System.Data.DataTable();

                    foreach (System.Data.DataRow row in schema.Rows)
                    {
                        dt.Columns.Add(row["ColumnName"].ToString());
                    }

                    // Data1, Data2 and Data3 are read only when the table has a Data1 column. When
                    // the columns are absent or NULL, the fields stay as empty strings.
                    bool isData123Existed = dt.Columns.Contains("Data1");

                    if (reader.HasRows)
                    {
                        reader.Read();

                        groupInfo = new VGGroupInformation(VGGroupInformation.VGGroupType.Normal);
                        groupInfo.Id = new Guid(reader.GetString(dt.Columns.IndexOf("Id")));
                        groupInfo.Name = reader.GetString(dt.Columns.IndexOf("Name"));
                        groupInfo.TimeStamp = reader.GetDateTime(dt.Columns.IndexOf("LastModification"));
                        groupInfo.Description = reader.GetString(dt.Columns.IndexOf("Description"));
                        groupInfo.VGGroupParent = new Guid(reader.GetString(dt.Columns.IndexOf("ParentGroupId")));
                        groupInfo.Priority = reader.GetInt32(dt.Columns.IndexOf("Priority"));
                        groupInfo.Data1 = string.Empty;
                        groupInfo.Data2 = string.Empty;
                        groupInfo.Data3 = string.Empty;

                        if (isData123Existed)
                        {
                            int nIndex = dt.Columns.IndexOf("Data1");
                            if (!reader.IsDBNull(nIndex))
                            {
                                groupInfo.Data1 = reader.GetString(nIndex);
                            }

                            nIndex = dt.Columns.IndexOf("Data2");
                            if (!reader.IsDBNull(nIndex))
                            {
                                groupInfo.Data2 = reader.GetString(nIndex);
                            }

                            nIndex = dt.Columns.IndexOf("Data3");
                            if (!reader.IsDBNull(nIndex))
                            {
                                groupInfo.Data3 = reader.GetString(nIndex);
                            }
                        }

                        groupInfo.HierarchyCode = reader.GetString(dt.Columns.IndexOf("HierarchyCode"));
                    }
                }

                // The same command and @Id parameter are reused, so the group's user ids and role
                // ids come from the link tables for the same group id.
                cmd.CommandText = "SELECT [UserId] FROM [dbo].[vg_Group_Users] Where [GroupId]=@Id";

                using (SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            groupInfo.Users.Add(reader.GetString(0));
                        }
                    }
                }

                cmd.CommandText = "SELECT [RoleId] FROM [dbo].[vg_Group_Roles] Where [GroupId]=@Id";

                using (SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            groupInfo.Roles.Add(new Guid(reader.GetString(0)));
                        }
                    }
                }

                return groupInfo;
            }
        }

        /// <summary>
        /// Gets the specified item id.
        /// </summary>
        /// <param name="itemsId">The item id.</param>
        /// <returns>
        /// The requested item.
        /// </returns>
        public override VGGroupInformation Get(Guid itemsId)
        {
            // Guid.ToString() gives the same hyphenated text form that every write in this class
            // stores in the Id columns, so lookups match.
            return this.Get(itemsId.ToString());
        }

        /// <summary>
        /// Determines whether the specified Group is existing.
        /// </summary>
        /// <param name="id">The Group id.</param>
        /// <returns>
        /// <c>true</c> if the specified Group is existing; otherwise, <c>false</c>.
        /// </returns>
        public bool IsExisting(string id)
        {
            // COUNT always returns one int, so the cast is valid and any count above zero means
            // the group exists.
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.Add(this.CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, id));
                cmd.CommandText = "SELECT COUNT(Id) FROM [dbo].[vg_Group] WHERE  [Id]=@Id";

                return ((Int32)cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Determines whether the specified Group is existing.
        /// </summary>
        /// <param name="id">The Group id.</param>
        /// <returns>
        /// <c>true</c> if the specified Group is existing; otherwise, <c>false</c>.
        /// </returns>
        public bool IsExisting(Guid id)
        {
            return this.IsExisting(id.ToString());
        }
        #endregion

        /// <summary>
        /// Gets the groups count.
        /// </summary>
        /// <returns>The total group count</returns>
        public int GetGroupsCount()
        {
            // Counts every row in vg_Group, with no filter.
            using (SqlCommand command = base.Connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = "SELECT COUNT(Id) AS [VGTotalCount] FROM vg_Group";

                return (Int32)command.ExecuteScalar();
            }
        }

        public override int Count()
        {
            throw new NotImplementedException();
        }

        public override bool Exists(string id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ExecuteScalar returns null when the query yields no row, so a non-null result means a
        /// group with this id exists.
        /// </summary>
        public override bool Exists(Guid id)
        {
            using (SqlCommand command = base.Connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = "SELECT Id FROM [dbo].[vg_Group] where [Id]=@GroupId";
                command.Parameters.Add(this.CreateInputParam("@GroupId", System.Data.SqlDbType.NVarChar, id.ToString()));

                return command.ExecuteScalar() != null;
            }
        }

        /// <summary>
        /// Counts only direct children whose ParentGroupId equals this group's id; deeper
        /// descendants are not included.
        /// </summary>
        public int GetNumberOfChildrenGroupForGroup(VGGroupInformation group)
        {
            using (SqlCommand command = base.Connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.Text;
                command.Parameters.Add(base.CreateInputParam("@groupId", System.Data.SqlDbType.NVarChar, group.Id.ToString()));
                command.CommandText = "SELECT count([Id]) FROM [dbo].[vg_Group] Where [ParentGroupId]=@groupId";

                return (Int32)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Gets the statistic table info.
        /// </summary>
        /// <returns></returns>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Names vg_Group as the table this manager reports statistics for.
            return new SqlStatisticTableInfo("vg_Group");
        }

        /// <summary>
        /// Picks the parameter type for FindGroups' BETWEEN range search. Only Integer and Double
        /// get numeric types; Boolean, DropDownList and any other type are sent as NVarChar.
        /// </summary>
        private System.Data.SqlDbType GetSqlDbType(Security.CommonProfileAttribute.VGCommonProfileDataType attributeDataType)
        {
            switch (attributeDataType)
            {
                case Security.CommonProfileAttribute.VGCommonProfileDataType.String:
                case Security.CommonProfileAttribute.VGCommonProfileDataType.Boolean:
                case Security.CommonProfileAttribute.VGCommonProfileDataType.DropDownList:
                    return System.Data.SqlDbType.NVarChar;

                case Security.CommonProfileAttribute.VGCommonProfileDataType.Integer:
                    return System.Data.SqlDbType.Int;

                case Security.CommonProfileAttribute.VGCommonProfileDataType.Double:
                    return System.Data.SqlDbType.Float;

                default:
                    return System.Data.SqlDbType.NVarChar;
            }
        }

        #region IVGSQLServerEntityManager<VGGroupInformation> Members

        protected override void PrepareCreateCommand(VGGroupInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareDeleteCommand(VGGroupInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareUpdateCommand(VGGroupInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
        }

        /// <summary>
        /// The CTE counts all matching groups with a window COUNT and numbers them newest first by
        /// LastModification. The {0} placeholder is where the condition goes, and the template,
        /// condition and paging values are passed to the base method.
        /// </summary>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            System.Text.StringBuilder sqlCommand = new System.Text.StringBuilder();
            sqlCommand.Append(";WITH X as (SELECT COUNT(g.id) OVER() [VGTotalCount], g.Id, rownumber = ROW_NUMBER() OVER (Order by g.LastModification Desc) FROM vg_Group as g {0}) ");
            sqlCommand.Append("Select U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_Group As U Inner Join X On X.Id = U.Id ");

            return base.PrepareGetAllCommandText(sqlCommand.ToString(), condition, pageIndex, pageSize);
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // Passes an empty condition, so every group is eligible and only paging limits the
            // rows returned.
            cmd.CommandText = this.PrepareGetAllCommandText(string.Empty, pageIndex, pageSize);
            cmd.CommandType = System.Data.CommandType.Text;
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Translates finder arguments into WHERE clauses with bound parameters and an ORDER BY for
        /// row numbering, then runs one paged query. Rows whose blob decodes are returned in page
        /// order, and the rest are rebuilt afterwards through GetFromDB. With no paging arguments,
        /// page 0 with size int.MaxValue asks for everything.
        /// </summary>
        public VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args)
        {
            int pageIndex = 0;
            int pageSize = int.MaxValue;
            VGSortOrderType sortOrder = VGSortOrderType.Ascending;
            VGGroupSortByColumnType sortByColumn = VGGroupSortByColumnType.GroupName;
            bool isMultiUserProfileSupported = false;
            Guid groupId = Guid.Empty;
            string groupName = string.Empty;
            Guid parentGroupId = Guid.Empty;
            string userId = string.Empty;
            Guid roleId = Guid.Empty;
            Guid applicationRoleId = Guid.Empty;
            VGGroupProfileAttributeInformation profileAttribute = null;
            object profileFromObject = null;
            object profileToObject = null;

            System.Text.StringBuilder wherePattern = new System.Text.StringBuilder();
            wherePattern.Append("Where 1=1 ");

            System.Text.StringBuilder sortOrderStr = new System.Text.StringBuilder();

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                if (args.ContainsKey(VGGroupFinderParameterTypes.PageIndex))
                {
                    pageIndex = args.GetParam<Int32>(VGGroupFinderParameterTypes.PageIndex);
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.PageSize))
                {
                    pageSize = args.GetParam<Int32>(VGGroupFinderParameterTypes.PageSize);
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.SortBy))
                {
                    sortByColumn = args.GetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortBy);
                }
                else
                {
                    // Without SortBy, the default is GroupName descending. With SortBy but no
                    // SortOrder, the initial value ascending applies. An explicit SortOrder below
                    // overrides either case.
                    sortByColumn = VGGroupSortByColumnType.GroupName;
                    sortOrder = VGSortOrderType.Descending;
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.SortOrder))
                {
                    sortOrder = args.GetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrder);
                }

                string sortByColumnName = VGGroupSortingHelper.GetColumnName(sortByColumn);
                string sortOrderString = sortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";
                // This clause is placed inside ROW_NUMBER() OVER (...) in GetQueryForPagination,
                // so row numbers, and therefore page boundaries, follow the requested sort.
                string orderbyString = string.Format(" Order By {0} {1}", sortByColumnName, sortOrderString.ToUpper());
                sortOrderStr.Append(orderbyString);

                if (args.ContainsKey(VGGroupFinderParameterTypes.GroupId))
                {
                    groupId = args.GetParam<Guid>(VGGroupFinderParameterTypes.GroupId);
                    // Each filter appends one AND term and binds its value as a parameter. Filters
                    // combine, so a group must satisfy all of the ones given.
                    wherePattern.Append(" And [Id] = @GroupId ");
                    cmd.Parameters.Add(this.CreateInputParam("@GroupId", System.Data.SqlDbType.NVarChar, groupId.ToString()));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.Name))
                {
                    groupName = args.GetParam<string>(VGGroupFinderParameterTypes.Name);
                    // Callers write wildcards as ".*", and these are turned into the LIKE wildcard
                    // "%". For example, "Adm.*" matches names that start with "Adm". Without ".*",
                    // LIKE matches the whole name, apart from any other LIKE characters in the
                    // value.
                    groupName = groupName.Replace(".*", "%");
                    wherePattern.Append(" And [Name] Like @GroupName");
                    cmd.Parameters.Add(this.CreateInputParam("@GroupName", System.Data.SqlDbType.NVarChar, groupName));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.ParentGroupId))
                {
                    parentGroupId = args.GetParam<Guid>(VGGroupFinderParameterTypes.ParentGroupId);
                    wherePattern.Append(" And [ParentGroupId] = @ParentGroupId");
                    cmd.Parameters.Add(this.CreateInputParam("@ParentGroupId", System.Data.SqlDbType.NVarChar, parentGroupId.ToString()));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.UserId))
                {
                    userId = args.GetParam<string>(VGGroupFinderParameterTypes.UserId);
                    // Matches groups that have a link row for this user. The NOLOCK hint lets the
                    // subquery read without waiting on locks, which can include uncommitted rows.
                    wherePattern.Append(" And [Id] in (SELECT distinct GroupId FROM [dbo].[vg_Group_Users] WITH (NOLOCK) WHERE [dbo].[vg_Group_Users].[UserId] = @UserId)");
                    cmd.Parameters.Add(this.CreateInputParam("@UserId", System.Data.SqlDbType.NVarChar, userId.ToString()));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.VGGroupIsMulitProfileSupported))
                {
                    isMultiUserProfileSupported = args.GetParam<bool>(VGGroupFinderParameterTypes.VGGroupIsMulitProfileSupported);
                    wherePattern.Append(" And [IsMultiUserProfileSupported] = @IsMultiUserProfileSupported");
                    cmd.Parameters.Add(this.CreateInputParam("@IsMultiUserProfileSupported", System.Data.SqlDbType.Bit, isMultiUserProfileSupported));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.RoleId))
                {
                    roleId = args.GetParam<Guid>(VGGroupFinderParameterTypes.RoleId);
                    // AppId is read whenever RoleId is given, and a group matches only if it has a
                    // link to that role under that application.
                    applicationRoleId = args.GetParam<Guid>(VGGroupFinderParameterTypes.AppId);
                    cmd.Parameters.Add(this.CreateInputParam("@RoleId", System.Data.SqlDbType.NVarChar, roleId.ToString()));
                    cmd.Parameters.Add(this.CreateInputParam("@ApplicationId", System.Data.SqlDbType.NVarChar, applicationRoleId.ToString()));
                    wherePattern.Append(" And [Id] in (SELECT distinct GroupId from [dbo].[vg_Group_Roles]  WHERE [dbo].[vg_Group_Roles].[RoleId] = @RoleId and [dbo].[vg_Group_Roles].[ApplicationId] = @ApplicationId )");
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.VGGroupProfileAttributeInformation))
                {
                    profileAttribute = args.GetParam<VGGroupProfileAttributeInformation>(VGGroupFinderParameterTypes.VGGroupProfileAttributeInformation);

                    if (args.ContainsKey(VGGroupFinderParameterTypes.profile_FromValue))
                    {
                        profileFromObject = args.GetParam<object>(VGGroupFinderParameterTypes.profile_FromValue);
                    }

                    if (args.ContainsKey(VGGroupFinderParameterTypes.profile_ToValue))
                    {
                        profileToObject = args.GetParam<object>(VGGroupFinderParameterTypes.profile_ToValue);
                    }

                    // A missing bound takes the other's value. For example, a from value of 10
                    // alone becomes the range 10 to 10, which the next check turns into a pattern
                    // match.
                    if (profileToObject == null)
                    {
                        profileToObject = profileFromObject;
                    }

                    if (profileFromObject == null)
                    {
                        profileFromObject = profileToObject;
                    }

                    bool isPatternSearch = false;
                    // Equal bounds, or a String or DropDownList attribute, lead to a LIKE match on
                    // the from value alone, with ".*" turned into "%". For example, String from
                    // "a" to "m" matches LIKE 'a' and ignores "m", while Integer from 10 to 20
                    // uses BETWEEN with Int parameters.
                    if (object.Equals(profileFromObject, profileToObject)
                        || profileAttribute.DataTypeEnum == Security.CommonProfileAttribute.VGCommonProfileDataType.String
                        || profileAttribute.DataTypeEnum == Security.CommonProfileAttribute.VGCommonProfileDataType.DropDownList)
                    {
                        isPatternSearch = true;
                        profileFromObject = Convert.ToString(profileFromObject, System.Globalization.CultureInfo.InvariantCulture).Replace(".*", "%");
                    }

                    cmd.Parameters.Add(this.CreateInputParam("@ProfileAttributeId", System.Data.SqlDbType.NVarChar, profileAttribute.Id.ToString()));
                    string profileCondition = " And [Id] IN (SELECT distinct [GroupId] FROM [vg_GroupProfileValues] WHERE [AttributeId] = @ProfileAttributeId AND {0}";

                    if (isPatternSearch)
                    {
                        cmd.Parameters.Add(this.CreateInputParam("@ProfileAttributeFromValuePattern", System.Data.SqlDbType.NVarChar, Convert.ToString(profileFromObject, System.Globalization.CultureInfo.InvariantCulture)));
                        profileCondition = string.Format(profileCondition, "[AttributeValue] Like @ProfileAttributeFromValuePattern)");
                    }
                    else
                    {
                        // The range bounds are typed by GetSqlDbType, while AttributeValue holds
                        // the invariant-culture text written by UpdateGroupProfileValues.
                        System.Data.SqlDbType valueType = this.GetSqlDbType(profileAttribute.DataTypeEnum);
                        cmd.Parameters.Add(this.CreateInputParam("@ProfileAttributeFromValuePattern", valueType, profileFromObject));
                        cmd.Parameters.Add(this.CreateInputParam("@ProfileAttributeToValuePattern", valueType, profileToObject));
                        profileCondition = string.Format(profileCondition, "[AttributeValue] BETWEEN @ProfileAttributeFromValuePattern AND @ProfileAttributeToValuePattern)");
                    }

                    wherePattern.Append(profileCondition);
                }

                // The WHERE clause and sort clause are wrapped in the paging query, whose column
                // order is Id, LastModification, Data, VGTotalCount, rownumber; the reader below
                // depends on that order.
                cmd.CommandText = this.GetQueryForPagination(pageIndex, pageSize, wherePattern.ToString(), sortOrderStr.ToString());

                VGCraftList<VGGroupInformation> groupInfos = new VGCraftList<VGGroupInformation>();
                List<string> idsFromDB = new List<string>();
                bool isFirstLoop = true;
                int total = 0;

                // Ids whose blob cannot be decoded are collected and loaded only after this reader
                // is disposed, because GetFromDB runs its own commands on the same connection.
                using (SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            string id = reader.GetString(0);

                            DateTime lastModification = reader.GetDateTime(1);
                            VGGroupInformation group =
                                this.GetFromReader(reader, lastModification, 2);

                            if (group == null)
                            {
                                idsFromDB.Add(id);

                                continue;
                            }

                            // VGTotalCount comes from COUNT() OVER() and so is the same on every
                            // row; it is read once, from the first decoded row. If no row decodes,
                            // total stays 0.
                            if (isFirstLoop
                                && reader.FieldCount > 3)
                            {
                                try
                                {
                                    int visualGuardTotalCountOrdinal = reader.GetOrdinal("VGTotalCount");
                                    // The ordinal must be positive; in the query built by
                                    // GetQueryForPagination it is 3. A failed lookup is traced,
                                    // and the total then stays 0.
                                    if (0 < visualGuardTotalCountOrdinal)
                                    {
                                        total = reader.GetInt32(visualGuardTotalCountOrdinal);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    VGTrace.TraceException(ex);
                                }

                                isFirstLoop = false;
                            }

                            groupInfos.Add(group);
                        }

                        // TotalRecords is assigned only when the query returned rows; an empty
                        // result leaves the list's own default.
                        groupInfos.TotalRecords = total;
                    }
                }

                // Groups rebuilt by GetFromDB are appended after the decoded ones, so they do not
                // keep their sorted position within the page. Ids that GetFromDB cannot load are
                // dropped.
                if (idsFromDB.Count > 0)
                {
                    foreach (string id in idsFromDB)
                    {
                        VGGroupInformation item = this.GetFromDB(id);

                        if (item != null)
                        {
                            groupInfos.Add(item);
                        }
                    }
                }

                return groupInfos;
            }
        }

        //********************//
        //*Private functions*//
        //******************//

        /// <summary>
        /// Gets constructed query for get all groups with respect to paging
        /// </summary>
        /// <param name="pageIndex">the page index</param>
        /// <param name="pageSize">the page size</param>
        /// <param name="wherePattern">the where clause</param>
        /// <param name="sortOrder">the order by clause</param>
        /// <returns>constructed query</returns>
        private string GetQueryForPagination(int pageIndex, int pageSize, string wherePattern, string sortOrder)
        {
            PrincipalPaginationHelper.CalculateRowsFromTo(pageIndex, pageSize, out int pageFrom, out int pageTo);

            // The CTE applies the filter, numbers the rows in the requested order and attaches the
            // total match count. The outer select joins back to vg_Group to fetch each row's Data.
            // Both reads use NOLOCK, so they do not wait on writers and can see uncommitted
            // changes.
            string beforeFilter = $"; With X as \r\n(\r\n\tSelect Count(Id) Over() [VGTotalCount],\r\n\tId,\r\n\trownumber = ROW_NUMBER()\r\n\tOver ({sortOrder}) From vg_Group WITH (NOLOCK) {wherePattern.ToString()}\r\n)\r\nSelect G.Id, G.LastModification, G.Data, X.VGTotalCount, X.rownumber from vg_Group as G WITH (NOLOCK) \r\nInner join X on X.Id = G.Id ";

            // The helper receives the template together with pageIndex and pageSize to turn it
            // into the query for the requested page.
            return PrincipalPaginationHelper.PrepareQueryTemplateForPageIndexPageSize(beforeFilter, pageIndex, pageSize);
        }
        #endregion
    }
}
