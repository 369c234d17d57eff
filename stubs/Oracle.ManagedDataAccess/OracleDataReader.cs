// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): the rows of a query, with values
// as the driver gives them: decimal for NUMBER, DateTime for DATE/TIMESTAMP, string for character types and
// CLOBs, byte[] for BLOB/RAW. A column's type is its declared type; an expression's is the type of its value.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Data.Sqlite;
using Oracle.ManagedDataAccess.Types;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleDataReader : DbDataReader
    {
        private readonly OracleCommand command;
        private readonly SqliteCommand inner;
        private readonly SqliteDataReader reader;
        private readonly CommandBehavior behavior;
        private bool closed;

        internal OracleDataReader(OracleCommand command, SqliteCommand inner, SqliteDataReader reader, CommandBehavior behavior)
        {
            this.command = command;
            this.inner = inner;
            this.reader = reader;
            this.behavior = behavior;
        }

        internal static OracleDataReader Empty(OracleCommand command) => new OracleDataReader(command, null, null, CommandBehavior.Default);

        private SqliteDataReader R => reader ?? throw new InvalidOperationException("No data exists for the row/column.");

        public override bool Read()
        {
            if (reader == null || closed) return false;
            try { return reader.Read(); }
            catch (SqliteException ex) { throw OracleException.From(ex); }
        }

        /// <summary>
        /// NextResult always returns false in this stub. The driver's reader moves on to the next
        /// result set, such as a further REF CURSOR, when there is one.
        /// </summary>
        public override bool NextResult() => false;
        public override bool HasRows => reader != null && reader.HasRows;
        public override int FieldCount => reader?.FieldCount ?? 0;
        public override int Depth => 0;
        public override bool IsClosed => closed;
        public override int RecordsAffected => reader?.RecordsAffected ?? -1;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override string GetName(int ordinal) => R.GetName(ordinal);

        /// <summary>Exact name first, then without regard to case (unquoted aliases are upper case in Oracle).</summary>
        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < FieldCount; i++) if (string.Equals(R.GetName(i), name, StringComparison.Ordinal)) return i;
            for (int i = 0; i < FieldCount; i++) if (string.Equals(R.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException("Unable to find specified column in result set: " + name);
        }

        private enum Kind { Number, Date, Text, Binary, Unknown }

        private Kind DeclaredKind(int ordinal)
        {
            string t;
            try { t = (R.GetDataTypeName(ordinal) ?? string.Empty).ToUpperInvariant(); }
            catch (InvalidOperationException) { t = string.Empty; }
            if (t.StartsWith("TIMESTAMP", StringComparison.Ordinal) || t == "DATE") return Kind.Date;
            if (t.StartsWith("NUMBER", StringComparison.Ordinal) || t.StartsWith("INT", StringComparison.Ordinal) || t.StartsWith("DECIMAL", StringComparison.Ordinal)
                || t.StartsWith("FLOAT", StringComparison.Ordinal) || t.StartsWith("BINARY_", StringComparison.Ordinal) || t == "REAL" || t == "NUMERIC") return Kind.Number;
            // (no Oracle column is TEXT: SQLite names an expression's value TEXT, INTEGER, REAL or BLOB)
            if (t.Contains("CHAR") || t.Contains("CLOB") || t == "LONG") return Kind.Text;
            if (t == "BLOB" || t.StartsWith("RAW", StringComparison.Ordinal) || t == "LONG RAW") return Kind.Binary;
            return Kind.Unknown;
        }

        public override bool IsDBNull(int ordinal) => R.IsDBNull(ordinal);

        public override object GetValue(int ordinal)
        {
            if (R.IsDBNull(ordinal)) return DBNull.Value;
            object raw = R.GetValue(ordinal);
            switch (DeclaredKind(ordinal))
            {
                case Kind.Date: return raw is string s ? OracleFunctions.ParseStored(s) : raw;
                // A NUMBER column that holds text returns that string here. The driver returns a
                // decimal for every NUMBER value.
                case Kind.Number: return raw is string ? raw : Convert.ToDecimal(raw, CultureInfo.InvariantCulture);
                case Kind.Text: return raw is byte[]? raw : Convert.ToString(raw, CultureInfo.InvariantCulture);
                default:
                    // an expression: numbers are NUMBER, and a text in the storage form of a date is a date (SYSDATE, TO_DATE ...)
                    if (raw is long || raw is double) return Convert.ToDecimal(raw, CultureInfo.InvariantCulture);
                    if (raw is string text && DateTime.TryParseExact(text, OracleFunctions.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date)) return date;
                    return raw;
            }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override Type GetFieldType(int ordinal)
        {
            switch (DeclaredKind(ordinal))
            {
                case Kind.Date: return typeof(DateTime);
                case Kind.Number: return typeof(decimal);
                case Kind.Text: return typeof(string);
                case Kind.Binary: return typeof(byte[]);
                default:
                    // For an expression, the type is read from the current row's value, so it can
                    // differ from row to row and falls back to string on NULL. The driver's field
                    // type comes from the column metadata alone.
                    if (reader != null && !R.IsDBNull(ordinal)) return GetValue(ordinal).GetType();
                    return typeof(string);
            }
        }

        /// <summary>
        /// This returns the type text SQLite reports, such as the declared column type or TEXT or
        /// INTEGER for an expression. The driver names the Oracle type instead.
        /// </summary>
        public override string GetDataTypeName(int ordinal) => R.GetDataTypeName(ordinal);

        private object NonNull(int ordinal)
        {
            if (R.IsDBNull(ordinal)) throw new InvalidCastException("Column contains NULL data");
            return GetValue(ordinal);
        }

        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(NonNull(ordinal), CultureInfo.InvariantCulture);
        public override byte GetByte(int ordinal) => Convert.ToByte(NonNull(ordinal), CultureInfo.InvariantCulture);
        public override char GetChar(int ordinal) => Convert.ToString(NonNull(ordinal), CultureInfo.InvariantCulture)[0];
        public override DateTime GetDateTime(int ordinal)
        {
            object v = NonNull(ordinal);
            return v is string s ? OracleFunctions.ParseStored(s) : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
        }
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(NonNull(ordinal), CultureInfo.InvariantCulture);
        public override double GetDouble(int ordinal) => Convert.ToDouble(NonNull(ordinal), CultureInfo.InvariantCulture);
        public override float GetFloat(int ordinal) => Convert.ToSingle(NonNull(ordinal), CultureInfo.InvariantCulture);
        public override Guid GetGuid(int ordinal)
        {
            object v = NonNull(ordinal);
            return v is byte[] b ? new Guid(b) : new Guid(Convert.ToString(v, CultureInfo.InvariantCulture));
        }
        public override short GetInt16(int ordinal) => Convert.ToInt16(NonNull(ordinal), CultureInfo.InvariantCulture);
        public override int GetInt32(int ordinal) => Convert.ToInt32(NonNull(ordinal), CultureInfo.InvariantCulture);
        public override long GetInt64(int ordinal) => Convert.ToInt64(NonNull(ordinal), CultureInfo.InvariantCulture);
        public override string GetString(int ordinal)
        {
            object v = NonNull(ordinal);
            return v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public OracleTimeStamp GetOracleTimeStamp(int ordinal) => R.IsDBNull(ordinal) ? OracleTimeStamp.Null : new OracleTimeStamp(GetDateTime(ordinal));

        public OracleClob GetOracleClob(int ordinal) => new OracleClob(R.IsDBNull(ordinal) ? null : GetString(ordinal));

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var data = (byte[])NonNull(ordinal);
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = GetString(ordinal);
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override IEnumerator GetEnumerator() => new DbEnumerator(this, (behavior & CommandBehavior.CloseConnection) != 0);

        public override void Close()
        {
            if (closed) return;
            closed = true;
            reader?.Dispose();
            inner?.Dispose();
            command.ReaderClosed(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
