/*
 * Produces the SQL for storing, reading, removing, counting and paging permission sets in
 * vg_PermissionSets. Writes go through stored procedures, while reads and deletes use inline text,
 * with one serialized blob per row. A set's TimeStamp drives the choices: DateTime.MinValue means
 * create, other values are passed as the row version the caller expects, and DateTime.MaxValue
 * makes a delete unconditional. Every Prepare method only configures the SqlCommand passed in, and
 * GetAll is inherited.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Text;
using Talmerex.VisualGuard.Security.Permission;
using System.Data;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    internal class VGSqlServerPermissionSetEntityManager : VGSqlServerInformationEntityManager<VGPermissionSet>,
                                                      VGIPermissionSetEntityManager
    {
        internal VGSqlServerPermissionSetEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }

        protected override void PrepareCreateCommand(VGPermissionSet item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

            // A new set still holding DateTime.MinValue runs vg_CreatePermissionSet with @AppId
            // from Application. A set read earlier with LastModification 10:00 runs
            // vg_UpdatePermissionSet with @LastModification set to 10:00.
            if (item.TimeStamp == DateTime.MinValue)
            {
                cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, item.Application.ToString()));
                //Stored Procedure
                cmd.CommandText = "[dbo].[vg_CreatePermissionSet]";
            }
            else
            {
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                //Stored Procedure
                cmd.CommandText = "[dbo].[vg_UpdatePermissionSet]";
            }

            //TimeStamp
            SqlParameter paramTimeStamp = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            // The procedure may write a timestamp here, and it is readable only after the command
            // executes.
            paramTimeStamp.Direction = ParameterDirection.Output;

            cmd.Parameters.Add(paramTimeStamp);

            //Return Value     
            SqlParameter paramReturnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            // Receives the procedure's integer RETURN value.
            paramReturnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(paramReturnValue);
        }

        protected override void PrepareDeleteCommand(VGPermissionSet item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

            //Specific
            if (item.TimeStamp == DateTime.MaxValue)
            {
                // With MaxValue the row is removed whatever its version.
                cmd.CommandText = "DELETE FROM [dbo].[vg_PermissionSets] WHERE @Id = Id";
            }
            else
            {
                // Here both Id and LastModification must match, so a stale copy deletes nothing.
                // @TimeStamp is added only in this branch because the unconditional statement does
                // not reference it.
                cmd.CommandText = "DELETE FROM [dbo].[vg_PermissionSets] WHERE @Id = Id AND @TimeStamp = LastModification";
                //TimeStamp
                cmd.Parameters.Add(CreateInputParam("@TimeStamp", SqlDbType.DateTime2, item.TimeStamp));
            }
        }

        /// <summary>
        /// This method uses the same parameters and branch as PrepareCreateCommand, so calling it
        /// on a set whose timestamp is still MinValue runs the create procedure.
        /// </summary>
        protected override void PrepareUpdateCommand(VGPermissionSet item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

            if (item.TimeStamp == DateTime.MinValue)
            {
                cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, item.Application.ToString()));

                //Stored Procedure
                cmd.CommandText = "[dbo].[vg_CreatePermissionSet]";
            }
            else
            {
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                //Stored Procedure
                cmd.CommandText = "[dbo].[vg_UpdatePermissionSet]";
            }

            //TimeStamp
            SqlParameter paramTimeStamp = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            paramTimeStamp.Direction = ParameterDirection.Output;

            cmd.Parameters.Add(paramTimeStamp);

            //Return Value     
            SqlParameter paramReturnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            paramReturnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(paramReturnValue);
        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            // LastModification comes back alongside Data, which supplies the version later used by
            // update and delete.
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_PermissionSets] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
            cmd.CommandText = "SELECT count(*) FROM [dbo].[vg_PermissionSets] WHERE @Id = [Id]";
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = PrepareGetAllCommandText(String.Empty, pageIndex, pageSize);
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // count([Id]) counts only non-null Id values, unlike the count(*) used by
            // PrepareExistsCommand.
            cmd.CommandText = "SELECT count([Id]) FROM [dbo].[vg_PermissionSets]";
        }

        /// <summary>
        /// Wraps the app filter in a Command delegate for GetAll, binding the Guid as text so it is
        /// compared with [AppId] inside the CTE.
        /// </summary>
        public VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(Guid appId, int pageIndex, int pageSize)
        {
            Command cmd = delegate (SqlCommand innerCommand)
            {
                innerCommand.CommandType = CommandType.Text;
                innerCommand.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));
                innerCommand.CommandText = PrepareGetAllCommandText("WHERE [AppId] = @AppId", pageIndex, pageSize);
            };

            return GetAll(cmd);
        }

        public VGCraftList<VGPermissionSet> FindPermissionSetByLastModification(int pageIndex, int pageSize)
        {
            // This method takes no filter and forwards the paging values unchanged to the
            // inherited GetAll overload.
            return GetAll(pageIndex, pageSize);
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_PermissionSets");
        }

        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            StringBuilder staticSQL = new StringBuilder();

            // ROW_NUMBER over LastModification DESC gives the latest set rownumber 1. COUNT()
            // OVER() copies the filtered total onto each row, so a page of 10 taken from 25
            // matching sets still reports VGTotalCount 25.
            staticSQL.Append(";WITH X as (SELECT COUNT(vgPermSet.id) OVER() [VGTotalCount], vgPermSet.Id, rownumber = ROW_NUMBER() OVER (ORDER BY vgPermSet.LastModification DESC) FROM vg_PermissionSets AS vgPermSet {0}) ");
            staticSQL.Append("SELECT U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_PermissionSets AS U Inner Join X On X.Id = U.Id ");

            // The text containing the {0} placeholder and the condition argument are handed to the
            // base overload together.
            return base.PrepareGetAllCommandText(staticSQL.ToString(), condition, pageIndex, pageSize);
        }
    }
}
