// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): runs one Oracle statement (or an
// anonymous PL/SQL block of statements) on the session's SQLite connection, binding the ":name" placeholders.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;
using Oracle.ManagedDataAccess.Types;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();
        private OracleConnection connection;

        public OracleCommand() { }

        public OracleCommand(string commandText) { CommandText = commandText; }

        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            this.connection = connection;
        }

        public override string CommandText { get; set; } = string.Empty;
        /// <summary>
        /// Stored but never applied here, so a statement runs without limit, while ODP.NET stops
        /// one that runs longer than this many seconds (0 meaning no limit).
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        /// <summary>Binds parameters by their names; when false, by the order of the placeholders.</summary>
        public bool BindByName { get; set; }

        public new OracleConnection Connection
        {
            get => connection;
            set => connection = value;
        }

        protected override DbConnection DbConnection
        {
            get => connection;
            set => connection = (OracleConnection)value;
        }

        public new OracleParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;

        public new OracleTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction
        {
            get => Transaction;
            set => Transaction = (OracleTransaction)value;
        }

        /// <summary>
        /// An empty body, so nothing is stopped, whereas ODP.NET's Cancel tries to stop a statement
        /// the command is running.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OracleParameter();
        public new OracleParameter CreateParameter() => new OracleParameter();

        private OracleConnection OpenConnection()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("Connection must be open for this operation");
            return connection;
        }

        /// <summary>The SQLite statements of this command; definitions (sequences, routines) are carried out here.</summary>
        private List<string> Statements(OracleConnection c)
        {
            if (CommandType != CommandType.Text)
                throw new NotSupportedException("This stand-in runs SQL text only (CommandType.Text).");
            string text = (CommandText ?? string.Empty).Trim();
            if (text.Length == 0) throw OracleException.Create(900, "invalid SQL statement");
            var translator = new OracleSqlTranslator(c);
            var tokens = OracleSqlTokenizer.Tokenize(text).Where(t => t.Kind != OraTokenKind.Space).ToList();
            var result = new List<string>();
            if (tokens[0].IsWord("BEGIN") || tokens[0].IsWord("DECLARE"))
            {
                // an anonymous block: its statements run here, one by one
                OraclePlSqlBlock.Run(text, statement =>
                {
                    if (translator.TryRunDefinition(statement)) return;
                    try
                    {
                        using (var cmd = Prepare(c, translator.Translate(statement))) cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex) when (Wrap(ex) != ex)
                    {
                        throw Wrap(ex);
                    }
                });
                return result;
            }
            if (translator.TryRunDefinition(text)) return result;
            result.Add(translator.Translate(text));
            return result;
        }

        private bool IsDefinition()
        {
            var first = OracleSqlTokenizer.Tokenize(CommandText ?? string.Empty).FirstOrDefault(t => t.Kind != OraTokenKind.Space);
            return first != null && (first.IsWord("CREATE") || first.IsWord("DROP") || first.IsWord("ALTER") || first.IsWord("TRUNCATE") || first.IsWord("GRANT") || first.IsWord("REVOKE"));
        }

        private bool IsBlock()
        {
            var first = OracleSqlTokenizer.Tokenize(CommandText ?? string.Empty).FirstOrDefault(t => t.Kind != OraTokenKind.Space);
            return first != null && (first.IsWord("BEGIN") || first.IsWord("DECLARE"));
        }

        private SqliteCommand Prepare(OracleConnection c, string sql)
        {
            var cmd = c.Inner.CreateCommand();
            cmd.Transaction = c.Transaction?.Inner;
            cmd.CommandText = sql;
            var names = OracleSqlTokenizer.Tokenize(sql).Where(t => t.Kind == OraTokenKind.Bind).Select(t => t.Text.Substring(1)).ToList();
            var distinct = names.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            var list = parameters.Items.ToList();
            for (int i = 0; i < distinct.Count; i++)
            {
                OracleParameter p;
                if (BindByName)
                {
                    int at = parameters.IndexOf(distinct[i]);
                    p = at < 0 ? null : list[at];
                }
                else
                {
                    // Positional binding here gives each distinct placeholder name one parameter,
                    // in order of first appearance; ODP.NET binds plain SQL by each occurrence, so
                    // a name used twice there needs two parameters.
                    p = i < list.Count ? list[i] : null;
                }
                if (p == null) throw OracleException.Create(1008, "not all variables bound");
                cmd.Parameters.AddWithValue(":" + distinct[i], ToStorage(p));
            }
            return cmd;
        }

        /// <summary>The value SQLite keeps for a parameter: dates as sortable text, an empty string as NULL (as Oracle does).</summary>
        private static object ToStorage(OracleParameter p)
        {
            object value = p.Value;
            if (value == null || value is DBNull) return DBNull.Value;
            switch (value)
            {
                case OracleTimeStamp ts: return ts.IsNull ? (object)DBNull.Value : OracleFunctions.Store(ts.Value);
                case DateTime d: return OracleFunctions.Store(p.OracleDbType == OracleDbType.Date ? new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerSecond, d.Kind) : d);
                case DateTimeOffset o: return OracleFunctions.Store(o.UtcDateTime);
            }
            switch (p.OracleDbType)
            {
                case OracleDbType.Varchar2: case OracleDbType.NVarchar2: case OracleDbType.Char: case OracleDbType.NChar:
                case OracleDbType.Clob: case OracleDbType.NClob: case OracleDbType.Long:
                {
                    string s = value is Enum ? Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
                    return s.Length == 0 ? (object)DBNull.Value : s;
                }
                case OracleDbType.Int16: case OracleDbType.Int32: case OracleDbType.Int64: case OracleDbType.Byte:
                    return value is bool b ? (b ? 1L : 0L) : Convert.ToInt64(value, CultureInfo.InvariantCulture);
                case OracleDbType.Decimal:
                    return value is bool bd ? (bd ? 1m : 0m) : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case OracleDbType.Double: case OracleDbType.Single:
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case OracleDbType.TimeStamp: case OracleDbType.Date: case OracleDbType.TimeStampTZ: case OracleDbType.TimeStampLTZ:
                    return OracleFunctions.Store(Convert.ToDateTime(value, CultureInfo.InvariantCulture));
                case OracleDbType.Boolean:
                    return Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? 1L : 0L;
                default:
                    return value is Guid g ? g.ToString() : value;
            }
        }

        internal static Exception Wrap(Exception ex)
        {
            switch (ex)
            {
                case SqliteException s: return OracleException.From(s);
                case FormatException f when f.Message.StartsWith("ORA-01861", StringComparison.Ordinal): return OracleException.Create(1861, "literal does not match format string", f);
                default: return ex;
            }
        }

        public override int ExecuteNonQuery()
        {
            var c = OpenConnection();
            try
            {
                int total = -1;
                bool block = IsBlock();
                foreach (string sql in Statements(c))
                {
                    using (var cmd = Prepare(c, sql))
                    {
                        int n = cmd.ExecuteNonQuery();
                        if (n >= 0) total = (total < 0 ? 0 : total) + n;
                    }
                }
                // an anonymous PL/SQL block and a DDL statement report no row count
                return block || IsDefinition() ? -1 : total;
            }
            catch (Exception ex) when (Wrap(ex) != ex)
            {
                throw Wrap(ex);
            }
        }

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteReader())
            {
                if (!reader.Read()) return null;
                return reader.GetValue(0);
            }
        }

        public new OracleDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            var c = OpenConnection();
            try
            {
                var statements = Statements(c);
                if (statements.Count == 0) return OracleDataReader.Empty(this);
                for (int i = 0; i < statements.Count - 1; i++)
                    using (var cmd = Prepare(c, statements[i])) cmd.ExecuteNonQuery();
                var last = Prepare(c, statements[statements.Count - 1]);
                return new OracleDataReader(this, last, last.ExecuteReader(), behavior);
            }
            catch (Exception ex) when (Wrap(ex) != ex)
            {
                throw Wrap(ex);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        internal void ReaderClosed(CommandBehavior behavior)
        {
            if ((behavior & CommandBehavior.CloseConnection) != 0) connection?.Close();
        }
    }
}
