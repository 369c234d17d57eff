// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): SqlDataReader over the SQLite
// results of a batch. Values come back as SQL Server would give them: int for int columns, bool for bit,
// DateTime, Guid, decimal, and SqlHierarchyId for hierarchyid columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.Types;

namespace Microsoft.Data.SqlClient
{
    public sealed class SqlDataReader : DbDataReader
    {
        private readonly SqlCommand command;
        private readonly IEnumerator<SqlUnit> units;
        private readonly CommandBehavior behavior;
        private SqliteCommand currentCommand;
        private SqliteDataReader current;
        private int recordsAffected = -1;
        private bool closed;

        internal SqlDataReader(SqlCommand command, IEnumerator<SqlUnit> units, CommandBehavior behavior)
        {
            this.command = command;
            this.units = units;
            this.behavior = behavior;
            Advance();
        }

        /// <summary>Runs statements until one returns rows; that one becomes the current result.</summary>
        private bool Advance()
        {
            DisposeCurrent();
            try
            {
                while (units.MoveNext())
                {
                    var unit = units.Current;
                    var c = command.Prepare(unit);
                    if (unit.IsQuery)
                    {
                        currentCommand = c;
                        current = c.ExecuteReader();
                        return true;
                    }
                    using (c)
                    {
                        int n = c.ExecuteNonQuery();
                        if (n >= 0) recordsAffected = (recordsAffected < 0 ? 0 : recordsAffected) + n;
                    }
                }
            }
            catch (Exception ex) when (SqlCommand.Wrap(ex) != ex)
            {
                throw SqlCommand.Wrap(ex);
            }
            return false;
        }

        private void DisposeCurrent()
        {
            current?.Dispose();
            current = null;
            currentCommand?.Dispose();
            currentCommand = null;
        }

        private SqliteDataReader Cur => current ?? throw new InvalidOperationException("Invalid attempt to read when no data is present.");

        public override bool Read()
        {
            // A closed reader has no current result, so Read returns false here, whereas
            // SqlClient's Read on a closed reader throws InvalidOperationException.
            if (current == null) return false;
            try { return current.Read(); }
            catch (SqliteException ex) { throw SqlException.From(ex); }
        }

        public override bool NextResult() => Advance();

        public override void Close()
        {
            if (closed) return;
            closed = true;
            // the statements after the last result still run, as SQL Server runs the whole batch.
            while (Advance()) { }
            DisposeCurrent();
            units.Dispose();
            command.WriteOutputs();
            if ((behavior & CommandBehavior.CloseConnection) != 0) command.Connection?.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override int Depth => 0;
        public override bool IsClosed => closed;
        public override int RecordsAffected => recordsAffected;
        public override int FieldCount => current?.FieldCount ?? 0;
        public override int VisibleFieldCount => FieldCount;
        public override bool HasRows => current != null && current.HasRows;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override string GetName(int ordinal) => Cur.GetName(ordinal);

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < FieldCount; i++)
                if (string.Equals(Cur.GetName(i), name, StringComparison.Ordinal)) return i;
            for (int i = 0; i < FieldCount; i++)
                if (string.Equals(Cur.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        /// <summary>The SQL Server type a column was declared with, or null for an expression.</summary>
        private string DeclaredType(int ordinal)
        {
            string t;
            try { t = Cur.GetDataTypeName(ordinal); }
            catch (Exception) { return null; }
            if (string.IsNullOrEmpty(t) || IsStorageClass(t))
                return DateFunctionColumn.IsMatch(Cur.GetName(ordinal)) ? "datetime" : null; // SELECT GETUTCDATE() and the like
            int p = t.IndexOf('(');
            if (p >= 0) t = t.Substring(0, p);
            t = t.Trim().ToLowerInvariant();
            switch (t)
            {
                case "integer": case "real": case "text": case "blob": return null; // SQLite storage classes: an expression
                default: return t;
            }
        }

        private static readonly System.Text.RegularExpressions.Regex DateFunctionColumn =
            new System.Text.RegularExpressions.Regex(@"^\s*(getdate|getutcdate|sysdatetime|sysutcdatetime)\s*\(\s*\)\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        private static readonly System.Text.RegularExpressions.Regex MinMaxColumn =
            new System.Text.RegularExpressions.Regex(@"^\s*(max|min)\s*\(.*\)\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

        private static readonly System.Text.RegularExpressions.Regex StoredDate =
            new System.Text.RegularExpressions.Regex(@"^\d{4}-\d{2}-\d{2}[ T]\d{2}:\d{2}:\d{2}(\.\d+)?$");

        private static bool IsStorageClass(string t)
        {
            switch (t.Trim().ToLowerInvariant())
            {
                case "integer": case "real": case "text": case "blob": return true;
                default: return false;
            }
        }

        public override Type GetFieldType(int ordinal)
        {
            switch (DeclaredType(ordinal))
            {
                case "int": return typeof(int);
                case "bigint": return typeof(long);
                case "smallint": return typeof(short);
                case "tinyint": return typeof(byte);
                case "bit": return typeof(bool);
                case "datetime": case "datetime2": case "date": case "smalldatetime": return typeof(DateTime);
                case "datetimeoffset": return typeof(DateTimeOffset);
                case "uniqueidentifier": return typeof(Guid);
                case "decimal": case "numeric": case "money": case "smallmoney": return typeof(decimal);
                case "float": return typeof(double);
                case "real": return typeof(float);
                case "image": case "varbinary": case "binary": case "timestamp": case "rowversion": return typeof(byte[]);
                case "hierarchyid": return typeof(SqlHierarchyId);
                case null:
                    var f = Cur.GetFieldType(ordinal);
                    return f == typeof(long) ? typeof(int) : f;
                default: return typeof(string);
            }
        }

        public override string GetDataTypeName(int ordinal) => DeclaredType(ordinal) ?? Cur.GetDataTypeName(ordinal).ToLowerInvariant();

        public override object GetValue(int ordinal)
        {
            object raw = Cur.GetValue(ordinal);
            if (raw == null || raw is DBNull) return DBNull.Value;
            string decl = DeclaredType(ordinal);
            try
            {
                switch (decl)
                {
                    case "int": return Convert.ToInt32(raw, CultureInfo.InvariantCulture);
                    case "bigint": return Convert.ToInt64(raw, CultureInfo.InvariantCulture);
                    case "smallint": return Convert.ToInt16(raw, CultureInfo.InvariantCulture);
                    case "tinyint": return Convert.ToByte(raw, CultureInfo.InvariantCulture);
                    case "bit": return raw is string bs ? bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToInt64(raw, CultureInfo.InvariantCulture) != 0;
                    case "datetime": case "datetime2": case "date": case "smalldatetime": return raw is string ds ? DateTime.Parse(ds, CultureInfo.InvariantCulture) : raw;
                    case "datetimeoffset": return raw is string dos ? DateTimeOffset.Parse(dos, CultureInfo.InvariantCulture) : raw;
                    case "uniqueidentifier": return raw is byte[] gb ? new Guid(gb) : Guid.Parse(Convert.ToString(raw, CultureInfo.InvariantCulture));
                    case "decimal": case "numeric": case "money": case "smallmoney": return Convert.ToDecimal(raw, CultureInfo.InvariantCulture);
                    case "float": return Convert.ToDouble(raw, CultureInfo.InvariantCulture);
                    case "real": return Convert.ToSingle(raw, CultureInfo.InvariantCulture);
                    case "image": case "varbinary": case "binary": return raw is string bstr ? System.Text.Encoding.UTF8.GetBytes(bstr) : raw;
                    case "hierarchyid": return SqlHierarchyCodec.From(raw);
                    case null:
                        if (raw is long l && l >= int.MinValue && l <= int.MaxValue) return (int)l;
                        // MAX/MIN over a datetime column: SQLite gives the stored text and no declared type
                        if (raw is string ms && MinMaxColumn.IsMatch(Cur.GetName(ordinal)) && StoredDate.IsMatch(ms))
                            return DateTime.Parse(ms, CultureInfo.InvariantCulture);
                        return raw;
                    default:
                        return raw is string ? raw : raw is byte[]? raw : Convert.ToString(raw, CultureInfo.InvariantCulture);
                }
            }
            catch (FormatException)
            {
                return raw;
            }
        }

        /// <summary>The value an OUTPUT parameter of the given type receives from a variable of the batch.</summary>
        internal static object ToParameterValue(object v, SqlDbType type)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (type)
            {
                case SqlDbType.Int: return Convert.ToInt32(v, CultureInfo.InvariantCulture);
                case SqlDbType.BigInt: return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                case SqlDbType.SmallInt: return Convert.ToInt16(v, CultureInfo.InvariantCulture);
                case SqlDbType.TinyInt: return Convert.ToByte(v, CultureInfo.InvariantCulture);
                case SqlDbType.Bit: return v is string bs ? bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;
                case SqlDbType.DateTime: case SqlDbType.DateTime2: case SqlDbType.Date: case SqlDbType.SmallDateTime:
                    return v is string ds ? DateTime.Parse(ds, CultureInfo.InvariantCulture) : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                case SqlDbType.UniqueIdentifier: return v is Guid ? v : Guid.Parse(Convert.ToString(v, CultureInfo.InvariantCulture));
                case SqlDbType.Decimal: case SqlDbType.Money: return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                case SqlDbType.Float: return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case SqlDbType.NVarChar: case SqlDbType.VarChar: case SqlDbType.NChar: case SqlDbType.Char: case SqlDbType.NText: case SqlDbType.Text:
                    return v is string ? v : Convert.ToString(v, CultureInfo.InvariantCulture);
                default: return v;
            }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) => Cur.IsDBNull(ordinal);
        /// <summary>
        /// Any numeric value converts to bool here (non-zero is true), whereas SqlClient's
        /// GetBoolean throws InvalidCastException unless the column is bit.
        /// </summary>
        public override bool GetBoolean(int ordinal) { var v = GetValue(ordinal); return v is bool b ? b : Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0; }
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => Cur.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        /// <summary>
        /// Returns the first character of the text, whereas SqlClient's GetChar is not supported
        /// and throws NotSupportedException.
        /// </summary>
        public override char GetChar(int ordinal) => GetString(ordinal)[0];
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Min(length, s.Length - dataOffset);
            if (n <= 0) return 0;
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }
        /// <summary>
        /// Text that parses as a date is accepted here, whereas SqlClient's GetDateTime throws
        /// InvalidCastException for a column that is not a date or time type.
        /// </summary>
        public override DateTime GetDateTime(int ordinal) { var v = GetValue(ordinal); return v is DateTime d ? d : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture); }
        /// <summary>
        /// GetDecimal, GetDouble, GetFloat and GetInt16 here, and GetInt64 below, go through
        /// Convert, so another numeric type or numeric text gives a value, whereas SqlClient throws
        /// InvalidCastException unless the column type matches the getter.
        /// </summary>
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override Guid GetGuid(int ordinal) { var v = GetValue(ordinal); return v is Guid g ? g : Guid.Parse(Convert.ToString(v, CultureInfo.InvariantCulture)); }
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override int GetInt32(int ordinal)
        {
            var v = GetValue(ordinal);
            if (v is int i) return i;
            if (v is string || v is DBNull) throw new InvalidCastException($"Unable to cast object of type '{v.GetType()}' to type 'System.Int32'.");
            // Other numeric types such as long, short or decimal are converted here, whereas
            // SqlClient's GetInt32 throws InvalidCastException for any column that is not int.
            return Convert.ToInt32(v, CultureInfo.InvariantCulture);
        }
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture);
        public override string GetString(int ordinal)
        {
            // Any non-null value is turned into text here, whereas SqlClient's GetString throws
            // InvalidCastException for a column that is not a character type.
            var v = Cur.GetValue(ordinal);
            if (v is DBNull) throw new InvalidCastException("Data is Null. This method or property cannot be called on Null values.");
            return SqlStubFunctions.ToText(v);
        }
        public override T GetFieldValue<T>(int ordinal)
        {
            if (typeof(T) == typeof(string)) return (T)(object)GetString(ordinal);
            var v = GetValue(ordinal);
            if (v is T t) return t;
            return (T)Convert.ChangeType(v, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
        }
        public override IEnumerator GetEnumerator() => new DbEnumerator(this, (behavior & CommandBehavior.CloseConnection) != 0);
        public override DataTable GetSchemaTable() => current?.GetSchemaTable();
    }
}
