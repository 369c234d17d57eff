// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): SqlConnection and
// SqlTransaction over a SQLite connection to the database file the connection string names.
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace Microsoft.Data.SqlClient
{
    /// <summary>
    /// SqlConnection opens a SQLite connection through SqlStubEngine and gives its single current
    /// SqlTransaction to every inner command it creates. SqlTransaction clears that slot once it is
    /// committed, rolled back or disposed.
    /// </summary>
    public delegate void SqlInfoMessageEventHandler(object sender, SqlInfoMessageEventArgs e);

    public sealed class SqlInfoMessageEventArgs : EventArgs
    {
        internal SqlInfoMessageEventArgs(SqlErrorCollection errors) { Errors = errors; }
        public SqlErrorCollection Errors { get; }
        public string Message => Errors.Count > 0 ? Errors[0].Message : string.Empty;
        public string Source => "Core Microsoft SqlClient Data Provider";
    }

    public sealed class SqlConnection : DbConnection, ICloneable
    {
        private string connectionString = string.Empty;
        private SqliteConnection inner;
        private string catalog = string.Empty;

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public event SqlInfoMessageEventHandler InfoMessage;

        public bool FireInfoMessageEventOnUserErrors { get; set; }
        public bool StatisticsEnabled { get; set; }
        public string AccessToken { get; set; }
        public string WorkstationId => Environment.MachineName;
        public Guid ClientConnectionId { get; } = Guid.NewGuid();

        internal SqliteConnection Inner => inner;
        internal SqlTransaction CurrentTransaction { get; set; }

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                connectionString = value ?? string.Empty;
                catalog = new SqlConnectionStringBuilder(connectionString).InitialCatalog;
            }
        }

        public override int ConnectionTimeout => new SqlConnectionStringBuilder(connectionString).ConnectTimeout;
        public int CommandTimeout => new SqlConnectionStringBuilder(connectionString).CommandTimeout;
        public override string Database => SqlStubEngine.IsServerCatalog(catalog) ? "master" : catalog;
        public override string DataSource => new SqlConnectionStringBuilder(connectionString).DataSource;
        /// <summary>
        /// These are fixed values in this stub; the library reports the server's actual version,
        /// throwing while closed, and the packet size negotiated from the connection string.
        /// </summary>
        public override string ServerVersion => "16.00.1000";
        public int PacketSize => 8000;
        public override ConnectionState State => inner == null ? ConnectionState.Closed : ConnectionState.Open;

        public override void Open()
        {
            if (inner != null) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            var b = new SqlConnectionStringBuilder(connectionString);
            if (string.IsNullOrWhiteSpace(b.DataSource))
                throw SqlException.Create(53, 20, "A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server was not found or was not accessible.");
            inner = SqlStubEngine.OpenDatabase(catalog, b.ConnectTimeout);
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (inner == null) return;
            CurrentTransaction = null;
            inner.Dispose();
            inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        /// <summary>
        /// The library switches database on the open session and needs the connection open. This
        /// closes and reopens instead, so a pending transaction is dropped and a closed connection
        /// gets opened.
        /// </summary>
        public override void ChangeDatabase(string databaseName)
        {
            Close();
            var b = new SqlConnectionStringBuilder(connectionString) { InitialCatalog = databaseName };
            ConnectionString = b.ConnectionString;
            Open();
        }

        public new SqlTransaction BeginTransaction() => BeginTransaction(IsolationLevel.Unspecified, null);
        public new SqlTransaction BeginTransaction(IsolationLevel iso) => BeginTransaction(iso, null);
        public SqlTransaction BeginTransaction(string transactionName) => BeginTransaction(IsolationLevel.Unspecified, transactionName);

        /// <summary>
        /// The isolation level is only recorded and the name is ignored, whereas the library passes
        /// both to the server.
        /// </summary>
        public SqlTransaction BeginTransaction(IsolationLevel iso, string transactionName)
        {
            EnsureOpen();
            if (CurrentTransaction != null)
                throw new InvalidOperationException("SqlConnection does not support parallel transactions.");
            // Deferred, as SQL Server takes its locks: a transaction that has written nothing yet doesn't
            // block another connection's writes (VEMasterDatabaseSetup.Migrate updates Projects on a second connection).
            var t = inner.BeginTransaction(deferred: true);
            CurrentTransaction = new SqlTransaction(this, t, iso);
            return CurrentTransaction;
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction(isolationLevel, null);

        public new SqlCommand CreateCommand() => new SqlCommand { Connection = this };
        protected override DbCommand CreateDbCommand() => CreateCommand();

        internal void EnsureOpen()
        {
            if (inner == null)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
        }

        /// <summary>A SQLite command on this connection, in its open transaction.</summary>
        internal SqliteCommand NewInnerCommand()
        {
            EnsureOpen();
            var c = inner.CreateCommand();
            c.Transaction = CurrentTransaction?.Inner;
            return c;
        }

        internal void OnInfoMessage(string message) =>
            InfoMessage?.Invoke(this, new SqlInfoMessageEventArgs(new SqlErrorCollection(new[] { new SqlError(0, 0, message) })));

        public static void ClearAllPools() => SqliteConnection.ClearAllPools();
        public static void ClearPool(SqlConnection connection) { }

        public object Clone() => new SqlConnection(connectionString);

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection connection;
        private readonly IsolationLevel level;

        internal SqlTransaction(SqlConnection connection, SqliteTransaction inner, IsolationLevel level)
        {
            this.connection = connection;
            Inner = inner;
            this.level = level;
        }

        internal SqliteTransaction Inner { get; private set; }

        public new SqlConnection Connection => Inner == null ? null : connection;
        protected override DbConnection DbConnection => Connection;
        public override IsolationLevel IsolationLevel => level;

        public override void Commit()
        {
            if (Inner == null) throw new InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            try { Inner.Commit(); }
            catch (SqliteException ex) { throw SqlException.From(ex); }
            Done();
        }

        public override void Rollback()
        {
            if (Inner == null) throw new InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            Inner.Rollback();
            Done();
        }

        /// <summary>
        /// The name is ignored and the whole transaction is rolled back, where the library rolls
        /// back to the savepoint of that name.
        /// </summary>
        public void Rollback(string transactionName) => Rollback();

        public void Save(string savePointName)
        {
            if (Inner == null) throw new InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            Inner.Save(savePointName);
        }

        private void Done()
        {
            Inner.Dispose();
            Inner = null;
            if (connection.CurrentTransaction == this) connection.CurrentTransaction = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null)
            {
                Inner.Dispose();
                Inner = null;
                if (connection.CurrentTransaction == this) connection.CurrentTransaction = null;
            }
            base.Dispose(disposing);
        }
    }
}
