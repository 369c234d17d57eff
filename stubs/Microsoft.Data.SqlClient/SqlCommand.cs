// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): SqlCommand, SqlParameter and
// SqlParameterCollection; a command's T-SQL is translated and run on SQLite by TSqlRunner.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;

namespace Microsoft.Data.SqlClient
{
    /// <summary>
    /// Every execute path goes through Units, which checks the connection and its pending
    /// transaction, seeds a variable table from the parameters and lets a TSqlRunner yield the
    /// statements. In that table Output parameters start as null and ReturnValue parameters are
    /// left out. ExecuteNonQuery turns each statement into a SqliteCommand through Prepare and then
    /// calls WriteOutputs, while SqlDataReader is handed the enumerator itself. SQLite errors and
    /// missing-parameter errors are rethrown as SqlException through Wrap.
    /// </summary>
    public sealed class SqlCommand : DbCommand, ICloneable
    {
        private SqlConnection connection;
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() { }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; this.connection = connection; }
        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) { CommandText = cmdText; this.connection = connection; Transaction = transaction; }

        public override string CommandText { get; set; } = string.Empty;
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public bool EnableOptimizedParameterBinding { get; set; }

        public new SqlConnection Connection { get => connection; set => connection = value; }
        protected override DbConnection DbConnection { get => connection; set => connection = (SqlConnection)value; }

        public new SqlTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (SqlTransaction)value; }

        public new SqlParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;

        /// <summary>
        /// Cancel and Prepare do nothing in this stub; the real Cancel asks the server to stop a
        /// running command, and the real Prepare creates a prepared statement on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        public new SqlParameter CreateParameter() => new SqlParameter();
        protected override DbParameter CreateDbParameter() => CreateParameter();
        public object Clone()
        {
            var c = new SqlCommand(CommandText, connection, Transaction) { CommandType = CommandType, CommandTimeout = CommandTimeout };
            foreach (SqlParameter p in parameters) c.Parameters.Add(p.Clone());
            return c;
        }

        /// <summary>The statements of this command, in order, as SQLite statements.</summary>
        internal IEnumerable<SqlUnit> Units()
        {
            if (connection == null) throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            connection.EnsureOpen();
            if (connection.CurrentTransaction != null && Transaction != connection.CurrentTransaction)
                throw new InvalidOperationException("ExecuteReader requires the command to have a transaction when the connection assigned to the command is in a pending local transaction. The Transaction property of the command has not been initialized.");
            var vars = new Dictionary<string, object>();
            foreach (SqlParameter p in parameters)
                if (p.Direction != ParameterDirection.ReturnValue)
                    vars[TSqlRunner.NormalizeName(p.ParameterName)] = p.Direction == ParameterDirection.Output ? null : p.Value;
            var runner = new TSqlRunner(connection, vars);
            lastRunner = runner;
            if (CommandType == CommandType.StoredProcedure)
                return runner.RunProcedure(CommandText, vars, new List<object>());
            return runner.RunBatch(CommandText);
        }

        private TSqlRunner lastRunner;

        /// <summary>
        /// Once the batch has run: OUTPUT and InputOutput parameters take the values their variables hold
        /// (in the procedure for a stored procedure call), the ReturnValue parameter the RETURN status.
        /// </summary>
        internal void WriteOutputs()
        {
            var runner = lastRunner;
            if (runner == null) return;
            lastRunner = null;
            var result = CommandType == CommandType.StoredProcedure ? runner.Callee ?? runner : runner;
            foreach (SqlParameter p in parameters)
            {
                if (p.Direction == ParameterDirection.ReturnValue)
                    p.Value = result.ReturnStatus;
                else if ((p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput) && result.TryGetVariable(p.ParameterName, out var v))
                    p.Value = SqlDataReader.ToParameterValue(v, p.SqlDbType);
            }
        }

        internal SqliteCommand Prepare(SqlUnit unit)
        {
            var c = connection.NewInnerCommand();
            c.CommandText = unit.Sql;
            c.CommandTimeout = CommandTimeout;
            TSqlRunner.Bind(c, unit.Params);
            return c;
        }

        internal static Exception Wrap(Exception ex)
        {
            switch (ex)
            {
                case SqliteException se: return SqlException.From(se);
                case InvalidOperationException io when io.Message.Contains("Must add values for the following parameters"):
                    return SqlException.Create(137, 15, "Must declare the scalar variable \"" + io.Message.Substring(io.Message.IndexOf(':') + 1).Trim().TrimEnd('.') + "\".", ex);
                default: return ex;
            }
        }

        public override int ExecuteNonQuery()
        {
            int total = -1;
            try
            {
                foreach (var unit in Units())
                {
                    using (var c = Prepare(unit))
                    {
                        int n = c.ExecuteNonQuery();
                        if (!unit.IsQuery && n >= 0 && IsDml(unit.Sql)) total = (total < 0 ? 0 : total) + n;
                    }
                }
                WriteOutputs();
            }
            catch (Exception ex) when (Wrap(ex) != ex)
            {
                throw Wrap(ex);
            }
            return total;
        }

        private static bool IsDml(string sql)
        {
            string s = sql.TrimStart().ToUpperInvariant();
            return s.StartsWith("INSERT") || s.StartsWith("UPDATE") || s.StartsWith("DELETE") || s.StartsWith("REPLACE");
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteReader())
            {
                object result = null;
                if (r.Read() && r.FieldCount > 0) result = r.GetValue(0);
                return result;
            }
        }

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            try
            {
                return new SqlDataReader(this, Units().GetEnumerator(), behavior);
            }
            catch (Exception ex) when (Wrap(ex) != ex)
            {
                throw Wrap(ex);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        /// <summary>
        /// These run the command synchronously and ignore the token, unlike the library, whose
        /// async methods return before the work is done and honour cancellation.
        /// </summary>
        public new Task<SqlDataReader> ExecuteReaderAsync() => Task.FromResult(ExecuteReader());
        public new Task<SqlDataReader> ExecuteReaderAsync(CancellationToken token) => Task.FromResult(ExecuteReader());
        public new Task<SqlDataReader> ExecuteReaderAsync(CommandBehavior behavior) => Task.FromResult(ExecuteReader(behavior));
        public new Task<SqlDataReader> ExecuteReaderAsync(CommandBehavior behavior, CancellationToken token) => Task.FromResult(ExecuteReader(behavior));
    }

    public sealed class SqlParameter : DbParameter, ICloneable
    {
        private SqlDbType? sqlDbType;
        private object value;

        public SqlParameter() { }
        public SqlParameter(string parameterName, object value) { ParameterName = parameterName; this.value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType) { ParameterName = parameterName; sqlDbType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) { ParameterName = parameterName; sqlDbType = dbType; Size = size; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) { ParameterName = parameterName; sqlDbType = dbType; Size = size; SourceColumn = sourceColumn; }

        public override string ParameterName { get; set; } = string.Empty;
        public override object Value { get => value; set => this.value = value; }
        /// <summary>
        /// SqlValue is the same object as Value here, whereas the library gives it as a
        /// System.Data.SqlTypes value such as SqlInt32.
        /// </summary>
        public object SqlValue { get => value; set => this.value = value; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = string.Empty;
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public string TypeName { get; set; } = string.Empty;
        public string UdtTypeName { get; set; } = string.Empty;
        public new byte Precision { get; set; }
        public new byte Scale { get; set; }

        public SqlDbType SqlDbType
        {
            get => sqlDbType ?? Infer(value);
            set => sqlDbType = value;
        }

        /// <summary>
        /// The mapping both ways is narrower than the library's: VarChar reads as String rather
        /// than AnsiString, and Money reads as Decimal rather than Currency. Setting any DbType not
        /// listed, Decimal included, gives NVarChar, where the library keeps the matching
        /// SqlDbType.
        /// </summary>
        public override DbType DbType
        {
            get
            {
                switch (SqlDbType)
                {
                    case SqlDbType.Int: return DbType.Int32;
                    case SqlDbType.BigInt: return DbType.Int64;
                    case SqlDbType.SmallInt: return DbType.Int16;
                    case SqlDbType.TinyInt: return DbType.Byte;
                    case SqlDbType.Bit: return DbType.Boolean;
                    case SqlDbType.DateTime: case SqlDbType.DateTime2: case SqlDbType.SmallDateTime: return DbType.DateTime;
                    case SqlDbType.Date: return DbType.Date;
                    case SqlDbType.Decimal: case SqlDbType.Money: return DbType.Decimal;
                    case SqlDbType.Float: return DbType.Double;
                    case SqlDbType.Real: return DbType.Single;
                    case SqlDbType.UniqueIdentifier: return DbType.Guid;
                    case SqlDbType.Image: case SqlDbType.VarBinary: case SqlDbType.Binary: return DbType.Binary;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Int32: sqlDbType = SqlDbType.Int; break;
                    case DbType.Int64: sqlDbType = SqlDbType.BigInt; break;
                    case DbType.Boolean: sqlDbType = SqlDbType.Bit; break;
                    case DbType.DateTime: sqlDbType = SqlDbType.DateTime; break;
                    case DbType.Binary: sqlDbType = SqlDbType.VarBinary; break;
                    case DbType.Guid: sqlDbType = SqlDbType.UniqueIdentifier; break;
                    default: sqlDbType = SqlDbType.NVarChar; break;
                }
            }
        }

        /// <summary>
        /// A DateTimeOffset or TimeSpan value falls to NVarChar here, while the library infers
        /// DateTimeOffset and Time for them.
        /// </summary>
        private static SqlDbType Infer(object v)
        {
            switch (v)
            {
                case int _: return SqlDbType.Int;
                case long _: return SqlDbType.BigInt;
                case short _: return SqlDbType.SmallInt;
                case byte _: return SqlDbType.TinyInt;
                case bool _: return SqlDbType.Bit;
                case DateTime _: return SqlDbType.DateTime;
                case decimal _: return SqlDbType.Decimal;
                case double _: return SqlDbType.Float;
                case float _: return SqlDbType.Real;
                case Guid _: return SqlDbType.UniqueIdentifier;
                case byte[] _: return SqlDbType.VarBinary;
                case Microsoft.SqlServer.Types.SqlHierarchyId _: return SqlDbType.Udt;
                default: return SqlDbType.NVarChar;
            }
        }

        public override void ResetDbType() { sqlDbType = null; }
        public object Clone() => new SqlParameter(ParameterName, value) { sqlDbType = sqlDbType, Direction = Direction, Size = Size, SourceColumn = SourceColumn, TypeName = TypeName, UdtTypeName = UdtTypeName };
        public override string ToString() => ParameterName;
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> items = new List<SqlParameter>();

        public new SqlParameter this[int index] { get => items[index]; set => items[index] = value; }
        /// <summary>
        /// For a name not in the collection IndexOf gives -1, so List throws
        /// ArgumentOutOfRangeException here, where the library throws IndexOutOfRangeException.
        /// </summary>
        public new SqlParameter this[string parameterName] { get => items[IndexOf(parameterName)]; set => items[IndexOf(parameterName)] = value; }

        /// <summary>
        /// Null is added as it stands, whereas the library throws ArgumentNullException.
        /// </summary>
        public SqlParameter Add(SqlParameter value) { items.Add(value); return value; }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) => Add(new SqlParameter(parameterName, sqlDbType));
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) => Add(new SqlParameter(parameterName, sqlDbType, size));
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size, string sourceColumn) => Add(new SqlParameter(parameterName, sqlDbType, size, sourceColumn));
        public SqlParameter AddWithValue(string parameterName, object value) => Add(new SqlParameter(parameterName, value));
        public void AddRange(SqlParameter[] values) => items.AddRange(values);

        public override int Add(object value) { items.Add((SqlParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) items.Add((SqlParameter)v); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as SqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public bool Contains(SqlParameter value) => items.Contains(value);
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override int Count => items.Count;
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as SqlParameter);
        public override int IndexOf(string parameterName)
        {
            string n = TSqlRunner.NormalizeName(parameterName);
            return items.FindIndex(p => TSqlRunner.NormalizeName(p.ParameterName) == n);
        }
        public override void Insert(int index, object value) => items.Insert(index, (SqlParameter)value);
        public override void Remove(object value) => items.Remove(value as SqlParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        public override object SyncRoot => items;
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => this[parameterName];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (SqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (SqlParameter)value;
        public SqlParameter[] ToArray() => items.ToArray();
    }

    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection connection) { SelectCommand = new SqlCommand(selectCommandText, connection); }
        public SqlDataAdapter(string selectCommandText, string connectionString) { SelectCommand = new SqlCommand(selectCommandText, new SqlConnection(connectionString)); }
        public new SqlCommand SelectCommand { get => (SqlCommand)base.SelectCommand; set => base.SelectCommand = value; }
    }
}
