/*
 * Maps VGIApplicationInformation items to the vg_Applications table for the base
 * VGSqlServerInformationEntityManager. The Prepare overrides only fill a SqlCommand with its type,
 * text and parameters; they run nothing themselves. Create and update go through the
 * vg_CreateApplication and vg_UpdateApplication stored procedures, while get, get-all and count
 * use plain SQL. Delete is overridden so that it also removes the application's
 * vg_IdentityAppClient rows.
 */
namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.App;
    using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.SQLServer.Repository;
    using System.Data;
    using Microsoft.Data.SqlClient;

    internal partial class VGSqlServerApplicationEntityManager : VGSqlServerInformationEntityManager<VGIApplicationInformation>
    {
        public VGSqlServerApplicationEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }

        #region Prepare Command Methods

        protected override void PrepareCreateCommand(VGIApplicationInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId)); // RepositoryId for Xml storage (filename) compatibility.
            cmd.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
            cmd.CommandText = "[dbo].[vg_CreateApplication]";

            SqlParameter param = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            param.Direction = ParameterDirection.Output;

            cmd.Parameters.Add(param);

            SqlParameter ret = new SqlParameter("@ReturnValue", SqlDbType.Int);
            ret.Direction = ParameterDirection.ReturnValue;

            cmd.Parameters.Add(ret);
        }

        protected override void PrepareDeleteCommand(VGIApplicationInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

            // DateTime.MaxValue means there is no stamp to check, so the row is deleted by Id
            // alone. Any other value deletes only when it equals the stored LastModification, so a
            // stale stamp removes zero rows.
            if (item.TimeStamp == System.DateTime.MaxValue)
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Applications] WHERE @Id = [Id]";
            }
            else
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Applications] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                cmd.Parameters.Add(this.CreateInputParam("@TimeStamp", SqlDbType.DateTime2, item.TimeStamp));
            }
        }

        /// <summary>
        /// Takes the id as a string and selects that row's stored LastModification and serialized
        /// Data. An unknown id yields no row.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Applications] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareUpdateCommand(VGIApplicationInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId)); // RepositoryId for Xml storage (filename) compatibility
            cmd.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
            cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
            // The stamp the caller holds goes in as @LastModification, while @TimeStamp below is
            // output-only and carries no input value.
            cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
            cmd.CommandText = "[dbo].[vg_UpdateApplication]";

            SqlParameter param = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            param.Direction = ParameterDirection.Output;

            cmd.Parameters.Add(param);

            SqlParameter ret = new SqlParameter("@ReturnValue", SqlDbType.Int);
            ret.Direction = ParameterDirection.ReturnValue;

            cmd.Parameters.Add(ret);
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // Selects Id, LastModification and Data for every row in the table.
            cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_Applications]";
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // count(Id) counts only rows whose Id is not null.
            cmd.CommandText = "SELECT count(Id) FROM [dbo].[vg_Applications]";
        }

        #endregion

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Applications");
        }

        public override void Delete(VGIApplicationInformation item)
        {
            using (SqlCommand command = this.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
                command.CommandText = "DELETE FROM [dbo].[vg_IdentityAppClient] WHERE @Id = [AppId] ";
                command.ExecuteNonQuery();

                command.CommandText = "DELETE FROM [dbo].[vg_Applications] WHERE @Id = [Id] ";
                command.ExecuteNonQuery();
            }
        }
    }
}
