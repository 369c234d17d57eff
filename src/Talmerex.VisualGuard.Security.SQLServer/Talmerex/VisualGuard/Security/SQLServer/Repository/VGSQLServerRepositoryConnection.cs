/*
 * Manages the SQL Server connection of a security runtime. The constructor takes the decrypted
 * connection string from the runtime's VGSQLServerRepositoryData and builds one SqlConnection,
 * which the Connection property returns. GetConnection may replace both the string and the
 * SqlConnection with a copy that carries a longer connect timeout, and that change stays in effect
 * for the instance. The class also builds typed SqlParameter objects with SQL datetime clamping,
 * validates paging arguments and runs multi-batch scripts split on GO lines. It serializes objects
 * with the crypto manager taken from the runtime's cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Security;
using System.Security.Permissions;


using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Database.Generic;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Runtime;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.SQLServer.Repository.Configuration;

namespace Talmerex.VisualGuard.Security.SQLServer.Repository
{
    internal sealed partial class VGSQLServerRepositoryConnection : VGRepositoryDatabaseConnection<SqlConnection, SqlCommand>, VGICraftConnectionClientProvider
    {
        public const String DefaultDatabaseName = "visualguarddb";

        /// <summary>
        /// Runtime given to the constructor; it supplies the repository data, the crypto manager
        /// and the context passed to the craft controller.
        /// </summary>
        private VGSecurityRuntime _runtime;
        /// <summary>
        /// The connection string used by the repository.
        /// </summary>
        private String _originalConnectionString;

        /// <summary>
        /// The sql connection used.
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSQLServerRepositoryConnection"/> class.
        /// </summary>
        public VGSQLServerRepositoryConnection(VGSecurityRuntime runtime)
        {
            _runtime = runtime;

            // The cast sits outside the try, so repository data of another type surfaces as an
            // InvalidCastException instead of a VGInvalidRepositoryException.
            VGSQLServerRepositoryData dataConfig = (VGSQLServerRepositoryData)runtime.RepositoryData;
            // Demands unrestricted SqlClient permission before any credentials are decrypted.
            new SqlClientPermission(PermissionState.Unrestricted).Demand();
            try
            {
                // Failures while decrypting the string or while SqlConnection parses it, for
                // example an unknown keyword, are traced as a warning and rethrown as
                // VGInvalidRepositoryException carrying the original message and exception.
                _originalConnectionString = dataConfig.GetUncryptedConnectionString();
                _connection = new SqlConnection(_originalConnectionString);
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceExceptionIf(VGTrace.TraceWarning, new VGInvalidRepositoryException(SR.InvalidConnectionString(ex.Message), ex));
            }
        }

        /// <summary>
        /// Clone current repository instance.
        /// </summary>
        /// <param name="runtime">The instance of <see cref="VGSecurityRuntime" />.</param>
        /// <returns><see cref="VGIRepositoryConnection" /> instance.</returns>
        public override VGIRepositoryConnection Clone(VGSecurityRuntime runtime)
        {
            // Builds from the given runtime's repository data, so a timeout raised on this
            // instance by GetConnection is not carried over.
            return new VGSQLServerRepositoryConnection(runtime);
        }

        /// <summary>
        /// Gets the runtime.
        /// </summary>
        /// <value>The runtime.</value>
        public VGSecurityRuntime Runtime
        {
            get { return _runtime; }
        }

        /// <summary>
        /// Initializes the entities manager.
        /// </summary>
        /// <returns></returns>
        protected override VGIEntitiesManager InitializeEntitiesManager()
        {
            // The entities manager receives this connection instance.
            return new VGSqlServerEntitiesManager(this);
        }
        /// <summary>
        /// Gets the original connection string.
        /// </summary>
        /// <value>The original connection string.</value>
        internal String OriginalConnectionString
        {
            get
            {
                return _originalConnectionString;
            }
        }
        /// <summary>
        /// Gets the connection.
        /// </summary>
        /// <value>The connection.</value>
        internal override SqlConnection Connection
        {
            get
            {
                // If the connection's string reads as empty, it is restored from
                // _originalConnectionString before the same SqlConnection instance is returned, so
                // no new object is created.
                if (String.IsNullOrEmpty(_connection.ConnectionString))
                {
                    _connection.ConnectionString = _originalConnectionString;
                }

                return _connection;
            }
        }

        #region SQL parameters
        /// <summary>
        /// Converts datetime to a MSSQL datetime format.
        /// </summary>
        /// <param name="datetime">DateTime to convert.</param>
        /// <returns></returns>
        internal SqlDateTime GetSqlDate(DateTime datetime)
        {
            // Normalizes the value with GetDateFormated, then clamps it into the range SqlDateTime
            // can hold; DateTime.MinValue, for example, lies below SqlDateTime.MinValue and comes
            // back as SqlDateTime.MinValue instead of making the SqlDateTime constructor throw.
            DateTime minimunSqlDate = GetDateFormated(datetime);
            if (minimunSqlDate < SqlDateTime.MinValue.Value)
            {
                return SqlDateTime.MinValue;
            }
            if (minimunSqlDate > SqlDateTime.MaxValue.Value)
            {
                return SqlDateTime.MaxValue;
            }
            return new SqlDateTime(minimunSqlDate);
        }

        /// <summary>
        /// Creates an input param to use with store procedures.
        /// </summary>
        /// <param name="paramName">The param name.</param>
        /// <param name="dbType">The param type (from SqlDbType).</param>
        /// <param name="objValue">The param value.</param>
        /// <returns>a <see cref="SqlParameter"/>.</returns>
        internal SqlParameter CreateInputParam(String paramName, SqlDbType dbType, object objValue)
        {
            // Delegates with size 0, which leaves SqlParameter to infer the size from the value.
            return CreateInputParam(paramName, dbType, 0, objValue);
        }

        /// <summary>
        /// Creates an input param to use with store procedures.
        /// </summary>
        /// <param name="paramName">The param name.</param>
        /// <param name="dbType">The param type (from SqlDbType).</param>
        /// <param name="size">The param size.</param>
        /// <param name="objValue">The param value.</param>
        /// <returns>a <see cref="SqlParameter"/>.</returns>
        internal SqlParameter CreateInputParam(String paramName, SqlDbType dbType, int size, object objValue)
        {
            SqlParameter param = new SqlParameter(paramName, dbType, size);
            // Null becomes DBNull.Value with IsNullable set, and no type conversion is attempted.
            if (objValue == null)
            {
                param.IsNullable = true;
                param.Value = DBNull.Value;
                return param;
            }
            param.Value = objValue;
            // For DateTime parameters, a SqlDateTime is unwrapped into a plain DateTime, and
            // DateTime.MinValue is replaced by the smallest value a SQL datetime accepts. Any
            // other non-DateTime value, such as a string, is converted with the invariant culture.
            if (dbType == SqlDbType.DateTime)
            {
                if (objValue is System.Data.SqlTypes.SqlDateTime)
                {
                    System.Data.SqlTypes.SqlDateTime val = (System.Data.SqlTypes.SqlDateTime)objValue;
                    param.Value = Convert.ToDateTime(val.Value, CultureInfo.InvariantCulture);
                    return param;
                }
                if (objValue is DateTime)
                {
                    // Without this substitution, DateTime.MinValue would be sent unchanged and
                    // fall outside the range of a SQL datetime column.
                    if (Convert.ToDateTime(objValue, CultureInfo.InvariantCulture) == DateTime.MinValue)
                    {
                        param.Value = Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.Value, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        param.Value = objValue;
                    }
                }
                else
                {
                    param.Value = Convert.ToDateTime(objValue, CultureInfo.InvariantCulture);
                }
            }
            else
            {
                // Float parameters are sent as double: a decimal 2.5m becomes 2.5, and a string is
                // parsed with '.' as the decimal separator whatever the thread culture is. Other
                // types keep the value assigned above.
                if (dbType == SqlDbType.Float)
                {
                    param.Value = Convert.ToDouble(objValue, CultureInfo.InvariantCulture);
                }
            }
            return param;
        }
        #endregion

        #region Paging method
        /// <summary>
        /// Rejects negative page indexes and page sizes below 1. It then checks that the last
        /// zero-based row of the requested page, pageIndex * pageSize + pageSize - 1, fits in an
        /// int, computing the product as long so it cannot wrap first. Example: pageIndex 2 and
        /// pageSize 10 give row 29 and pass, while pageIndex 3000000 and pageSize 1000 give
        /// 3000000999, above int.MaxValue, and throw.
        /// </summary>
        internal static void CheckParameters(int pageIndex, int pageSize)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            if ((((long)pageIndex) * pageSize) + pageSize - 1 > int.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }
        }
        #endregion
        /// <summary>
        /// Gets the SQL server craft connection.
        /// </summary>
        /// <returns></returns>
        public VGICraftConnection GetCraftConnection()
        {
            // Each call creates a new VGCraftController bound to the runtime and this connection.
            return new VGCraftController(_runtime, this);
        }
        /// <summary>
        /// Executes the SQL.
        /// </summary>
        /// <param name="sql">The SQL.</param>
        /// <param name="valueAndRemplace">The value and remplace.</param>
        /// <param name="allowsInvalidCommand">True if allows invalid command.</param>
        public void ExecuteSql(String sql, Dictionary<String, String> valueAndRemplace, Boolean allowsInvalidCommand)
        {
            // sql is validated first; valueAndRemplace is not checked and must be non-null.
            VGArgumentValidation.CheckForEmptyString(sql, "sql");
            String line;
            String sqls = sql;
            // Each key is replaced by its value throughout the whole script, in the dictionary's
            // enumeration order, before any batch is split off; a replacement value that contains
            // a later key is replaced again.
            foreach (String file in valueAndRemplace.Keys)
            {
                String url = valueAndRemplace[file];
                sqls = sqls.Replace(file, url);
            }
            String sqlCmd = null;
            // Lines accumulate into one batch until a line whose trimmed text equals GO in any
            // letter case, or until the input ends; the batch is then trimmed and run if anything
            // remains. For example, the script lines CREATE, GO, go and INSERT run as two
            // commands, and the empty batch between the two GO lines is skipped.
            using (StringReader reader = new StringReader(sqls))
            {
                // One SqlCommand is reused for every batch; only its CommandText changes.
                using (SqlCommand cmd = CreateCommand())
                {
                    do
                    {
                        // ReadLine returns null at the end of the input, which both flushes the
                        // last batch and ends the loop.
                        line = reader.ReadLine();

                        bool goDisplaced = false;
                        if (line == null || String.Compare(line.Trim(), "GO", true, CultureInfo.InvariantCulture) == 0)
                        {
                            goDisplaced = true;
                        }
                        else
                        {
                            if (sqlCmd != null)
                            {
                                sqlCmd += "\n";
                            }

                            // On the first line of a batch sqlCmd is null, and concatenating null
                            // with a string yields just the string.
                            sqlCmd += line;
                        }
                        if (goDisplaced == true && sqlCmd != null)
                        {
                            sqlCmd = sqlCmd.Trim();
                            if (sqlCmd.Length != 0)
                            {
                                cmd.CommandText = sqlCmd;
                                try
                                {
                                    cmd.ExecuteNonQuery();
                                }
                                catch (SqlException ex)
                                {
                                    VGTrace.TraceException(ex);
                                    // With allowsInvalidCommand the failing batch is skipped after
                                    // tracing and the next batch still runs; otherwise execution
                                    // stops with an InvalidOperationException holding the SQL
                                    // error and the batch text. Only SqlException is caught here.
                                    if (!allowsInvalidCommand)
                                    {
                                        throw new InvalidOperationException(SR.InvalidSqlCommandFromFile(ex.Message, cmd.CommandText, "Unknow"), ex);
                                    }
                                }
                            }
                            // Reset so the next batch starts empty, even when this one was blank.
                            sqlCmd = null;
                        }
                    } while (line != null);
                }
            }
        }

        /// <summary>
        /// Return an <see cref="VGICraftConnectionLink"/>.
        /// </summary>
        /// <param name="timeoutInSeconds">The timeout in seconds.</param>
        /// <returns></returns>
        public override VGICraftConnectionLink GetConnection(int timeoutInSeconds)
        {
            // Keeps the current string so it can be restored if building the longer-timeout copy
            // fails.
            String originalConnectionString = _originalConnectionString;
            try
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(_originalConnectionString);
                // A request no larger than the configured Connect Timeout keeps the existing
                // connection, for example 10 seconds against 15. A request of 30 seconds instead
                // rewrites the string with Connect Timeout 30 and replaces _connection, and this
                // larger value stays in effect for later calls on this instance.
                if (timeoutInSeconds <= connectionStringBuilder.ConnectTimeout)
                {
                    return base.GetConnection();
                }

                connectionStringBuilder.ConnectTimeout = timeoutInSeconds;
                _originalConnectionString = connectionStringBuilder.ConnectionString;
                _connection = new SqlConnection(_originalConnectionString);
            }
            catch (Exception ex)
            {
                // Any failure is traced and not rethrown; the previous string is restored and the
                // base connection is returned as if no timeout had been requested.
                VGTrace.TraceException(ex);
                _originalConnectionString = originalConnectionString;
            }
            return base.GetConnection();
        }
        #region Crypto
        private VGCryptoManager GetCrypto()
        {
            // Looked up on each call from the runtime's cache rather than kept in a field.
            return _runtime.Cache.CryptoManager;
        }

        [SecurityCritical]
        internal T Deserialize<T>(Byte[] data)
        {
            // Deserialization always passes true along with the crypto manager, while Serialize
            // makes the crypto manager optional.
            return VGSerializationHelper.DeserializeObj<T>(data, true, GetCrypto());
        }

        [SecurityCritical]
        internal Byte[] Serialize(Object info, bool useEncryption)
        {
            // Null info is rejected; without useEncryption a null crypto manager is passed to the
            // serializer.
            VGArgumentValidation.CheckForNullReference(info, "info");
            VGCryptoManager crypto = null;
            if (useEncryption == true)
            {
                crypto = GetCrypto();
            }

            return VGSerializationHelper.SerializeObj(info, crypto);
        }
        #endregion
    }
}
