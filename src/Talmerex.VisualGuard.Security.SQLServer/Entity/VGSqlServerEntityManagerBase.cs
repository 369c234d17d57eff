/*
 * Gives the SQL Server entity managers their shared plumbing around one
 * VGSQLServerRepositoryConnection. Parameter creation, date conversion and blob serialization all
 * delegate to that connection, and the connection string is read from it once and cached. Each
 * subclass decides at construction whether Serialize asks the connection to encrypt. It also
 * supplies table details through GetStatisticTableInfo, which GetStatistic fetches on first use
 * and then reuses. PrepareGetAllCommandText turns a paged query template and a condition into
 * final SQL text.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using System.Data.SqlTypes;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity.Pagination;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Represent a base class for entity manager.
    /// </summary>
    internal abstract class VGSqlServerEntityManagerBase
    {
        #region Member variables

        /// <summary>
        /// connection instance.
        /// </summary>
        private VGSQLServerRepositoryConnection _connection;

        /// <summary>
        /// Filled on the first GetStatistic call and kept for the life of the manager.
        /// </summary>
        private SqlStatisticTableInfo _statisticTableInfo;

        protected abstract SqlStatisticTableInfo GetStatisticTableInfo();

        /// <summary>
        /// Starts empty so that ConnectionString reads the value from the connection on first use.
        /// </summary>
        private string _connectionString = string.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// useEncryption is fixed for the manager's lifetime. Within this class it is read only by
        /// Serialize.
        /// </summary>
        protected VGSqlServerEntityManagerBase(VGSQLServerRepositoryConnection sqlConnection, bool useEncryption)
        {
            _connection = sqlConnection;
            UseEncryption = useEncryption;
        }

        #endregion

        #region Protected properties

        /// <summary>
        /// Gets specific SqlServerRepositoryConnection.
        /// </summary>
        /// <value>The connection.</value>
        protected VGSQLServerRepositoryConnection Connection
        {
            get
            {
                return _connection;
            }
        }

        protected bool UseEncryption
        {
            get;
            private set;
        }

        #endregion

        #region Protected methods

        protected SqlDateTime GetSqlDate(System.DateTime datetime)
        {
            return _connection.GetSqlDate(datetime);
        }

        /// <summary>
        /// Overload for types that need no length; a size of 0 is passed through to the connection.
        /// </summary>
        internal SqlParameter CreateInputParam(string paramName, SqlDbType dbType, object objValue)
        {
            return CreateInputParam(paramName, dbType, 0, objValue);
        }

        internal SqlParameter CreateInputParam(string paramName, SqlDbType dbType, int size, object objValue)
        {
            return Connection.CreateInputParam(paramName, dbType, size, objValue);
        }
        #endregion

        protected string ConnectionString
        {
            get
            {
                // Re-read while the cached value is empty, then kept. It comes from the underlying
                // connection object wrapped by Connection.
                if (string.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = Connection.Connection.ConnectionString;
                }

                return _connectionString;
            }
        }

        /// <summary>
        /// Gets the entity manager statistic.
        /// </summary>
        /// <returns>Statistic about the table.</returns>
        public virtual VGTableStatistic GetStatistic()
        {
            // Subclass table details are fetched once and reused on later calls.
            if (_statisticTableInfo == null)
            {
                _statisticTableInfo = GetStatisticTableInfo();
            }

            using (var cmd = _connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // One row comes back with the row count, the newest modification stamp and the
                // server's UTC clock. WITH (NOLOCK) reads without shared locks, so the figures can
                // include uncommitted changes.
                cmd.CommandText = string.Format("SELECT count([{0}]), MAX([{1}]), GETUTCDATE() FROM [dbo].[{2}] WITH (NOLOCK)",
                                                                                _statisticTableInfo.IdField,
                                                                                _statisticTableInfo.LastModicationField,
                                                                                _statisticTableInfo.TableName);

                using (var reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        reader.Read();

                        // COUNT yields an int in SQL Server, so the direct cast matches the
                        // returned type.
                        var nbRecords = (int)reader[0];
                        // On an empty table MAX is NULL, so only the server time is read and used
                        // for both dates. For example, no rows at server time T gives (0, T, T).
                        if (nbRecords == 0)
                        {
                            var emptyTableSqlDate = (System.DateTime)reader[2];
                            return new VGTableStatistic(0, emptyTableSqlDate, emptyTableSqlDate);
                        }

                        var lastModificationDate = (System.DateTime)reader[1];
                        var currentSqlDate = (System.DateTime)reader[2];
                        return new VGTableStatistic(nbRecords, lastModificationDate, currentSqlDate);
                    }

                    // Used when the statement yields no row; both dates are then
                    // VGTableStatistic.MinValue.
                    return new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
                }
            }
        }

        /// <summary>
        /// Converts a zero-based page index into one-based, inclusive row numbers. For example,
        /// pageIndex 2 with pageSize 10 gives from 21 and to 30, while pageIndex 0 gives 1 to
        /// pageSize.
        /// </summary>
        private void CalculateRowsFromTo(int pageIndex, int pageSize, out int from, out int to)
        {
            from = (pageIndex * pageSize) + 1;
            to = (pageIndex + 1) * pageSize;
        }

        protected virtual string PrepareGetAllCommandText(string queryTemplate, string condition, int pageIndex, int pageSize)
        {
            if (string.IsNullOrEmpty(queryTemplate))
            {
                throw new System.InvalidOperationException("Query Builder is Empty.");
            }

            // A null condition becomes empty, so the {0} placeholder in the template is replaced
            // by nothing.
            if (string.IsNullOrEmpty(condition))
            {
                condition = string.Empty;
            }

            // The paging rewrite happens before string.Format. Any literal braces left in the
            // template must therefore be doubled to survive the Format call.
            queryTemplate = PrincipalPaginationHelper.PrepareQueryTemplateForPageIndexPageSize(queryTemplate, pageIndex, pageSize);

            return string.Format(queryTemplate, condition);
        }

        #region Serialization
        protected byte[] Serialize(object info)
        {
            // Encryption of the blob is requested according to the flag given at construction; the
            // domain manager passes true.
            return Connection.Serialize(info, UseEncryption);
        }

        protected T Deserialize<T>(byte[] data)
        {
            // No encryption flag is passed here; reading relies on the connection alone.
            return Connection.Deserialize<T>(data);
        }
        #endregion
    }
}
