// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): SqlException with the SQL Server
// error number, class and message that SQLite's failures correspond to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Microsoft.Data.SqlClient
{
    public sealed class SqlError
    {
        internal SqlError(int number, byte errorClass, string message)
        {
            Number = number;
            Class = errorClass;
            Message = message;
            // State and LineNumber are fixed at 1, and Server is the local machine name, whereas
            // SqlClient reports the state, line and server name that came with the error.
            State = 1;
            Server = Environment.MachineName;
            Source = "Core Microsoft SqlClient Data Provider";
        }

        public int Number { get; }
        public byte Class { get; }
        public byte State { get; }
        public string Message { get; }
        public string Server { get; }
        public string Source { get; }
        public string Procedure { get; internal set; } = string.Empty;
        public int LineNumber { get; internal set; } = 1;
        public override string ToString() => Message;
    }

    public sealed class SqlErrorCollection : ICollection, IEnumerable<SqlError>
    {
        private readonly List<SqlError> errors = new List<SqlError>();
        internal SqlErrorCollection(IEnumerable<SqlError> items) { errors.AddRange(items); }
        public SqlError this[int index] => errors[index];
        public int Count => errors.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => this;
        public void CopyTo(Array array, int index) => ((ICollection)errors).CopyTo(array, index);
        public void CopyTo(SqlError[] array, int index) => errors.CopyTo(array, index);
        public IEnumerator GetEnumerator() => errors.GetEnumerator();
        IEnumerator<SqlError> IEnumerable<SqlError>.GetEnumerator() => errors.GetEnumerator();
    }

    public sealed class SqlException : DbException
    {
        private SqlException(string message, SqlErrorCollection errors, Exception inner) : base(message, inner)
        {
            Errors = errors;
            HResult = unchecked((int)0x80131904);
        }

        public SqlErrorCollection Errors { get; }
        public int Number => Errors.Count > 0 ? Errors[0].Number : 0;
        public byte Class => Errors.Count > 0 ? Errors[0].Class : (byte)0;
        public byte State => Errors.Count > 0 ? Errors[0].State : (byte)0;
        public int LineNumber => Errors.Count > 0 ? Errors[0].LineNumber : 0;
        public string Procedure => Errors.Count > 0 ? Errors[0].Procedure : null;
        public string Server => Errors.Count > 0 ? Errors[0].Server : null;
        /// <summary>
        /// Always Guid.Empty in this stub, whereas SqlClient gives the id of the connection the
        /// error arose on.
        /// </summary>
        public Guid ClientConnectionId { get; } = Guid.Empty;

        internal static SqlException Create(int number, byte errorClass, string message, Exception inner = null) =>
            new SqlException(message, new SqlErrorCollection(new[] { new SqlError(number, errorClass, message) }), inner);

        /// <summary>The SQL Server error a SQLite failure stands for.</summary>
        internal static SqlException From(SqliteException ex)
        {
            string m = ex.Message;
            Match x;
            if ((x = Regex.Match(m, @"no such table: (?:\w+\.)?([^\s']+)")).Success)
                return Create(208, 16, $"Invalid object name '{x.Groups[1].Value}'.", ex);
            if ((x = Regex.Match(m, @"no such column: ([^\s']+)")).Success)
                return Create(207, 16, $"Invalid column name '{LastPart(x.Groups[1].Value).Trim('"')}'.", ex);
            if ((x = Regex.Match(m, @"table (\S+) has no column named ([^\s']+)")).Success)
                return Create(207, 16, $"Invalid column name '{x.Groups[2].Value}'.", ex);
            if ((x = Regex.Match(m, @"(?:table|index|view) (\S+) already exists")).Success)
                return Create(2714, 16, $"There is already an object named '{x.Groups[1].Value.Trim('\'', '"')}' in the database.", ex);
            if ((x = Regex.Match(m, @"UNIQUE constraint failed: ([^']+)")).Success)
                return Create(2627, 14, $"Violation of UNIQUE KEY constraint. Cannot insert duplicate key ({x.Groups[1].Value}).", ex);
            if ((x = Regex.Match(m, @"NOT NULL constraint failed: ([^\s']+)")).Success)
                return Create(515, 16, $"Cannot insert the value NULL into column '{LastPart(x.Groups[1].Value)}'; column does not allow nulls. INSERT fails.", ex);
            if (m.Contains("FOREIGN KEY constraint failed"))
                return Create(547, 16, "The statement conflicted with a FOREIGN KEY constraint.", ex);
            if ((x = Regex.Match(m, @"near ""([^""]*)"": syntax error")).Success)
                return Create(102, 15, $"Incorrect syntax near '{x.Groups[1].Value}'.", ex);
            if ((x = Regex.Match(m, @"no such function: ([^\s']+)")).Success)
                return Create(195, 15, $"'{x.Groups[1].Value}' is not a recognized built-in function name.", ex);
            if (Regex.IsMatch(m, @"table \S+ has \d+ columns but \d+ values were supplied"))
                return Create(213, 16, "Column name or number of supplied values does not match table definition.", ex);
            if (m.Contains("database is locked"))
                return Create(1205, 13, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction.", ex);
            if (m.Contains("unable to open database"))
                return Create(4060, 11, "Cannot open database requested by the login. The login failed.", ex);
            return Create(50000, 16, m.Replace("SQLite Error", "Error"), ex);
        }

        private static string LastPart(string s)
        {
            int i = s.LastIndexOf('.');
            return i >= 0 ? s.Substring(i + 1) : s;
        }
    }
}
