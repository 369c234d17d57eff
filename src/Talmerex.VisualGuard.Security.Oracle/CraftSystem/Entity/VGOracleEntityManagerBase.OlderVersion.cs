/*
 * Common base for the Oracle entity managers: holds the repository connection and an encryption
 * flag, builds quoted schema-qualified table names, checks paging arguments and wraps the
 * connection's parameter, date and serialization helpers. GetStatistic runs a count and
 * latest-modification query against the table that the derived class names through
 * GetStatisticTableInfo, and caches that description after the first call. Derived managers pass
 * their encryption choice to the constructor; Serialize forwards it to the connection, while
 * Deserialize passes only the data.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Security.Principal;

using Talmerex.VisualGuard.Security.CraftSystem.factory;
using Talmerex.VisualGuard.Security.CraftSystem.utils;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.utils;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.App;
using System.Xml.Serialization;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.entity
{
    /// <summary>
    /// Derived classes must supply GetStatisticTableInfo, the one abstract member, and pass the
    /// connection and encryption flag up through the constructor.
    /// </summary>
    internal abstract class VGOracleEntityManagerBase
    {
        #region Data members
        /// <summary>
        /// Set once in the constructor and used by every command the derived managers create.
        /// </summary>
        private VGOracleRepositoryConnection _connection = null;
        /// <summary>
        /// Cache behind ConnectionString; an empty value means it has not been read yet.
        /// </summary>
        private string _connectionString = string.Empty;
        #endregion

        /// <summary>
        /// Default constructor for connection
        /// </summary>
        /// <param name="sqlConnection"></param>
        protected VGOracleEntityManagerBase(VGOracleRepositoryConnection sqlConnection, bool useEncryption)
        {
            this._connection = sqlConnection;
            // Fixed at construction; the private setter keeps it from changing afterwards.
            this.UseEncryption = useEncryption;
        }

        #region Properties
        /// <summary>
        /// Indicates whether serialized data is encrypted.
        /// </summary>
        internal bool UseEncryption
        {
            get;
            private set;
        }

        /// <summary>
        /// SQL connection.
        /// </summary>
        protected VGOracleRepositoryConnection Connection
        {
            get { return this._connection; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Rejects negative indexes and sizes below 1, then checks that the last row position of
        /// the requested page still fits in Int32.
        /// </summary>
        protected void CheckParameters(Int32 pageIndex, Int32 pageSize)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }

            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }

            // Widened to long so the product cannot overflow. Example: pageIndex 1000000 and
            // pageSize 3000 give 3000002999, above Int32.MaxValue 2147483647, so it throws.
            if (((long)pageIndex * (long)pageSize) + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }
        }

        /// <summary>
        /// Prepare sql statement.
        /// Add schema name in front of table name.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        protected string PrepareSql(string command, string tableName)
        {
            // The command must hold a {0} placeholder for the table. Example: schema APP and table
            // vg_Domains give "APP"."vg_Domains", and with no schema only "vg_Domains"; the double
            // quotes make Oracle match the name's case exactly.
            string schemaFullName = this.Connection.Schema;
            if (String.IsNullOrEmpty(schemaFullName))
            {
                tableName = "\"" + tableName + "\"";
            }
            else
            {
                tableName = "\"" + schemaFullName + "\"" + "." + "\"" + tableName + "\"";
            }

            // add the schema as a prefix of all tables
            return String.Format(command, tableName);
        }

        /// <summary>
        /// Prepare sql statement.
        /// Add schema name in front of table name.
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        protected string PrepareSqlForTableName(string strTableName)
        {
            string schemaFullName = this.Connection.Schema;
            if (String.IsNullOrEmpty(schemaFullName))
            {
                // Same quoting as PrepareSql, returned on its own instead of being formatted into
                // a command.
                return "\"" + strTableName + "\"";
            }
            return "\"" + schemaFullName + "\"" + "." + "\"" + strTableName + "\"";
        }

        internal string GetTableName(string tableName)
        {
            // Delegates to the connection, unlike PrepareSql and PrepareSqlForTableName, which
            // quote the name here.
            return this.Connection.GetTableName(tableName);
        }

        protected OracleTimeStamp GetSqlDate(DateTime datetime)
        {
            return VGOracleRepositoryConnection.GetSqlDate(datetime);
        }

        internal OracleParameter CreateInputParam(string paramName, OracleDbType dbType, object objValue)
        {
            // Passes size 0 for callers that give no size.
            return VGOracleRepositoryConnection.CreateInputParam(paramName, dbType, 0, objValue);
        }

        internal static OracleParameter CreateInputParam(string paramName, OracleDbType dbType, int size, object objValue)
        {
            return VGOracleRepositoryConnection.CreateInputParam(paramName, dbType, size, objValue);
        }

        protected string ConnectionString
        {
            get
            {
                // If the connection itself returns an empty string, this check passes on every
                // call and the connection is read again each time.
                if (string.IsNullOrEmpty(this._connectionString))
                {
                    this._connectionString = this.Connection.ConnectionString;
                }

                return this._connectionString;
            }
        }

        #region VGIEntityManager implementation
        public virtual VGTableStatistic GetStatistic()
        {
            // The table description is built once per manager and reused on later calls.
            if (this._statisticTableInfo == null)
            {
                this._statisticTableInfo = this.GetStatisticTableInfo();
            }

            using (OracleCommand cmd = this._connection.CreateCommand())
            {
                // build the SQL Command to execute
                cmd.CommandType = CommandType.Text;
                // Reads the row count, the newest modification value and the server's UTC time in
                // one statement, so all three come from the same query.
                cmd.CommandText = string.Format("SELECT count(\"{0}\"), MAX(\"{1}\"), UTCSYSDATE() FROM {2}", this._statisticTableInfo.IdField, this._statisticTableInfo.LastModicationField, this.PrepareSqlForTableName(this._statisticTableInfo.TableName));

                // read the information
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        int count = reader.GetInt32(0);
                        // On an empty table MAX is NULL, so column 1 is skipped and the server
                        // time fills both dates.
                        if (count == 0)
                        {
                            // null values, have to read dates differently
                            DateTime now = reader.GetDateTime(2);
                            return new VGTableStatistic(0, now, now);
                        }

                        DateTime lastModification = reader.GetDateTime(1);
                        DateTime serverTime = reader.GetDateTime(2);

                        return new VGTableStatistic(count, lastModification, serverTime);
                    }

                    // Used when the reader returns no row at all, with both dates set to
                    // VGTableStatistic.MinValue.
                    return new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
                }
            }
        }
        #endregion

        /// <summary>
        /// Serialize the information with the VG format
        /// </summary>
        protected byte[] Serialize(Object info)
        {
            // The encryption flag from the constructor decides how the connection writes the
            // bytes.
            return this.Connection.Serialize(info, this.UseEncryption);
        }

        /// <summary>
        /// Deserialize the information with the VG format
        /// </summary>
        protected T Deserialize<T>(Byte[] data)
        {
            return this.Connection.Deserialize<T>(data);
        }
        #endregion

        #region Statistic
        /// <summary>
        /// Null until the first GetStatistic call fills it.
        /// </summary>
        private SqlStatisticTableInfo _statisticTableInfo = null;
        protected abstract SqlStatisticTableInfo GetStatisticTableInfo();
        #endregion
    }
}
