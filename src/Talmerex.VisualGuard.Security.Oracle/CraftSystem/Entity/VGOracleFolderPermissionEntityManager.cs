/*
 * Builds parameterized Oracle SQL that stores folder records in the vg_Folders table. Each row
 * holds an id, a name, a parent id, a serialized Data blob and a LastModification timestamp. The
 * overridden Prepare methods only fill in command text and parameters, and the inherited base
 * class runs the commands. Create and update take the current time from the connection's GetNow
 * and write it into the item. Update also uses the item's previous timestamp to detect that the
 * row changed since it was read.
 */
using System;
using System.Linq;
using System.Data;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Represents an Oracle entity manager operating on <see cref="VGFolderInformation"/> instances.
    /// </summary>
    internal class VGOracleFolderPermissionEntityManager : VGOracleInformationEntityManager<VGFolderInformation>, VGIPermissionFolderEntityManager
    {
        internal VGOracleFolderPermissionEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true, "vg_Folders")
        {
        }

        /// <summary>
        /// The item's TimeStamp is assigned before the parameters are built, so the
        /// LastModification column receives the connection's current time. The parent Guid is
        /// stored in its string form, which the parent-id lookup below relies on.
        /// </summary>
        protected override void PrepareCreateCommand(VGFolderInformation item, OracleCommand cmd)
        {
            DateTime timeStamp = this.Connection.GetNow();
            item.TimeStamp = timeStamp;
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, item.RepositoryId));
            cmd.Parameters.Add(this.CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
            cmd.Parameters.Add(this.CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
            cmd.Parameters.Add(this.CreateInputParam("ParentId", OracleDbType.NVarchar2, item.Parent.ToString()));
            cmd.Parameters.Add(this.CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.TimeStamp));
            cmd.CommandText = PrepareSql(@"INSERT INTO {0} (""Id"", ""Name"", ""Data"", ""ParentId"", ""LastModification"") VALUES ( :Id, :Name, :Data, :ParentId, :p_LastModification)", TableName);
        }

        protected override void PrepareDeleteCommand(VGFolderInformation item, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, item.RepositoryId));
            // Only the id is bound, so the delete matches the row by key alone and does not check
            // LastModification.
            cmd.CommandText = PrepareSql(@"DELETE FROM {0} WHERE :Id = ""Id""", TableName);
        }

        protected override void PrepareUpdateCommand(VGFolderInformation item, OracleCommand cmd)
        {
            DateTime timeStamp = this.Connection.GetNow();
            
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, item.RepositoryId));
            cmd.Parameters.Add(this.CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
            cmd.Parameters.Add(this.CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
            cmd.Parameters.Add(this.CreateInputParam("ParentId", OracleDbType.NVarchar2, item.Parent.ToString()));
            cmd.Parameters.Add(this.CreateInputParam("p_LastModification", OracleDbType.TimeStamp, timeStamp));
            // This captures the item's previous stamp before it is overwritten on the next line,
            // so the WHERE clause matches the row only if its LastModification still equals that
            // stamp. For example, the item holds T1 and GetNow returns T2: the row changes only if
            // it still stores T1. If another writer already changed it, no row matches. The item
            // holds T2 when this method returns, because the command has not run yet.
            cmd.Parameters.Add(this.CreateInputParam("p_TimeStamp", OracleDbType.TimeStamp, item.TimeStamp));
            item.TimeStamp = timeStamp;
            cmd.CommandText = PrepareSql(@"UPDATE {0} SET ""Name"" = :Name, ""Data"" = :Data , ""ParentId"" = :ParentId , ""LastModification"" = :p_LastModification WHERE :Id = ""Id"" AND :p_TimeStamp = ""LastModification""", TableName);
        }

        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
            // Only the timestamp and blob are selected, since the caller already knows the id.
            cmd.CommandText = PrepareSql(@"SELECT ""LastModification"", ""Data"" FROM {0}  WHERE :Id = ""Id""", TableName);
        }

        protected override void PrepareExistsCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
            // count(*) yields 0 when no folder has the given id.
            cmd.CommandText = PrepareSql("SELECT count(*) FROM {0} WHERE :Id = \"Id\"", TableName);
        }

        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql(@"Select ""Id"", ""LastModification"", ""Data"" from {0} ", TableName);
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT count(*) FROM {0}", TableName);
        }

        public VGCraftList<VGFolderInformation> GetAllFolderByParentId(Guid parentId, int pageIndex, int pageSize)
        {

            // The query is wrapped in a Command delegate so the inherited GetAll can create, run
            // and read the command. parentId is compared in string form, matching how create and
            // update store Parent through ToString.
            Command createGetAllFolderByParentId = (cmd) =>
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(this.CreateInputParam("ParentID", OracleDbType.NVarchar2, parentId.ToString()));
                cmd.CommandText = PrepareSql(@"SELECT ""Id"", ""LastModification"", ""Data"" FROM {0} WHERE  :ParentID = ""ParentId"" ", TableName);

            };
            return GetAll(createGetAllFolderByParentId);
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Statistics are reported against the same vg_Folders table that the constructor
            // passes to the base class.
            return new SqlStatisticTableInfo("vg_Folders");
        }

    }
}
