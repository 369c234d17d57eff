// Part of the SQL Server stand-in: SQL CLR functions. CREATE ASSEMBLY keeps the assembly's bytes in the database
// (main.sqlstub_assemblies, from the hex literal or the file path the statement gives); CREATE FUNCTION ... AS
// EXTERNAL NAME [assembly].Class.Method binds the function to that static method by reflection
// (main.sqlstub_clrfunctions) and registers it on each connection to the database, as SQL Server runs it: a scalar
// function returns the method's value; a table-valued one (RETURNS TABLE (...)) calls the method, then the
// FillRowMethodName method of its SqlFunction attribute for each row, and hands its rows on as a JSON array that the
// translated CROSS APPLY reads with json_each (function sqlstub_<name>). Each assembly is loaded once, from its
// bytes, in its own load context (SQL Server gives each database's assemblies their own domain).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Runtime.CompilerServices;
#if !NETFRAMEWORK
using System.Runtime.Loader;
#endif
using System.Security.Cryptography;
using System.Text.Json;
using Microsoft.Data.Sqlite;

namespace Microsoft.Data.SqlClient
{
    internal static class SqlClrFunctions
    {
        internal const string Tables = @"
CREATE TABLE IF NOT EXISTS main.sqlstub_assemblies(name TEXT PRIMARY KEY COLLATE NOCASE, bits BLOB);
CREATE TABLE IF NOT EXISTS main.sqlstub_clrfunctions(name TEXT PRIMARY KEY COLLATE NOCASE, assembly TEXT COLLATE NOCASE, class TEXT, method TEXT, columns TEXT);
";

        private static readonly ConcurrentDictionary<string, Assembly> Loaded = new ConcurrentDictionary<string, Assembly>();
        private static readonly ConditionalWeakTable<SqliteConnection, Dictionary<string, Version>> Versions = new ConditionalWeakTable<SqliteConnection, Dictionary<string, Version>>();

        /// <summary>CREATE ASSEMBLY [name] ... FROM 0x... | 'path': keeps the bytes in the database.</summary>
        public static void CreateAssembly(SqlConnection connection, List<Tok> sig)
        {
            string name = sig[2].Text;
            int from = sig.FindIndex(t => t.Is("FROM"));
            if (from < 0 || from + 1 >= sig.Count)
                throw SqlException.Create(102, 15, "Incorrect syntax near 'ASSEMBLY'.");
            Tok source = sig[from + 1];
            byte[] bits = source.Kind == TokKind.Blob ? FromHex(source.Text.Length % 2 == 1 ? "0" + source.Text : source.Text)
                : source.Kind == TokKind.Str ? File.ReadAllBytes(source.Text)
                : throw SqlException.Create(102, 15, $"Incorrect syntax near '{source.Text}'.");
            Assembly assembly;
            try { assembly = Load(bits); }
            catch (BadImageFormatException ex) { throw SqlException.Create(6218, 16, $"CREATE ASSEMBLY for assembly '{name}' failed because the assembly failed verification.", ex); }
            Exec(connection, "INSERT INTO main.sqlstub_assemblies(name, bits) VALUES ($n, $b)", ("$n", name), ("$b", bits), 6246,
                $"Assembly \"{name}\" already exists in database \"{connection.Database}\".");
            VersionsOf(connection.Inner)[name] = assembly.GetName().Version;
        }

        /// <summary>DROP ASSEMBLY [name]: the assembly goes, with the functions bound to it.</summary>
        public static void DropAssembly(SqlConnection connection, string name)
        {
            Exec(connection, "DELETE FROM main.sqlstub_clrfunctions WHERE assembly = $n; DELETE FROM main.sqlstub_assemblies WHERE name = $n", ("$n", name), ("$b", null), 0, null);
            VersionsOf(connection.Inner).Remove(name);
        }

        /// <summary>
        /// CREATE FUNCTION name(@p type, ...) RETURNS type | TABLE (col type, ...) AS EXTERNAL NAME [assembly].Class.Method:
        /// false when the statement is a T-SQL function (no EXTERNAL NAME).
        /// </summary>
        public static bool CreateFunction(SqlConnection connection, List<Tok> sig, int functionWord)
        {
            int external = sig.FindIndex(t => t.Is("EXTERNAL"));
            if (external < 0 || external + 2 >= sig.Count || !sig[external + 1].Is("NAME")) return false;
            int nameAt = functionWord + 1;
            if (nameAt + 2 < sig.Count && sig[nameAt + 1].Kind == TokKind.Dot) nameAt += 2; // dbo.Name
            string name = sig[nameAt].Text;
            // [assembly].Class.Method, the class possibly namespaced (its parts joined by dots)
            var parts = sig.Skip(external + 2).Where(t => t.Kind != TokKind.Dot && t.Kind != TokKind.Semi).Select(t => t.Text).ToList();
            string assemblyName = parts[0], method = parts[parts.Count - 1], cls = string.Join(".", parts.Skip(1).Take(parts.Count - 2));
            string columns = null;
            int returns = sig.FindIndex(t => t.Is("RETURNS"));
            if (returns >= 0 && sig[returns + 1].Is("TABLE") && sig[returns + 2].Kind == TokKind.LParen)
            {
                // the first word after "(" and after each top-level comma names a column
                var names = new List<string>();
                int depth = 0;
                bool expectName = true;
                for (int i = returns + 3; i < sig.Count && depth >= 0; i++)
                {
                    var t = sig[i];
                    if (t.Kind == TokKind.LParen) depth++;
                    else if (t.Kind == TokKind.RParen) depth--;
                    else if (t.Kind == TokKind.Comma && depth == 0) expectName = true;
                    else if (expectName && depth == 0) { names.Add(t.Text); expectName = false; }
                }
                columns = string.Join(",", names);
            }
            byte[] bits = Bits(connection, assemblyName)
                ?? throw SqlException.Create(6528, 16, $"Assembly '{assemblyName}' was not found in the SQL catalog of database '{connection.Database}'.");
            Bind(connection.Inner, name, bits, cls, method, columns);
            Exec(connection, "INSERT INTO main.sqlstub_clrfunctions(name, assembly, class, method, columns) VALUES ($n, $a, $c, $m, $t)",
                ("$n", name), ("$a", assemblyName), 2714, $"There is already an object named '{name}' in the database.", ("$c", cls), ("$m", method), ("$t", columns));
            return true;
        }

        /// <summary>DROP FUNCTION name: a CLR function's binding goes (a T-SQL function has none).</summary>
        public static void DropFunction(SqlConnection connection, string name) =>
            Exec(connection, "DELETE FROM main.sqlstub_clrfunctions WHERE name = $n", ("$n", name), ("$b", null), 0, null);

        /// <summary>On opening a database: binds the CLR functions it holds.</summary>
        public static void RegisterAll(SqliteConnection c)
        {
            var rows = new List<(string Name, byte[] Bits, string Class, string Method, string Columns)>();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT f.name, a.bits, f.class, f.method, f.columns FROM main.sqlstub_clrfunctions f JOIN main.sqlstub_assemblies a ON a.name = f.assembly";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add((r.GetString(0), (byte[])r.GetValue(1), r.GetString(2), r.GetString(3), r.IsDBNull(4) ? null : r.GetString(4)));
                cmd.CommandText = "SELECT name, bits FROM main.sqlstub_assemblies";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        VersionsOf(c)[r.GetString(0)] = Load((byte[])r.GetValue(1)).GetName().Version;
            }
            foreach (var row in rows)
                Bind(c, row.Name, row.Bits, row.Class, row.Method, row.Columns);
        }

        /// <summary>ASSEMBLYPROPERTY(name, 'VersionMajor' | 'VersionMinor' | 'VersionBuild' | 'VersionRevision').</summary>
        public static object AssemblyProperty(SqliteConnection c, string name, string property)
        {
            if (name == null || !VersionsOf(c).TryGetValue(name, out var v)) return null;
            switch ((property ?? "").ToUpperInvariant())
            {
                case "VERSIONMAJOR": return (long)v.Major;
                case "VERSIONMINOR": return (long)v.Minor;
                case "VERSIONBUILD": return (long)v.Build;
                case "VERSIONREVISION": return (long)v.Revision;
                case "SIMPLENAME": return name;
                default: return null;
            }
        }

        private static Dictionary<string, Version> VersionsOf(SqliteConnection c) =>
            Versions.GetValue(c, _ => new Dictionary<string, Version>(StringComparer.OrdinalIgnoreCase));

#if NETFRAMEWORK
        private static byte[] FromHex(string hex) => Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        private static string ToHex(byte[] bits) => BitConverter.ToString(bits).Replace("-", "");
        private static byte[] Sha256(byte[] bits) { using (var sha = SHA256.Create()) return sha.ComputeHash(bits); }
#else
        private static byte[] FromHex(string hex) => Convert.FromHexString(hex);
        private static string ToHex(byte[] bits) => Convert.ToHexString(bits);
        private static byte[] Sha256(byte[] bits) => SHA256.HashData(bits);
#endif

        private static Assembly Load(byte[] bits) =>
            Loaded.GetOrAdd(ToHex(Sha256(bits)), key =>
                
#if NETFRAMEWORK
                Assembly.Load(bits));
#else
                new AssemblyLoadContext("sqlclr-" + key).LoadFromStream(new MemoryStream(bits)));
#endif

        private static byte[] Bits(SqlConnection connection, string assembly)
        {
            using (var cmd = connection.NewInnerCommand())
            {
                cmd.CommandText = "SELECT bits FROM main.sqlstub_assemblies WHERE name = $n";
                cmd.Parameters.AddWithValue("$n", assembly);
                return cmd.ExecuteScalar() as byte[];
            }
        }

        private static void Bind(SqliteConnection c, string name, byte[] bits, string cls, string method, string columns)
        {
            Type type = Load(bits).GetType(cls)
                ?? throw SqlException.Create(6505, 16, $"Could not find Type '{cls}' in assembly for function '{name}'.");
            MethodInfo target = type.GetMethod(method, BindingFlags.Public | BindingFlags.Static)
                ?? throw SqlException.Create(6506, 16, $"Could not find method '{method}' for type '{cls}' for function '{name}'.");
            if (columns == null)
            {
                c.CreateFunction(name, (object[] args) => ToSql(Call(name, target, args)), isDeterministic: true);
                return;
            }
            string fillName = FillRowMethodName(bits, target);
            MethodInfo fill = fillName == null ? null : type.GetMethod(fillName, BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic)
                ?? throw SqlException.Create(6506, 16, $"Could not find the fill-row method for function '{name}'.");
            string[] names = columns.Split(',');
            c.CreateFunction("sqlstub_" + name.ToLowerInvariant(), (object[] args) =>
            {
                var rows = new List<Dictionary<string, object>>();
                foreach (object item in (IEnumerable)Call(name, target, args) ?? Array.Empty<object>())
                {
                    var cells = new object[fill.GetParameters().Length];
                    cells[0] = item;
                    fill.Invoke(null, cells);
                    var row = new Dictionary<string, object>();
                    for (int i = 0; i < names.Length && i + 1 < cells.Length; i++)
                        row[names[i]] = ToSql(cells[i + 1]);
                    rows.Add(row);
                }
                return JsonSerializer.Serialize(rows);
            }, isDeterministic: true);
        }

        /// <summary>
        /// The FillRowMethodName of the method's SqlFunction attribute, read from the assembly's metadata: the attribute
        /// type (Microsoft.SqlServer.Server of .NET Framework's System.Data) has no counterpart in this runtime to resolve.
        /// </summary>
        private static string FillRowMethodName(byte[] bits, MethodInfo target)
        {
            using (var pe = new PEReader(new MemoryStream(bits)))
            {
                var md = pe.GetMetadataReader();
                var method = md.GetMethodDefinition((MethodDefinitionHandle)MetadataTokens.Handle(target.MetadataToken));
                foreach (var handle in method.GetCustomAttributes())
                    foreach (var named in md.GetCustomAttribute(handle).DecodeValue(new AttributeTypeNames()).NamedArguments)
                        if (named.Name == "FillRowMethodName") return (string)named.Value;
            }
            return null;
        }

        /// <summary>Type names for decoding attribute arguments (enums are taken as int, as the SqlFunction attribute's are).</summary>
        private sealed class AttributeTypeNames : ICustomAttributeTypeProvider<string>
        {
            public string GetPrimitiveType(PrimitiveTypeCode typeCode) => typeCode.ToString();
            public string GetSystemType() => "System.Type";
            public string GetSZArrayType(string elementType) => elementType + "[]";
            public string GetTypeFromDefinition(MetadataReader reader, TypeDefinitionHandle handle, byte rawTypeKind) => reader.GetString(reader.GetTypeDefinition(handle).Name);
            public string GetTypeFromReference(MetadataReader reader, TypeReferenceHandle handle, byte rawTypeKind) => reader.GetString(reader.GetTypeReference(handle).Name);
            public string GetTypeFromSerializedName(string name) => name;
            public PrimitiveTypeCode GetUnderlyingEnumType(string type) => PrimitiveTypeCode.Int32;
            public bool IsSystemType(string type) => type == "System.Type";
        }

        /// <summary>Calls the method with the SQL values converted to its parameter types; missing trailing arguments take their type's default.</summary>
        private static object Call(string name, MethodInfo target, object[] args)
        {
            var parameters = target.GetParameters();
            var values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
                values[i] = FromSql(i < args.Length ? args[i] : null, parameters[i].ParameterType);
            try
            {
                return target.Invoke(null, values);
            }
            catch (TargetInvocationException ex)
            {
                throw SqlException.Create(6522, 16, $"A .NET Framework error occurred during execution of user-defined routine or aggregate \"{name}\": {ex.InnerException}", ex.InnerException);
            }
        }

        private static bool ToBit(object v) =>
            v is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;

        private static object FromSql(object v, Type t)
        {
            if (t == typeof(SqlString)) return v == null ? SqlString.Null : new SqlString(Convert.ToString(v, CultureInfo.InvariantCulture));
            if (t == typeof(SqlBoolean)) return v == null ? SqlBoolean.Null : new SqlBoolean(ToBit(v));
            if (t == typeof(SqlInt32)) return v == null ? SqlInt32.Null : new SqlInt32(Convert.ToInt32(v, CultureInfo.InvariantCulture));
            if (t == typeof(SqlChars)) return v == null ? SqlChars.Null : new SqlChars(Convert.ToString(v, CultureInfo.InvariantCulture).ToCharArray());
            if (v == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(bool)) return ToBit(v);
            if (t == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        private static object ToSql(object v)
        {
            switch (v)
            {
                case null: return null;
                case INullable n when n.IsNull: return null;
                case SqlBoolean b: return b.Value ? 1L : 0L;
                case SqlString s: return s.Value;
                case SqlChars ch: return new string(ch.Value);
                case SqlInt32 i: return (long)i.Value;
                case bool b: return b ? 1L : 0L;
                default: return v;
            }
        }

        private static void Exec(SqlConnection connection, string sql, (string, object) p1, (string, object) p2, int duplicateNumber, string duplicateMessage, params (string, object)[] more)
        {
            using (var cmd = connection.NewInnerCommand())
            {
                cmd.CommandText = sql;
                foreach (var (n, v) in new[] { p1, p2 }.Concat(more))
                    cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqliteException ex) when (ex.SqliteErrorCode == 19 && duplicateMessage != null)
                {
                    throw SqlException.Create(duplicateNumber, 16, duplicateMessage, ex);
                }
            }
        }
    }
}
