/*
 * Maps permission records to the vg_Permissions SQL Server table by filling in SqlCommand objects
 * for the inherited entity manager, which runs the generic save, read, delete, count and paging
 * flow and calls these Prepare overrides. Saves go through stored procedures, and the item's
 * timestamp picks which one. Lookups, existence checks, counts and deletes use parameterised text
 * queries. Each permission is stored whole as a serialized blob in the Data column, next to its
 * Id, Name and application id. Paged listings, over the whole table or one application, share a
 * single query template.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    class VGSqlServerPermissionEntityManager : VGSqlServerInformationEntityManager<VGIPermissionInformation>,
        VGIPermissionEntityManager
    {
        #region Constructors

        internal VGSqlServerPermissionEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        {
        }

        protected override void PrepareCreateCommand(VGIPermissionInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            // The complete object goes into the Image-typed @Data parameter; Id and Name are also
            // sent as their own columns.
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

            if (item.TimeStamp == DateTime.MinValue)
            {
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AppId", SqlDbType.NVarChar, item.Application.ToString()));
                cmd.CommandText = "[dbo].[vg_CreatePermission]";
            }
            else
            {
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
                cmd.CommandText = "[dbo].[vg_UpdatePermission]";
            }

            // Output parameter the procedure can fill with the row's timestamp after the save.
            SqlParameter params1 = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            params1.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(params1);

            // Receives the procedure's integer RETURN value.
            SqlParameter params2 = new SqlParameter("@ReturnValue", SqlDbType.Int);
            params2.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(params2);
        }

        /// <summary>
        /// DateTime.MaxValue works as a wildcard: the row with that Id is removed whatever its
        /// LastModification. Any other timestamp must equal the stored LastModification. A copy
        /// whose timestamp no longer matches the row finds nothing and deletes nothing.
        /// </summary>
        protected override void PrepareDeleteCommand(VGIPermissionInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

            if (item.TimeStamp == DateTime.MaxValue)
                cmd.CommandText = "DELETE FROM [dbo].[vg_Permissions] WHERE @Id = [Id]";
            else
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Permissions] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@TimeStamp", SqlDbType.DateTime, item.TimeStamp));
            }
        }

        /// <summary>
        /// Parameters and procedure choice are the same as in PrepareCreateCommand. For example, an
        /// item loaded with a stored timestamp goes to vg_UpdatePermission, while one still at
        /// DateTime.MinValue is created.
        /// </summary>
        protected override void PrepareUpdateCommand(VGIPermissionInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

            if (item.TimeStamp == DateTime.MinValue)
            {
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AppId", SqlDbType.NVarChar, item.Application.ToString()));
                cmd.CommandText = "[dbo].[vg_CreatePermission]";
            }
            else
            {
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
                cmd.CommandText = "[dbo].[vg_UpdatePermission]";
            }

            SqlParameter params1 = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            params1.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(params1);

            SqlParameter params2 = new SqlParameter("@ReturnValue", SqlDbType.Int);
            params2.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(params2);
        }

        /// <summary>
        /// Returns LastModification then Data for the matching Id; an unknown Id yields no rows.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Permissions] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// The scalar result is the number of rows holding that Id, so zero means the permission is
        /// absent.
        /// </summary>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
            cmd.CommandText = "SELECT count(*) FROM [dbo].[vg_Permissions] WHERE @Id = [Id]";
        }

        /// <summary>
        /// An empty condition leaves the template's filter slot blank, so every permission in the
        /// table is paged.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = PrepareGetAllCommandText(string.Empty, pageIndex, pageSize);
            cmd.CommandType = CommandType.Text;
        }

        /// <summary>
        /// Counts every permission row, across all applications.
        /// </summary>
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT count(*) FROM [dbo].[vg_Permissions]";
        }

        public VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(Guid appId, int pageIndex, int pageSize)
        {
            VGSqlServerInformationEntityManager<VGIPermissionInformation>.Command commandPermission = cmd =>
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));

                cmd.CommandText = PrepareGetAllCommandText("WHERE [AppId] = @AppId", pageIndex, pageSize);
            };

            return GetAll(commandPermission);
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(TABLE_NAME);
        }

        /// <summary>
        /// Only the statistics info uses this constant; the SQL strings in this class spell the
        /// table name out, so renaming the table means editing both.
        /// </summary>
        const string TABLE_NAME = "vg_Permissions";

        /// <summary>
        /// The leading semicolon ends any earlier statement, which T-SQL requires before WITH.
        /// Inside the CTE, COUNT() OVER() puts the total of matching rows on every row, and
        /// ROW_NUMBER numbers them from the newest LastModification. The outer join then fetches
        /// the stored Data for those Ids. The {0} slot is where the condition belongs; the base
        /// method receives the template, the condition and the paging values to finish the text.
        /// </summary>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            StringBuilder cmd = new StringBuilder();

            cmd.Append(";WITH X as (SELECT COUNT(vgPerm.id) OVER() [VGTotalCount], vgPerm.Id, rownumber = ROW_NUMBER() OVER (Order by vgPerm.LastModification Desc) FROM vg_Permissions as vgPerm {0}) ");
            cmd.Append("Select U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_Permissions As U Inner Join X On X.Id = U.Id ");

            return base.PrepareGetAllCommandText(cmd.ToString(), condition, pageIndex, pageSize);
        }
        #endregion
    }
}
