/*
 * Serves as the base for the SQL Server entity managers. It holds the shared repository connection
 * and an encryption flag, and gives subclasses parameter helpers, paged query text, serialization
 * and a table statistic query. A subclass supplies only its table description through
 * GetStatisticTableInfo, which GetStatistic fetches once and then reuses, and the connection
 * string is likewise read lazily and cached. Serialize passes the encryption flag to the
 * connection, while Deserialize leaves that choice to the connection.
 */
using System;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using System.Data.SqlClient;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using System.Data;
using Talmerex.VisualGuard.Security.Database;
using System.Data.SqlTypes;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity.Pagination;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal abstract class VGSqlServerEntityManagerBase
    {
        private VGSQLServerRepositoryConnection _connection;
        /// <summary>
        /// Filled on the first GetStatistic call and reused by every later call on this instance.
        /// </summary>
        private SqlStatisticTableInfo _statisticTableInfo;

        protected abstract SqlStatisticTableInfo GetStatisticTableInfo();

        private string _connectionString = string.Empty;

        #region Constructor
        protected VGSqlServerEntityManagerBase(VGSQLServerRepositoryConnection sqlConnection, bool useEncryption)
        {
            _connection = sqlConnection;
            this.UseEncryption = useEncryption;
        }

        #endregion

        #region Méthodes
        protected VGSQLServerRepositoryConnection Connection
        {
            get { return _connection; }
        }

        /// <summary>
        /// Set only in the constructor; the domain manager passes true.
        /// </summary>
        protected bool UseEncryption { get; private set; }

        protected System.Data.SqlTypes.SqlDateTime GetSqlDate(DateTime datetime)
        {
            return VGSQLServerRepositoryConnection.GetSqlDate(datetime);
        }

        /// <summary>
        /// Size 0 lets SqlClient take the length from the value, which suits the DateTime and Image
        /// parameters the domain manager builds.
        /// </summary>
        internal SqlParameter CreateInputParam(string paramName, SqlDbType dbType, object objValue)
        {

            return VGSQLServerRepositoryConnection.CreateInputParam(paramName, dbType, 0, objValue);
        }

        internal static SqlParameter CreateInputParam(string paramName, SqlDbType dbType, int size, object objValue)
        {
            return VGSQLServerRepositoryConnection.CreateInputParam(paramName, dbType, size, objValue);
        }

        protected string ConnectionString
        {
            get
            {
                // An empty underlying string is not kept, so it is read again on the next access.
                if (string.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = this.Connection.Connection.ConnectionString;
                }

                return _connectionString;
            }
        }

        public virtual VGTableStatistic GetStatistic()
        {
            if (_statisticTableInfo == null)
                _statisticTableInfo = GetStatisticTableInfo();

            using (SqlCommand cmd = _connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // NOLOCK lets the count run without waiting on writers, so it may include
                // uncommitted rows; GETUTCDATE returns the server's current UTC time as the third
                // column.
                cmd.CommandText = string.Format("SELECT count([{0}]), MAX([{1}]), GETUTCDATE() FROM [dbo].[{2}] WITH (NOLOCK)", _statisticTableInfo.IdField, _statisticTableInfo.LastModicationField,
                    _statisticTableInfo.TableName);

                // SequentialAccess requires columns to be read in ascending order; both branches
                // read column 0 first and then 1 and 2, or jump straight to 2, never going back.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        int row_count = (int)reader[0];

                        // On an empty table MAX returns NULL, so column 1 is skipped and the
                        // server time fills both dates: 0 rows at 12:00 gives (0, 12:00, 12:00).
                        if (row_count == 0)
                        {
                            DateTime now_1 = (DateTime)reader[2];
                            return new VGTableStatistic(0, now_1, now_1);
                        }

                        DateTime lastModified = (DateTime)reader[1];
                        DateTime now = (DateTime)reader[2];

                        return new VGTableStatistic(row_count, lastModified, now);
                    }

                    // An aggregate query without GROUP BY yields one row, so this return applies
                    // only if the reader reports none.
                    return new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
                }
            }
        }

        protected virtual string PrepareGetAllCommandText(string queryTemplate, string condition, int pageIndex, int pageSize)
        {
            if (String.IsNullOrEmpty(queryTemplate))
            {
                // An empty template is rejected here instead of producing an empty query.
                throw new InvalidOperationException("Query Builder is Empty.");
            }

            if (String.IsNullOrEmpty(condition))
            {
                condition = String.Empty;
            }

            // Paging is applied to the template first; String.Format then puts the condition into
            // {0}, so the template needs that placeholder and must double any literal braces, as
            // with "SELECT * FROM t {0}" and "WHERE x = 1".
            queryTemplate = PrincipalPaginationHelper.PrepareQueryTemplateForPageIndexPageSize(queryTemplate, pageIndex,
                pageSize);

            return String.Format(queryTemplate, condition);
        }
        #endregion

        protected byte[] Serialize(object info)
        {
            // Uses the flag set in the constructor, so every blob this manager writes follows one
            // setting.
            return Connection.Serialize(info, UseEncryption);
        }

        protected T Deserialize<T>(byte[] data)
        {
            // No encryption flag is passed, so reading the blob back depends on the connection
            // alone.
            return Connection.Deserialize<T>(data);
        }
    }
}
