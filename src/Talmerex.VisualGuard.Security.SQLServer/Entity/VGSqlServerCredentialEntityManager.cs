/*
 * Maps credential persistence onto the stored procedures vg_CreateCredential, vg_UpdateCredential,
 * vg_DeleteCredential and vg_GetCredential. Each Prepare method fills a command that is executed
 * elsewhere, and the serialized credential travels in @Data. Create and update also add an output
 * @TimeStamp and a return value to be read after execution. Sentinel TimeStamp values decide which
 * id is sent on create and whether delete passes a date.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// SqlServer Credential Entity
    /// </summary>
    internal partial class VGSqlServerCredentialEntityManager : VGSqlServerInformationEntityManager<VGICredentialInformation>
    {
        #region Constructor
        /// <summary>
        /// initialise une nouvelle instance de VGSqlServerCredentialEntity 
        /// </summary>
        /// <param name="conn">The connection</param>
        internal VGSqlServerCredentialEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }
        #endregion

        #region GenericEntity implementation

        protected override void PrepareCreateCommand(VGICredentialInformation item, SqlCommand cmd)
        {
            // Parameters of a stored-procedure command are bound by name, so the order in which
            // they are added here does not matter.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            // If TimeStamp is still DateTime.MinValue, RepositoryId is sent as @Id; any other
            // stamp sends NewRepositoryId instead.
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.TimeStamp == DateTime.MinValue ? item.RepositoryId : item.NewRepositoryId));
            cmd.CommandText = "[dbo].[vg_CreateCredential]";

            // This is an output parameter: the procedure sets its value, and it can be read only
            // after the command has run.
            var returnTSParameter = new SqlParameter("@TimeStamp", System.Data.SqlDbType.DateTime2);
            returnTSParameter.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(returnTSParameter);

            var returnParameter = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnParameter);
        }

        protected override void PrepareDeleteCommand(VGICredentialInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[dbo].[vg_DeleteCredential]";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            // DateTime.MaxValue is a sentinel here and is sent as SQL NULL rather than as a date.
            // Any other stamp is passed as it is.
            if (item.TimeStamp == DateTime.MaxValue)
            {
                cmd.Parameters.Add(CreateInputParam("@TimeStamp", System.Data.SqlDbType.DateTime2, DBNull.Value));
            }
            else
            {
                cmd.Parameters.Add(CreateInputParam("@TimeStamp", System.Data.SqlDbType.DateTime2, item.TimeStamp));
            }
        }

        protected override void PrepareUpdateCommand(VGICredentialInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            // The stamp the caller holds goes in as @LastModification, and the stamp produced by
            // the procedure comes back in the @TimeStamp output.
            cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));
            cmd.CommandText = "[dbo].[vg_UpdateCredential]";
            // @NewId is added only for a rename, so the procedure receives it only when
            // IsRepositoryIdChanged is true.
            if (item.IsRepositoryIdChanged)
            {
                cmd.Parameters.Add(CreateInputParam("@NewId", SqlDbType.NVarChar, item.NewRepositoryId));
            }
            var returnTimeStamp = new SqlParameter("@TimeStamp", System.Data.SqlDbType.DateTime2);
            returnTimeStamp.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(returnTimeStamp);
            var returnParameter = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnParameter);
        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "[dbo].[vg_GetCredential]";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Statistics for this manager are taken from the vg_Credentials table.
            return new SqlStatisticTableInfo("vg_Credentials");
        }
        #endregion
    }
}
