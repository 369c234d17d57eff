/*
 * Builds the SQL Server commands that create, update, read, delete, count and page permission
 * records in vg_Permissions, where each record is a serialized Data blob stored with its Id, Name
 * and LastModification. Each Prepare method only fills a SqlCommand it is given, and running that
 * command is left to the inherited base class. The item's TimeStamp picks the path:
 * DateTime.MinValue routes to the create procedure, any other value is sent as the expected
 * LastModification, and DateTime.MaxValue lets a delete skip that check.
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
    internal class VGSqlServerPermissionEntityManager : VGSqlServerInformationEntityManager<VGIPermissionInformation>,
                                                      VGIPermissionEntityManager
    {
        internal VGSqlServerPermissionEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        {
        }

        /// <summary>
        /// The payload travels as one Image blob from Serialize(item), and the key is RepositoryId
        /// rather than Id.
        /// </summary>
        protected override void PrepareCreateCommand(VGIPermissionInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

            // MinValue marks an item that was never saved, and only then is @AppId sent; otherwise
            // the timestamp last read goes to vg_UpdatePermission as @LastModification.
            if (item.TimeStamp == DateTime.MinValue)
            {
                cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, item.Application.ToString()));

                //Stored Procedure
                cmd.CommandText = "[dbo].[vg_CreatePermission]";
            }
            else
            {
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                //Stored Procedure
                cmd.CommandText = "[dbo].[vg_UpdatePermission]";
            }

            //TimeStamp
            SqlParameter paramTimeStamp = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            // Output direction lets a timestamp set by the procedure be read from this parameter
            // once the command has run.
            paramTimeStamp.Direction = ParameterDirection.Output;

            cmd.Parameters.Add(paramTimeStamp);

            //Return Value     
            SqlParameter paramReturnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            // Holds the integer from the procedure's RETURN statement, which is available only
            // after execution.
            paramReturnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(paramReturnValue);
        }

        protected override void PrepareDeleteCommand(VGIPermissionInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

            // MaxValue deletes by Id alone. Any other value adds a match on LastModification, so a
            // row rewritten since the item was read survives: a stored 10:05 against an item
            // timestamp of 10:00 matches no row, and zero rows are deleted.
            if (item.TimeStamp == DateTime.MaxValue)
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Permissions] WHERE @Id = [Id]";
            }
            else
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Permissions] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                cmd.Parameters.Add(CreateInputParam("@TimeStamp", SqlDbType.DateTime2, item.TimeStamp));
            }
        }

        /// <summary>
        /// Identical to PrepareCreateCommand, so the item's timestamp, not which of the two methods
        /// is called, picks vg_CreatePermission or vg_UpdatePermission.
        /// </summary>
        protected override void PrepareUpdateCommand(VGIPermissionInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

            if (item.TimeStamp == DateTime.MinValue)
            {
                cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, item.Application.ToString()));

                //Stored Procedure
                cmd.CommandText = "[dbo].[vg_CreatePermission]";
            }
            else
            {
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                //Stored Procedure
                cmd.CommandText = "[dbo].[vg_UpdatePermission]";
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

        /// <summary>
        /// LastModification is read together with Data, which gives the value that update and
        /// delete later compare against.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Permissions] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
            cmd.CommandText = "SELECT count(*) FROM [dbo].[vg_Permissions] WHERE @Id = [Id]";
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = PrepareGetAllCommandText(string.Empty, pageIndex, pageSize);
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT count(*) FROM [dbo].[vg_Permissions]";
        }

        public VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(Guid appId, int pageIndex, int pageSize)
        {
            Command cmd = delegate (SqlCommand innerCommand)
            {
                innerCommand.CommandType = CommandType.Text;
                innerCommand.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));
                innerCommand.CommandText = PrepareGetAllCommandText("WHERE [AppId] = @AppId", pageIndex, pageSize);
            };
            
            return GetAll(cmd);
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Permissions");
        }

        /// <summary>
        /// CTE X numbers matching rows newest first and, through COUNT() OVER(), puts the total
        /// match count on every row. For rows modified at 09:00, 10:00 and 11:00, the 11:00 row
        /// gets rownumber 1 and all three carry VGTotalCount 3. The outer query joins back on Id to
        /// fetch Data. The leading semicolon ends any earlier statement, as T-SQL requires before
        /// WITH.
        /// </summary>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            StringBuilder staticSQL = new StringBuilder();
            staticSQL.Append(";WITH X as (SELECT COUNT(vgPerm.id) OVER() [VGTotalCount], vgPerm.Id, rownumber = ROW_NUMBER() OVER (Order by vgPerm.LastModification Desc) FROM vg_Permissions as vgPerm {0}) ");
            staticSQL.Append("Select U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_Permissions As U Inner Join X On X.Id = U.Id ");

            return base.PrepareGetAllCommandText(staticSQL.ToString(), condition, pageIndex, pageSize);
        }
    }
}
