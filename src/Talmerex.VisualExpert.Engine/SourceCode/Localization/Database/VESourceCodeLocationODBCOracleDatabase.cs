/*
 * Connects to Oracle through ODBC and reads identity keys from the ODBC connection string to build
 * a display name and a user id. GetConnection and GetCommand each resolve a timeout once: from the
 * instance property, then AppSettings, then a fixed default. They cache the result in the
 * property, so later calls skip configuration. The name and user helpers log failures and return
 * null instead of throwing.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    using Talmerex.VisualExpert.Engine.Tools;
    using ProtoBuf;
    using System;
    using System.Configuration;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents an Oracle Database via an ODBC connection
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VESourceCodeLocationODBCOracleDatabase : VESourceCodeLocationOracleDatabaseCore<OdbcConnection, OdbcException>, IVEExecutionPlanProvider
    {
        #region Constructor

        public VESourceCodeLocationODBCOracleDatabase(string connectionString)
            : base(connectionString)
        {
            // The name is "Dbq-Uid", with DSN used when Dbq is absent. Dbq=ORCL and Uid=APP give
            // "ORCL-APP". Missing keys become empty pieces, giving "-" when none are set.
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(connectionString);
            object server, uid;

            builder.TryGetValue("Uid", out uid);
            builder.TryGetValue("Dbq", out server);

            if (server == null)
            {
                // DSN
                builder.TryGetValue("DSN", out server);
            }

            this._name = server + "-" + uid;
        }

        protected VESourceCodeLocationODBCOracleDatabase()
            : base()
        {

        }

        private VESourceCodeLocationODBCOracleDatabase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// A failure to release the ODBC pool is logged and not rethrown.
        /// </summary>
        public override void ReleaseAllPools()
        {
            try
            {
                OdbcConnection.ReleaseObjectPool();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        protected override OdbcConnection GetConnection()
        {
            var connection = new OdbcConnection(this.ConnectionString);

            // Zero means unresolved. Convert.ToInt32 turns a missing setting into 0, so an absent
            // or explicit 0 setting falls through to the 180-second default, while a non-numeric
            // value throws FormatException to the caller.
            if (this.ODBCConnectionTimeout == 0)
            {
                this.ODBCConnectionTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["ODBCConnectionTimeout"]);

                if (this.ODBCConnectionTimeout == 0)
                {
                    this.ODBCConnectionTimeout = 180;
                    VETraceHelper.Write("ODBCConnectionTimeout AppSettings not found. Setting default value to {0}", this.ODBCConnectionTimeout);
                }
            }

            connection.ConnectionTimeout = this.ODBCConnectionTimeout;

            return connection;
        }

        protected override DbCommand GetCommand(OdbcConnection connection)
        {
            // The command gets only its connection and timeout; text and parameters are left to
            // the caller. The timeout follows the same zero-means-unresolved rule as
            // GetConnection, with a 100-second default.
            var command = new OdbcCommand();

                command.Connection = connection;

                if (this.ODBCCommandTimeout == 0)
                {
                    this.ODBCCommandTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["ODBCCommandTimeout"]);

                    if (this.ODBCCommandTimeout == 0)
                    {
                        this.ODBCCommandTimeout = 100;
                        VETraceHelper.Write("ODBCCommandTimeout AppSettings not found. Setting default value to {0}", this.ODBCCommandTimeout);
                    }
                }

                command.CommandTimeout = this.ODBCCommandTimeout;

                return command;
        }

        protected override DbConnectionStringBuilder GetConnectionStringBuilder()
        {
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(ConnectionString);
            return builder;
        }

        /// <summary>
        /// Uses the constructor's "Dbq-Uid" rule, recomputed from the current ConnectionString; a
        /// parse failure is logged and yields null.
        /// </summary>
        protected override string GetUniqueName()
        {
            try
            {
                OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(ConnectionString);
                object server, uid;
                builder.TryGetValue("Uid", out uid);
                builder.TryGetValue("Dbq", out server);

                if (server == null)
                {
                    // DSN
                    builder.TryGetValue("DSN", out server);
                }

                return server + "-" + uid;
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
                return null;
            }

        }

        protected override string GetUserId()
        {
            try
            {

                OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(ConnectionString);
                object uid;
                // With no Uid key, uid stays null and ToString throws, so the catch logs it and
                // the method returns null.
                builder.TryGetValue("Uid", out uid);
                return uid.ToString();

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return null;
            }
        }

        #endregion
    }
}
