// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here). The database is a folder named by
// the environment variable VE_ORASTUB_DATA (default: <temp>/orastub-data) holding one SQLite file "<SCHEMA>.db"
// per schema (user). A connection logs in as the User Id of its connection string; that user's schema exists
// once it has logged in (its file is created), as a user a DBA has created. Passwords are not checked (there
// are no accounts to check them against). Each schema file is attached to the session under the schema's
// name, so "SCHEMA"."table" is read as Oracle reads it; unqualified names are the session user's.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleConnection : DbConnection
    {
        public const string DataFolderVariable = "VE_ORASTUB_DATA";

        private string connectionString = string.Empty;
        private SqliteConnection inner;
        private OracleTransaction transaction;
        private readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public OracleConnection() { }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>The folder that holds one file per schema.</summary>
        public static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(DataFolderVariable);
                if (string.IsNullOrWhiteSpace(folder))
                    folder = Path.Combine(Path.GetTempPath(), "orastub-data");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>SQLite's limit of databases attached to one connection.</summary>
        private const int MaxAttached = 10;

        /// <summary>The schema of the data dictionary (roles and role grants).</summary>
        internal const string DictionarySchema = "SYS";

        internal static string SchemaFile(string schema) => Path.Combine(DataFolder, schema + ".db");

        /// <summary>The schemas (users) of the database: one file each.</summary>
        internal static IEnumerable<string> Schemas() =>
            Directory.EnumerateFiles(DataFolder, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.Ordinal);

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                if (inner != null) throw new InvalidOperationException("The connection string can't be changed while the connection is open.");
                // parsed here, as the driver does, so a malformed string fails at once
                new OracleConnectionStringBuilder(value ?? string.Empty);
                connectionString = value ?? string.Empty;
            }
        }

        public override string Database => string.Empty;

        public override string DataSource => new OracleConnectionStringBuilder(connectionString).DataSource;

        public override string ServerVersion => "19.0.0.0.0";

        public override int ConnectionTimeout => new OracleConnectionStringBuilder(connectionString).ConnectionTimeout;

        public override ConnectionState State => inner == null ? ConnectionState.Closed : ConnectionState.Open;

        /// <summary>The schema of the logged-in user (an unquoted user name is upper case, as Oracle folds it).</summary>
        internal string UserSchema { get; private set; }

        internal SqliteConnection Inner => inner ?? throw new InvalidOperationException("Connection must be open for this operation");

        internal OracleTransaction Transaction => transaction;

        /// <summary>The last NEXTVAL of each sequence in this session (schema.sequence), for CURRVAL.</summary>
        internal Dictionary<string, long> CurrentValues { get; } = new Dictionary<string, long>(StringComparer.Ordinal);

        public override void Open()
        {
            if (inner != null) throw new InvalidOperationException("Connection already open");
            var builder = new OracleConnectionStringBuilder(connectionString);
            string user = builder.UserID.Trim();
            if (user.Length == 0)
                throw OracleException.Create(1017, "invalid username/password; logon denied");
            UserSchema = user.StartsWith("\"", StringComparison.Ordinal) ? user.Trim('"') : user.ToUpperInvariant();
            var c = new SqliteConnection("Data Source=:memory:");
            OracleFunctions.Register(c, this);
            c.Open();
            inner = c;
            try
            {
                Run("PRAGMA case_sensitive_like = ON;" +
                    "CREATE TEMP VIEW DUAL AS SELECT 'X' AS DUMMY;" +
                    "CREATE TEMP VIEW V$PARAMETER AS SELECT 'cluster_database' AS NAME, 'FALSE' AS VALUE;" +
                    "CREATE TEMP TABLE ALL_USERS(USERNAME TEXT, USER_ID INTEGER, CREATED TEXT);");
                Attach(UserSchema, true);
                // the other schemas now (SQLite attaches no database inside a transaction), as many as SQLite attaches at once
                foreach (string schema in Schemas().Where(n => n != DictionarySchema).Take(MaxAttached - 2))
                    Attach(schema, false);
                // the data dictionary's roles and their grants, in the SYS schema
                Attach(DictionarySchema, true);
                Run("CREATE TABLE IF NOT EXISTS " + Quote(DictionarySchema) + ".orastub_roles(name TEXT PRIMARY KEY);" +
                    "CREATE TABLE IF NOT EXISTS " + Quote(DictionarySchema) + ".orastub_role_grants(grantee TEXT NOT NULL, granted_role TEXT NOT NULL, PRIMARY KEY (grantee, granted_role));" +
                    "CREATE TEMP VIEW DBA_ROLES AS SELECT name AS ROLE FROM " + Quote(DictionarySchema) + ".orastub_roles;" +
                    "CREATE TEMP VIEW DBA_ROLE_PRIVS AS SELECT grantee AS GRANTEE, granted_role AS GRANTED_ROLE, 'NO' AS ADMIN_OPTION FROM " + Quote(DictionarySchema) + ".orastub_role_grants;");
                RefreshUsers();
            }
            catch (SqliteException ex)
            {
                Close();
                throw OracleException.From(ex);
            }
        }

        /// <summary>ALL_USERS: the schemas of the database as they are now (one file each).</summary>
        internal void RefreshUsers()
        {
            using (var cmd = Inner.CreateCommand())
            {
                cmd.Transaction = transaction?.Inner;
                cmd.CommandText = "DELETE FROM temp.ALL_USERS";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO temp.ALL_USERS(USERNAME, USER_ID) VALUES ($n, $i)";
                var pn = cmd.Parameters.Add("$n", SqliteType.Text);
                var pi = cmd.Parameters.Add("$i", SqliteType.Integer);
                int id = 100;
                foreach (string schema in Schemas())
                {
                    pn.Value = schema;
                    pi.Value = id++;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Attaches the file of a schema under its name; only the session user's schema is created.</summary>
        internal bool Attach(string schema, bool create)
        {
            if (attached.Contains(schema)) return true;
            string file = SchemaFile(schema);
            if (!create && !File.Exists(file)) return false;
            if (transaction != null)
                throw OracleException.Create(942, "table or view does not exist (schema " + schema + " was created after this session began a transaction)");
            var b = new SqliteConnectionStringBuilder { DataSource = file };
            using (var cmd = inner.CreateCommand())
            {
                cmd.Transaction = transaction?.Inner;
                cmd.CommandText = "ATTACH DATABASE $file AS " + Quote(schema);
                cmd.Parameters.AddWithValue("$file", file);
                cmd.ExecuteNonQuery();
            }
            attached.Add(schema);
            Run("PRAGMA " + Quote(schema) + ".journal_mode = WAL;" +
                "PRAGMA busy_timeout = " + (Math.Max(30, ConnectionTimeout) * 1000).ToString(CultureInfo.InvariantCulture) + ";" +
                "CREATE TABLE IF NOT EXISTS " + Quote(schema) + ".orastub_sequences(name TEXT PRIMARY KEY, value INTEGER NOT NULL, increment INTEGER NOT NULL, started INTEGER NOT NULL);" +
                "CREATE TABLE IF NOT EXISTS " + Quote(schema) + ".orastub_routines(name TEXT PRIMARY KEY, kind TEXT NOT NULL, body TEXT NOT NULL);");
            return true;
        }

        internal static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";

        internal void Run(string sql)
        {
            using (var cmd = Inner.CreateCommand())
            {
                cmd.Transaction = transaction?.Inner;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        public override void Close()
        {
            transaction?.Dispose();
            transaction = null;
            inner?.Dispose();
            inner = null;
            attached.Clear();
        }

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        public new OracleTransaction BeginTransaction() => (OracleTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted);

        public new OracleTransaction BeginTransaction(IsolationLevel isolationLevel) => (OracleTransaction)BeginDbTransaction(isolationLevel);

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (transaction != null) throw new InvalidOperationException("Connection is already part of a local or a distributed transaction");
            // SQLite isolates a transaction as SERIALIZABLE; it takes its locks at its first statement
            var t = Inner.BeginTransaction(isolationLevel == IsolationLevel.ReadUncommitted ? IsolationLevel.ReadUncommitted : IsolationLevel.Serializable, deferred: true);
            transaction = new OracleTransaction(this, t, isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel);
            return transaction;
        }

        internal void TransactionEnded(OracleTransaction t)
        {
            if (ReferenceEquals(transaction, t)) transaction = null;
        }

        public new OracleCommand CreateCommand() => new OracleCommand { Connection = this };

        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
