/*
 * Builds the Oracle SQL text and bound parameters that keep permission sets in the
 * vg_PermissionSets table, one row per set with its id, name, serialized blob, application id and
 * last-modification time stamp. The inherited Oracle entity manager creates and runs each command,
 * and every Prepare override here only sets its text, type and parameters. Create stamps the item
 * with the database time, reads hand that stamp back with the blob, and update matches on it so
 * that a set changed by someone else since it was read is not overwritten. Listing by application
 * and by last modification go through the base GetAll and FindByLastModification.
 */
using System;
using System.Data.Common;
using System.Data;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
/// <summary>
/// Column names, TableName, Connection and the SQL helpers used below are members inherited from
/// the base manager.
/// </summary>
internal class VGOraclePermissionSetEntityManager : VGOracleInformationEntityManager<VGPermissionSet>, VGIPermissionSetEntityManager
{
    #region VGPermissionEntityManager Members

      internal VGOraclePermissionSetEntityManager(VGOracleRepositoryConnection conn)
        : base(conn, true, "vg_PermissionSets") { }

        protected override void PrepareCreateCommand(VGPermissionSet item, OracleCommand cmd)
        {
            // Taking the time from the connection rather than the local clock keeps the stamp the
            // same as the one written to the row, because the same value is bound as
            // LastModification and serialized into the blob.
            DateTime now = Connection.GetNow();
            item.TimeStamp = now;
            cmd.CommandType = CommandType.Text;
            // These five parameters follow the order of the placeholders in the VALUES list.
            cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.Varchar2, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.Varchar2, item.Name));
            cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
            cmd.Parameters.Add(CreateInputParam("AppId", OracleDbType.Varchar2, item.Application.ToString()));
            cmd.Parameters.Add(CreateInputParam("LastModification", OracleDbType.TimeStamp, item.TimeStamp));

            // Each column name is double-quoted, so its case must match the table definition
            // exactly; {0} becomes TableName.
            cmd.CommandText = PrepareSql("INSERT INTO {0} (" +
                                            '"' + Identifier + '"' + ", " +
                                            '"' + NameC + '"' + ", " +
                                            '"' + DataC + '"' + ", " +
                                            '"' + ApplicationIdC + '"' + ", " +
                                            '"' + LastModificationC + '"' +
                                            ") VALUES ( " +
                                            " :" + Identifier + ", " +
                                            ":" + NameC + ", " +
                                            ":" + DataC + ", " +
                                            ":" + ApplicationIdC + ", " +
                                            ":" + LastModificationC + ")", TableName);
        }

        protected override void PrepareDeleteCommand(VGPermissionSet item, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.Varchar2, item.RepositoryId));
            // Removes the row by id alone with no time-stamp condition, so a delete goes through
            // even if the set changed since it was read.
            cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE :" + Identifier + " = \"" + Identifier + "\"", TableName);
        }

        protected override void PrepareUpdateCommand(VGPermissionSet item, OracleCommand cmd)
        {
            // now is the new stamp for the row, while item.TimeStamp is the stamp the caller
            // expects the row to still have.
            DateTime now = Connection.GetNow();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.Varchar2, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.Varchar2, item.Name));
            cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
            cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, now));
            cmd.Parameters.Add(CreateInputParam("p_TimeStamp", OracleDbType.TimeStamp, item.TimeStamp));

            // The update touches only the name, blob and time stamp and leaves the application id
            // as created. The added AND on the stored time stamp makes the statement match zero
            // rows when another save has changed LastModification since this item was read.
            cmd.CommandText = PrepareSql("UPDATE {0} SET " +
                                                               '"' + NameC + '"' + " = :" + NameC + ", " +
                                                               '"' + DataC + "\" = :" + DataC + " , " +
                                                               '"' + LastModificationC + "\" = :p_" + LastModificationC + ' ' +
                                                               "WHERE :" + Identifier + " = \"" + Identifier + '"' + " " +
                                                               "AND :p_TimeStamp = \"" + LastModificationC + "\"", TableName);
        }

        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            // Here the parameter is named after the Identifier column rather than the literal
            // "Id".
            cmd.Parameters.Add(CreateInputParam(Identifier, OracleDbType.Varchar2, itemId));
            // LastModification is selected with the blob so that the rebuilt item carries the
            // stamp that update later checks.
            cmd.CommandText = PrepareSql("SELECT \"" + LastModificationC + "\", \"" + DataC + "\" " +
                                                        "FROM {0} " +
                                                        " WHERE :" + Identifier + " = \"" + Identifier + "\"", TableName);
        }

        protected override void PrepareExistsCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(CreateInputParam(Identifier, OracleDbType.Varchar2, itemId));
            // The count is 0 for an unknown id.
            cmd.CommandText = PrepareSql("SELECT count(*) " +
                                                        "FROM {0} " +
                                                        "WHERE :" + Identifier + " = \"" + Identifier + "\"", TableName);
        }

        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            // The query reads the whole table, with no WHERE clause and no row limit.
            cmd.CommandText = PrepareSql("Select \"" + Identifier + "\", \"" + LastModificationC + "\", \"" + DataC + "\" from {0} ", TableName);
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // count(*) counts every row, including any whose id is NULL.
            cmd.CommandText = PrepareSql("SELECT count(*) FROM {0}", TableName);
        }

        public VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(Guid appId, int pageIndex, int pageSize)
        {
            // The lambda is a Command that the base GetAll applies to its own command before
            // reading the rows.
            Command initCommand = ((cmd) =>
            {
                cmd.CommandType = CommandType.Text;
                // The application filter compares text, using the Guid's default ToString form,
                // against the stored application id.
                cmd.Parameters.Add(CreateInputParam(ApplicationIdC, OracleDbType.Varchar2, appId.ToString()));
                cmd.CommandText = PrepareSql("Select \"Id\", \"" + LastModificationC + "\", \"" + DataC + "\" from {0} Where \"" +
                                        ApplicationIdC + "\" =:" + ApplicationIdC, TableName);
            });
            return GetAll(initCommand);
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // This literal duplicates the table name given to the constructor, so the two must be
            // changed together.
            return new SqlStatisticTableInfo("vg_PermissionSets");
        }

        /// <summary>
        /// Find the last modified VGPermissionSets.
        /// </summary>
        /// <param name="pageIndex">The page index.</param>
        /// <param name="pageSize">The page size.</param>
        /// <returns>The result.</returns>
        public Talmerex.VisualGuard.Security.CraftSystem.VGCraftList<Talmerex.VisualGuard.Security.Permission.VGPermissionSet> FindPermissionSetByLastModification(int pageIndex, int pageSize)
        {
            // All of the work is done by the inherited FindByLastModification, which receives this
            // manager's table name.
            return FindByLastModification(pageIndex, pageSize, TableName);
        }

    #endregion
}
}
