/*
 * Maps credential records to the vg_Credentials table on SQL Server by filling SqlCommand objects
 * that other code runs. Creates and updates go through the vg_CreateCredential and
 * vg_UpdateCredential stored procedures, each given an @TimeStamp output parameter and a return
 * value, while reads and deletes use plain SQL. The item's TimeStamp doubles as a marker: it
 * decides which Id a create uses and whether a delete checks LastModification.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal class VGSqlServerCredentialEntityManager : VGSqlServerInformationEntityManager<VGICredentialInformation>
    {
        internal VGSqlServerCredentialEntityManager(VGSQLServerRepositoryConnection conn) : base(conn, true)
        {

        }

        protected override void PrepareCreateCommand(VGICredentialInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            // A never-saved item, whose TimeStamp is still DateTime.MinValue, is created under
            // RepositoryId; an item that already has a stamp is created under NewRepositoryId.
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.TimeStamp == DateTime.MinValue ? item.RepositoryId : item.NewRepositoryId));
        
            cmd.CommandText = @"[dbo].[vg_CreateCredential]";
            // @TimeStamp is output-only, declared as DateTime, for the value the procedure
            // assigns.
            SqlParameter timeStampParam = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            timeStampParam.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(timeStampParam);

            SqlParameter returnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValue);

        }

        protected override void PrepareDeleteCommand(VGICredentialInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            // DateTime.MaxValue as TimeStamp means delete regardless of version; any other stamp,
            // MinValue included, makes the delete match only a row whose LastModification equals
            // it, so a stale item deletes nothing.
            if (item.TimeStamp == DateTime.MaxValue)
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Credentials] WHERE @Id = [Id]";
            }
            else
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_Credentials] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@TimeStamp", SqlDbType.DateTime, item.TimeStamp));
            }
        }

        protected override void PrepareUpdateCommand(VGICredentialInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            // The item's current stamp is passed as @LastModification, the version the procedure
            // is given to compare against.
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
            cmd.CommandText = @"[dbo].[vg_UpdateCredential]";
            // @NewId is added only when the Id is being changed, so otherwise the procedure
            // receives no such parameter.
            if (item.IsRepositoryIdChanged)
            {
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@NewId", SqlDbType.NVarChar, item.NewRepositoryId));
            }
            SqlParameter timeStampParam = new SqlParameter("@TimeStamp", SqlDbType.DateTime);
            timeStampParam.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(timeStampParam);

            SqlParameter returnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValue);

        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            // Reads only the stamp and the serialized Data for one Id.
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Credentials] Where [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Credentials");
        }
    }   
}
