/*
 * Builds the Oracle SQL text and bound parameters that store permission records in the
 * vg_Permissions table, where each row holds an id, a name, a serialized blob of the whole item,
 * an application id and a last-modification time stamp. Each Prepare override only fills in the
 * OracleCommand it is handed, and the inherited base class is what runs it. Reads return the time
 * stamp together with the blob, and updates send that time stamp back so that a row is rewritten
 * only while it still carries it.
 */
using System;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using System.Data;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.Permission;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
/// <summary>
/// The column names (Identifier, NameC, DataC, ApplicationIdC, LastModificationC) and the helpers
/// CreateInputParam, Serialize and PrepareSql are not declared here and come from the inherited
/// Oracle entity manager.
/// </summary>
internal class VGOraclePermissionEntityManager : VGOracleInformationEntityManager<VGIPermissionInformation>, VGIPermissionEntityManager
{
    internal VGOraclePermissionEntityManager(VGOracleRepositoryConnection conn) : base(conn, true, "vg_Permissions") { }

    protected override void PrepareCreateCommand(VGIPermissionInformation item, OracleCommand cmd)
    {
        // The item's TimeStamp is set before serializing, so the blob, the bound LastModification
        // value and the in-memory item all carry the same database time, which a later update
        // compares against.
        DateTime now = Connection.GetNow();
        item.TimeStamp = now;
        cmd.CommandType = CommandType.Text;
        // Parameters are added in the same order as the placeholders appear in the VALUES list
        // below.
        cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.Varchar2, item.RepositoryId));
        cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.Varchar2, item.Name));
        cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
        cmd.Parameters.Add(CreateInputParam("AppId", OracleDbType.Varchar2, item.Application.ToString()));
        cmd.Parameters.Add(CreateInputParam("LastModification", OracleDbType.TimeStamp, item.TimeStamp));

        // Quoting the column names makes Oracle treat them as case-sensitive identifiers, and the
        // {0} slot receives TableName.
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

    protected override void PrepareDeleteCommand(VGIPermissionInformation item, OracleCommand cmd)
    {
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.Varchar2, item.RepositoryId));
        // The bound id sits on the left of the comparison, which matches the same rows as the
        // usual column-first order.
        cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE :" + Identifier + " = \"" + Identifier + "\"", TableName);
    }

    protected override void PrepareUpdateCommand(VGIPermissionInformation item, OracleCommand cmd)
    {
        // This fresh time stamp becomes the new LastModification, while item.TimeStamp, the value
        // the caller last read or wrote, is bound separately as p_TimeStamp for the check below.
        DateTime now = Connection.GetNow();
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.Varchar2, item.RepositoryId));
        cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.Varchar2, item.Name));
        cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
        cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, now));
        cmd.Parameters.Add(CreateInputParam("p_TimeStamp", OracleDbType.TimeStamp, item.TimeStamp));

        // The WHERE clause matches only while the stored LastModification still equals
        // item.TimeStamp, so a save by another writer in between leaves no row to update; for
        // example, an item read at 10:00:00 whose row was since restamped 10:00:05 updates
        // nothing. item.TimeStamp is not advanced here, unlike in create.
        string sqlStatement = PrepareSql("UPDATE {0} SET " +
                                                            '"' + NameC + '"' + " = :" + NameC + ", " +
                                                            '"' + DataC + "\" = :" + DataC + " , " +
                                                            '"' + LastModificationC + "\" = :p_" + LastModificationC + ' ' +
                                                            "WHERE :" + Identifier + " = \"" + Identifier + '"' + " " +
                                                            "AND :p_TimeStamp = \"" + LastModificationC + "\"", TableName);
        cmd.CommandText = sqlStatement;
    }

    protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
    {
        cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.Varchar2, itemId));
        // The stored time stamp comes back with the blob so that the loaded item can later pass
        // the time-stamp check in update.
        cmd.CommandText = PrepareSql("SELECT \"" + LastModificationC + "\", \"" + DataC + "\" " +
                                                    "FROM {0} " +
                                                    " WHERE :" + Identifier + " = \"" + Identifier + "\"", TableName);
    }

    protected override void PrepareExistsCommand(string itemId, OracleCommand cmd)
    {
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.Varchar2, itemId));

        // Yields 0 when no row has the id.
        cmd.CommandText = PrepareSql("SELECT count(*) " +
                                                    "FROM {0} " +
                                                    "WHERE :" + Identifier + " = \"" + Identifier + "\"", TableName);
    }

    protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
    {
        cmd.CommandType = CommandType.Text;
        // No WHERE clause or row limit is applied, so every row of the table is read, with the id
        // as the first column, unlike the single-item query.
        cmd.CommandText = PrepareSql("Select \"" + Identifier + "\", \"" + LastModificationC + "\", \"" + DataC + "\" from {0}", TableName);
    }

    protected override void PrepareCountCommand(OracleCommand cmd)
    {
        cmd.CommandType = CommandType.Text;
        // Counting the quoted id column skips rows whose id is NULL, whereas count(*) would
        // include them.
        cmd.CommandText = PrepareSql("SELECT count(" + '"' + Identifier + '"' + ") FROM {0}", TableName);
    }

    public VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(Guid appId, int pageIndex, int pageSize)
    {
        // The delegate only fills in the command, and the inherited GetAll runs it and reads the
        // rows.
        Command initCommand = ((cmd) =>
        {
            cmd.CommandType = CommandType.Text;
            // The Guid is compared as text in its default ToString form, so only rows whose
            // application id was stored in that same text form match.
            cmd.Parameters.Add(CreateInputParam(ApplicationIdC, OracleDbType.Varchar2, appId.ToString()));
            cmd.CommandText = PrepareSql("Select \"Id\", \"" + LastModificationC + "\", \"" + DataC + "\" from {0} " +
                                    "WHERE \"" + ApplicationIdC + "\" = :" + ApplicationIdC + "  ", TableName);
        });
        return GetAll(initCommand);
    }

    protected override SqlStatisticTableInfo GetStatisticTableInfo()
    {
        // The table name is repeated as a literal and must stay the same as the one passed to the
        // constructor.
        return new SqlStatisticTableInfo("vg_Permissions");
    }
}
}
