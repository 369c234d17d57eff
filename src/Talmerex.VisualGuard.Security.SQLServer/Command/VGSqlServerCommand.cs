/*
 * Sets out the SQL Server command builders for one information type T. Each abstract Prepare
 * method is given a caller's command and fills in its SQL text and parameters, and subclasses
 * implement one per operation. Subclasses share the CreateInputParam helpers to build typed input
 * parameters. The class runs no commands itself. Save and Delete take the item or id first and
 * accept a general DbCommand, while the other methods take a SqlCommand.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Database.Generic;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Command
{
    abstract class VGSqlServerCommand<T> : VGISqlServerCommand<T>, VGICommandDatabase<T, SqlCommand>
        where T : VGIInformation
    {
        public abstract void PrepareCreateCommand(SqlCommand cmd, T item);
        public abstract void PrepareListAllIdCommand(SqlCommand cmd);
        public abstract void PrepareListAllCommand(SqlCommand cmd, DateTime lastRequestTime);
        public abstract void PrepareGetAllCommand(SqlCommand cmd);
        public abstract void PrepareGetCommand(SqlCommand cmd, string repositoryId);
        public abstract void PrepareSaveCommand(T item, DbCommand cmd);
        public abstract void PrepareDeleteCommand(string repositoryId, DateTime timeStamp, DbCommand cmd);
        public abstract void PrepareDeleteAllCommand(SqlCommand cmd);
        public abstract void PrepareCountCommand(SqlCommand cmd);
        public abstract void PrepareExistsCommand(string repositoryId, SqlCommand cmd);
        public abstract void PrepareIsValueUniqueCommand(string propertyName, string valueToMatch, bool ignoreCase, SqlCommand cmd);
        public abstract void PrepareFindItemsCommand(string propertyName, string valueToMatch, int pageIndex, int pageSize, bool useRegEx, SqlCommand cmd);
        public abstract void PrepareIsItemChangedCommand(T item, SqlCommand cmd);
        public abstract void PrepareGetTableStatisticCommand(SqlCommand cmd);

        /// <summary>
        /// Passes size 0, which leaves the parameter size unset, for fixed-length types or when the
        /// size need not be stated.
        /// </summary>
        protected SqlParameter CreateInputParam(string paramName, System.Data.SqlDbType dbType, Object objValue)
        {
            return CreateInputParam(paramName, dbType, 0, objValue);
        }

        protected SqlParameter CreateInputParam(string paramName, System.Data.SqlDbType dbType, int size, Object objValue)
        {

            SqlParameter param = new SqlParameter(paramName, dbType, size);
            // A CLR null is turned into DBNull.Value so the parameter is sent as SQL NULL rather
            // than being treated as having no value, and the parameter is also marked nullable.
            if (objValue == null)
            {
                param.IsNullable = true;
                param.Value = System.DBNull.Value;
                return param;
            }

            param.Value = objValue;
            return param;
        }

    }
}
