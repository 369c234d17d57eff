using System;
using System.Runtime;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.Repository;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Oracle entity manager base
    /// </summary>
    internal abstract class VGOracleEntityManagerBase
    {
        private VGOracleRepositoryConnection _connection;
        private string _connectionString = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGOracleEntityManagerBase"/> class.
        /// </summary>
        /// <param name="sqlConnection">The SQL connection.</param>
        /// <param name="useEncryption">if set to <c>true</c> [use encryption].</param>
        protected VGOracleEntityManagerBase(VGOracleRepositoryConnection sqlConnection, bool useEncryption)
        {
            _connection = sqlConnection;
            this.UseEncryption = useEncryption;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use encryption].
        /// </summary>
        /// <value><c>true</c> if [use encryption]; otherwise, <c>false</c>.</value>
        internal bool UseEncryption { get; private set; }

        /// <summary>
        /// Gets the connection.
        /// </summary>
        /// <value>The connection.</value>
        protected VGOracleRepositoryConnection Connection
        {
            get
            {
                return _connection;
            }
        }

        /// <summary>
        /// Throws ArgumentException if either of the following conditions are true  pageIndex < 0, pageSize < 1, or 
        /// (pageIndex * pageSize) + pageSize - 1 > Int.MaxValue 
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        protected void CheckParameters(
            int pageIndex,
            int pageSize)
        {
            // The checks run in this order so a negative index or a size below 1 is reported on
            // its own before the combined overflow check.
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }

            // -1 because index starts at 0 but we use #element in calculations
            // if pageIndex * pageSize + pageSize - 1 > Int.MaxValue --> return an overflow error
            if (Math.BigMul(pageIndex, pageSize) + pageSize - 1 > Int32.MaxValue) // return  an overflow error
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }
        }

        /// <summary>
        /// Prepares the SQL.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>The SQL command</returns>
        protected string PrepareSql(string command, string tableName)
        {
            string schema = Connection.Schema;
            // Both parts are double-quoted, which makes Oracle treat them as case-sensitive
            // identifiers; an empty schema leaves the name unqualified. Example: schema "S" and
            // table "T" give "S"."T" in place of {0}.
            string sqltTableName = schema.Length == 0 ? "\"" + tableName + "\"" : "\"" + schema + "\".\"" + tableName + "\"";
            // The command is a format string, so any literal braces in it must be doubled.
            return String.Format(command, sqltTableName);
        }

        /// <summary>
        /// Prepares the SQL for table name.
        /// </summary>
        /// <param name="strTableName">Name of the STR table.</param>
        /// <returns>The SQL command</returns>
        protected string PrepareSqlForTableName(string strTableName)
        {
            string schema = Connection.Schema;
            if (schema.Length != 0)
            {
                return "\"" + schema + "\"." + "\"" + strTableName + "\"";
            }

            return "\"" + strTableName + "\"";
        }

        /// <summary>
        /// Gets the UTCSYSDATE.
        /// </summary>
        /// <returns>The UTCSYSDATE</returns>
        protected string GetUTCSYSDATE()
        {
            string schema = Connection.Schema;
            // Schema must not be null, since its Length is read here.
            if (0 >= schema.Length)
            {
                return "UTCSYSDATE()";
            }

            // Only the schema-qualified form carries the column alias UTCSYSDATE.
            return "\"" + schema + "\"" + ".UTCSYSDATE() AS UTCSYSDATE";
        }

        /// <summary>
        /// Get repository table name according to connection configuration or platform guard table name.
        /// </summary>
        /// <param name="tableName">Name of the table we need to calcul the related repository cirrent name.</param>
        /// <returns>Current repository attached to the table.</returns>
        internal string GetTableName(string tableName)
        {
            return Connection.GetTableName(tableName);
        }

        /// <summary>
        /// Gets the SQL date.
        /// </summary>
        /// <param name="datetime">The datetime.</param>
        /// <returns>The DateTime</returns>
        protected OracleTimeStamp GetSqlDate(DateTime datetime)
        {
            return VGOracleRepositoryConnection.GetSqlDate(datetime);
        }

        /// <summary>
        /// Creates the input param.
        /// </summary>
        /// <param name="paramName">Name of the param.</param>
        /// <param name="dbType">Type of the db.</param>
        /// <param name="objValue">The obj value.</param>
        /// <returns>The OracleParameter</returns>
        internal OracleParameter CreateInputParam(string paramName, OracleDbType dbType, object objValue)
        {
            // A size of 0 leaves the parameter size to the connection helper's handling.
            return VGOracleRepositoryConnection.CreateInputParam(paramName, dbType, 0, objValue);
        }

        /// <summary>
        /// Creates the input param.
        /// </summary>
        /// <param name="paramName">Name of the param.</param>
        /// <param name="dbType">Type of the db.</param>
        /// <param name="size">The size.</param>
        /// <param name="objValue">The obj value.</param>
        /// <returns>The OracleParameter</returns>
        internal static OracleParameter CreateInputParam(string paramName, OracleDbType dbType, int size, object objValue)
        {
            return VGOracleRepositoryConnection.CreateInputParam(paramName, dbType, size, objValue);
        }

        /// <summary>
        /// Gets the connection string.
        /// </summary>
        /// <value>The connection string.</value>
        protected string ConnectionString
        {
            get
            {
                // The string is copied from the connection on first use and cached; an empty value
                // is read again on each call.
                if (string.IsNullOrEmpty(_connectionString))
                {
                    _connectionString = Connection.ConnectionString;
                }
                return _connectionString;
            }
        }

        private SqlStatisticTableInfo _statisticTableInfo;

        /// <summary>
        /// Gets the statistic.
        /// </summary>
        /// <returns>Statistics of current table</returns>
        public virtual VGTableStatistic GetStatistic()
        {
            // The table info is fetched once from the derived class and cached for later calls.
            if (_statisticTableInfo == null) _statisticTableInfo = GetStatisticTableInfo();
            using (OracleCommand command = this._connection.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.Text;
                // Column 0 is the row count, column 1 the latest modification value and column 2
                // the server's UTCSYSDATE; the reads below depend on this order.
                command.CommandText = "SELECT count(\"" + _statisticTableInfo.IdField + "\"), MAX(\"" + _statisticTableInfo.LastModicationField + "\"), " + GetUTCSYSDATE() + " FROM " + PrepareSqlForTableName(_statisticTableInfo.TableName);
                // SequentialAccess expects columns to be read in ascending order, which the reads
                // below keep (0, then 1, then 2).
                using (OracleDataReader reader = command.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    // An aggregate query with no GROUP BY returns one row, so this branch covers
                    // the case where the reader reports none at all.
                    if (reader.HasRows == false)
                    {
                        return new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
                    }
                    reader.Read();
                    int itemCount = reader.GetInt32(0);
                    // With no rows MAX returns null, so column 1 is not read and the server time
                    // stands in for both dates.
                    if (0 == itemCount)
                    {
                        DateTime now = reader.GetDateTime(2);
                        return new VGTableStatistic(0, now, now);
                    }
                    DateTime lastCreation = reader.GetDateTime(1);
                    DateTime utcNow = reader.GetDateTime(2);
                    return new VGTableStatistic(itemCount, lastCreation, utcNow);
                }
            }
        }

        /// <summary>
        /// Gets the statistic table info.
        /// </summary>
        protected abstract SqlStatisticTableInfo GetStatisticTableInfo();

        /// <summary>
        /// Serialize input information
        /// </summary>
        /// <param name="info">input parameter</param>
        /// <returns>serialized object as a byte array</returns>
        protected byte[] Serialize(object info)
        {
            // Whether the bytes are encrypted follows the UseEncryption flag set at construction.
            return Connection.Serialize(info, this.UseEncryption);
        }

        /// <summary>
        /// Deserialize data in entry.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data">serialized object as a byte array</param>
        /// <returns>output typed object</returns>
        protected T Deserialize<T>(byte[] data)
        {
            // No encryption flag is passed here; reading the stored bytes back is left to the
            // connection.
            return Connection.Deserialize<T>(data);
        }
    }
}
