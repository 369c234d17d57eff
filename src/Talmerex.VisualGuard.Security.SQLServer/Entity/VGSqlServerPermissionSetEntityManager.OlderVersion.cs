/*
 * Stores permission sets in the vg_PermissionSets SQL Server table by preparing SqlCommand objects
 * that the inherited entity manager executes in its generic save, get, delete, count and paging
 * operations. A set whose timestamp is still DateTime.MinValue is created through a stored
 * procedure together with its application id. Any other timestamp sends it to the update
 * procedure. Each set is kept as a serialized blob plus Id and Name columns. The paged listings
 * share one query template that numbers rows from the most recently modified.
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
    class VGSqlServerPermissionSetEntityManager : VGSqlServerInformationEntityManager<VGPermissionSet>, 
                                                  VGIPermissionSetEntityManager
    {
        #region Constructors

        internal VGSqlServerPermissionSetEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }

        /// <summary>
        /// Decides between vg_CreatePermissionSet and vg_UpdatePermissionSet by the timestamp
        /// alone. The command equals the one from PrepareUpdateCommand, so either entry point can
        /// insert a new set or update a stored one.
        /// </summary>
        protected override void PrepareCreateCommand(VGPermissionSet item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            // Whole-object serialization into the Image-typed @Data parameter; Id and Name travel
            // alongside as plain columns.
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            if (item.TimeStamp == DateTime.MinValue)
            {
                // The application id is read through the VGIPermissionSetInformation interface, so
                // the set must implement it for the create branch to get a value.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AppId", SqlDbType.NVarChar, (item as VGIPermissionSetInformation).Application.ToString()));
                cmd.CommandText = "[dbo].[vg_CreatePermissionSet]";
            }
            else
            {
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
                cmd.CommandText = "[dbo].[vg_UpdatePermissionSet]";
            }

            // Output parameter the procedure can set to the row's timestamp after saving.
            SqlParameter params1 = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            params1.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(params1);

            // Receives the stored procedure's integer RETURN value.
            SqlParameter params2 = new SqlParameter("@ReturnValue", SqlDbType.Int);
            params2.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(params2);
        }

        protected override void PrepareDeleteCommand(VGPermissionSet item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

            if (item.TimeStamp == DateTime.MaxValue)
                cmd.CommandText = "DELETE FROM [dbo].[vg_PermissionSets] WHERE @Id = Id";
            else
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_PermissionSets] WHERE @Id = Id AND @TimeStamp = LastModification";
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@TimeStamp", SqlDbType.DateTime, item.TimeStamp));
            }
        }

        /// <summary>
        /// Same procedure choice and parameters as PrepareCreateCommand. For example, a set read
        /// back from the table carries its stored timestamp and so goes to vg_UpdatePermissionSet.
        /// </summary>
        protected override void PrepareUpdateCommand(VGPermissionSet item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            if (item.TimeStamp == DateTime.MinValue)
            {
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AppId", SqlDbType.NVarChar, (item as VGIPermissionSetInformation).Application.ToString()));
                cmd.CommandText = "[dbo].[vg_CreatePermissionSet]";
            }
            else
            {
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
                cmd.CommandText = "[dbo].[vg_UpdatePermissionSet]";
            }

            SqlParameter params1 = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            params1.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(params1);

            SqlParameter params2 = new SqlParameter("@ReturnValue", SqlDbType.Int);
            params2.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(params2);
        }

        /// <summary>
        /// Yields LastModification and Data for the requested Id, or no rows when it is not stored.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_PermissionSets] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// The count of rows with that Id serves as the existence answer; zero means absent.
        /// </summary>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
            cmd.CommandText = "SELECT count(*) FROM [dbo].[vg_PermissionSets] WHERE @Id = [Id]";
        }

        /// <summary>
        /// No condition is passed, so the paged query spans all permission sets.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = PrepareGetAllCommandText(string.Empty, pageIndex, pageSize);
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // count([Id]) counts rows whose Id is not null.
            cmd.CommandText = "SELECT count([Id]) FROM [dbo].[vg_PermissionSets]";
        }

        public VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(System.Guid appId, int pageIndex, int pageSize)
        {
            VGSqlServerInformationEntityManager<VGPermissionSet>.Command commandAllPermissionSetByApp = cmd =>
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));

                cmd.CommandText = PrepareGetAllCommandText("WHERE [AppId] = @AppId", pageIndex, pageSize);
            };

            return GetAll(commandAllPermissionSetByApp);
        }

        /// <summary>
        /// Passes straight to the inherited paged GetAll and adds no filter or ordering of its own.
        /// </summary>
        public VGCraftList<VGPermissionSet> FindPermissionSetByLastModification(int pageIndex, int pageSize)
        {
            return GetAll(pageIndex, pageSize);
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(TABLE_NAME);
        }

        /// <summary>
        /// Only the statistics info reads this constant; the query strings name vg_PermissionSets
        /// literally, so both must change together.
        /// </summary>
        const string TABLE_NAME = "vg_PermissionSets";

        /// <summary>
        /// The semicolon in front closes any earlier statement, as T-SQL needs before WITH. COUNT()
        /// OVER() copies the total of filtered rows onto each row, and ROW_NUMBER ranks them by
        /// LastModification, newest as 1. Joining back on Id then brings in Data. {0} marks where
        /// the condition goes, and the base method receives the template, the condition and the
        /// paging values to complete the text.
        /// </summary>
        protected string PrepareGetAllCommandText(string condition, int pageIndex, int pageSize)
        {
            StringBuilder cmd = new StringBuilder();

            cmd.Append(";WITH X as (SELECT COUNT(vgPermSet.id) OVER() [VGTotalCount], vgPermSet.Id, rownumber = ROW_NUMBER() OVER (ORDER BY vgPermSet.LastModification DESC) FROM vg_PermissionSets AS vgPermSet {0}) ");
            cmd.Append("SELECT U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_PermissionSets AS U Inner Join X On X.Id = U.Id ");

            return base.PrepareGetAllCommandText(cmd.ToString(), condition, pageIndex, pageSize);
        }
        #endregion
    }
}
