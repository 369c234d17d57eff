/*
 * Builds the database commands that store, delete, read and count application records, on top of a
 * generic information entity manager that provides the connection and the parameter helpers. Each
 * Prepare method only fills in the command it is handed and does not execute it. Create and update
 * call stored procedures named by the connection and send the whole item, serialized by the
 * connection, as one Data parameter. They read back a new timestamp through an output parameter
 * and a status through the return value. Delete, get and select-all use SQL text supplied by the
 * connection, while count uses an inline query.
 */
using System;
using System.Data;
using System.Data.Common;
using Talmerex.VisualGuard.Security.App;


namespace Talmerex.VisualGuard.Security.Database.Generic.EntityManager
{
    /// <summary>
    /// This class handles the persitence of applications
    /// </summary>
    public class VGGenericApplicationEntityManager<CONN, T, U, P> : VGGenericInformationEntityManager<VGIApplicationInformation, CONN, T, U, P>
        where CONN : VGRepositoryDatabaseGenericConnection<T, U, P>
        where T : DbConnection
        where U : DbCommand
        where P : DbParameter
    {
        internal VGGenericApplicationEntityManager(CONN connection):base(connection)
        {
        }

        #region Commands preparation

        /// <summary>
        /// The row is keyed by RepositoryId. After execution, the TimeStamp output parameter
        /// carries the timestamp stored for the new row, and ReturnValue carries the procedure's
        /// integer result.
        /// </summary>
        protected override void PrepareCreateCommand(VGIApplicationInformation item, U cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(CreateInputParam("Id", ParamType.NVARCHAR, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("Name", ParamType.NVARCHAR, item.Name));
            cmd.Parameters.Add(CreateInputParam("Data", ParamType.NVARCHAR, Connection.GetDataFromObject(item)));

            cmd.CommandText = Connection.GetSqlApplicationInsertProcedure();

            P outParTimeStamp = CreateOutputParam("TimeStamp",  ParamType.DATETIME);

            outParTimeStamp.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(outParTimeStamp);


            // This return-value parameter is typed as an integer, like the update command's
            // return value.
            P outParRetval = CreateOutputParam("ReturnValue", ParamType.Int);
            outParRetval.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(outParRetval);
        }

        protected override void PrepareDeleteCommand(VGIApplicationInformation item, U cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(CreateInputParam("Id", ParamType.NVARCHAR, item.Id.ToString()));

            // DateTime.MaxValue in the item's timestamp marks a forced delete, so the row is
            // matched by id alone. Any other timestamp selects the statement that also matches on
            // last modification, so the row is only deleted if it still carries the timestamp the
            // caller holds.
            if (item.TimeStamp == DateTime.MaxValue) //Delete forcé
            {
                cmd.CommandText = Connection.GetSqlApplicationDeleteById();
            }
            else
            {
                cmd.CommandText = Connection.GetSqlApplicationDeleteByIdAndLastModification();
                // This uses the CreateInputParam overload that takes no ParamType, unlike every
                // other parameter in this class.
                cmd.Parameters.Add(CreateInputParam("TimeStamp", item.TimeStamp));
            }
        }

        /// <summary>
        /// The timestamp the caller holds is sent as LastModification. The new timestamp comes back
        /// in the TimeStamp output parameter, and the procedure's integer result comes back in
        /// ReturnValue.
        /// </summary>
        protected override void PrepareUpdateCommand(VGIApplicationInformation item, U cmd)
        {
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add(CreateInputParam("Id", ParamType.NVARCHAR,item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("Name", ParamType.NVARCHAR, item.Name));

            cmd.Parameters.Add(this.CreateInputParam("Data", ParamType.NVARCHAR, Connection.GetDataFromObject(item)));
            cmd.Parameters.Add(this.CreateInputParam("LastModification", ParamType.DATETIME, item.TimeStamp));
            cmd.CommandText = Connection.GetSqlApplicationUpdateProcedure();

            // Here the output parameters come from Connection.CreateOutputParam rather than the
            // inherited CreateOutputParam used by the create command.
            P outParTimeStamp = Connection.CreateOutputParam("TimeStamp", ParamType.DATETIME);

            outParTimeStamp.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(outParTimeStamp);


            P outParRetval = Connection.CreateOutputParam("ReturnValue", ParamType.Int);
            outParRetval.Direction = ParameterDirection.ReturnValue; 
            cmd.Parameters.Add(outParRetval);
        }

        protected override void PrepareGetCommand(string itemId, U cmd)
        {
            cmd.CommandText = Connection.GetSqlApplicationSelectById();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("Id", ParamType.NVARCHAR,itemId));
        }

        protected override void PrepareGetAllCommand(U cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = Connection.GetSqlApplicationSelectAll();
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCountCommand(U cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Unlike the other commands, this SQL is inline rather than supplied by the
            // connection, and it names the bracketed dbo.vg_Applications table directly.
            cmd.CommandText = "SELECT count(Id) FROM [dbo].[vg_Applications]";
        }

        #endregion
    }
}
