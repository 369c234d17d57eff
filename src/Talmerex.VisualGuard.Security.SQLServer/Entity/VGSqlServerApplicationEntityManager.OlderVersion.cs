/*
 * Maps application records onto the vg_Applications table for a generic SQL Server information
 * manager; each Prepare method fills in the SqlCommand handed to it. Create and update call the
 * stored procedures vg_CreateApplication and vg_UpdateApplication, which receive the serialized
 * item as @Data and give back a new @TimeStamp and a return value. Get, list, count and delete use
 * plain SQL text. Delete is overridden to remove the vg_IdentityAppClient rows for the application
 * before the application row itself.
 */
using System.Data;
using System.Data.SqlClient;

using System;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    class VGSqlServerApplicationEntityManager : VGSqlServerInformationEntityManager<VGIApplicationInformation>
    {
        public VGSqlServerApplicationEntityManager(SQLServer.Repository.VGSQLServerRepositoryConnection conn)
            : base(conn, true){}

        protected override void PrepareCreateCommand(VGIApplicationInformation item, System.Data.SqlClient.SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@Data", SqlDbType.Image, Serialize(item)));
            cmd.CommandText = "[dbo].[vg_CreateApplication]";

            // @TimeStamp is output-only: no input value is bound, and the procedure fills it in.
            SqlParameter lastModifiedParameter = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            lastModifiedParameter.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(lastModifiedParameter);

            // The ReturnValue parameter receives the procedure's RETURN code once the command has
            // run.
            SqlParameter returnValueParameter = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValueParameter.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValueParameter);
        }

        protected override void PrepareDeleteCommand(VGIApplicationInformation item, System.Data.SqlClient.SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@Id", SqlDbType.NVarChar, item.Id.ToString()));
            // DateTime.MaxValue stands for "no timestamp to check", so the row is deleted by Id
            // alone; any other value adds the LastModification match, and a row changed since it
            // was loaded is then not deleted.
            if (item.TimeStamp == DateTime.MaxValue)
            {
              cmd.CommandText = "DELETE FROM [dbo].[vg_Applications] WHERE @Id = [Id]";
            }
            else
            {
              cmd.CommandText = "DELETE FROM [dbo].[vg_Applications] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
              cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@TimeStamp", SqlDbType.DateTime, item.TimeStamp));
            }
        }

        protected override void PrepareGetCommand(string itemId, System.Data.SqlClient.SqlCommand cmd)
        {
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Applications] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareUpdateCommand(VGIApplicationInformation item, System.Data.SqlClient.SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@Data", SqlDbType.Image, Serialize(item)));
            // The item's current TimeStamp goes in as @LastModification, while the new value comes
            // back through the separate output parameter @TimeStamp.
            cmd.Parameters.Add(SQLServer.Repository.VGSQLServerRepositoryConnection.CreateInputParam(
                "@LastModification", SqlDbType.DateTime, item.TimeStamp));

            cmd.CommandText = "[dbo].[vg_UpdateApplication]";

            SqlParameter lastModifiedParameter = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            lastModifiedParameter.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(lastModifiedParameter);

            SqlParameter returnValueParameter = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValueParameter.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValueParameter);
        }

        /// <summary>
        /// A single query returns Id, LastModification and the Data blob for every row in the
        /// table.
        /// </summary>
        protected override void PrepareGetAllCommand(System.Data.SqlClient.SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_Applications]";
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCountCommand(System.Data.SqlClient.SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT count(Id) FROM [dbo].[vg_Applications]";
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Applications");
        }


        public override void Delete(VGIApplicationInformation item)
        {
            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.Parameters.Add(
                  this.CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
                // Delete linked client entries first.
                command.CommandText = "DELETE FROM [dbo].[vg_IdentityAppClient] WHERE @Id = [AppId] ";
                command.ExecuteNonQuery();
                // Then delete the application entry.
                command.CommandText =
                   "DELETE FROM [dbo].[vg_Applications] WHERE @Id = [Id] ";
                command.ExecuteNonQuery();
            }
        }


    }
}
