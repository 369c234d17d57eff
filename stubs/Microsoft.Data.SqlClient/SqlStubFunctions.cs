// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here): the T-SQL functions the code
// calls, registered on each SQLite connection, and the storage form of hierarchyid values.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.Types;

namespace Microsoft.Data.SqlClient
{
    /// <summary>
    /// A hierarchyid is stored as its path text ("/1/2/"), in columns that compare with the
    /// HIERARCHYID collation: depth first, as SQL Server orders hierarchyid values.
    /// </summary>
    internal static class SqlHierarchyCodec
    {
        public const string Collation = "HIERARCHYID";

        /// <summary>The path text of a hierarchyid given as a path string or a SqlHierarchyId.</summary>
        public static string Text(object value)
        {
            var id = From(value);
            return id.IsNull ? null : id.ToString();
        }

        public static SqlHierarchyId From(object value)
        {
            switch (value)
            {
                case null: return SqlHierarchyId.Null;
                case DBNull _: return SqlHierarchyId.Null;
                case SqlHierarchyId h: return h;
                case string s: return SqlHierarchyId.Parse(s);
                default: return SqlHierarchyId.Parse(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>Depth-first order of two paths; a node comes before its descendants.</summary>
        public static int Compare(string a, string b)
        {
            if (string.Equals(a, b, StringComparison.Ordinal)) return 0;
            int i = 0, j = 0;
            while (true)
            {
                // both at a '/' that starts the next level (or the end)
                bool endA = i >= a.Length - 1, endB = j >= b.Length - 1;
                if (endA || endB) return endA && endB ? 0 : endA ? -1 : 1;
                int ea = a.IndexOf('/', i + 1), eb = b.IndexOf('/', j + 1);
                if (ea < 0 || eb < 0) return Fallback(a, b);
                string ca = a.Substring(i + 1, ea - i - 1), cb = b.Substring(j + 1, eb - j - 1);
                if (!long.TryParse(ca, NumberStyles.None, CultureInfo.InvariantCulture, out long na) || !long.TryParse(cb, NumberStyles.None, CultureInfo.InvariantCulture, out long nb))
                    return Fallback(a, b);
                if (na != nb) return na < nb ? -1 : 1;
                i = ea; j = eb;
            }
        }

        private static int Fallback(string a, string b)
        {
            try { return SqlHierarchyId.Parse(a).CompareTo(SqlHierarchyId.Parse(b)); }
            catch (Exception) { return string.CompareOrdinal(a, b); }
        }
    }

    internal static class SqlStubFunctions
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.FFFFFFF";

        public static void Register(SqliteConnection c, string catalog)
        {
            c.CreateCollation(SqlHierarchyCodec.Collation, SqlHierarchyCodec.Compare);
            c.CreateFunction("hid_parse", (object x) => x == null ? null : SqlHierarchyCodec.Text(x), isDeterministic: true);
            c.CreateFunction("hid_tostring", (object x) => x == null ? null : SqlHierarchyCodec.From(x).ToString(), isDeterministic: true);
            c.CreateFunction("hid_isdescendantof", (object a, object b) => a == null || b == null ? (int?)null : (SqlHierarchyCodec.From(a).IsDescendantOf(SqlHierarchyCodec.From(b)).IsTrue ? 1 : 0), isDeterministic: true);
            c.CreateFunction("hid_getancestor", (object a, long n) => a == null ? null : SqlHierarchyCodec.Text(SqlHierarchyCodec.From(a).GetAncestor((int)n)), isDeterministic: true);
            c.CreateFunction("hid_getlevel", (object a) => a == null ? (int?)null : (int)SqlHierarchyCodec.From(a).GetLevel().Value, isDeterministic: true);
            c.CreateFunction("hid_getdescendant", (object a, object c1, object c2) => a == null ? null : SqlHierarchyCodec.Text(SqlHierarchyCodec.From(a).GetDescendant(SqlHierarchyCodec.From(c1), SqlHierarchyCodec.From(c2))), isDeterministic: true);
            c.CreateFunction("hid_getreparentedvalue", (object a, object o, object n) => a == null ? null : SqlHierarchyCodec.Text(SqlHierarchyCodec.From(a).GetReparentedValue(SqlHierarchyCodec.From(o), SqlHierarchyCodec.From(n))), isDeterministic: true);
            c.CreateFunction("hid_getroot", () => "/", isDeterministic: true);

            c.CreateFunction("assemblyproperty", (string name, string property) => SqlClrFunctions.AssemblyProperty(c, name, property));

            c.CreateFunction("getdate", () => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture));
            c.CreateFunction("sysdatetime", () => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture));
            c.CreateFunction("getutcdate", () => DateTime.UtcNow.ToString(DateFormat, CultureInfo.InvariantCulture));
            c.CreateFunction("sysutcdatetime", () => DateTime.UtcNow.ToString(DateFormat, CultureInfo.InvariantCulture));
            c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
            c.CreateFunction("charindex", (string find, string s) => find == null || s == null ? (long?)null : s.IndexOf(find, StringComparison.OrdinalIgnoreCase) + 1, isDeterministic: true);
            c.CreateFunction("charindex", (string find, string s, long start) => find == null || s == null ? (long?)null : s.IndexOf(find, (int)Math.Max(0, Math.Min(s.Length, start - 1)), StringComparison.OrdinalIgnoreCase) + 1, isDeterministic: true);
            // LEFT and RIGHT clamp a negative length to 0 and give an empty string, where SQL
            // Server raises an invalid length error.
            c.CreateFunction("left", (string s, long n) => s?.Substring(0, (int)Math.Min(s.Length, Math.Max(0, n))), isDeterministic: true);
            c.CreateFunction("right", (string s, long n) => s?.Substring(s.Length - (int)Math.Min(s.Length, Math.Max(0, n))), isDeterministic: true);
            // A negative count gives an empty string here, where SQL Server's REPLICATE gives
            // NULL.
            c.CreateFunction("replicate", (string s, long n) => s == null ? null : string.Concat(Enumerable.Repeat(s, (int)Math.Max(0, n))), isDeterministic: true);
            // A negative count gives an empty string here, where SQL Server's SPACE gives NULL.
            c.CreateFunction("sqlstub_space", (long n) => new string(' ', (int)Math.Max(0, n)), isDeterministic: true);
            c.CreateFunction("sqlstub_ceiling", (double x) => Math.Ceiling(x), isDeterministic: true);
            c.CreateFunction("sqlstub_floor", (double x) => Math.Floor(x), isDeterministic: true);
            // FOR XML PATH(''): the values joined, XML-escaped as FOR XML writes them.
            c.CreateAggregate("sqlstub_concat", string.Empty, (string acc, object v) => v == null ? acc : acc + System.Security.SecurityElement.Escape(ToText(v)), acc => acc, isDeterministic: true);
            c.CreateFunction("isnumeric", (object x) => x is long || x is double ? 1L : x is string xs && double.TryParse(xs, NumberStyles.Any, CultureInfo.InvariantCulture, out _) ? 1L : 0L, isDeterministic: true);
            c.CreateFunction("patindex", (string pattern, string s) => PatIndex(pattern, s), isDeterministic: true);
            // There is no length check: SQL Server's QUOTENAME gives NULL for input longer than
            // 128 characters, but this stub brackets any length.
            c.CreateFunction("quotename", (string s) => s == null ? null : "[" + s.Replace("]", "]]") + "]", isDeterministic: true);
            c.CreateFunction("year", (string d) => ToDate(d)?.Year, isDeterministic: true);
            c.CreateFunction("month", (string d) => ToDate(d)?.Month, isDeterministic: true);
            c.CreateFunction("day", (string d) => ToDate(d)?.Day, isDeterministic: true);
            c.CreateFunction("sqlstub_todate", (object d) => d == null ? null : ToDate(Convert.ToString(d, CultureInfo.InvariantCulture))?.ToString(DateFormat, CultureInfo.InvariantCulture), isDeterministic: true);
            c.CreateFunction("sqlstub_tostring", (object x) => ToText(x), isDeterministic: true);
            c.CreateFunction("sqlstub_dateadd", (string part, long n, string d) => DateAdd(part, n, ToDate(d))?.ToString(DateFormat, CultureInfo.InvariantCulture), isDeterministic: true);
            c.CreateFunction("sqlstub_datediff", (string part, string a, string b) => DateDiff(part, ToDate(a), ToDate(b)), isDeterministic: true);
            c.CreateFunction("sqlstub_datepart", (string part, string d) => DatePart(part, ToDate(d)), isDeterministic: true);
            c.CreateFunction("serverproperty", (string name) => ServerProperty(name));
            // Every property name gives 0 in this stub, so full-text always reads as unavailable.
            c.CreateFunction("fulltextserviceproperty", (string name) => 0L);
            c.CreateFunction("db_name", () => catalog);
            c.CreateFunction("db_id", () => SqlStubEngine.DatabaseId(catalog));
            c.CreateFunction("db_id", (string name) => name == null ? null : SqlStubEngine.DatabaseId(name));
            // The id is ignored and every id gives "dbo", unlike SQL Server, which looks the
            // schema up and gives NULL for an unknown id.
            c.CreateFunction("schema_name", (object id) => "dbo");
            c.CreateFunction("suser_sname", () => Environment.UserName);
            c.CreateFunction("user_name", () => Environment.UserName);
            c.CreateFunction("host_name", () => Environment.MachineName);
            c.CreateFunction("sqlstub_version", () => "Microsoft SQL Server stand-in over SQLite " + SqliteVersion(c));
            // This is not a full-text search. Quotes, '*', AND and OR are dropped, and the result
            // is 1 when any remaining word is a case-insensitive substring of the column. So 'a
            // AND b' matches text that holds only "a".
            c.CreateFunction("contains", (string column, string term) => Contains(column, term));
            c.CreateFunction("object_id", (string name) => ObjectId(c, name));
            // The type argument is ignored, so an object of any type with that name gives its id.
            c.CreateFunction("object_id", (string name, string type) => ObjectId(c, name));
            c.CreateFunction("object_name", (long id) => ObjectName(c, id));
        }

        private static string SqliteVersion(SqliteConnection c) => c.ServerVersion;

        /// <summary>PATINDEX: the 1-based start of the first match of a LIKE pattern, 0 when none.</summary>
        private static long? PatIndex(string pattern, string s)
        {
            if (pattern == null || s == null) return null;
            var rx = new StringBuilder();
            string p = pattern;
            bool anchoredStart = !p.StartsWith("%");
            foreach (char ch in p.Trim('%'))
                rx.Append(ch == '_' ? "." : ch == '%' ? ".*?" : ch == '[' || ch == ']' || ch == '^' ? ch.ToString() : System.Text.RegularExpressions.Regex.Escape(ch.ToString()));
            var m = System.Text.RegularExpressions.Regex.Match(s, (anchoredStart ? "^" : "") + rx, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return m.Success ? m.Index + 1 : 0;
        }

        internal static string ToText(object x)
        {
            if (x == null) return null;
            if (x is string s) return s;
            if (x is byte[] b) return Encoding.Unicode.GetString(b);
            if (x is double d) return d.ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(x, CultureInfo.InvariantCulture);
        }

        /// <summary>Strips brackets and the schema from an object name as OBJECT_ID reads it.</summary>
        internal static string BareName(string name)
        {
            if (name == null) return null;
            var parts = name.Split('.');
            var last = parts[parts.Length - 1].Trim();
            if (last.StartsWith("[") && last.EndsWith("]")) last = last.Substring(1, last.Length - 2);
            return last;
        }

        private static long? ObjectId(SqliteConnection c, string name)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT rowid FROM sqlite_master WHERE name = $n COLLATE NOCASE UNION ALL SELECT -rowid FROM sqlstub_procedures WHERE name = $n COLLATE NOCASE";
                cmd.Parameters.AddWithValue("$n", BareName(name) ?? (object)DBNull.Value);
                try
                {
                    var v = cmd.ExecuteScalar();
                    return v == null || v is DBNull ? (long?)null : Convert.ToInt64(v);
                }
                catch (SqliteException)
                {
                    cmd.CommandText = "SELECT rowid FROM sqlite_master WHERE name = $n COLLATE NOCASE";
                    var v = cmd.ExecuteScalar();
                    return v == null || v is DBNull ? (long?)null : Convert.ToInt64(v);
                }
            }
        }

        private static string ObjectName(SqliteConnection c, long id)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM sqlite_master WHERE rowid = $id";
                cmd.Parameters.AddWithValue("$id", id);
                return cmd.ExecuteScalar() as string;
            }
        }

        private static long Contains(string column, string term)
        {
            if (column == null || term == null) return 0;
            var words = term.Replace("\"", " ").Replace("*", " ").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(w => !w.Equals("AND", StringComparison.OrdinalIgnoreCase) && !w.Equals("OR", StringComparison.OrdinalIgnoreCase));
            return words.Any(w => column.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0) ? 1 : 0;
        }

        /// <summary>
        /// These are fixed values, not read from a server; an unknown name gives null, as in SQL
        /// Server.
        /// </summary>
        private static object ServerProperty(string name)
        {
            switch ((name ?? "").ToLowerInvariant())
            {
                case "machinename": return Environment.MachineName;
                case "servername": return Environment.MachineName;
                case "productversion": return "16.0.1000.6";
                case "productmajorversion": return "16";
                case "edition": return "Developer Edition (64-bit)";
                case "engineedition": return 3L;
                case "isfulltextinstalled": return 0L;
                case "isclustered": return 0L;
                default: return null;
            }
        }

        /// <summary>
        /// Unparseable text gives null here, so YEAR, MONTH, DAY and the date functions return NULL
        /// where SQL Server raises a conversion error.
        /// </summary>
        internal static DateTime? ToDate(string d)
        {
            if (d == null) return null;
            if (DateTime.TryParse(d, CultureInfo.InvariantCulture, DateTimeStyles.None, out var r)) return r;
            return null;
        }

        private static DateTime? DateAdd(string part, long n, DateTime? d)
        {
            if (d == null) return null;
            var v = d.Value;
            switch (part)
            {
                case "year": case "yy": case "yyyy": return v.AddYears((int)n);
                case "month": case "mm": case "m": return v.AddMonths((int)n);
                case "week": case "wk": case "ww": return v.AddDays(7 * n);
                case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": return v.AddDays(n);
                case "hour": case "hh": return v.AddHours(n);
                case "minute": case "mi": case "n": return v.AddMinutes(n);
                case "second": case "ss": case "s": return v.AddSeconds(n);
                case "millisecond": case "ms": return v.AddMilliseconds(n);
                default: throw new ArgumentException("DATEADD part not supported by the stand-in: " + part);
            }
        }

        private static long? DateDiff(string part, DateTime? a, DateTime? b)
        {
            if (a == null || b == null) return null;
            var x = a.Value; var y = b.Value;
            switch (part)
            {
                case "year": case "yy": case "yyyy": return y.Year - x.Year;
                case "month": case "mm": case "m": return (y.Year - x.Year) * 12 + y.Month - x.Month;
                case "day": case "dd": case "d": return (long)(y.Date - x.Date).TotalDays;
                // Hours, minutes and seconds are floored from the elapsed time, not counted as
                // boundaries crossed. From 10:59 to 11:01, DATEDIFF(hour) gives 0 here and 1 in
                // SQL Server.
                case "hour": case "hh": return (long)Math.Floor((y - x).TotalHours);
                case "minute": case "mi": case "n": return (long)Math.Floor((y - x).TotalMinutes);
                case "second": case "ss": case "s": return (long)Math.Floor((y - x).TotalSeconds);
                case "millisecond": case "ms": return (long)(y - x).TotalMilliseconds;
                default: throw new ArgumentException("DATEDIFF part not supported by the stand-in: " + part);
            }
        }

        private static long? DatePart(string part, DateTime? d)
        {
            if (d == null) return null;
            var v = d.Value;
            switch (part)
            {
                case "year": case "yy": case "yyyy": return v.Year;
                case "month": case "mm": case "m": return v.Month;
                case "day": case "dd": case "d": return v.Day;
                case "hour": case "hh": return v.Hour;
                case "minute": case "mi": case "n": return v.Minute;
                case "second": case "ss": case "s": return v.Second;
                case "weekday": case "dw": return (int)v.DayOfWeek + 1;
                default: throw new ArgumentException("DATEPART part not supported by the stand-in: " + part);
            }
        }
    }
}
