// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): the error the server reports,
// with its ORA- number; SQLite's errors are reported under the ORA- number Oracle gives the same fault.
using System;
using System.Data.Common;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace Oracle.ManagedDataAccess.Client
{
    [Serializable]
    public sealed class OracleException : DbException
    {
        private OracleException(int number, string message, Exception inner)
            : base("ORA-" + number.ToString("00000", CultureInfo.InvariantCulture) + ": " + message, inner)
        {
            Number = number;
        }

        /// <summary>The ORA- error number.</summary>
        public int Number { get; }

        public override int ErrorCode => Number;

        internal static OracleException Create(int number, string message, Exception inner = null) => new OracleException(number, message, inner);

        /// <summary>The Oracle error for a SQLite error on the same fault.</summary>
        internal static OracleException From(SqliteException ex)
        {
            string m = ex.Message;
            if (m.Contains("no such table") || m.Contains("no such view"))
                return Create(942, "table or view does not exist", ex);
            if (m.Contains("no such column"))
                return Create(904, "invalid identifier (" + Detail(m) + ")", ex);
            if (m.Contains("no such function"))
                return Create(904, "invalid identifier (" + Detail(m) + ")", ex);
            if (m.Contains("UNIQUE constraint failed") || m.Contains("PRIMARY KEY"))
                return Create(1, "unique constraint (" + Detail(m) + ") violated", ex);
            if (m.Contains("NOT NULL constraint failed"))
                return Create(1400, "cannot insert NULL into (" + Detail(m) + ")", ex);
            if (m.Contains("FOREIGN KEY constraint failed"))
                return Create(2291, "integrity constraint violated - parent key not found", ex);
            if (m.Contains("already exists"))
                return Create(955, "name is already used by an existing object", ex);
            if (m.Contains("database is locked") || m.Contains("database table is locked"))
                return Create(54, "resource busy and acquire with NOWAIT specified or timeout expired", ex);
            if (m.Contains("unknown database"))
                return Create(1435, "user does not exist", ex);
            // Every syntax error SQLite reports becomes ORA-00933 here, and any other unmatched
            // error becomes ORA-00900. The server gives a number for the particular fault, such as
            // ORA-00936 for a missing expression.
            if (m.Contains("syntax error") || m.Contains("incomplete input"))
                return Create(933, "SQL command not properly ended (" + Detail(m) + ")", ex);
            return Create(900, "invalid SQL statement (" + Detail(m) + ")", ex);
        }

        private static string Detail(string message)
        {
            int i = message.IndexOf(": ", StringComparison.Ordinal);
            return i < 0 ? message : message.Substring(i + 2).TrimEnd('.', '\'');
        }
    }
}
