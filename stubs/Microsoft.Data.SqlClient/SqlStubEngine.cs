// Stand-in for Microsoft.Data.SqlClient (no SQL Server can be had here). Each database named in a
// connection string is one SQLite file "<catalog>.db" in the folder named by the environment variable
// VE_SQLSTUB_DATA (default: <temp>/sqlstub-data). A connection without a catalog (or to "master") is the
// server itself: an in-memory SQLite database that sees the folder through sys.databases.
// SQL CLR: 'clr enabled' is 1; CREATE ASSEMBLY keeps the assembly in the database and CREATE FUNCTION ... EXTERNAL NAME
// runs the assembly's own static method (SqlClrFunctions); sys.assemblies lists the user assemblies.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.Types;

namespace Microsoft.Data.SqlClient
{
    public static class SqlStubEngine
    {
        public const string DataFolderVariable = "VE_SQLSTUB_DATA";

        private static readonly string[] SystemDatabases = { "master", "tempdb", "model", "msdb" };

        /// <summary>The folder that holds one file per database.</summary>
        public static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(DataFolderVariable);
                if (string.IsNullOrWhiteSpace(folder))
                    folder = Path.Combine(Path.GetTempPath(), "sqlstub-data");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        internal static bool IsServerCatalog(string catalog) =>
            string.IsNullOrEmpty(catalog) || SystemDatabases.Contains(catalog, StringComparer.OrdinalIgnoreCase);

        /// <summary>The file of a database, found without regard to case as SQL Server names are.</summary>
        public static string DatabaseFile(string catalog)
        {
            string folder = DataFolder;
            string exact = Path.Combine(folder, catalog + ".db");
            if (File.Exists(exact)) return exact;
            var found = Directory.EnumerateFiles(folder, "*.db").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), catalog, StringComparison.OrdinalIgnoreCase));
            return found ?? exact;
        }

        public static IEnumerable<string> UserDatabases() =>
            Directory.EnumerateFiles(DataFolder, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.OrdinalIgnoreCase);

        /// <summary>The SQLite connection string for the database a SQL Server connection string names.</summary>
        public static string SqliteConnectionString(string sqlServerConnectionString)
        {
            var b = new SqlConnectionStringBuilder(sqlServerConnectionString);
            string catalog = b.InitialCatalog;
            if (IsServerCatalog(catalog))
                return "Data Source=:memory:;Foreign Keys=True";
            return new SqliteConnectionStringBuilder { DataSource = DatabaseFile(catalog), Mode = SqliteOpenMode.ReadWrite, Pooling = false, ForeignKeys = true }.ToString();
        }

        /// <summary>The databases in the order of their database_id (1 = master).</summary>
        private static IEnumerable<string> AllDatabases() =>
            SystemDatabases.Concat(UserDatabases().Where(n => !SystemDatabases.Contains(n, StringComparer.OrdinalIgnoreCase)));

        /// <summary>DB_ID(name): the database_id sys.databases gives the database, or NULL when there is none of that name.</summary>
        internal static long? DatabaseId(string name)
        {
            // Ids come from each name's place in the list, with the system databases first and
            // then user files in name order, so adding or dropping a database renumbers the ones
            // after it, unlike SQL Server, where a database keeps the id it got at creation.
            long id = 1;
            foreach (var n in AllDatabases())
            {
                if (string.Equals(n, name, StringComparison.OrdinalIgnoreCase)) return id;
                id++;
            }
            return null;
        }

        internal static SqliteConnection OpenDatabase(string catalog, int timeoutSeconds)
        {
            string cs;
            if (IsServerCatalog(catalog))
                cs = "Data Source=:memory:";
            else
            {
                string file = DatabaseFile(catalog);
                if (!File.Exists(file))
                    throw SqlException.Create(4060, 11, $"Cannot open database \"{catalog}\" requested by the login. The login failed.");
                cs = new SqliteConnectionStringBuilder { DataSource = file, Mode = SqliteOpenMode.ReadWrite, Pooling = false, ForeignKeys = true, DefaultTimeout = Math.Max(30, timeoutSeconds) }.ToString();
            }
            var c = new SqliteConnection(cs);
            SqlStubFunctions.Register(c, IsServerCatalog(catalog) ? "master" : catalog);
            try
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = CatalogViews;
                    cmd.ExecuteNonQuery();
                    SqlClrFunctions.RegisterAll(c);
                    cmd.CommandText = "INSERT INTO temp.sys_databases(name, database_id) VALUES ($n, $i)";
                    var pn = cmd.Parameters.Add("$n", SqliteType.Text);
                    var pi = cmd.Parameters.Add("$i", SqliteType.Integer);
                    int id = 1;
                    foreach (var name in AllDatabases())
                    {
                        pn.Value = name;
                        pi.Value = id++;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqliteException ex)
            {
                c.Dispose();
                throw SqlException.From(ex);
            }
            return c;
        }

        /// <summary>
        /// These catalog views report fixed values where SQL Server reports real ones: every object
        /// is in schema 1 'dbo', is_identity and is_primary_key are always 0, and every index has
        /// type 2. The login, principal, role member, assembly module and full-text views always
        /// come back empty.
        /// </summary>
        private const string CatalogViews = SqlClrFunctions.Tables + @"
CREATE TEMP TABLE IF NOT EXISTS sys_databases(name TEXT COLLATE NOCASE, database_id INTEGER, state INTEGER DEFAULT 0, state_desc TEXT DEFAULT 'ONLINE', is_fulltext_enabled INTEGER DEFAULT 0, create_date TEXT);
CREATE TABLE IF NOT EXISTS main.sqlstub_procedures(name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT);
CREATE TEMP VIEW IF NOT EXISTS sys_tables AS SELECT name AS name, rowid AS object_id, 1 AS schema_id, 'U' AS type, 'USER_TABLE' AS type_desc, 0 AS is_ms_shipped FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' AND name NOT IN ('sqlstub_procedures', 'sqlstub_assemblies', 'sqlstub_clrfunctions');
CREATE TEMP VIEW IF NOT EXISTS sys_views AS SELECT name AS name, rowid AS object_id, 1 AS schema_id, 'V' AS type, 0 AS is_ms_shipped FROM main.sqlite_master WHERE type = 'view';
CREATE TEMP VIEW IF NOT EXISTS sys_procedures AS SELECT name AS name, -rowid AS object_id, 1 AS schema_id, 'P' AS type, 0 AS is_ms_shipped FROM main.sqlstub_procedures;
CREATE TEMP VIEW IF NOT EXISTS sys_objects AS SELECT name, object_id, schema_id, type, is_ms_shipped, NULL AS parent_object_id FROM sys_tables UNION ALL SELECT name, object_id, schema_id, type, is_ms_shipped, NULL FROM sys_views UNION ALL SELECT name, object_id, schema_id, type, is_ms_shipped, NULL FROM sys_procedures
  UNION ALL SELECT m.name, m.rowid, 1, 'IX', 0, t.rowid FROM main.sqlite_master m JOIN main.sqlite_master t ON t.name = m.tbl_name AND t.type = 'table' WHERE m.type = 'index';
CREATE TEMP VIEW IF NOT EXISTS sys_columns AS SELECT t.rowid AS object_id, p.name AS name, p.cid + 1 AS column_id, CASE WHEN p.""notnull"" = 0 THEN 1 ELSE 0 END AS is_nullable, p.type AS type_name, 0 AS is_identity FROM main.sqlite_master t, pragma_table_info(t.name) p WHERE t.type = 'table';
CREATE TEMP VIEW IF NOT EXISTS sys_indexes AS SELECT t.rowid AS object_id, m.name AS name, m.rowid AS index_id, 2 AS type, 0 AS is_primary_key, 0 AS is_unique_constraint FROM main.sqlite_master m JOIN main.sqlite_master t ON t.name = m.tbl_name AND t.type = 'table' WHERE m.type = 'index';
CREATE TEMP VIEW IF NOT EXISTS sys_schemas AS SELECT 1 AS schema_id, 'dbo' AS name;
CREATE TEMP VIEW IF NOT EXISTS sys_configurations AS SELECT 1 AS configuration_id, 'clr enabled' AS name, 1 AS value, 1 AS value_in_use UNION ALL SELECT 2, 'clr strict security', 0, 0 UNION ALL SELECT 3, 'show advanced options', 0, 0;
CREATE TEMP VIEW IF NOT EXISTS sys_assemblies AS SELECT name AS name, rowid + 65535 AS assembly_id, 1 AS is_user_defined FROM main.sqlstub_assemblies;
CREATE TEMP VIEW IF NOT EXISTS sys_assembly_modules AS SELECT 0 AS object_id, 0 AS assembly_id, '' AS assembly_class, '' AS assembly_method WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS sys_trusted_assemblies AS SELECT NULL AS hash, '' AS description WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS sysobjects AS SELECT name, object_id AS id, type AS xtype, type, schema_id AS uid, parent_object_id AS parent_obj FROM sys_objects;
CREATE TEMP VIEW IF NOT EXISTS sysdatabases AS SELECT name, database_id AS dbid, 0 AS mode, 0 AS status, create_date AS crdate, '' AS filename FROM sys_databases;
CREATE TEMP VIEW IF NOT EXISTS sys_sql_logins AS SELECT '' AS name, 0 AS principal_id, NULL AS sid WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS sys_database_principals AS SELECT '' AS name, 0 AS principal_id, NULL AS sid, '' AS type WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS sys_database_role_members AS SELECT 0 AS role_principal_id, 0 AS member_principal_id WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS sysusers AS SELECT 0 AS uid, '' AS name, NULL AS sid, 0 AS issqlrole, 0 AS isntname WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS sysmembers AS SELECT 0 AS memberuid, 0 AS groupuid WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS syslogins AS SELECT '' AS name, NULL AS sid, 0 AS isntname WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS sys_fulltext_catalogs AS SELECT 0 AS fulltext_catalog_id, '' AS name WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS sys_fulltext_indexes AS SELECT 0 AS object_id WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS sys_fulltext_index_columns AS SELECT 0 AS object_id, 0 AS column_id WHERE 0;
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_TABLES AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite_%' AND name NOT IN ('sqlstub_procedures', 'sqlstub_assemblies', 'sqlstub_clrfunctions');
CREATE TEMP VIEW IF NOT EXISTS INFORMATION_SCHEMA_COLUMNS AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, t.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, CASE WHEN p.""notnull"" = 0 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, lower(CASE WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) ELSE p.type END) AS DATA_TYPE, CASE WHEN instr(p.type, '(') > 0 THEN CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) ELSE NULL END AS CHARACTER_MAXIMUM_LENGTH, p.dflt_value AS COLUMN_DEFAULT FROM main.sqlite_master t, pragma_table_info(t.name) p WHERE t.type = 'table';
";

        internal static void CreateDatabase(string name)
        {
            if (IsServerCatalog(name) || File.Exists(DatabaseFile(name)))
                throw SqlException.Create(1801, 16, $"Database '{name}' already exists. Choose a different database name.");
            string file = Path.Combine(DataFolder, name + ".db");
            using (var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Mode = SqliteOpenMode.ReadWriteCreate, Pooling = false }.ToString()))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS sqlstub_procedures(name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT);";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        internal static void DropDatabase(string name)
        {
            string file = DatabaseFile(name);
            if (IsServerCatalog(name) || !File.Exists(file))
                throw SqlException.Create(3701, 11, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
            SqliteConnection.ClearAllPools();
            foreach (var f in new[] { file, file + "-wal", file + "-shm" })
                if (File.Exists(f)) File.Delete(f);
        }

        /// <summary>The value SQLite stores for a parameter value the code sends.</summary>
        internal static object ToStorage(object value, System.Data.SqlDbType? type)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case DBNull _: return value;
                case SqlHierarchyId h: return h.IsNull ? (object)DBNull.Value : h.ToString();
                case Guid g: return g.ToString().ToUpperInvariant();
                case DateTime d: return d.ToString(SqlStubFunctions.DateFormat, CultureInfo.InvariantCulture);
                case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture);
                case char ch: return ch.ToString();
                case System.Data.SqlTypes.INullable n when n.IsNull: return DBNull.Value;
                case System.Data.SqlTypes.SqlString ss: return ss.Value;
                case System.Data.SqlTypes.SqlInt32 si: return si.Value;
                case System.Data.SqlTypes.SqlInt64 sl: return sl.Value;
                case System.Data.SqlTypes.SqlBoolean sb: return sb.Value ? 1 : 0;
                case System.Data.SqlTypes.SqlDateTime sd: return sd.Value.ToString(SqlStubFunctions.DateFormat, CultureInfo.InvariantCulture);
                case System.Data.SqlTypes.SqlBinary sbin: return sbin.Value;
                case System.Data.SqlTypes.SqlDouble sdo: return sdo.Value;
                case System.Data.SqlTypes.SqlDecimal sde: return sde.Value;
                case System.Data.SqlTypes.SqlGuid sg: return sg.Value.ToString().ToUpperInvariant();
                default: return value;
            }
        }
    }
}
