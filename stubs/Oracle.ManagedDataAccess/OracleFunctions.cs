// Stand-in for Oracle.ManagedDataAccess (no Oracle server can be had here): the Oracle functions the code
// calls, registered on each session's SQLite connection, and the storage form of values (a DATE or TIMESTAMP
// is kept as text "yyyy-MM-dd HH:mm:ss.fffffff", which sorts and compares as the date does).
using System;
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace Oracle.ManagedDataAccess.Client
{
    internal static class OracleFunctions
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fffffff";
        private const string OffsetFormat = "yyyy-MM-dd HH:mm:ss.fffffff zzz";

        public static string Store(DateTime value) => value.ToString(DateFormat, CultureInfo.InvariantCulture);

        public static void Register(SqliteConnection c, OracleConnection session)
        {
            c.CreateFunction("orastub_sysdate", () => Store(TruncateToSeconds(DateTime.Now)), false);
            c.CreateFunction("orastub_systimestamp", () => DateTimeOffset.Now.ToString(OffsetFormat, CultureInfo.InvariantCulture), false);
            c.CreateFunction("orastub_user", () => session.UserSchema, false);
            c.CreateFunction("SYS_EXTRACT_UTC", (object v) => v == null || v is DBNull ? null : Store(ParseOffset(Convert.ToString(v, CultureInfo.InvariantCulture)).UtcDateTime), true);
            c.CreateFunction("SYS_CONTEXT", (string ns, string key) => Context(session, ns, key), false);
            c.CreateFunction("TO_CHAR", (object v) => v == null || v is DBNull ? null : Convert.ToString(v, CultureInfo.InvariantCulture), true);
            c.CreateFunction("TO_CHAR", (object v, string format) => ToChar(v, format), true);
            c.CreateFunction("TO_DATE", (string v, string format) => v == null ? null : Store(ParseDate(v, format)), true);
            c.CreateFunction("TO_TIMESTAMP", (string v, string format) => v == null ? null : Store(ParseDate(v, format)), true);
            c.CreateFunction("EMPTY_BLOB", () => new byte[0], true);
            c.CreateFunction("EMPTY_CLOB", () => string.Empty, true);
            c.CreateFunction("NVL", (object a, object b) => a == null || a is DBNull ? b : a, true);
        }

        private static DateTime TruncateToSeconds(DateTime d) => new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerSecond, d.Kind);

        private static string Context(OracleConnection session, string ns, string key)
        {
            if (!string.Equals(ns, "USERENV", StringComparison.OrdinalIgnoreCase))
                return null;
            switch ((key ?? string.Empty).ToUpperInvariant())
            {
                case "DB_NAME":
                {
                    // the service name of "host[:port]/service"
                    string ds = session.DataSource ?? string.Empty;
                    int slash = ds.LastIndexOf('/');
                    string name = slash >= 0 ? ds.Substring(slash + 1) : ds;
                    // The name is taken from the service part of the connection's data source, or
                    // ORCL when there is none. The server reports the database's own name.
                    return name.Length == 0 ? "ORCL" : name.ToUpperInvariant();
                }
                // This is the machine running this process, in lower case. The server gives its
                // own host.
                case "SERVER_HOST": return Environment.MachineName.ToLowerInvariant();
                case "SESSION_USER":
                case "CURRENT_USER":
                case "CURRENT_SCHEMA": return session.UserSchema;
                default: return null;
            }
        }

        private static DateTimeOffset ParseOffset(string text)
        {
            if (DateTimeOffset.TryParseExact(text, OffsetFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var o))
                return o;
            return new DateTimeOffset(DateTime.SpecifyKind(ParseStored(text), DateTimeKind.Local));
        }

        /// <summary>A stored date (or a date text in a form .NET reads).</summary>
        public static DateTime ParseStored(string text)
        {
            if (DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
                return d;
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
        }

        private static string ToChar(object v, string format)
        {
            if (v == null || v is DBNull) return null;
            if (format == null) return Convert.ToString(v, CultureInfo.InvariantCulture);
            if (v is string s)
                return ParseStored(s).ToString(NetFormat(format), CultureInfo.InvariantCulture);
            // A number or any other non-text value ignores the format here, where Oracle applies
            // the number format model.
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private static DateTime ParseDate(string v, string format)
        {
            if (!DateTime.TryParseExact(v, NetFormat(format), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d))
                throw new FormatException("ORA-01861: literal does not match format string");
            return d;
        }

        /// <summary>The .NET form of an Oracle date format (YYYY, MM, MON, DD, HH24, HH, MI, SS, FF, AM, "text").</summary>
        public static string NetFormat(string oracle)
        {
            var sb = new StringBuilder();
            int i = 0;
            while (i < oracle.Length)
            {
                string rest = oracle.Substring(i).ToUpperInvariant();
                if (oracle[i] == '"')
                {
                    int end = oracle.IndexOf('"', i + 1);
                    if (end < 0) end = oracle.Length;
                    sb.Append('\'').Append(oracle, i + 1, end - i - 1).Append('\'');
                    i = end + 1;
                    continue;
                }
                string[] keys = { "YYYY", "HH24", "HH12", "MONTH", "MON", "FF", "YY", "MM", "DD", "HH", "MI", "SS", "AM", "PM" };
                string[] net = { "yyyy", "HH", "hh", "MMMM", "MMM", "fffffff", "yy", "MM", "dd", "hh", "mm", "ss", "tt", "tt" };
                int k = Array.FindIndex(keys, rest.StartsWith);
                if (k >= 0)
                {
                    sb.Append(net[k]);
                    i += keys[k].Length;
                    if (keys[k] == "FF")
                        while (i < oracle.Length && char.IsDigit(oracle[i])) i++;
                    continue;
                }
                char c = oracle[i++];
                // Any letter not in the table above, such as DY or Q, is copied as a literal here.
                // Oracle reads those as format elements.
                if (char.IsLetter(c)) sb.Append('\\');
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
