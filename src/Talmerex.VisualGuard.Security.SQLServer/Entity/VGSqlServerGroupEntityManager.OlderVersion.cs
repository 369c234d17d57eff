/*
 * Stores VGGroupInformation groups in SQL Server tables: the vg_Group row holds the group itself,
 * vg_Group_Roles and vg_Group_Users hold its role and user links, vg_GroupProfileValues holds its
 * profile values, and vg_UserProfileValues rows for the group are removed when the group or its
 * users no longer carry them. Create and Update both assign a hierarchy code through
 * SetHierarchyCode when needed, write the group row, write the link rows, and finish with
 * UpdateGroupProfileValues, which must run after the group's TimeStamp is set because it stamps
 * each value with it. Update uses the LastModification column as an optimistic concurrency check,
 * and Delete changes that column on every child group it detaches. Reads go first through the
 * serialized Data column and fall back to GetFromDB, which rebuilds a group column by column.
 * FindGroups turns finder arguments into a filtered, sorted and paged query built by
 * GetQueryForPagination.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using System.Data.SqlClient;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity.Pagination;
using System.Data;
using Talmerex.VisualGuard.Security.Common.Sql;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.CraftSystem.entity.Pagination;
using Talmerex.VisualGuard.Security.CraftSystem.utils;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// Class that crafts an SQL Server DB into a repository for groups.
    /// For different repositories types, the parent classes and the structures are the same. Implements "VGIGroupEntityManager"
    /// </summary>
    class VGSqlServerGroupEntityManager : VGSqlServerInformationEntityManager<VGGroupInformation>, VGIGroupEntityManager
    {
        #region Constructor

        /// <summary>
        /// Initialize the connection.
        /// </summary>
        /// <param name="sqlConnection">Connection.</param>
        public VGSqlServerGroupEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        {
        }
        #endregion
        /// <summary>
        /// Add the entry HierarchyCode into the group parameter.
        /// </summary>
        /// <param name="group">Entry group.</param>
        public void SetHierarchyCode(VGGroupInformation group)
        {
            // A hierarchy code is the parent's code followed by four hex digits that no sibling
            // holds, so a child's code starts with its parent's code when the parent is found.
            // Example on a little-endian machine: a parent code "0100" with siblings holding
            // "01000100" and "01000200" yields "01000300".
            int i = 0;
            List<VGGroupStruct> groupStructList = new List<VGGroupStruct>();
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // The query returns every group under the same parent, that is the siblings of
                // group plus group itself when it is already stored there; for a top-level group
                // the parent is Guid.Empty, so all top-level groups are compared.
                cmd.CommandText = "Select id, HierarchyCode from vg_group where vg_group.ParentGroupId = @id";
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, group.VGGroupParent.ToString()));

                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            VGGroupStruct groupStruct = new VGGroupStruct();
                            // Ids are stored as text, so each one is parsed back into a Guid for
                            // the comparison with group.Id.
                            groupStruct.Id = new Guid(rdr.GetString(0));
                            groupStruct.HierarchyCode = rdr.GetString(1);
                            groupStructList.Add(groupStruct);

                            // A group already stored under this parent keeps its stored code and
                            // the method returns at once; this restores the code when a caller
                            // passes the group with an empty HierarchyCode.
                            if (groupStruct.Id == group.Id)
                            {
                                group.HierarchyCode = groupStruct.HierarchyCode;
                                return;
                            }
                        }
                    }
                }
            }

            VGGroupStruct currentGroupStruct = null;
            if ((currentGroupStruct = groupStructList.Find(delegate(VGGroupStruct X)
            {
                return X.Id == group.Id;
            })) != null)
            {
                group.HierarchyCode = currentGroupStruct.HierarchyCode;
                return;
            }

            // The parent is loaded only for its HierarchyCode; if it is not found, groupParent
            // stays null and the new code gets no prefix, as for a top-level group.
            VGGroupInformation groupParent = null;
            if (group.VGGroupParent != Guid.Empty)
                groupParent = this.Get(group.VGGroupParent);            

            string code = string.Empty;

            do
            {
                // Counting starts at 1 and stops below 65536, the range that fits the two bytes
                // used below; each pass tries the next number until its code is held by no
                // sibling.
                i++;
                if (i >= 65536)
                {
                    // We use only two byte to generate the hierarchy code.
                    throw new InvalidOperationException("Too Many groups.(The id is too big)");
                }

                // BitConverter yields the four bytes of the int in machine order; on a
                // little-endian machine the first two are the low bytes, so i = 1 gives {0x01,
                // 0x00} and i = 256 gives {0x00, 0x01}.
                byte[] bytes = BitConverter.GetBytes(i);
                byte[] bytesToUse = new byte[] { bytes[0], bytes[1] };

                // Each suffix is four hex characters; with a parent code "0A00", i = 2 gives the
                // suffix "0200" and the full code "0A000200".
                code = Convertor(bytesToUse);
                if (groupParent != null)
                    code = groupParent.HierarchyCode + code;

            } while (groupStructList.Exists(delegate(VGGroupStruct X)
            {
                // A candidate is rejected only when a sibling holds exactly the same string;
                // Convertor writes uppercase hex, and the comparison is ordinal and
                // case-sensitive.
                return X.HierarchyCode == code;
            }));

            // The code is only assigned to the object here; Create and Update write it to the
            // database together with the rest of the group row.
            group.HierarchyCode = code;
        }

        /// <summary>
        /// Turns bytes into uppercase hex, two characters per byte in input order, so {0x0A, 0x00}
        /// becomes "0A00"; the builder is sized to exactly that length.
        /// </summary>
        private static string Convertor(byte[] data)
        {
            StringBuilder stringBuilder = new StringBuilder(data.Length * 2);
            foreach (byte currentByte in data)
            {
                stringBuilder.AppendFormat("{0:X2}", currentByte);
            }
            return stringBuilder.ToString();
        }

        #region Create
        /// <summary>
        /// Create a group.
        /// </summary>
        /// <param name="group">Group to create.</param>
        /// <returns>The created group.</returns>
        public override VGGroupInformation Create(VGGroupInformation group)
        {
            bool isAlreadyExist = false;
            // One timestamp is taken from the connection and used for both the stored
            // LastModification and group.TimeStamp, so the caller's object matches the row and a
            // later Update's concurrency check can pass.
            DateTime commandTimeStamp = Connection.GetNow();
            VGGroupInformation registeredGroup = null;
            // A caller-supplied code is kept as it is; only an empty one is generated from the
            // siblings under the parent.
            if (string.IsNullOrEmpty(group.HierarchyCode))
            {
                SetHierarchyCode(group);
            }
            // One command carries every statement below; the parameters added for the group row
            // stay on it, and the later statements reuse the same collection, changing only the
            // values of the link parameters for each row.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                // The id is sent as text, the same form Get, Delete and the link tables use.
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, group.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, group.Name));
                cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, group.Description));
                // Data holds the serialized group, which Get and FindGroups read back first
                // through GetFromReader.
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(group)));
                // The parent id goes in as text; Guid.Empty stands for no parent, the same value
                // Delete writes into the children it detaches.
                cmd.Parameters.Add(CreateInputParam("@ParentGroupId", SqlDbType.NChar, group.VGGroupParent.ToString()));
                cmd.Parameters.Add(CreateInputParam("@HierarchyCode", SqlDbType.NChar, group.HierarchyCode));
                cmd.Parameters.Add(CreateInputParam("@Priority", SqlDbType.Int, group.Priority));
                cmd.Parameters.Add(CreateInputParam("@Data1", SqlDbType.NText, group.Data1)); // Size not limited.
                cmd.Parameters.Add(CreateInputParam("@Data2", SqlDbType.NText, group.Data2)); // Size not limited.
                cmd.Parameters.Add(CreateInputParam("@Data3", SqlDbType.NText, group.Data3)); // Size not limited.
                cmd.Parameters.Add(CreateInputParam("@IsMultiUserProfileSupported", SqlDbType.Bit, group.IsMultiUserProfileSupported));
                cmd.Parameters.Add(CreateInputParam("@NOW", SqlDbType.DateTime, commandTimeStamp));
                if (isAlreadyExist)
                {
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, group.TimeStamp));
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"UPDATE [dbo].[vg_Group]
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
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandType = CommandType.Text;
                    // The group row is written before the role, user and profile rows that refer
                    // to it.
                    cmd.CommandText = @"INSERT INTO [dbo].[vg_Group]
                                       ([Id],[Name],[LastModification] ,[Description],[Data],[ParentGroupId],[Priority],[Data1],[Data2],[Data3],[HierarchyCode],[IsMultiUserProfileSupported])
                                 VALUES
                                       (@Id, @Name, @NOW, @Description, @Data, @ParentGroupId,@Priority,@Data1,@Data2,@Data3,@HierarchyCode,@IsMultiUserProfileSupported)
                            ";
                    cmd.ExecuteNonQuery();
                }
                // TimeStamp is set before the profile values are written, since
                // UpdateGroupProfileValues copies it into each profile row and into each value's
                // LastModification.
                group.TimeStamp = commandTimeStamp;

                // These parameters start with placeholder values and get real ones inside the
                // loops; adding them once keeps exactly one parameter of each name on the command
                // across every insert and delete that follows.
                cmd.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, Guid.Empty.ToString()));
                cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(CreateInputParam("@GroupId", SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(CreateInputParam("@ApplicationId", SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(CreateInputParam("@IsAssignedToDescendantGroups", SqlDbType.Bit, true));
                cmd.Parameters.Add(CreateInputParam("@TempId", SqlDbType.NVarChar, string.Empty));

                // Each role link row gets a fresh Guid as its Id; GroupId, RoleId and
                // ApplicationId are stored as text.
                cmd.CommandText = @"INSERT INTO [dbo].[vg_Group_Roles]
                               ([Id],[GroupId],[RoleId],[ApplicationId],[IsAssignedToDescendantGroups])
                            VALUES
                               (@TempId, @GroupId,@RoleId,@ApplicationId,@IsAssignedToDescendantGroups)
                        ";
                foreach (VGRoleId roleId in group.VGRoleIds)
                {
                    // Null entries in VGRoleIds are skipped rather than written.
                    if (roleId != null)
                    {
                        if (!isAlreadyExist || !registeredGroup.VGRoleIds.Contains(roleId))
                        {
                            cmd.Parameters["@TempId"].SqlValue = Guid.NewGuid().ToString();
                            cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            cmd.Parameters["@RoleId"].SqlValue = roleId.RoleId.ToString();
                            cmd.Parameters["@ApplicationId"].SqlValue = roleId.AppId.ToString();
                            // On create, every role is stored with the descendant flag the
                            // VGRoleId carries.
                            cmd.Parameters["@IsAssignedToDescendantGroups"].SqlValue = roleId.IsRoleAssignedToDescendantGroups;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                if (isAlreadyExist)
                {
                    cmd.CommandText = @"DELETE FROM [dbo].[vg_Group_Roles]
                            WHERE [GroupId] = @GroupId and [RoleId] = @RoleId and [ApplicationId]= @ApplicationId
                            ";
                    foreach (VGRoleId roleId in registeredGroup.VGRoleIds)
                    {
                        if (roleId != null)
                        {
                            if (!group.VGRoleIds.Contains(roleId))
                            {
                                cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                                cmd.Parameters["@RoleId"].SqlValue = roleId.RoleId.ToString();
                                cmd.Parameters["@ApplicationId"].SqlValue = roleId.AppId.ToString();
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // User links have no row id of their own; each entry of group.Users becomes one
                // (GroupId, UserId) row, written as given, reusing the @GroupId parameter from the
                // role loop.
                cmd.CommandText = @"INSERT INTO [dbo].[vg_Group_Users]
                               ([GroupId],[UserId])
                            VALUES
                               (@GroupId,@UserId)
                     ";
                foreach (string UserId in group.Users)
                {
                    if (!isAlreadyExist || !registeredGroup.Users.Contains(UserId))
                    {
                        cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                        cmd.Parameters["@UserId"].SqlValue = UserId;
                        cmd.ExecuteNonQuery();
                    }
                }
                if (isAlreadyExist)
                {
                    cmd.CommandText = @"DELETE FROM [dbo].[vg_Group_Users]
                            WHERE [GroupId] = @GroupId and [UserId] = @UserId
                            ";
                    foreach (string UserId in registeredGroup.Users)
                    {
                        if (!group.Users.Contains(UserId))
                        {
                            cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            cmd.Parameters["@UserId"].SqlValue = UserId;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Profile values are written last, after TimeStamp is set; they are replaced as a
                // whole rather than compared with stored ones.
                UpdateGroupProfileValues(group);
            }
            // The same object is returned, now carrying its HierarchyCode and the new TimeStamp.
            return group;
        }

        #endregion
        #region Update
        /// <summary>
        /// Update.
        /// </summary>
        /// <param name="group">Group to update.</param>
        /// <returns>The updated group.</returns>
        public override VGGroupInformation Update(VGGroupInformation group)
        {
            bool isAlreadyExist = true;
            // Taken before any write, so the stored LastModification, group.TimeStamp and the
            // profile rows all share one value.
            DateTime commandTimeStamp = Connection.GetNow();
            // The stored copy is the baseline for the parent check and for the role and user diffs
            // below. If the id is not stored, the update is refused as a concurrency error.
            VGGroupInformation registeredGroup = Get(group.Id);
            if (registeredGroup == null)
            {
                throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(string.Format("{0} ({1})", group.Id.ToString(), typeof(VGGroupInformation)))));
            }
            // The code is regenerated when the parent changes, giving a suffix unique among the
            // new siblings under the new parent's prefix, or when the caller passed none, in which
            // case SetHierarchyCode finds the group under its unchanged parent and restores the
            // stored code.
            if (group.VGGroupParent != registeredGroup.VGGroupParent || string.IsNullOrEmpty(group.HierarchyCode))
            {
                SetHierarchyCode(group);
            }
            // As in Create, one command carries the group row update and then every link
            // statement, reusing its parameter collection.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, group.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, group.Name));
                cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, group.Description));
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(group)));
                cmd.Parameters.Add(CreateInputParam("@ParentGroupId", SqlDbType.NChar, group.VGGroupParent.ToString()));
                cmd.Parameters.Add(CreateInputParam("@Priority", SqlDbType.Int, group.Priority));
                cmd.Parameters.Add(CreateInputParam("@HierarchyCode", SqlDbType.NChar, group.HierarchyCode));
                cmd.Parameters.Add(CreateInputParam("@Data1", SqlDbType.NText, group.Data1)); // Size not limited.
                cmd.Parameters.Add(CreateInputParam("@Data2", SqlDbType.NText, group.Data2)); // Size not limited.
                cmd.Parameters.Add(CreateInputParam("@Data3", SqlDbType.NText, group.Data3)); // Size not limited.
                cmd.Parameters.Add(CreateInputParam("@IsMultiUserProfileSupported", SqlDbType.Bit, group.IsMultiUserProfileSupported));
                cmd.Parameters.Add(CreateInputParam("@NOW", SqlDbType.DateTime, commandTimeStamp));

                if (isAlreadyExist)
                {
                    // The caller's TimeStamp must equal the stored LastModification for the WHERE
                    // clause to match; any write since the caller read the group, including Delete
                    // detaching it from a deleted parent, makes it match no row.
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, group.TimeStamp));
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"UPDATE [dbo].[vg_Group]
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
                    // Zero affected rows means the row changed or vanished after the Get above,
                    // and the update is refused before any link table is touched.
                    if (cmd.ExecuteNonQuery() == 0)
                        throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(string.Format("{0} ({1})", group.Id.ToString(), typeof(VGGroupInformation)))));
                    // Turning off multi-user profile support or the contextual flag removes every
                    // stored user profile value of the group; turning either on, or leaving both
                    // as they were, keeps them.
                    if ((!group.IsMultiUserProfileSupported && registeredGroup.IsMultiUserProfileSupported) ||
                        (!group.IsContextual && registeredGroup.IsContextual) )
                    {
                        cmd.CommandText = "DELETE FROM [dbo].[vg_UserProfileValues] WHERE [GroupId]= @Id";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"INSERT INTO [dbo].[vg_Group]
                                       ([Id],[Name],[LastModification] ,[Description],[Data],[ParentGroupId],[Priority],[Data1],[Data2],[Data3],[HierarchyCode],[IsMultiUserProfileSupported])
                                 VALUES
                                       (@Id, @Name, @NOW, @Description, @Data, @ParentGroupId,@Priority,@Data1,@Data2,@Data3,@HierarchyCode,@IsMultiUserProfileSupported)
                            ";
                    if (cmd.ExecuteNonQuery() != 1)
                        throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", group.Id.ToString(), typeof(VGGroupInformation)))));
                }
                group.TimeStamp = commandTimeStamp;

                // The values given here are placeholders; each loop below overwrites the ones its
                // statement uses before executing.
                cmd.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, Guid.Empty.ToString()));
                cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(CreateInputParam("@GroupId", SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(CreateInputParam("@ApplicationId", SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(CreateInputParam("@IsAssignedToDescendantGroups", SqlDbType.Bit, false));
                cmd.Parameters.Add(CreateInputParam("@TempId", SqlDbType.NVarChar, string.Empty));

                cmd.CommandText = @"INSERT INTO [dbo].[vg_Group_Roles]
                               ([Id],[GroupId],[RoleId],[ApplicationId],[IsAssignedToDescendantGroups])
                            VALUES
                               (@TempId, @GroupId,@RoleId,@ApplicationId,@IsAssignedToDescendantGroups)
                        ";
                // A role is inserted only when the stored copy does not contain it by VGRoleId's
                // own equality; roles it contains are left to the delete and flag passes below.
                foreach (VGRoleId roleId in group.VGRoleIds)
                {
                    if (roleId != null)
                    {
                        if (!isAlreadyExist || !registeredGroup.VGRoleIds.Contains(roleId))
                        {
                            cmd.Parameters["@TempId"].SqlValue = Guid.NewGuid().ToString();
                            cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            cmd.Parameters["@RoleId"].SqlValue = roleId.RoleId.ToString();
                            cmd.Parameters["@ApplicationId"].SqlValue = roleId.AppId.ToString();
                            // A newly added role is stored with its own descendant flag. A
                            // changed flag on a role that already exists is written by the
                            // update loop below.
                            cmd.Parameters["@IsAssignedToDescendantGroups"].SqlValue = roleId.IsRoleAssignedToDescendantGroups;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                if (isAlreadyExist)
                {
                    cmd.CommandText = @"DELETE FROM [dbo].[vg_Group_Roles]
                            WHERE [GroupId] = @GroupId and [RoleId] = @RoleId and [ApplicationId]=@ApplicationId
                            ";
                    // Links in the stored copy that are gone from group are deleted by group, role
                    // and application, so every row of that triple is removed.
                    foreach (VGRoleId roleId in registeredGroup.VGRoleIds)
                    {
                        if (roleId != null)
                        {
                            if (!group.VGRoleIds.Contains(roleId))
                            {
                                cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                                cmd.Parameters["@RoleId"].SqlValue = roleId.RoleId.ToString();
                                cmd.Parameters["@ApplicationId"].SqlValue = roleId.AppId.ToString();
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    // This pass pairs new and stored roles by RoleId and AppId only and writes the
                    // new descendant flag wherever the two differ; for example stored (R, A, true)
                    // and new (R, A, false) leads to an update setting false.
                    cmd.CommandText = @"Update [dbo].[vg_Group_Roles] Set [IsAssignedToDescendantGroups] = @IsAssignedToDescendantGroups Where  [GroupId] = @GroupId and [RoleId] = @RoleId and [ApplicationId]=@ApplicationId ";
                    foreach (VGRoleId roleId in group.VGRoleIds)
                    {
                        if (roleId == null)
                            continue;
                        // Find returns the first stored role with the same pair, or null for a
                        // role that is new to the group, which this pass then skips.
                        VGRoleId regRoldId = registeredGroup.VGRoleIds.Find(delegate(VGRoleId x) { return x.RoleId == roleId.RoleId && x.AppId == roleId.AppId; });
                        if (regRoldId != null && (regRoldId.IsRoleAssignedToDescendantGroups != roleId.IsRoleAssignedToDescendantGroups))
                        {
                            cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            cmd.Parameters["@RoleId"].SqlValue = roleId.RoleId.ToString();
                            cmd.Parameters["@ApplicationId"].SqlValue = roleId.AppId.ToString();
                            cmd.Parameters["@IsAssignedToDescendantGroups"].SqlValue = roleId.IsRoleAssignedToDescendantGroups;

                            cmd.ExecuteNonQuery();
                        }
                    }

                }
                cmd.CommandText = @"INSERT INTO [dbo].[vg_Group_Users]
                               ([GroupId],[UserId])
                            VALUES
                               (@GroupId,@UserId)
                     ";
                // Users absent from the stored copy's Users are inserted; users present in both
                // are left alone.
                foreach (string UserId in group.Users)
                {
                    if (!isAlreadyExist || !registeredGroup.Users.Contains(UserId))
                    {
                        cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                        cmd.Parameters["@UserId"].SqlValue = UserId;
                        cmd.ExecuteNonQuery();
                    }
                }
                if (isAlreadyExist)
                {
                    cmd.CommandText = @"DELETE FROM [dbo].[vg_Group_Users]
                            WHERE [GroupId] = @GroupId and [UserId] = @UserId
                            ";
                    foreach (string UserId in registeredGroup.Users)
                    {
                        if (!group.Users.Contains(UserId))
                        {
                            cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            cmd.Parameters["@UserId"].SqlValue = UserId;
                            cmd.ExecuteNonQuery();
                        }
                    }


                    // A user removed from the group also loses the profile values stored for them
                    // under this group; this pass walks the same removed users as the link
                    // deletion above.
                    cmd.CommandText = @"DELETE FROM [dbo].[vg_UserProfileValues]
                            WHERE [GroupId] = @GroupId and [UserId] = @UserId  ";
                    foreach (string UserId in registeredGroup.Users)
                    {
                        if (!group.Users.Contains(UserId))
                        {
                            cmd.Parameters["@GroupId"].SqlValue = group.Id.ToString();
                            cmd.Parameters["@UserId"].SqlValue = UserId;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Profile values are rewritten with the new TimeStamp even when nothing else about
                // them changed.
                UpdateGroupProfileValues(group);
            }
            return group;
        }
        #endregion
        #region UpdateGroupProfileValues
        /// <summary>
        /// Replaces the group's profile values as a set: every row for group.RepositoryId is
        /// deleted, then each entry of ProfileValueCollection is inserted with a new row id.
        /// Callers must set group.TimeStamp first, since it becomes both each row's
        /// LastModification and each value's LastModification.
        /// </summary>
        private void UpdateGroupProfileValues(VGGroupInformation group)
        {
            // The delete and the inserts run as separate commands; an empty ProfileValueCollection
            // leaves the group with no profile rows.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"DELETE FROM [dbo].[vg_GroupProfileValues] WHERE GroupId = @GroupId ";
                cmd.Parameters.Add(CreateInputParam("@GroupId", SqlDbType.NVarChar, group.RepositoryId));
                cmd.ExecuteNonQuery();
            }
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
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
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@GroupId", SqlDbType.NVarChar, group.RepositoryId));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AttributeId", SqlDbType.NVarChar, string.Empty));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AttributeValue", SqlDbType.NVarChar, string.Empty));
                // AttributeValueImage and Data stay null on every row; only the text form of each
                // value is stored.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AttributeValueImage", SqlDbType.Image, null));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, null));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, group.TimeStamp));

                foreach (VGCommonProfileValue pValue in group.ProfileValueCollection)
                {                    
                    cmd.Parameters["@Id"].SqlValue = System.Guid.NewGuid().ToString();
                    cmd.Parameters["@AttributeId"].SqlValue = pValue.ProfileAttributeId.ToString();
                    // The value is stored as invariant-culture text, so a float 1.5 is written as
                    // "1.5" whatever the current culture; FindGroups filters against this text
                    // column.
                    cmd.Parameters["@AttributeValue"].SqlValue = Convert.ToString(pValue.Value, CultureInfo.InvariantCulture);
                    
                    // An insert that affects no row stops the loop with a
                    // VGInvalidOperationException naming the property.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new VGInvalidOperationException(
                            string.Format("Could not insert group profileValue for property '{0}' for role Id: {1}", pValue.Name, group.Id)
                            );
                    }
                    // Each value object is stamped only after its row is stored, so its
                    // LastModification matches the group row.
                    pValue.LastModification = group.TimeStamp;
                }
            }
        }
        #endregion
        public override void Delete(VGGroupInformation item)
        {
            DateTime now = Connection.GetNow();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, now));
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

                cmd.CommandText = "DELETE FROM [dbo].[vg_Group_Roles] WHERE [GroupId] =  @Id";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "DELETE FROM [dbo].[vg_Group_Users] WHERE [GroupId] =  @Id";
                cmd.ExecuteNonQuery();

                // Children are not deleted; they become top-level by getting Guid.Empty as parent,
                // and their LastModification changes to now, so a caller holding one of them with
                // its old TimeStamp is refused by Update.
                cmd.CommandText = @"
                    UPDATE [dbo].[vg_Group] 
                    SET [ParentGroupId] = '00000000-0000-0000-0000-000000000000',
                        [LastModification] = @LastModification

                    WHERE [ParentGroupId] =  @Id";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "DELETE FROM [dbo].[vg_GroupProfileValues] WHERE GroupId = @Id";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "DELETE FROM [dbo].[vg_Group] WHERE [Id] = @Id ";
                cmd.ExecuteNonQuery();

                // User profile values for the group are cleared after the group row itself is
                // gone.
                cmd.CommandText = "DELETE FROM [dbo].[vg_UserProfileValues] WHERE [GroupId] = @Id ";
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Reads the group from its serialized Data column; with SequentialAccess columns must be
        /// read in ordinal order, which is why LastModification at 1 is read before GetFromReader
        /// is handed ordinal 2.
        /// </summary>
        public override VGGroupInformation Get(string itemId)
        {
            VGGroupInformation vgGroupInformation = null;

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_Group] WHERE [Id] = @Id";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
                using (SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (rdr.HasRows)
                    {
                        // Only the first matching row is read.
                        rdr.Read();
                        DateTime lastModification = rdr.GetDateTime(1);
                        vgGroupInformation = GetFromReader(rdr, lastModification, 2);
                       
                    }
                }
            }
            // A null here covers both a missing row and a row GetFromReader did not turn into a
            // group; either way the column-by-column read runs, so an id that is not stored costs
            // two queries and still returns null.
            if (vgGroupInformation == null)
            {
                vgGroupInformation = GetFromDB(itemId);
            }

            return vgGroupInformation;
        }

        private VGGroupInformation GetFromDB(string itemId)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                // get the information on the data base
                cmd.CommandText = "SELECT * FROM [dbo].[vg_Group] Where [Id]=@Id";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));

                VGGroupInformation groupInfo = null;
                using (SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // The schema's column names are copied into an empty DataTable only to look up
                    // each column's ordinal by name.
                    DataTable Schema = rdr.GetSchemaTable();
                    DataTable tempD = new DataTable();
                    foreach (DataRow drow in Schema.Rows)
                    {
                        tempD.Columns.Add(drow["ColumnName"].ToString());
                    }
                    // Data1, Data2 and Data3 are read only when the table has a Data1 column;
                    // without it, or when a value is NULL, they stay empty strings.
                    bool isExtendedSchema = tempD.Columns.Contains("Data1");
                    if (rdr.HasRows)
                    {
                        rdr.Read();
                        groupInfo = new VGGroupInformation();
                        // Id and ParentGroupId are stored as text and parsed back into Guids here.
                        groupInfo.Id = new Guid(rdr.GetString(tempD.Columns.IndexOf("Id")));
                        groupInfo.Name = rdr.GetString(tempD.Columns.IndexOf("Name"));
                        groupInfo.TimeStamp = rdr.GetDateTime(tempD.Columns.IndexOf("LastModification"));
                        groupInfo.Description = rdr.GetString(tempD.Columns.IndexOf("Description"));
                        groupInfo.VGGroupParent = new Guid(rdr.GetString(tempD.Columns.IndexOf("ParentGroupId")));
                        groupInfo.Priority = rdr.GetInt32(tempD.Columns.IndexOf("Priority"));
                        groupInfo.Data1 = string.Empty;
                        groupInfo.Data2 = string.Empty;
                        groupInfo.Data3 = string.Empty;
                        if (isExtendedSchema)
                        {
                            int index = tempD.Columns.IndexOf("Data1");
                            if (!rdr.IsDBNull(index))
                                groupInfo.Data1 = rdr.GetString(index);

                            index = tempD.Columns.IndexOf("Data2");
                            if (!rdr.IsDBNull(index))
                                groupInfo.Data2 = rdr.GetString(index);

                            index = tempD.Columns.IndexOf("Data3");
                            if (!rdr.IsDBNull(index))
                                groupInfo.Data3 = rdr.GetString(index);
                        }
                        groupInfo.HierarchyCode = rdr.GetString(tempD.Columns.IndexOf("HierarchyCode"));                        
                    }
                }

                // A missing row stops here, so the link tables are queried only for a group that
                // exists.
                if (groupInfo == null)
                    return null;

                // The command is reused with its @Id parameter for both link queries; each runs
                // only after the previous reader is disposed.
                cmd.CommandText = "SELECT [UserId] FROM [dbo].[vg_Group_Users] Where [GroupId]=@Id";
                using (SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            groupInfo.Users.Add(rdr.GetString(0));
                        }
                    }
                }

                // Only RoleId is read, into groupInfo.Roles; the application id and descendant
                // flag of each link are not loaded on this path.
                cmd.CommandText = "SELECT [RoleId] FROM [dbo].[vg_Group_Roles] Where [GroupId]=@Id";
                using (SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            groupInfo.Roles.Add(new Guid(rdr.GetString(0)));
                        }
                    }
                }
                return groupInfo;
            }
        }

        /// <summary>
        /// Converts the Guid to its default text form, the same form Create and Update store in the
        /// Id column.
        /// </summary>
        public override VGGroupInformation Get(Guid itemsId)
        {
            return Get(itemsId.ToString());
        }

        /// <summary>
        /// COUNT yields an int, so the cast holds, and the result is true for one or more rows with
        /// this id.
        /// </summary>
        public bool IsExisting(string id)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id));
                cmd.CommandText = "SELECT COUNT(Id) FROM [dbo].[vg_Group] WHERE  [Id]=@Id";

                return ((int)cmd.ExecuteScalar()) > 0;
            }
        }
        /// <summary>
        /// Same check as the string overload, on the Guid's default text form.
        /// </summary>
        public bool IsExisting(Guid id)
        {
            return IsExisting(id.ToString());
        }

        #region Not implemented
        /// <summary>
        /// Counting is not offered by this manager; callers get NotSupportedException.
        /// </summary>
        public override int Count()
        {
            throw new NotSupportedException();
        }

        public override bool Exists(string id)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// ExecuteScalar returns null when the query yields no row, so any matching row makes this
        /// true; unlike the string overload, this one is supported.
        /// </summary>
        public override bool Exists(Guid id)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT Id FROM [dbo].[vg_Group] where [Id]=@GroupId";
                cmd.Parameters.Add(CreateInputParam("@GroupId", SqlDbType.NVarChar, id.ToString()));

                return cmd.ExecuteScalar() != null;
            }
        }
        #endregion

        /// <summary>
        /// Returns the number of groups which are direct children of a group.
        /// </summary>
        /// <param name="group">group to get information about children</param>
        /// <returns>The number of direct children of the group.</returns>
        public int GetNumberOfChildrenGroupForGroup(VGGroupInformation group)
        {
            // Counts rows whose ParentGroupId is the group's id as text; a group with no children
            // gives 0.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@groupId", SqlDbType.NVarChar, group.Id.ToString()));
                cmd.CommandText = @"SELECT count([Id]) FROM [dbo].[vg_Group] Where [ParentGroupId]=@groupId";
                
                return (int)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Names vg_Group as the table for the base class's statistics.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Group");
        }

        #region PrepareCommand Methods
        /// <summary>
        /// Helper method to return a SQL Server Db type for a profile attribute Data type
        /// </summary>
        /// <param name="attributeDataType">The attribute data Type</param>
        /// <returns>System.Data.SqlDbType</returns>

        private SqlDbType GetSqlDbType(VGCommonProfileDataType attributeDataType)
        {
            // Bool and Option values are compared as text, Integer and Float with numeric SQL
            // types, and Binary or any other type falls back to NVarChar.
            switch (attributeDataType)
            {
                case VGCommonProfileDataType.String:
                case VGCommonProfileDataType.Bool:
                case VGCommonProfileDataType.Option:
                    return SqlDbType.NVarChar;
                case VGCommonProfileDataType.Integer:
                    return SqlDbType.Int;
                case VGCommonProfileDataType.Float:
                    return SqlDbType.Float;
                case VGCommonProfileDataType.Binary:
                default:
                    return SqlDbType.NVarChar;
            }
        }

        /// <summary>
        /// This manager overrides Create, Update, Delete and Get with its own statements, and these
        /// prepare hooks throw NotSupportedException.
        /// </summary>
        protected override void PrepareCreateCommand(VGGroupInformation item, SqlCommand cmd)
        {
            throw new NotSupportedException();
        }

        protected override void PrepareDeleteCommand(VGGroupInformation item, SqlCommand cmd)
        {
            throw new NotSupportedException();
        }

        protected override void PrepareUpdateCommand(VGGroupInformation item, SqlCommand cmd)
        {
            throw new NotSupportedException();
        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Leaves the command untouched.
        /// </summary>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
        }

        /// <summary>
        /// Builds the template handed to the base class: {0} is where the condition goes inside X,
        /// the window COUNT gives each row the total number of matches, and ROW_NUMBER orders rows
        /// newest first by LastModification.
        /// </summary>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            StringBuilder f = new StringBuilder();

            // for Sql Server 2005 we are using partitions function            
            f.Append(";WITH X as (SELECT COUNT(g.id) OVER() [VGTotalCount], g.Id, rownumber = ROW_NUMBER() OVER (Order by g.LastModification Desc) FROM vg_Group as g {0}) ");
            f.Append("Select U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_Group As U Inner Join X On X.Id = U.Id ");
            return base.PrepareGetAllCommandText(f.ToString(), condition, pageIndex, pageSize);
        }

        /// <summary>
        /// Lists all groups with no condition, paged through the base class's template.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = PrepareGetAllCommandText(string.Empty, pageIndex, pageSize);
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region if FindGroup per parameters is here.

        /// <summary>
        /// Translates finder arguments into one paged query: each supplied parameter appends a
        /// condition to the WHERE text plus a matching SQL parameter, and absent parameters add
        /// nothing. Rows are read back through GetFromReader, with GetFromDB as fallback. Paging is
        /// pageIndex 0 and pageSize int.MaxValue unless the arguments set them.
        /// </summary>
        public VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args)
        {
            int pageIndex = 0;
            int pageSize = int.MaxValue;

            VGSortOrderType vgSortOrderType = VGSortOrderType.Ascending;
            VGGroupSortByColumnType sortByColumn = VGGroupSortByColumnType.Name;


            bool isMultiUserProfileSupported = false;

            Guid groupId = Guid.Empty;
            string groupName = string.Empty;
            Guid parentGroupId = Guid.Empty;
            string userId = string.Empty;


            Guid appId = Guid.Empty;
            Guid roleId = Guid.Empty;

            VGGroupProfileAttributeInformation attributeInfo = null;
            object attrFromValue = null;
            object attrToValue = null;

            StringBuilder whereQuerypattern = new StringBuilder();
            // Starting with "Where 1=1" lets each filter below be appended as " And ..." whether
            // or not another filter came first.
            whereQuerypattern.Append("Where 1=1 ");
            StringBuilder sortOrder = new StringBuilder();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                if (args.ContainsKey(VGGroupFinderParameterTypes.PageIndex))
                {
                    pageIndex = args.GetParam<int>(VGGroupFinderParameterTypes.PageIndex);
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.PageSize))
                {
                    pageSize = args.GetParam<int>(VGGroupFinderParameterTypes.PageSize);
                }
                // Without a sort key the result is ordered by name descending; with a key but no
                // order it is ascending, and an explicit SortOrderType wins in both cases.
                if (args.ContainsKey(VGGroupFinderParameterTypes.SortKeyType))
                {
                    sortByColumn = args.GetParam<VGGroupSortByColumnType>(VGGroupFinderParameterTypes.SortKeyType);
                }
                else
                {
                    sortByColumn = VGGroupSortByColumnType.Name;
                    vgSortOrderType = VGSortOrderType.Descending;
                }
                if (args.ContainsKey(VGGroupFinderParameterTypes.SortOrderType))
                {
                    vgSortOrderType = args.GetParam<VGSortOrderType>(VGGroupFinderParameterTypes.SortOrderType);
                }

                // The column name comes from VGGroupSortingHelper and the direction from a fixed
                // choice of two words, so only these values enter the ORDER BY text.
                string sortByColumnName = VGGroupSortingHelper.GetColumnName(sortByColumn);
                string sortOrderName = vgSortOrderType == VGSortOrderType.Ascending ? "Asc" : "Desc";
                string orderBy = string.Format(" Order By {0} {1}", sortByColumnName, sortOrderName.ToUpper());
                sortOrder.Append(orderBy);

                if (args.ContainsKey(VGGroupFinderParameterTypes.GroupId))
                {
                    groupId = args.GetParam<Guid>(VGGroupFinderParameterTypes.GroupId);
                    whereQuerypattern.Append(" And [Id] = @GroupId ");
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@GroupId", SqlDbType.NVarChar, groupId.ToString()));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.GroupName))
                {
                    groupName = args.GetParam<string>(VGGroupFinderParameterTypes.GroupName);
                    // ".*" in the name becomes the LIKE wildcard "%", so "Adm.*" matches every
                    // name starting with "Adm"; any other LIKE characters in the name pass through
                    // unchanged.
                    groupName = groupName.Replace(".*", "%");
                    whereQuerypattern.Append(" And [Name] Like @GroupName");
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@GroupName", SqlDbType.NVarChar, groupName));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.GroupParentId))
                {
                    parentGroupId = args.GetParam<Guid>(VGGroupFinderParameterTypes.GroupParentId);
                    whereQuerypattern.Append(" And [ParentGroupId] = @ParentGroupId");
                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ParentGroupId", SqlDbType.NVarChar, parentGroupId.ToString()));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.UserId))
                {
                    userId = args.GetParam<string>(VGGroupFinderParameterTypes.UserId);
                    // Matches groups that have a vg_Group_Users row for the user; only direct
                    // membership counts.
                    whereQuerypattern.Append(" And [Id] in (SELECT distinct GroupId FROM [dbo].[vg_Group_Users] WITH (NOLOCK) WHERE [dbo].[vg_Group_Users].[UserId] = @UserId)");
                    cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, userId.ToString()));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.IsMultiUserProfileSupported))
                {
                    isMultiUserProfileSupported = args.GetParam<bool>(VGGroupFinderParameterTypes.IsMultiUserProfileSupported);
                    whereQuerypattern.Append(" And [IsMultiUserProfileSupported] = @IsMultiUserProfileSupported");
                    cmd.Parameters.Add(CreateInputParam("@IsMultiUserProfileSupported", SqlDbType.Bit, isMultiUserProfileSupported));
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.RoleId))
                {
                    roleId = args.GetParam<Guid>(VGGroupFinderParameterTypes.RoleId);
                    // A role filter reads AppId as well and matches only link rows for that exact
                    // role and application pair.
                    appId = args.GetParam<Guid>(VGGroupFinderParameterTypes.AppId);

                    cmd.Parameters.Add(CreateInputParam("@RoleId", SqlDbType.NVarChar, roleId.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@ApplicationId", SqlDbType.NVarChar, appId.ToString()));

                    whereQuerypattern.Append(" And [Id] in (SELECT distinct GroupId from [dbo].[vg_Group_Roles]  WHERE [dbo].[vg_Group_Roles].[RoleId] = @RoleId and [dbo].[vg_Group_Roles].[ApplicationId] = @ApplicationId )");
                }

                if (args.ContainsKey(VGGroupFinderParameterTypes.AttributeInfo))
                {
                    attributeInfo = args.GetParam<VGGroupProfileAttributeInformation>(VGGroupFinderParameterTypes.AttributeInfo);
                    if (args.ContainsKey(VGGroupFinderParameterTypes.AttributeFromValue))
                    {
                        attrFromValue = args.GetParam<object>(VGGroupFinderParameterTypes.AttributeFromValue);
                    }

                    if (args.ContainsKey(VGGroupFinderParameterTypes.AttributeToValue))
                    {
                        attrToValue = args.GetParam<object>(VGGroupFinderParameterTypes.AttributeToValue);
                    }
                    // With only one bound, the other bound equals it, and the search becomes a
                    // pattern match on that single value.
                    if (attrToValue == null)
                    {
                        attrToValue = attrFromValue;
                    }
                    else if (attrFromValue == null)
                    {
                        attrFromValue = attrToValue;
                    }


                    bool areAttributeValueLike = false;

                    // Equal bounds, or a String or Option attribute, turn the filter into LIKE on
                    // the from-value text with ".*" mapped to "%", and the to-value then plays no
                    // part; otherwise the bounds become a BETWEEN. Example: Integer from 5 to 10
                    // gives BETWEEN with Int parameters 5 and 10, while String from "Fr.*" gives
                    // LIKE "Fr%".
                    if (attrFromValue.Equals(attrToValue) ||
                        attributeInfo.DataTypeEnum == VGCommonProfileDataType.String ||
                        attributeInfo.DataTypeEnum == VGCommonProfileDataType.Option)
                    {
                        areAttributeValueLike = true;
                        attrFromValue = Convert.ToString(attrFromValue, CultureInfo.InvariantCulture).Replace(".*", "%");
                    }

                    cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeId", SqlDbType.NVarChar, attributeInfo.Id.ToString()));
                    // The attribute filter keeps groups that have at least one profile value row
                    // for this attribute whose value satisfies the condition filled in below.
                    string attrQuery = @" And [Id] IN (SELECT distinct [GroupId] FROM [vg_GroupProfileValues] WHERE [AttributeId] = @ProfileAttributeId AND {0}";
                    if (areAttributeValueLike)
                    {
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeFromValuePattern", SqlDbType.NVarChar, Convert.ToString(attrFromValue, CultureInfo.InvariantCulture)));
                        attrQuery = string.Format(attrQuery, "[AttributeValue] Like @ProfileAttributeFromValuePattern)");
                    }
                    else
                    {
                        // The bounds are sent with the SQL type of the attribute's data type, so
                        // the text AttributeValue column is compared against Int or Float
                        // parameters and SQL Server converts the text to the numeric type.
                        SqlDbType attributeDataType = GetSqlDbType(attributeInfo.DataTypeEnum);
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeFromValuePattern", attributeDataType, attrFromValue));
                        cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ProfileAttributeToValuePattern", attributeDataType, attrToValue));

                        attrQuery = string.Format(attrQuery, "[AttributeValue] BETWEEN @ProfileAttributeFromValuePattern AND @ProfileAttributeToValuePattern)");
                    }
                    whereQuerypattern.Append(attrQuery);
                }

                // Only the WHERE and ORDER BY text go into the pagination template; every filter
                // value stays in a parameter on the command.
                cmd.CommandText = GetQueryForPagination(pageIndex, pageSize, whereQuerypattern.ToString(), sortOrder.ToString());
                
                VGCraftList<VGGroupInformation> vgGroupList = new VGCraftList<VGGroupInformation>();
                List<string> missingGroups = new List<string>();

                bool isTotalRecordsCountComputed = true;
                int totalRecordsCount = 0;

                // Columns arrive as Id, LastModification, Data, VGTotalCount and rownumber; with
                // SequentialAccess they are read in that order, Id and LastModification before
                // GetFromReader takes Data at ordinal 2.
                using (SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            string iid = rdr.GetString(0);
                            DateTime lastModification = rdr.GetDateTime(1);

                            VGGroupInformation vgGroup = GetFromReader(rdr, lastModification, 2);
                            // A row whose Data yields no group is remembered by id and reloaded
                            // after the reader is disposed, since GetFromDB runs its own queries
                            // on the connection.
                            if (vgGroup == null)
                            {
                                missingGroups.Add(iid);
                            }
                            else
                            {
                                // The total is read from the first usable row only, because the
                                // window COUNT repeats the same value on every row; more than
                                // three fields must be present for that column to exist.
                                if (isTotalRecordsCountComputed && (3 < rdr.FieldCount))
                                {
                                    try
                                    {
                                        int index = rdr.GetOrdinal("VGTotalCount");
                                        // An ordinal of 0 is treated as absent, since position 0
                                        // holds Id.
                                        if (0 < index)
                                        {
                                            totalRecordsCount = rdr.GetInt32(index);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure to read the total is traced and ignored;
                                        // TotalRecords then stays 0 while the groups are still
                                        // returned.
                                        VGTrace.TraceException(ex);
                                    }
                                    isTotalRecordsCountComputed = false;
                                }
                                vgGroupList.Add(vgGroup);
                            }
                        }
                        // TotalRecords is set only when the query returned rows; an empty result
                        // leaves the list's own default.
                        vgGroupList.TotalRecords = totalRecordsCount;
                    }
                }
                if (missingGroups.Count > 0)
                {
                    // Reloaded groups are appended after the rows already listed, so they do not
                    // follow the requested sort order, and an id GetFromDB cannot find is left
                    // out.
                    foreach (string itemId in missingGroups)
                    {
                        VGGroupInformation vgGroup = GetFromDB(itemId);
                        if (vgGroup != null)
                        {
                            vgGroupList.Add(vgGroup);
                        }
                    }
                }

                return vgGroupList;
            }
        }

        /// <summary>
        /// Builds the query FindGroups runs: X numbers the matching groups with ROW_NUMBER over the
        /// requested sort and counts them with a window COUNT, and the outer select joins back to
        /// vg_Group for Data. PrincipalPaginationHelper then applies pageIndex and pageSize to this
        /// expression.
        /// </summary>
        private string GetQueryForPagination(int pageIndex, int pageSize, string wherePattern, string sortOrder)
        {
            int rowFrom, rowTo;
            PrincipalPaginationHelper.CalculateRowsFromTo(pageIndex, pageSize, out rowFrom, out rowTo);

            // Formatting with the invariant culture keeps the text independent of the current
            // culture; sortOrder fills the OVER clause and wherePattern follows the FROM inside X.
            string expression = string.Format(CultureInfo.InvariantCulture,
               @"; With X as 
(
	Select Count(Id) Over() [VGTotalCount],
	Id,
	rownumber = ROW_NUMBER()
	Over ({0}) From vg_Group WITH (NOLOCK) {1}
)
Select G.Id, G.LastModification, G.Data, X.VGTotalCount, X.rownumber from vg_Group as G WITH (NOLOCK) 
Inner join X on X.Id = G.Id ", sortOrder, wherePattern.ToString());

            return PrincipalPaginationHelper.PrepareQueryTemplateForPageIndexPageSize(expression, pageIndex, pageSize);
        }
        #endregion
    }
}
