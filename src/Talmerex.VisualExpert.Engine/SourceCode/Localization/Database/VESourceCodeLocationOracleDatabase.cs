/*
 * Connects to Oracle through the managed Oracle client, reading the data source and user id from
 * the Oracle connection string. Connection and command timeouts are resolved once: from the
 * instance property, then AppSettings, then a fixed default. They are kept in protobuf-serialized
 * properties, so a deserialized nonzero value skips configuration. Name and user lookups log
 * failures and return null.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    using Talmerex.VisualExpert.Engine.Tools;
    using Oracle.ManagedDataAccess.Client;

    using ProtoBuf;
    using System;
    using System.Configuration;
    using System.Data.Common;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents an Oracle Database via a managed Oracle connection
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VESourceCodeLocationOracleDatabase : VESourceCodeLocationOracleDatabaseCore<OracleConnection, OracleException>, IVEExecutionPlanProvider
    {
        #region Properties

        /// <summary>
        /// Zero means not yet resolved; GetConnection fills it from the
        /// OracleBasicConnectionTimeout setting or with 180 seconds.
        /// </summary>
        [ProtoMember(2001)]
        public int OracleBasicConnectionTimeout { get; set; }

        /// <summary>
        /// Zero means not yet resolved; GetCommand fills it from the OracleBasicCommandTimeout
        /// setting or with 100 seconds.
        /// </summary>
        [ProtoMember(2002)]
        public int OracleBasicCommandTimeout { get; set; }

        #endregion

        #region Constructor

        public VESourceCodeLocationOracleDatabase(string connectionString)
            : base(connectionString)
        {
            OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder(connectionString);

            // For a data source starting with "(DESCRIPTION", compared ignoring case, the name
            // uses what VEDatabaseHelper extracts for HOST instead of the whole descriptor. A
            // plain source such as dbhost:1521/SVC with user APP gives "dbhost:1521/SVC-APP".
            if (builder.DataSource.StartsWith("(DESCRIPTION", StringComparison.OrdinalIgnoreCase))
                this._name = VEDatabaseHelper.GetDetailsFromDataSource(builder.DataSource, "HOST") + "-" + builder.UserID;
            else
                this._name = builder.DataSource + "-" + builder.UserID;
        }

        private VESourceCodeLocationOracleDatabase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected VESourceCodeLocationOracleDatabase()
            : base()
        {

        }

        #endregion

        #region Overrides

        public override void ReleaseAllPools()
        {
            try
            {
                // Pools are cleared first, then the data source enumeration runs and its result is
                // discarded. A failure in either step is logged, not rethrown.
                OracleConnection.ClearAllPools();

                DbDataSourceEnumerator dataSourceEnumerator = OracleClientFactory.Instance.CreateDataSourceEnumerator();
                dataSourceEnumerator.GetDataSources();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        protected override OracleConnection GetConnection()
        {
            if (this.OracleBasicConnectionTimeout == 0)
            {
                this.OracleBasicConnectionTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["OracleBasicConnectionTimeout"]);

                if (this.OracleBasicConnectionTimeout == 0)
                {
                    this.OracleBasicConnectionTimeout = 180;
                    VETraceHelper.Write("OracleBasicConnectionTimeout AppSettings not found. Setting default value to {0}", this.OracleBasicConnectionTimeout);
                }
            }

            // The timeout goes into the connection string through the builder rather than onto the
            // connection object, so each connection created here carries the cached value.
            OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder(this.ConnectionString);
            builder.ConnectionTimeout = this.OracleBasicConnectionTimeout;

            OracleConnection connection = new OracleConnection(builder.ConnectionString);

            return connection;
        }

        protected override DbCommand GetCommand(OracleConnection connection)
        {
            OracleCommand command = new OracleCommand();

            command.Connection = connection;

            // A missing or zero setting gives 100 seconds; a non-numeric value makes
            // Convert.ToInt32 throw to the caller.
            if (this.OracleBasicCommandTimeout == 0)
            {
                this.OracleBasicCommandTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["OracleBasicCommandTimeout"]);

                if (this.OracleBasicCommandTimeout == 0)
                {
                    this.OracleBasicCommandTimeout = 100;
                    VETraceHelper.Write("OracleBasicCommandTimeout AppSettings not found. Setting default value to {0}", this.OracleBasicCommandTimeout);
                }
            }

            command.CommandTimeout = this.OracleBasicCommandTimeout;

            return command;
        }

        protected override DbConnectionStringBuilder GetConnectionStringBuilder()
        {
            OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder(ConnectionString);
            return builder;
        }

        protected override string GetUniqueName()
        {
            try
            {
                OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder(ConnectionString);
                // Unlike the constructor, this uses the full DataSource, so for a "(DESCRIPTION"
                // descriptor the result differs from the name set there.
                return builder.DataSource + "-" + builder.UserID;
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
                OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder(ConnectionString);
                // A failure to parse the connection string is logged and yields null.
                return builder.UserID;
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
