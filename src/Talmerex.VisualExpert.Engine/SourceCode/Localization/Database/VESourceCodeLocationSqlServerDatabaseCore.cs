/*
 * Reads SQL Server schema objects and rebuilds their DDL scripts. It is generic over a
 * DbConnection type T so a subclass supplies the provider, and its catch blocks handle both
 * SqlException and OdbcException. Listing queries run per configured database, or once on
 * ConnectionString when Databases is empty, and produce VEDBGenericObject entries. ExtractObject
 * then scripts each entry through SMO and falls back to catalog queries when the SMO path yields
 * null; base-class helpers count the script's lines and wrap it in a VESourceCode. A second path
 * creates, starts, stops and reads per-database Extended Events sessions, merges their .xel
 * records with plan-cache statistics, and stores the result as a protobuf file wrapped in its own
 * source code. The rest saves edited scripts back (several batches run inside one transaction) and
 * returns XML execution plans obtained under SHOWPLAN_XML, with connections, connection strings
 * and the SMO server all coming from the abstract members.
 */
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using ProtoBuf;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Abstract base for the SQL Server providers; T is the concrete DbConnection that every
    /// ADO.NET query here opens. It can be serialized through the SerializationInfo constructor,
    /// which calls Init afterward, and through protobuf, where this class itself tags just the two
    /// ODBC timeout properties.
    /// </summary>
    [Serializable]
    [ProtoContract()]
    public abstract class VESourceCodeLocationSqlServerDatabaseCore<T, Y> : VESourceCodeLocationDatabaseBase, IVEExecutionPlanProvider, IVESourceCodeLocationSqlServerDatabase
        where T : DbConnection
        where Y : DbException
        {
        /// <summary>
        /// Display name of the database, filled by SetDatabaseSettings from GetDatabaseName and
        /// read back through DatabaseName, Description and GetDefaultName.
        /// </summary>
        protected string _name;
        /// <summary>
        /// Database that the SMO extractors and SaveEditedSourceCodeUsingSMO open on the server
        /// when an object carries no DatabaseName of its own.
        /// </summary>
        protected string _databaseName;
        /// <summary>
        /// Equality used by AddDatabase to decide whether a name is already in Databases, so its
        /// rules, for example case sensitivity, decide what counts as a duplicate.
        /// </summary>
        protected VEDatabaseNameComparer databaseNameComparer;
        /// <summary>
        /// Name of Extended Event used to record SQL Queries execution details.
        /// </summary>
        const string VE_SQLPERFORMANCEQUERIES = "VE_SQLPerformanceSession";

        /// <summary>
        /// Appended to the session name when the file target path is built. When the events are
        /// read back, the extension is cut off and replaced by a *.xel wildcard, so the numbered
        /// rollover files the server writes are matched.
        /// </summary>
        const string EVENTFILEEXTENTION = ".xel";

        #region Abstract members

        /// <summary>
        /// Receives the SqlServerInfo section of the analysis setup from InitAnalysis.
        /// </summary>
        protected abstract void SetDefaultServerInfo(SqlServerSetup sqlServerSetup);

        /// <summary>
        /// Builder for the default database; used whenever an object has no DatabaseName, and
        /// returned as is by GetDbConnectionString.
        /// </summary>
        protected abstract DbConnectionStringBuilder GetConnectionStringBuilder();

        /// <summary>
        /// Builder aimed at one named database. The per-database listing loops, GetDatabaseID and
        /// session creation go through it, so each query sees that database's own catalog.
        /// </summary>
        protected abstract DbConnectionStringBuilder GetConnectionStringBuilder(string databaseName);

        protected abstract string GetDatabaseName();

        /// <summary>
        /// Connection on the default connection string; owner listing, the permission check, saving
        /// edits, starting and stopping sessions and some object-id lookups use it.
        /// </summary>
        protected abstract T GetConnection();

        /// <summary>
        /// Opens against an explicit string, typically one built from a per-database builder or
        /// from GetMasterConnectionString.
        /// </summary>
        protected abstract T GetConnection(string connectionString);

        /// <summary>
        /// Every DbCommand in this class is created through this, bound to the connection passed
        /// in.
        /// </summary>
        protected abstract DbCommand GetCommand(T connection);

        protected abstract string GetInitialCatelogName();

        /// <summary>
        /// Called by the deserialization constructor after the base class has restored its fields.
        /// </summary>
        protected abstract void Init();

        /// <summary>
        /// Derives the server-level connection string used for event-session catalogs, dynamic
        /// management views, event files and server properties.
        /// </summary>
        protected abstract string GetMasterConnectionString(string connectionString);

        /// <summary>
        /// Principal name written into the GRANT statements that CheckUserPermission builds.
        /// </summary>
        protected abstract string GetUserId();

        /// <summary>
        /// SMO server handle; each SMO extractor asks for it again and indexes its Databases
        /// collection by name.
        /// </summary>
        protected abstract Microsoft.SqlServer.Management.Smo.Server ConnectToSQLServer();

        #endregion

        #region Properties

        [ProtoMember(5001)]
        public int ODBCConnectionTimeout { get; set; }

        [ProtoMember(5002)]
        public int ODBCCommandTimeout { get; set; }


        /// <summary>
        /// Contient le nom de la base de données.
        /// </summary>
        [ProtoIgnore()]
        public override string DatabaseName
        {
            get
            {
                // Returns the cached _name rather than querying, so it reflects whatever the last
                // SetDatabaseSettings call stored.
                return _name;
            }
        }

        [ProtoIgnore()]
        public override DatabaseObjectType DatabaseTypeSupported
        {
            get
            {
                // Index, DB_Link and Materialized_View are advertised here but have no case in
                // ExtractDbInfo or ExtractObject, so listing them returns an empty list and
                // extracting one throws NotSupportedException.
                return DatabaseObjectType.Table | DatabaseObjectType.Procedure | DatabaseObjectType.Trigger | DatabaseObjectType.View
                    | DatabaseObjectType.Function | DatabaseObjectType.Index | DatabaseObjectType.Sequence |
                    DatabaseObjectType.Synonym | DatabaseObjectType.DB_Link | DatabaseObjectType.Type | DatabaseObjectType.Materialized_View;
            }
        }

        /// <summary>
        /// Get a description of the object.
        /// </summary>
        [ProtoIgnore()]
        public override string Description
        {
            get
            {
                return "SqlServer database " + _name;
            }
        }
        /// <summary>
        /// Wrapped around provider exceptions whenever a catch block recognises a permission
        /// failure, and used as the message of the VEDatabaseException thrown by SetPerformance.
        /// </summary>
        public const string permissionsException = @"SQL Server Performance Analysis requires following permissions to database users:
                                        1. 'ALTER ANY EVENT SESSION' to create Session Event that will record SQL queries execution details
	                                        Query Example:- ALTER EVENT SESSION system_health ON SERVER STATE = START	
                                        2. 'VIEW SERVER STATE' to fetch SQL queries execution recorded details from Dynamic Views and Event file
	                                        Query Example:- select * from sys.dm_exec_query_stats";
        /// <summary>
        /// The {0} placeholder receives the product version string returned by
        /// GetSQLVersionNotSupported.
        /// </summary>
        public const string versionIssue = @"Installed SQL Server {0} version is not supporting extended events. You need to install SQL Server 2012  or later version";

        #endregion

        /// <summary>
        /// Fixes the database kind and the parser language to SQL Server; the connection string
        /// goes to the base class and is read back later through ConnectionString.
        /// </summary>
        public VESourceCodeLocationSqlServerDatabaseCore(string connectionString): base(DatabaseType.SqlServer, connectionString, VELanguage.SqlServer)
        {
        }

        protected VESourceCodeLocationSqlServerDatabaseCore(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Rebuilds derived state after deserialization; the parameterless constructor below
            // does not call Init.
            Init();
        }

        protected VESourceCodeLocationSqlServerDatabaseCore()
        {
        }

        /// <summary>
        /// Data types whose CHARACTER_MAXIMUM_LENGTH must not become a size suffix in the fallback
        /// CREATE TABLE; a text column, for instance, reports a maximum length yet is emitted as
        /// plain text rather than text(n). Entries are compared with the lower-cased DATA_TYPE, so
        /// they must stay lower-case.
        /// </summary>
        private string[] table_colmuns_Dont_support_precision = new[] { "xml", "hierarchyid", "image", "text", "ntext", "geography", "geometry" , "sql_variant" };

        /// <summary>
        /// Appends each name that is not yet in Databases according to databaseNameComparer.
        /// Because the check runs against the growing list, repeats inside the input are skipped as
        /// well: with a case-insensitive comparer, the input Sales, sales adds only Sales. An
        /// exception is traced and swallowed, leaving the names added before it in place.
        /// </summary>
        public void AddDatabase(List<string> databaseList)
        {
            try
            {
                foreach (string db in databaseList)
                {
                    if (!Databases.Contains(db, databaseNameComparer))
                    {
                        Databases.Add(db);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Collects schema names across the configured databases. The query joins sys.schemas to
        /// sys.sysusers, but only column 0, the schema name, is read. Names starting with db_ are
        /// then removed and repeats collapsed, so a schema present in three databases appears once.
        /// With an empty Databases list no query runs and the result is empty.
        /// </summary>
        public override List<string> GetAllOwners()
        {
            List<string> owners = new List<string>();

            foreach (string db in Databases)
            {
                using (T connection = GetConnection())
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        cmd.CommandText = string.Format(@"SELECT s.name AS schema_name, 
       s.schema_id, 
       u.name AS schema_owner
FROM sys.schemas s
     INNER JOIN sys.sysusers u ON u.uid = s.principal_id
ORDER BY s.name;");
                        using (DbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read()) owners.Add(dr.GetString(0));
                        }
                    }
                }
            }
            // Case-sensitive prefix test; it drops the fixed role schemas such as db_owner or
            // db_datareader.
            owners.RemoveAll(x => x.StartsWith("db_"));
            // Distinct uses the default ordinal string equality, so dbo and DBO would both remain.
            List<string> distinctOwner = owners.Distinct().ToList();
            return distinctOwner;
        }

        /// <summary>
        /// Checks three database permissions of the current login and returns true only when
        /// CONNECT, VIEW DEFINITION and VIEW DATABASE STATE are all held. The out parameter carries
        /// one GRANT statement per missing permission, so a login holding only CONNECT gets two
        /// lines and false; when everything is granted it is empty. On any exception the result is
        /// false and query holds the exception message instead of a script.
        /// </summary>
        public bool CheckUserPermission(out string query)
        {
            var isGranted = true;

            try
            {
                List<string> databasePermissions = new List<string>();
                using (T connection = GetConnection())
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        // fn_my_permissions with a NULL securable and the DATABASE class lists the
                        // effective permissions on the database this connection points at.
                        cmd.CommandText = @"SELECT permission_name FROM fn_my_permissions (NULL, 'DATABASE')";
                        using (DbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                var permissionName = dr.GetString(0);
                                // Upper-casing makes the Contains checks below independent of the
                                // case the server returns.
                                databasePermissions.Add(permissionName.ToUpperInvariant());
                            }
                        }
                    }
                }

                var sb = new StringBuilder();
                var userId = GetUserId();
                if (!databasePermissions.Contains("CONNECT"))
                {
                    sb.AppendLine(string.Format("Grant CONNECT to {0};", userId));                    
                    isGranted = false;
                }
                if (!databasePermissions.Contains("VIEW DEFINITION"))
                {
                    sb.AppendLine(string.Format("Grant VIEW DEFINITION to {0};", userId));
                    isGranted = false;
                }
                if (!databasePermissions.Contains("VIEW DATABASE STATE"))
                {
                    // Append rather than AppendLine, so the script ends without a trailing newline
                    // when this is the last statement added.
                    sb.Append(string.Format("Grant VIEW DATABASE STATE to {0};", userId));
                    isGranted = false;
                }
                query = sb.ToString();
            }
            catch (Exception ex)
            {
                isGranted = false;
                query = ex.Message;
                VETraceHelper.WriteException(ex);
            }

	        return isGranted;
        }

        /// <summary>
        /// Routes one object kind to its listing method after updating the progress title. The
        /// switch matches exact values, so a combined flag value, or a kind without a case such as
        /// Index, falls to default and yields an empty list rather than an error.
        /// </summary>
        protected override List<VEDBGenericObject> ExtractDbInfo(DatabaseObjectType type)
        {            

            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();         

            SetProgressBarTitle(type);

            switch (type)
            {

                case DatabaseObjectType.Table:

                    objs = ExtractAllTablesInfo();
                    break;

                case DatabaseObjectType.Procedure:

                    objs = ExtractAllProceduresInfo();
                    break;

                case DatabaseObjectType.Trigger:

                    objs = ExtractAllTriggersInfo();
                    break;

                case DatabaseObjectType.View:

                    objs = ExtractAllViewsInfo();
                    break;

                case DatabaseObjectType.Function:

                    objs = ExtractAllFunctionsInfo();
                    break;

                case DatabaseObjectType.Sequence:

                    objs = ExtractAllSequencesInfo();
                    break;

                case DatabaseObjectType.Synonym:
                   
                    objs = ExtractAllSynonymsInfo();
                   
                    break;

                case DatabaseObjectType.Type:

                    objs = ExtractAllTypeInfo();
                    break;

                default:
                    break;
            }
            
            return objs;
        }

        /// <summary>
        /// Lists user-defined types. With configured databases, one query runs per database and
        /// each object remembers its database name; with none, a single query runs on
        /// ConnectionString and DatabaseName stays empty, which later makes the extractors use the
        /// default builder. The other ExtractAll*Info methods follow the same pattern.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllTypeInfo()
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
            if (Databases.Count > 0)
            {
                foreach (var dbName in Databases)
                {
                    DbConnectionStringBuilder connectionString = GetConnectionStringBuilder(dbName);               
                    objs.AddRange(ExtractTypesInfo(connectionString.ConnectionString, dbName));
                }
            }
            else
            {
                // Replaces the empty list; the database argument takes its default of an empty
                // string.
                objs = ExtractTypesInfo(ConnectionString);
            }
            return objs;
        }

        /// <summary>
        /// Reads user-defined types, alias and table types alike, from sys.types. Rows with a null
        /// or empty name are skipped and a null schema becomes an empty owner. DatabaseId here
        /// holds user_type_id rather than an object id, and that is the key both catalog fallbacks
        /// for types filter on.
        /// </summary>
        private List<VEDBGenericObject> ExtractTypesInfo(string connectionString, string database = "")
        {
            List <VEDBGenericObject> objs = new List<VEDBGenericObject>();

            using (T connection = GetConnection(connectionString))
            {
                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = "SELECT schema_name(schema_id),name,user_type_id FROM sys.types where is_user_defined = 1";

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {

                            string schemaName = dr.IsDBNull(0) ? string.Empty : dr.GetString(0);

                            string typeName = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);

                            if (string.IsNullOrEmpty(typeName))
                                continue;

                            var obj = new VEDBGenericObject(typeName, schemaName, DatabaseObjectType.Type);
                            obj.DatabaseId = dr.GetInt32(2);
                            obj.DatabaseName = database;
                            objs.Add(obj);
                        }
                    }
                }
            }
            return objs;
        }

        /// <summary>
        /// Per-database view listing; ExtractAllTypeInfo describes how an empty Databases list is
        /// handled.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllViewsInfo()
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
            if (Databases.Count > 0)
            {
                foreach (var dbName in Databases)
                {
                    DbConnectionStringBuilder connectionString = GetConnectionStringBuilder(dbName);

                    objs.AddRange(ExtractViewsInfo(connectionString.ConnectionString, dbName));
                }
            }
            else
            {
                objs = ExtractViewsInfo(ConnectionString);
            }
            return objs;
        }

        /// <summary>
        /// Reads views from the sysobjects compatibility view. The stored id is the object id that
        /// the syscomments fallback and GetLatestDatabaseObjectIdFromSysObjects use later.
        /// </summary>
        private List<VEDBGenericObject> ExtractViewsInfo(string connectionString, string database = "")
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
            using (T connection = GetConnection(connectionString))
            {

                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {

                    // Type V selects views; schema_name(uid) turns the owning schema id into a
                    // name.
                    cmd.CommandText = "SELECT schema_name(uid),name,id  FROM sysobjects WHERE type='V'";

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        while (dr.Read())
                        {

                            string schemaName = dr.IsDBNull(0) ? string.Empty : dr.GetString(0);

                            string viewName = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);

                            if (string.IsNullOrEmpty(viewName))
                                continue;

                            var obj = new VEDBGenericObject(viewName, schemaName, DatabaseObjectType.View);
                            obj.DatabaseId = dr.GetInt32(2);
                            obj.DatabaseName = database;
                            objs.Add(obj);
                        }
                    }
                }
            }


            return objs;
        }

        /// <summary>
        /// Per-database trigger listing with the same shape as ExtractAllTypeInfo.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllTriggersInfo()
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
            if (Databases.Count > 0)
            {
                foreach (var dbName in Databases)
                {
                    DbConnectionStringBuilder connectionString = GetConnectionStringBuilder(dbName);

                    objs.AddRange(ExtractTriggersInfo(connectionString.ConnectionString, dbName));
                }
            }
            else
            {
                objs = ExtractTriggersInfo(ConnectionString);
            }
            return objs;
        }

        /// <summary>
        /// Reads triggers, sysobjects type TR, with their object ids for the later syscomments
        /// lookup.
        /// </summary>
        private List<VEDBGenericObject> ExtractTriggersInfo(string connectionString, string database = "")
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();

            using (T connection = GetConnection(connectionString))
            {

                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {

                    cmd.CommandText = "SELECT schema_name(uid),name,id  FROM sysobjects WHERE type='TR'";

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        while (dr.Read())
                        {

                            string schemaName = dr.IsDBNull(0) ? string.Empty : dr.GetString(0);

                            string triggerName = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);

                            if (string.IsNullOrEmpty(triggerName))
                                continue;

                            var obj = new VEDBGenericObject(triggerName, schemaName, DatabaseObjectType.Trigger);
                            obj.DatabaseId = dr.GetInt32(2);
                            obj.DatabaseName = database;
                            objs.Add(obj);
                        }
                    }
                }
            }
            return objs;
        }

        /// <summary>
        /// Per-database procedure listing with the same shape as ExtractAllTypeInfo.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllProceduresInfo()
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
            if (Databases.Count > 0)
            {
                foreach (var dbName in Databases)
                {
                    DbConnectionStringBuilder connectionString = GetConnectionStringBuilder(dbName);

                    objs.AddRange(ExtractProceduresInfo(connectionString.ConnectionString, dbName));
                }
            }
            else
            {
                objs = ExtractProceduresInfo(ConnectionString);
            }
           return objs;
        }

        /// <summary>
        /// Reads procedures from sysobjects; type P covers T-SQL procedures, so CLR procedures,
        /// which carry another type code, are not listed.
        /// </summary>
        private List<VEDBGenericObject> ExtractProceduresInfo(string connectionString, string database = "")
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();

            using (T connection = GetConnection(connectionString))
            {

                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {

                    cmd.CommandText = "SELECT schema_name(uid),name,id FROM sysobjects WHERE type='P'";

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        while (dr.Read())
                        {

                            string schemaName = dr.IsDBNull(0) ? string.Empty : dr.GetString(0);

                            string procedureName = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);

                            if (string.IsNullOrEmpty(procedureName))
                                continue;

                            var obj = new VEDBGenericObject(procedureName, schemaName, DatabaseObjectType.Procedure);
                            obj.DatabaseId = dr.GetInt32(2);
                            obj.DatabaseName = database;
                            objs.Add(obj);
                        }
                    }
                }
            }
            return objs;
        }


        /// <summary>
        /// Per-database table listing with the same shape as ExtractAllTypeInfo.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllTablesInfo()
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
            if (Databases.Count > 0)
            {
                foreach (var dbName in Databases)
                {
                    DbConnectionStringBuilder connectionString = GetConnectionStringBuilder(dbName);

                    objs.AddRange(ExtractTablesInfo(connectionString.ConnectionString, dbName));
                }
            }
            else
            {
                objs = ExtractTablesInfo(ConnectionString);
            }
            
            return objs;
        }

        /// <summary>
        /// Reads user tables, type U; system tables carry another code and are not included.
        /// </summary>
        private List<VEDBGenericObject> ExtractTablesInfo(string connectionString,string databaseName="")
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();

            using (T connection = GetConnection(connectionString))
            {
                
                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    
                    cmd.CommandText = "select schema_name(uid),name,id from sysobjects where type='U'";

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {
                        
                        while (dr.Read())
                        {

                            string schemaName = dr.IsDBNull(0) ? string.Empty : dr.GetString(0);

                            string tableName = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);

                            if (string.IsNullOrEmpty(tableName))
                                continue;

                            var obj = new VEDBGenericObject(tableName, schemaName, DatabaseObjectType.Table);
                            obj.DatabaseId = dr.GetInt32(2);
                            obj.DatabaseName = databaseName;
                            objs.Add(obj);
                        }
                    }
                }
            }

            return objs;
        }

        /// <summary>
        /// Per-database function listing with the same shape as ExtractAllTypeInfo.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllFunctionsInfo()
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
            if (Databases.Count > 0)
            {
                foreach (var dbName in Databases)
                {
                    DbConnectionStringBuilder connectionString = GetConnectionStringBuilder(dbName);

                    objs.AddRange(ExtractFunctionsInfo(connectionString.ConnectionString, dbName));
                }
            }
            else
            {
                objs = ExtractFunctionsInfo(ConnectionString);
            }
            return objs;
        }

        private List<VEDBGenericObject> ExtractFunctionsInfo(string connectionString, string databaseName = "")
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();

            using (T connection = GetConnection(connectionString))
            {
             
                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {

                    // The five codes cover scalar, inline table-valued and multi-statement
                    // table-valued T-SQL functions plus the CLR scalar and CLR table-valued kinds.
                    cmd.CommandText = "select schema_name(uid),name,id from sysobjects where type IN (N'FN', N'IF', N'TF', N'FS', N'FT')";

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        while (dr.Read())
                        {

                            string schemaName = dr.IsDBNull(0) ? string.Empty : dr.GetString(0);

                            string functionName = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);

                            if (string.IsNullOrEmpty(functionName))
                                continue;

                            var obj = new VEDBGenericObject(functionName, schemaName, DatabaseObjectType.Function);
                            obj.DatabaseId = dr.GetInt32(2);
                            obj.DatabaseName = databaseName;
                            objs.Add(obj);
                        }

                    }

                    // Returns from inside the using blocks; the reader, command and connection are
                    // disposed on the way out.
                    return objs;
                }
            }
        }

        /// <summary>
        /// Per-database sequence listing with the same shape as ExtractAllTypeInfo.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllSequencesInfo()
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
            if (Databases.Count > 0)
            {
                foreach (var dbName in Databases)
                {
                    DbConnectionStringBuilder connectionString = GetConnectionStringBuilder(dbName);
                    
                    objs.AddRange(ExtractSequencesInfo(connectionString.ConnectionString, dbName));
                }
            }
            else
            {
                objs = ExtractSequencesInfo(ConnectionString);
            }
            return objs;
        }

        private List<VEDBGenericObject> ExtractSequencesInfo(string connectionString, string database = "")
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();

            using (T connection = GetConnection(connectionString))
            {

                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {

                    // Type SO selects sequence objects.
                    cmd.CommandText = "select schema_name(uid),name,id from sysobjects where type = 'SO'";

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        while (dr.Read())
                        {

                            string schemaName = dr.IsDBNull(0) ? string.Empty : dr.GetString(0);

                            string sequenceName = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);

                            if (string.IsNullOrEmpty(sequenceName))
                                continue;

                            var obj = new VEDBGenericObject(sequenceName, schemaName, DatabaseObjectType.Sequence);
                            obj.DatabaseId = dr.GetInt32(2);
                            obj.DatabaseName = database;
                            objs.Add(obj);
                        }
                    }
                }
            }
            return objs;
        }

        

        /// <summary>
        /// Per-database synonym listing with the same shape as ExtractAllTypeInfo.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllSynonymsInfo()
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();
            if (Databases.Count>0)
            {
                foreach (var db in Databases)
                {
                    DbConnectionStringBuilder connectionString = GetConnectionStringBuilder(db);
                    objs.AddRange(ExtractSynonymsInfo(connectionString.ConnectionString, db));
                }
            }
            else
            {
                objs = ExtractSynonymsInfo(ConnectionString);
            }
            return objs;
        }
        private List<VEDBGenericObject> ExtractSynonymsInfo(string connectionString, string database = "")
        {
            List<VEDBGenericObject> objs = new List<VEDBGenericObject>();

            using (T connection = GetConnection(connectionString))
            {

                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {

                    // Type SN selects synonyms.
                    cmd.CommandText = "select schema_name(uid),name,id from sysobjects where type = 'SN'";

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        while (dr.Read())
                        {

                            string schemaName = dr.IsDBNull(0) ? string.Empty : dr.GetString(0);

                            string synonymName = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);

                            if (string.IsNullOrEmpty(synonymName))
                                continue;

                            var obj = new VEDBGenericObject(synonymName, schemaName, DatabaseObjectType.Synonym);
                            obj.DatabaseId = dr.GetInt32(2);
                            obj.DatabaseName = database;
                            objs.Add(obj);
                        }
                    }
                }

                
            }
            return objs;
        }

        /// <summary>
        /// Extracts the frequently used SQL Queries by extracting the details from dynamic SQL server views 
        /// </summary>
        protected override VESourceCode ExtractSQLPerformanceObject()
        {
            //SQL performance details 
            VETSQLPerformanceData performance = new VETSQLPerformanceData();
            // Sources starts empty and is filled in two passes: first each configured database's
            // event-session files, then the plan-cache statistics of the whole server.
            performance.Sources = new List<VETSQLPerformanceSource>();

            // A cancellation raised while reading events propagates out of here and stops the
            // loop; most other errors are traced and absorbed further down.
            foreach (var database in Databases)
            {
                ExtractSQLPerformanceView(database, performance);
            }

            //Extract SQL performance source from SQL databse system views.
            GetVESQLPerformanceDataFromSystemViews(performance);
           
            // Only a non-empty result is persisted; otherwise null is returned and no performance
            // source code is produced.
            if (performance.Sources.Count > 0)
            {
                //Converting SourceCode from Performance
                var xmlFileName = GetFilename();
                // Despite the variable name, the data is written with protobuf serialization, and
                // the source code is then built from that file.
                VECommonSerializeHelper.ProtobufSerialize(xmlFileName, performance);
                VESourceCode sqlSourceCode = CreateSQLPerformanceSourceCode(new FileInfo(xmlFileName));
                sqlSourceCode.CreateDate = DateTime.Now;
                sqlSourceCode.StorageTypeId = 1;
                sqlSourceCode.Description = "SQL Performance View";
                return sqlSourceCode;
            }
            return null;
        }

        /// <summary>
        /// Resolves the database id, derives the session name from it and reads that session's
        /// files. A database whose id cannot be read is skipped with a trace line.
        /// </summary>
        private void ExtractSQLPerformanceView(string database, VETSQLPerformanceData performanceData)
        {
            try
            {
                // Get current database ID
                int dababaseID = GetDatabaseID(database);
                if (dababaseID == -1)
                {
                    VETraceHelper.Write("ExtractSQLPerformanceView : failed to get Database ID");
                    return;
                }

                // Get Event name
                string eventName = GetEventName(dababaseID);

                if (string.IsNullOrEmpty(eventName))
                {
                    VETraceHelper.Write("ExtractSQLPerformanceView : event session not found.");
                    return;
                }

                GetVESQLPerformanceDataFromEvent(eventName, performanceData);
            }
            catch (Exception ex)
            {
                // Traces the exception and throws what WriteException returns, so a failure here
                // reaches ExtractSQLPerformanceObject.
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Reads the events recorded in a session's file target and turns each event_data XML
        /// document into one performance source. The file path comes from the session definition,
        /// the read goes through fn_xe_file_target_read_file on the master-level connection, and an
        /// optional time filter limits it to the retention window. Errors are traced and swallowed;
        /// cancellation propagates.
        /// </summary>
        private void GetVESQLPerformanceDataFromEvent(string eventName, VETSQLPerformanceData performanceData)
        {
            try
            {
                //Get event file location configured in SQL server
                var eventFile = GetEventFileLocation(eventName);
                if (string.IsNullOrEmpty(eventFile))
                {
                    VETraceHelper.Write("GetVESQLPerformanceDataFromEvent : failed to get event file location");
                    return;
                }

                // Cuts off the extension so a wildcard can follow: a target of
                // <folder>\VE_SQLPerformanceSession_7.xel becomes
                // <folder>\VE_SQLPerformanceSession_7 and the query then reads
                // <folder>\VE_SQLPerformanceSession_7*.xel. A path without a dot is used whole.
                int lastDotIndex = eventFile.LastIndexOf('.');
                var eventFilePath = lastDotIndex == -1 ? eventFile : eventFile.Substring(0, lastDotIndex);

                VETraceHelper.Write("GetVESQLPerformanceDataFromEvent : event session will be created at : {0}", eventFilePath);

                // Fetching event file content
                using (T connection = GetConnection(GetMasterConnectionString(ConnectionString)))
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {

                        // Configured duration, or 30 days without a configuration. Only whole days
                        // count: 36 hours gives Days = 1, while anything under a day gives 0 and
                        // drops the time filter, so every recorded event is read.
                        TimeSpan retentionPeriodInDays = VEDBPerformanceConfiguration?.Duration ?? new TimeSpan(30, 0, 0, 0);
                        string timeClause = "";
                        if (retentionPeriodInDays.Days > 0)
                        {
                            // Tried with passing value capturing from getdate() in c# code but it was giving error:-'
                            //SqlDateTime overflow.Must be between 1/1/1753*12:00:00*and 12/31/9999*11:59:59*pm.
                            // So building a timestamp which is older than required.
                            timeClause = $"WHERE CAST (timestamp_utc AS DATETIME) > DATEADD(DAY, -{retentionPeriodInDays.Days}, GETUTCDATE())";
                        }
                        // Reads all rollover files of the session; the .xem pattern fills the
                        // metadata file argument, and the two NULLs start at the first file and
                        // first offset. The time filter then applies to each event's timestamp.
                        cmd.CommandText = $"SELECT event_data AS data FROM sys.fn_xe_file_target_read_file('{eventFilePath}*.xel','{eventFilePath}*.xem',NULL,NULL) {timeClause}";

                        // Progress bookkeeping: ExtractTotal grows by 1000 when the reader opens
                        // and again after every 800 rows, while ExtractPosition grows by one per
                        // row. For 2000 rows the total gains 3000 (at open, at row 800 and at row
                        // 1600) and the rows add 2000 to the position. The budget stays ahead of
                        // the row count because each 800 rows reserve 1000.
                        int chunkPercentage = 1000;
                        int chunkCommitSize = 800;
                        int totalChunckWorked = 0;
                        int ExtractPositionChunk = 0;

                        try
                        {
                            using (DbDataReader dr = cmd.ExecuteReader())
                            {
                                ExtractTotal += chunkPercentage;
                                totalChunckWorked += chunkPercentage;
                                // Each row yields one event_data XML value in column 0.
                                while (dr.Read())
                                {
                                    // Checked per row; OperationCanceledException passes both
                                    // catch filters below and leaves the method.
                                    ThrowIfCancellationRequested();
                                    this.ExtractPosition = this.ExtractPosition + 1;
                                    ExtractPositionChunk++;
                                    if (ExtractPositionChunk % chunkCommitSize == 0)
                                    {
                                        ExtractTotal += chunkPercentage;
                                        totalChunckWorked += chunkPercentage;
                                    }
                                    // VEXMLManager.ReadXMLRecords maps one event_data document to
                                    // one performance record.
                                    performanceData.Sources.Add(VEXMLManager.ReadXMLRecords(dr.GetString(0)));
                                }
                            }
                        }
                        catch (Exception ex) when (!(ex is OperationCanceledException))
                        {
                            // This exception is swallowed because sometimes data reader deployes wiith some stale event file
                            // and events are not closed properly.
                        }
                        finally
                        {
                            // Tops the position up by the reserved but unused share, 1000 in the
                            // 2000-row example, so ExtractPosition ends up advanced by exactly
                            // what was added to ExtractTotal. It also runs after a swallowed read
                            // error or a cancellation.
                            int unusedChunk = totalChunckWorked - ExtractPositionChunk;
                            if (unusedChunk > 0)
                                this.ExtractPosition = this.ExtractPosition + unusedChunk;
                        }
                    }
                }
            }
            catch (SqlException sqlEx)
            {
                // Class 14 is treated as a permission failure and logged with the permissions
                // text; other SQL errors are logged as they are. Either way the method returns
                // normally.
                if (sqlEx.Class == 14)
                {
                    VETraceHelper.WriteException(new Exception(permissionsException, sqlEx));
                }
                else
                {
                    VETraceHelper.WriteException(sqlEx);
                }

            }
            catch (OdbcException odbcEx)
            {
                // An ODBC error record with native error 262 or SQLSTATE 42000, or the exception
                // ErrorCode tested below, marks a permission failure.
                bool permissionsIssue = false;
                foreach (OdbcError error in odbcEx.Errors)
                {
                    if (error.NativeError == 262 || error.SQLState == "42000")
                    {
                        permissionsIssue = true;
                        break;
                    }
                }

                // The non-short-circuit | gives the same result as || here because both operands
                // are plain booleans.
                if ((odbcEx.ErrorCode == -2146232009) | permissionsIssue)
                {
                    VETraceHelper.WriteException(new Exception(permissionsException, odbcEx));
                }
                else
                {
                    VETraceHelper.WriteException(odbcEx);
                }

            }
            catch (Exception ex) when (!(ex is OperationCanceledException))
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Get runtime performance details from SQL system views. 
        /// This will provide most frequently executed SQL queries.
        /// </summary>
        /// <param name="performanceData">return SQL source code with excution details.</param>
        public void GetVESQLPerformanceDataFromSystemViews(VETSQLPerformanceData performanceData)
        {
            // Adds one record per cached statement, procedure and trigger, taken from the
            // plan-cache statistics views of the whole server over the master-level connection.
            // Rows that fail to convert are traced and skipped; permission errors are logged with
            // the permissions text, and cancellation propagates.
            try
            {
                using (T connection = GetConnection(GetMasterConnectionString(ConnectionString)))
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {                       
                        // Duration is the average elapsed time per execution, total divided by
                        // count. For statement rows the offsets are byte positions in Unicode
                        // text, so they are halved and shifted to SUBSTRING's 1-based start, and
                        // an end of -1 means the end of the batch: offsets 100 and 300 give
                        // SUBSTRING(text, 51, 101). Procedure and trigger rows keep their whole
                        // text.
                        cmd.CommandText = @"SELECT qs.total_elapsed_time/qs.execution_count AS duration,                                                     
                                                   SUBSTRING(st.text, (qs.statement_start_offset/2)+1,   
                                                   ((CASE qs.statement_end_offset  
                                                   WHEN -1 THEN DATALENGTH(st.text)  
                                                   ELSE qs.statement_end_offset  
                                                   END - qs.statement_start_offset)/2) + 1) AS statement_text  
                                            FROM sys.dm_exec_query_stats AS qs  
                                            CROSS APPLY sys.dm_exec_sql_text(qs.sql_handle) AS st  
                                            UNION ALL
                                            SELECT qs.total_elapsed_time/qs.execution_count AS duration,  	                                               
	                                               st.text AS statement_text  
                                            FROM sys.dm_exec_procedure_stats AS qs  
                                            CROSS APPLY sys.dm_exec_sql_text(qs.sql_handle) AS st  
                                            UNION ALL
                                            SELECT ts.total_elapsed_time/ts.execution_count AS duration,  	                                             
	                                               st.text AS statement_text  
                                            FROM sys.dm_exec_trigger_stats AS ts  
                                            CROSS APPLY sys.dm_exec_sql_text(ts.sql_handle) AS st";

                        using (DbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Placed before the per-row try, so a cancellation is not
                                // swallowed by the catch below and leaves through the outer
                                // filter.
                                ThrowIfCancellationRequested();
                                // A row that fails to convert is traced and skipped while reading
                                // continues.
                                try
                                {
                                    double executionTime = Convert.ToDouble(dr[0]);
                                    string sqltext = Convert.ToString(dr[1]);
                                    performanceData.Sources.Add(ReadRecords(executionTime, sqltext));
                                }
                                catch (Exception ex)
                                {
                                    VETraceHelper.WriteException(ex);
                                }
                            }
                        }
                    }
                    connection.Close();
                }
            }
            catch (SqlException sqlException)
            {
                if (sqlException.Class == 14)
                {
                    VETraceHelper.WriteException(new Exception(permissionsException, sqlException));
                }
                else
                {
                    VETraceHelper.WriteException(sqlException);
                }

            }
            catch (OdbcException odbcEx)
            {
                bool permissionsIssue = false;
                foreach (OdbcError error in odbcEx.Errors)
                {
                    if (error.NativeError == 262 || error.SQLState == "42000")
                    {
                        permissionsIssue = true;
                        break;
                    }
                }

                if ((odbcEx.ErrorCode == -2146232009) | permissionsIssue)
                {
                    VETraceHelper.WriteException(new Exception(permissionsException, odbcEx));
                }
                else
                {
                    VETraceHelper.WriteException(odbcEx);
                }

            }
            catch (Exception ex) when (!(ex is OperationCanceledException))
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Gets the event file full path
        /// </summary>
        private string GetEventFileLocation(string eventName)
        {
            // Reads the value of a field set on the session's target. ExecuteScalar keeps the
            // first column of the first row; the session built by CreateSQLPerformanceEvent sets
            // only filename on its target, so this value is the file path. No row gives null, and
            // an exception is shown in a message box and also gives null.
            try
            {
                using (T connection = GetConnection(GetMasterConnectionString(ConnectionString)))
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        // The session name is placed inside a string literal by string.Format.
                        cmd.CommandText = string.Format(@"SELECT f.value AS [Parameter-Value]
                                                        FROM sys.server_event_sessions AS s
                                                            JOIN  sys.server_event_session_targets  AS t ON  t.event_session_id = s.event_session_id
		                                                    JOIN  sys.server_event_session_fields   As f ON  f.event_session_id = s.event_session_id AND f.object_id = t.target_id
                                                        WHERE s.name = '{0}'", eventName);
                        var targetEvent = cmd.ExecuteScalar();
                        connection.Close();
                        if (targetEvent != null)
                            return targetEvent.ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Read the SQL performance records.
        /// </summary>
        /// <param name="executionTime">SQL Execution Time</param>
        /// <param name="sqltext">SQL query or Procedure Source code</param>
        /// <returns></returns>
        VETSQLPerformanceSource ReadRecords(double executionTime, string sqltext)
        {
            // Builds one record from a plan-cache row. The DMV's average elapsed time in
            // microseconds is divided by 1000 and rounded to three decimals, so 123456 becomes
            // 123.456 milliseconds. The text is upper-cased, with null turned into an empty
            // string, before PrepareTSSqlString normalizes it.
            VETSQLPerformanceSource recordPerformanceData = new VETSQLPerformanceSource();

            recordPerformanceData.ExecutionTime = Math.Round((executionTime / 1000), 3);
            recordPerformanceData.SQLFullText = VETSQLPerformanceManager.PrepareTSSqlString(string.IsNullOrEmpty(sqltext) ? string.Empty : sqltext.ToUpper());
            return recordPerformanceData;
        }

        /// <summary>
        /// Scripts one listed object by its DbType. The cancellation check at the top runs once per
        /// object, so a long extraction stops between objects. Kinds without a case throw
        /// NotSupportedException.
        /// </summary>
        protected override VESourceCode ExtractObject(VEDBGenericObject obj, bool writeToFile = true)
        {
            ThrowIfCancellationRequested();

            VESourceCode soureCode = null;

            switch (obj.DbType)
            {

                case DatabaseObjectType.Table:

                    soureCode = ExtractTable(obj, writeToFile);
                    break;

                case DatabaseObjectType.Procedure:

                    soureCode = ExtractProcedure(obj, writeToFile);
                    break;

                case DatabaseObjectType.Trigger:

                    soureCode = ExtractTrigger(obj, writeToFile);
                    break;

                case DatabaseObjectType.View:

                    soureCode = ExtractView(obj, writeToFile);
                    break;

                case DatabaseObjectType.Function:

                    soureCode = ExtractFunction(obj, writeToFile);
                    break;

                case DatabaseObjectType.Sequence:

                    soureCode = ExtractSequence(obj, writeToFile);
                    break;

                case DatabaseObjectType.Synonym:

                    soureCode = ExtractSynonym(obj, writeToFile);
                    break;

                case DatabaseObjectType.Type:

                    soureCode = ExtractType(obj, writeToFile);
                    break;

                default:
                    throw new NotSupportedException();
            }

            return soureCode;
        }

        /// <summary>
        /// Tries SMO first, then the alias-type query, then the table-type query. The two catalog
        /// queries exclude each other, since one filters out table types and the other joins
        /// sys.table_types, so at most one of them yields a script; null means no source knew the
        /// type.
        /// </summary>
        private VESourceCode ExtractType(VEDBGenericObject type, bool writeToFile = true)
        {
            VESourceCode soureCode = null;

            soureCode = ExtractBySMO(type, writeToFile);

            if (soureCode != null)
            {
                return soureCode;
            }

            soureCode = ExtractUserDefineDataType(type, writeToFile);

            if (soureCode != null)
            {
                return soureCode;
            }

            soureCode = ExtractUserDefineTableType(type, writeToFile);
            if (soureCode != null)
            {
                return soureCode;
            }

            return null;

        }

        /// <summary>
        /// Catalog fallback for table types: one row per column of the type, each already formatted
        /// as a column definition, and the rows are joined into a CREATE TYPE ... AS TABLE script.
        /// No column rows means null, so ExtractType reports failure.
        /// </summary>
        private VESourceCode ExtractUserDefineTableType(VEDBGenericObject type, bool writeToFile)
        {
            VESourceCode soureCode = null;
            // Default database unless the object remembers its own; every catalog fallback makes
            // the same choice.
            DbConnectionStringBuilder builder = GetConnectionStringBuilder();
            if (!string.IsNullOrEmpty(type.DatabaseName))
            {
                builder = GetConnectionStringBuilder(type.DatabaseName);
            }

            using (T connection = GetConnection(builder.ConnectionString))
            {

                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    // Each row is the column name, the bracketed base type, a size suffix and NOT
                    // NULL when needed. Lengths are in bytes, so nchar and nvarchar are halved:
                    // nvarchar with max_length 100 gives [nvarchar](50), -1 gives (MAX), and
                    // numeric with precision 10 and scale 2 gives (10, 2). The sys.systypes join
                    // keeps rows whose xtype equals xusertype, which resolves each column to its
                    // base system type name.
                    var query = $@"select 
c.name+ ' ' + QUOTENAME(ST.[name], '[') + 
		CASE ST.[name]
			WHEN 'char' THEN (CASE ISNULL(c.max_length, 0) WHEN 0 THEN '' WHEN -1 THEN '(MAX)' ELSE '(' + convert(varchar(10), c.max_length) + ')' END)
			WHEN 'nchar' THEN (CASE ISNULL(c.max_length, 0) WHEN 0 THEN '' WHEN -1 THEN '(MAX)' ELSE '(' + convert(varchar(10), c.max_length/2) + ')' END)
			WHEN 'varchar' THEN (CASE ISNULL(c.max_length, 0) WHEN 0 THEN '' WHEN -1 THEN '(MAX)' ELSE '(' + convert(varchar(10), c.max_length) + ')' END)
			WHEN 'nvarchar' THEN (CASE ISNULL(c.max_length, 0) WHEN 0 THEN '' WHEN -1 THEN '(MAX)' ELSE '(' + convert(varchar(10), c.max_length/2) + ')' END)
			WHEN 'numeric' THEN (CASE ISNULL(c.[precision], 0) WHEN 0 THEN '' ELSE '(' + convert(varchar(10), c.[precision]) + ', ' + convert(varchar(10), c.[scale]) + ')' END)
			WHEN 'decimal' THEN (CASE ISNULL(c.[precision], 0) WHEN 0 THEN '' ELSE '(' + convert(varchar(10), c.[precision]) + ', ' + convert(varchar(10), c.[scale]) + ')' END)
			WHEN 'varbinary' THEN (CASE c.max_length WHEN -1 THEN '(max)' ELSE '(' + convert(varchar(10), c.max_length) + ')' END)
			ELSE ''
    END+
	CASE WHEN c.is_nullable = 0 THEN N' NOT NULL' ELSE N'' END 
As columnDef
from sys.table_types tt
inner join sys.columns c on c.object_id = tt.type_table_object_id
INNER JOIN sys.systypes AS ST  ON ST.xtype = c.system_type_id and ST.xusertype = c.system_type_id
Where tt.user_type_id = {type.DatabaseId};
";
                    cmd.CommandText = query;
                    using (DbDataReader dr = cmd.ExecuteReader())
                    {
                        var objectName = type.Name;
                        // Owner-qualified display name used for line counting and the description;
                        // the script itself brackets owner and name separately.
                        if (!type.Owner.Equals(""))
                        {
                            objectName = type.Owner + "." + type.Name;
                        }

                        List<string> columnDefinitions = new List<string>();

                        while (dr.Read())
                        {
                            columnDefinitions.Add(dr.GetString(0));
                        }

                        if(columnDefinitions.Count==0)
                            return null;

                        // Joined with a comma and newline, giving one column definition per line
                        // inside the parentheses.
                        var columns = String.Join(", \n", columnDefinitions);
                        string typeScript = $@"USE[{type.DatabaseName}]
GO

CREATE TYPE [{type.Owner}].[{type.Name}] AS TABLE 
(
{columns}
);
GO
";
                        // When no file is wanted, only EditSourceCode is filled, and the script is
                        // neither counted by AddLineOfCode nor stored through CreateSourceCode.
                        // Every extractor in this class has this early return.
                        if (!writeToFile)
                            return new VESourceCode() { EditSourceCode = typeScript };

                        // Records the script's lines under the display name before the source code
                        // object is created.
                        AddLineOfCode(typeScript, objectName);

                        soureCode = CreateSourceCode(typeScript, type);
                        soureCode.CreateDate = System.DateTime.Now;
                        soureCode.Description = $"SqlServer UserDefineTableType {objectName}";
                        soureCode.StorageTypeId = 1;
                    }
                }

                return soureCode;
            }
        }


        /// <summary>
        /// Catalog fallback for alias types: the query returns the whole script in one row, for
        /// example USE [db], GO, Create Type [dbo].[Phone] FROM [varchar](20) NOT NULL, GO. The
        /// self-join finds the base type among the built-in, non-sysname types with the same
        /// system_type_id, and table types are filtered out, so they yield no row and therefore
        /// null.
        /// </summary>
        private VESourceCode ExtractUserDefineDataType(VEDBGenericObject type, bool writeToFile = true)
        {
            VESourceCode soureCode = null;

            DbConnectionStringBuilder builder = GetConnectionStringBuilder();
            if (!string.IsNullOrEmpty(type.DatabaseName))
            {
                builder = GetConnectionStringBuilder(type.DatabaseName);
            }

            using (T connection = GetConnection(builder.ConnectionString))
            {
               

                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    var query = $@"Select 'USE '+QUOTENAME(DB_NAME(), '[')+ CHAR(13) +
'
GO

Create Type '+QUOTENAME(schema_name(userdefineTypes.schema_id))+'.'+ QUOTENAME(userdefineTypes.name)+ CHAR(13) +'
FROM ' + 
		QUOTENAME(systemTypes.[name], '[') + 
		CASE systemTypes.[name]
			WHEN 'char' THEN (CASE ISNULL(userdefineTypes.max_length, 0) WHEN 0 THEN '' WHEN -1 THEN '(MAX)' ELSE '(' + convert(varchar(10), userdefineTypes.max_length) + ')' END)
			WHEN 'nchar' THEN (CASE ISNULL(userdefineTypes.max_length, 0) WHEN 0 THEN '' WHEN -1 THEN '(MAX)' ELSE '(' + convert(varchar(10), userdefineTypes.max_length/2) + ')' END)
			WHEN 'varchar' THEN (CASE ISNULL(userdefineTypes.max_length, 0) WHEN 0 THEN '' WHEN -1 THEN '(MAX)' ELSE '(' + convert(varchar(10), userdefineTypes.max_length) + ')' END)
			WHEN 'nvarchar' THEN (CASE ISNULL(userdefineTypes.max_length, 0) WHEN 0 THEN '' WHEN -1 THEN '(MAX)' ELSE '(' + convert(varchar(10), userdefineTypes.max_length/2) + ')' END)
			WHEN 'numeric' THEN (CASE ISNULL(userdefineTypes.[precision], 0) WHEN 0 THEN '' ELSE '(' + convert(varchar(10), userdefineTypes.[precision]) + ', ' + convert(varchar(10), userdefineTypes.[scale]) + ')' END)
			WHEN 'decimal' THEN (CASE ISNULL(userdefineTypes.[precision], 0) WHEN 0 THEN '' ELSE '(' + convert(varchar(10), userdefineTypes.[precision]) + ', ' + convert(varchar(10), userdefineTypes.[scale]) + ')' END)
			WHEN 'varbinary' THEN (CASE userdefineTypes.max_length WHEN -1 THEN '(max)' ELSE '(' + convert(varchar(10), userdefineTypes.max_length) + ')' END)
			ELSE ''
    END + 
CASE WHEN userdefineTypes.is_nullable = 0 THEN N' NOT NULL' ELSE N'' END 
+ CHAR(13) +
'
GO
' As TypeScript
from sys.types userdefineTypes
Inner Join sys.types systemTypes on systemTypes.system_type_id = userdefineTypes.system_type_id and systemTypes.is_user_defined = 0 and systemTypes.name <> 'sysname'
--Inner Join sys.schemas sc on sc.schema_id = userdefineTypes.schema_id and sc.name ='dbo'
where userdefineTypes.is_user_defined=1 
and userdefineTypes.is_table_type <> 1
and userdefineTypes.user_type_id = {type.DatabaseId} ;";
                    cmd.CommandText = query;
                    using (DbDataReader dr = cmd.ExecuteReader())
                    {
                        var name = type.Name;
                        if (!type.Owner.Equals(""))
                        {
                            name = type.Owner + "." + type.Name;
                        }

                        var createScript = "";

                        while (dr.Read())
                        {
                            // Rows are concatenated; an empty result means the id matched no alias
                            // type.
                            createScript += dr.GetString(0);
                        }

                        if (string.IsNullOrEmpty(createScript))
                            return null;

                        if (!writeToFile)
                            return new VESourceCode() { EditSourceCode = createScript };

                        AddLineOfCode(createScript, name);

                        soureCode = CreateSourceCode(createScript, type);
                        soureCode.CreateDate = System.DateTime.Now;
                        soureCode.Description = $"SqlServer UserDefineDataType {name}";
                        soureCode.StorageTypeId = 1;
                    }
                }

                return soureCode;
            }
        }

        /// <summary>
        /// Tries SMO, then rebuilds the definition from syscomments. Long definitions are stored
        /// there as several rows numbered by colid, so concatenating them in that order restores
        /// the original text. There is no empty check here, so an id without rows yields a source
        /// code with an empty script.
        /// </summary>
        private VESourceCode ExtractView(VEDBGenericObject view, bool writeToFile = true)
        {
            VESourceCode soureCode = null;

            soureCode = ExtractBySMO(view, writeToFile);

            if (soureCode != null)
                return soureCode;

            DbConnectionStringBuilder builder = GetConnectionStringBuilder();
            if (!string.IsNullOrEmpty(view.DatabaseName))
            {
                builder = GetConnectionStringBuilder(view.DatabaseName);
            }

            using (T connection = GetConnection(builder.ConnectionString))
            {
                

                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    // The integer id is written inside a quoted literal; SQL Server converts it
                    // when comparing with the numeric id column.
                    cmd.CommandText = string.Format("select text from syscomments where id ='{0}' order by colid", view.DatabaseId);

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        var name = view.Name;
                        if (!view.Owner.Equals(""))
                        {
                            name = view.Owner + "." + view.Name;
                        }

                        var createScript = "";

                        while (dr.Read())
                        {
                            createScript += dr.GetString(0);
                        }

                        if (!writeToFile)
                            return new VESourceCode() { EditSourceCode = createScript };

                        AddLineOfCode(createScript, name);

                        soureCode = CreateSourceCode(createScript, view);
                        soureCode.CreateDate = System.DateTime.Now;
                        soureCode.Description = string.Format("SqlServer View {0}", name);
                        soureCode.StorageTypeId = 1;
                    }
                }

                return soureCode;
            }
        }

        /// <summary>
        /// Same SMO-then-syscomments sequence as ExtractView, labelled as a trigger.
        /// </summary>
        private VESourceCode ExtractTrigger(VEDBGenericObject trigger, bool writeToFile = true)
        {
            VESourceCode soureCode = null;

            soureCode = ExtractBySMO(trigger, writeToFile);

            if (soureCode != null)
                return soureCode;

            DbConnectionStringBuilder builder = GetConnectionStringBuilder();
            if (!string.IsNullOrEmpty(trigger.DatabaseName))
            {
                builder = GetConnectionStringBuilder(trigger.DatabaseName);
            }

            using (T connection = GetConnection(builder.ConnectionString))
            {
                
                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = string.Format("select text from syscomments where id ='{0}' order by colid", trigger.DatabaseId);

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        var name = trigger.Name;
                        if (!trigger.Owner.Equals(""))
                        {
                            name = trigger.Owner + "." + trigger.Name;
                        }

                        var createScript = "";

                        while (dr.Read())
                        {
                            createScript += dr.GetString(0);
                        }

                        if (!writeToFile)
                            return new VESourceCode() { EditSourceCode = createScript };

                        AddLineOfCode(createScript, name);

                        soureCode = CreateSourceCode(createScript, trigger);
                        soureCode.CreateDate = System.DateTime.Now;
                        soureCode.Description = string.Format("SqlServer Trigger {0}", name);
                        soureCode.StorageTypeId = 1;
                    }
                }

                return soureCode;
            }
        }

        /// <summary>
        /// Same SMO-then-syscomments sequence as ExtractView, labelled as a procedure.
        /// </summary>
        private VESourceCode ExtractProcedure(VEDBGenericObject procedure, bool writeToFile = true)
        {
            VESourceCode soureCode = null;

            soureCode = ExtractBySMO(procedure, writeToFile);

            if (soureCode != null)
                return soureCode;

            DbConnectionStringBuilder builder = GetConnectionStringBuilder();
            if (!string.IsNullOrEmpty(procedure.DatabaseName))
            {
                builder = GetConnectionStringBuilder(procedure.DatabaseName);
            }

            using (T connection = GetConnection(builder.ConnectionString))
            {
                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = string.Format("select text from syscomments where id ='{0}' order by colid", procedure.DatabaseId);

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        var name = procedure.Name;
                        if (!procedure.Owner.Equals(""))
                        {
                            name = procedure.Owner + "." + procedure.Name;
                        }

                        var createScript = "";

                        while (dr.Read())
                        {
                            createScript += dr.GetString(0);
                        }

                        if (!writeToFile)
                            return new VESourceCode() { EditSourceCode = createScript };

                        AddLineOfCode(createScript, name);

                        soureCode = CreateSourceCode(createScript, procedure);
                        soureCode.CreateDate = System.DateTime.Now;
                        soureCode.Description = string.Format("SqlServer Procedure {0}", name);
                        soureCode.StorageTypeId = 1;
                    }
                }

                return soureCode;
            }
        }

        /// <summary>
        /// Scripts a table through SMO when possible and adds its size and row count. Otherwise
        /// CREATE TABLE is built by hand: a COUNT(1) row count, the columns from
        /// INFORMATION_SCHEMA.COLUMNS, then primary key or unique constraints and foreign keys from
        /// their own connections, then extended properties, and finally the size metadata.
        /// </summary>
        private VESourceCode ExtractTable(VEDBGenericObject table, bool writeToFile = true)
        {
            VESourceCode soureCode = null;

            soureCode = ExtractBySMO(table, writeToFile);

            if (soureCode != null)
            {
                // The SMO script gets the same catalog row count and size metadata as the
                // hand-built one.
                ExtractAndAddTableSizeandRowCount(soureCode, table);
                return soureCode;
            }

            DbConnectionStringBuilder builder = GetConnectionStringBuilder();
            if (!string.IsNullOrEmpty(table.DatabaseName))
            {
                builder = GetConnectionStringBuilder(table.DatabaseName);
            }
            using(T connection = GetConnection(builder.ConnectionString))
            {
                
                connection.Open();
                // Stays 0 when counting fails; 0 also means no row-count metadata is set from this
                // count below.
                int rowCount = 0;
                #region Table Row Count
                try
                {
                    using (DbCommand cmd = GetCommand(connection))
                    {

                        // Bracket-quotes schema and name and doubles any closing bracket, so a
                        // name like a]b becomes [a]]b] and stays one identifier.
                        string objectName = QuoteSqlIdentifier(table.Name);
                        if (!string.IsNullOrEmpty(table.Owner))
                        {
                            objectName = QuoteSqlIdentifier(table.Owner) + "." + QuoteSqlIdentifier(table.Name);
                        }
                        cmd.CommandText = $"SELECT COUNT(1) FROM {objectName}";
                        using (DbDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                var value = dr[0];
                                // The count arrives boxed; parsing its text keeps this independent
                                // of the integer type the provider returns.
                                if (value != null)
                                    int.TryParse(value.ToString(), out rowCount);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed count is traced but does not stop the script from being built.
                    VETraceHelper.WriteException(ex);
                }
                #endregion

                // A second command on the same connection; the count reader is already disposed.
                using (DbCommand cmd = GetCommand(connection))
                {

                    var name = table.Name;
                    if (!table.Owner.Equals(""))
                    {
                        // With an owner the name becomes [owner].[table]; without one the bare
                        // table name is used, both in CREATE TABLE and in the description.
                        name = "[" + table.Owner + "].[" + table.Name + "]";                       
                    }

                    // Quotes in the table name and schema are doubled before they go into the
                    // string literals.
                    cmd.CommandText = string.Format("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME = '{0}' and TABLE_SCHEMA='{1}')", EscapeSqlLiteral(table.Name), EscapeSqlLiteral(table.Owner));
                    string createScript = string.Empty;

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {
                        createScript = "";
                        // Empty before the first column and a comma afterward, so every later
                        // column, and each constraint block, starts with a comma and a newline.
                        string delim = "";

                        // The opening line and parenthesis are written before any column is read.
                        createScript = string.Format("CREATE TABLE {0}\n", name);

                        createScript += "(";

                       
                        while (dr.Read())
                        {
                            createScript = createScript + delim + "\n";

                            string columnName = dr["COLUMN_NAME"].ToString();
                            columnName = "[" + columnName + "]";
                            string type = dr["DATA_TYPE"].ToString();

                            string length = dr["CHARACTER_MAXIMUM_LENGTH"].ToString();
                            createScript = createScript + "\t" + columnName + "\t" + type;

                            // Size suffix rules traced on examples: varchar with length 50 gives
                            // (50); nvarchar(max) reports -1 and gives (MAX); int reports no
                            // length and falls through to the next tests; a type in the exclusion
                            // list gets no length suffix even when one is reported.
                            if (!string.IsNullOrEmpty(length) && !table_colmuns_Dont_support_precision.Contains(type.ToLower()))
                            {
                                if (length.Equals("-1"))
                                {
                                    createScript += "(MAX)";
                                }
                                else if (!string.IsNullOrWhiteSpace(length))
                                {
                                    createScript = createScript + "(" + length + ")";
                                }
                            }
                            else if (type.Equals("decimal", StringComparison.OrdinalIgnoreCase) || type.Equals("numeric", StringComparison.OrdinalIgnoreCase))
                            {
                                // decimal or numeric is rebuilt from NUMERIC_PRECISION and
                                // NUMERIC_SCALE, so precision 18 and scale 2 give (18,2).
                                createScript = createScript + "(" + dr["NUMERIC_PRECISION"].ToString() + "," + dr["NUMERIC_SCALE"].ToString() + ")";
                            }
                            else if (type.Equals("datetime2", StringComparison.OrdinalIgnoreCase) || type.Equals("time", StringComparison.OrdinalIgnoreCase) || type.Equals("datetimeoffset", StringComparison.OrdinalIgnoreCase))
                            {
                                // Fractional-second precision, so a datetime2 column with
                                // precision 7 gives datetime2(7).
                                createScript = createScript + "(" + dr["DATETIME_PRECISION"].ToString() + ")";
                            }

                            // INFORMATION_SCHEMA reports YES or NO; only NO adds the keyword, and
                            // nullable columns get none.
                            if (dr["IS_NULLABLE"].ToString() == "NO")
                                createScript += " NOT NULL";

                            // From here on every piece appended is preceded by a comma.
                            delim = ",";
                        }

                        // Runs on its own connection with the same connection string, while the
                        // columns reader on this connection is still open.
                        string primaryKeyInformation = ExtractPrimaryKeyInformation(table, builder.ConnectionString);

                        if (!string.IsNullOrEmpty(primaryKeyInformation))
                        {
                            // The comma appears only when at least one column set delim; with no
                            // columns the key block follows the opening parenthesis directly.
                            createScript = createScript + delim + "\n";
                            createScript += primaryKeyInformation;
                           
                        }
                        
                        // Foreign keys are looked up the same way, on another separate connection.
                        string foreignKeyInformation = ExtractForeignKeyInformation(table, builder.ConnectionString);

                        if (!string.IsNullOrEmpty(foreignKeyInformation))
                        {
                            createScript = createScript + delim + "\n";    
                                                    
                            createScript += foreignKeyInformation;
                        }
                        
                        // Closes the column list opened after CREATE TABLE.
                        createScript += "\n)";
                    }

                    if (string.IsNullOrEmpty(createScript))
                    {
                        throw new InvalidOperationException(string.Format("Failed to extract information for the object {0}", name));
                    }            
                               
                    // Batch separator so the extended property statements below run in batches of
                    // their own.
                    createScript += "\nGO \n";

                    string extendedPropertiesScript = string.Empty;

                    // The command is reused after the columns reader has been disposed; each
                    // helper overwrites CommandText. Table-level properties come first, then
                    // column-level ones.
                    extendedPropertiesScript += ExtractExtendedPropertiesOfTables(table, cmd);

                    extendedPropertiesScript += ExtractExtendedPropertiesOfColumns(table, cmd);

                    if (!string.IsNullOrEmpty(extendedPropertiesScript))
                        createScript += extendedPropertiesScript;

                    // Returns before the row count and size metadata are attached.
                    if (!writeToFile)
                        return new VESourceCode() { EditSourceCode = createScript };

                    AddLineOfCode(createScript, name);

                    soureCode = CreateSourceCode(createScript, table);
                    soureCode.Description = string.Format("SqlServer Table {0}", name);
                    soureCode.StorageTypeId = 1;

                    // The COUNT(1) result is stored only when positive.
                    if (rowCount > 0)
                    {
                        soureCode.SetMetadata(VEAttributeType.DB_Object_RowCount, rowCount);
                    }

                    // Adds the catalog row count and size in MB, as the SMO path does.
                    ExtractAndAddTableSizeandRowCount(soureCode, table);

                    return soureCode;
                }
            }

        }

        /// <summary>
        /// Doubles single quotes for use inside a T-SQL string literal, so it's becomes it''s. Null
        /// is returned unchanged, and string formatting renders it as nothing.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket inside it; null becomes [].
        /// </summary>
        private static string QuoteSqlIdentifier(string value)
        {
            return "[" + (value ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Builds one CONSTRAINT clause per primary key or unique constraint of the table with a
        /// server-side batch. An outer cursor walks the matching indexes, an inner cursor collects
        /// their columns in key order, and each finished clause goes into a table variable that the
        /// final SELECT returns. Rows are joined with ' , ' and a newline; errors are traced and an
        /// empty string returned, so the table script simply lacks the block.
        /// </summary>
        private string ExtractPrimaryKeyInformation(VEDBGenericObject table, string connectionString)
        {
            string primaryKeyInformation = string.Empty;
            try
            {
                using (T connection = GetConnection(connectionString))
                {

                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {

                        // Column lists end in ', ' and are cut with LEN, which ignores trailing
                        // spaces: 'Id ASC, ' has LEN 7, so the substring of length 6 leaves 'Id
                        // ASC'. A clustered primary key PK_T on Id therefore becomes CONSTRAINT
                        // [PK_T] PRIMARY KEY CLUSTERED(Id ASC) followed by a carriage return, WITH
                        // (options) and ON [filegroup].
                        cmd.CommandText = @$"DECLARE @ResultTable TABLE (queryData varchar(MAX))
declare @SchemaName varchar(100)
declare @TableName varchar(256)
declare @IndexName varchar(256)
declare @ColumnName varchar(100)
declare @is_unique_constraint varchar(100)
declare @IndexTypeDesc varchar(100)
declare @FileGroupName varchar(100)
declare @is_disabled varchar(100)
declare @IndexOptions varchar(max)
declare @IndexColumnId int
declare @IsDescendingKey int 
declare @IsIncludedColumn int
declare @TSQLScripCreationIndex varchar(max)
declare @TSQLScripDisableIndex varchar(max)
declare @is_primary_key varchar(100)

declare CursorIndex cursor for
 select schema_name(t.schema_id) [schema_name], t.name, ix.name,
 case when ix.is_unique_constraint = 1 then ' UNIQUE ' else '' END 
    ,case when ix.is_primary_key = 1 then ' PRIMARY KEY ' else '' END 
 , ix.type_desc,
  case when ix.is_padded=1 then 'PAD_INDEX = ON, ' else 'PAD_INDEX = OFF, ' end
 + case when ix.allow_page_locks=1 then 'ALLOW_PAGE_LOCKS = ON, ' else 'ALLOW_PAGE_LOCKS = OFF, ' end
 + case when ix.allow_row_locks=1 then  'ALLOW_ROW_LOCKS = ON, ' else 'ALLOW_ROW_LOCKS = OFF, ' end
 + case when INDEXPROPERTY(t.object_id, ix.name, 'IsStatistics') = 1 then 'STATISTICS_NORECOMPUTE = ON, ' else 'STATISTICS_NORECOMPUTE = OFF, ' end
 + case when ix.ignore_dup_key=1 then 'IGNORE_DUP_KEY = ON, ' else 'IGNORE_DUP_KEY = OFF ' end AS IndexOptions
 , FILEGROUP_NAME(ix.data_space_id) FileGroupName
 from sys.tables t 
 inner join sys.indexes ix on t.object_id=ix.object_id
 where ix.type>0 and  (ix.is_primary_key=1 or ix.is_unique_constraint=1) --and schema_name(tb.schema_id)= @SchemaName and tb.name=@TableName
 and t.is_ms_shipped=0 
 and t.name<>'sysdiagrams'
 and t.name = '{EscapeSqlLiteral(table.Name)}'
 and schema_name(t.schema_id) = '{EscapeSqlLiteral(table.Owner)}'
 order by schema_name(t.schema_id), t.name, ix.name
open CursorIndex
fetch next from CursorIndex into  @SchemaName, @TableName, @IndexName, @is_unique_constraint, @is_primary_key, @IndexTypeDesc, @IndexOptions, @FileGroupName
while (@@fetch_status=0)
begin
 declare @IndexColumns varchar(max)
 declare @IncludedColumns varchar(max)
 set @IndexColumns=''
 set @IncludedColumns=''
 declare CursorIndexColumn cursor for 
 select col.name, ixc.is_descending_key, ixc.is_included_column
 from sys.tables tb 
 inner join sys.indexes ix on tb.object_id=ix.object_id
 inner join sys.index_columns ixc on ix.object_id=ixc.object_id and ix.index_id= ixc.index_id
 inner join sys.columns col on ixc.object_id =col.object_id  and ixc.column_id=col.column_id
 where ix.type>0 and (ix.is_primary_key=1 or ix.is_unique_constraint=1)
 and schema_name(tb.schema_id)=@SchemaName and tb.name=@TableName and ix.name=@IndexName
 order by ixc.key_ordinal
 open CursorIndexColumn 
 fetch next from CursorIndexColumn into  @ColumnName, @IsDescendingKey, @IsIncludedColumn
 while (@@fetch_status=0)
 begin
  if @IsIncludedColumn=0 
    set @IndexColumns=@IndexColumns + @ColumnName  + case when @IsDescendingKey=1  then ' DESC, ' else  ' ASC, ' end
  else 
   set @IncludedColumns=@IncludedColumns  + @ColumnName  +', ' 
     
  fetch next from CursorIndexColumn into @ColumnName, @IsDescendingKey, @IsIncludedColumn
 end
 close CursorIndexColumn
 deallocate CursorIndexColumn
 set @IndexColumns = substring(@IndexColumns, 1, len(@IndexColumns)-1)
 set @IncludedColumns = case when len(@IncludedColumns) >0 then substring(@IncludedColumns, 1, len(@IncludedColumns)-1) else '' end
--  print @IndexColumns
--  print @IncludedColumns

set @TSQLScripCreationIndex =''
set @TSQLScripDisableIndex =''
Insert Into @ResultTable Values('CONSTRAINT ' +  QUOTENAME(@IndexName) + @is_unique_constraint + @is_primary_key + +@IndexTypeDesc +  '('+@IndexColumns+') '+ 
 case when len(@IncludedColumns)>0 then CHAR(13) +'INCLUDE (' + @IncludedColumns+ ')' else '' end + CHAR(13)+'WITH (' + @IndexOptions+ ') ON ' + QUOTENAME(@FileGroupName))  

--print @TSQLScripCreationIndex
--print @TSQLScripDisableIndex

fetch next from CursorIndex into  @SchemaName, @TableName, @IndexName, @is_unique_constraint, @is_primary_key, @IndexTypeDesc, @IndexOptions, @FileGroupName

end
close CursorIndex
deallocate CursorIndex
Select * 
From @ResultTable
";

                        using (DbDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                // The first row starts the text; later rows are appended after ' ,
                                // ' and a newline.
                                if (string.IsNullOrEmpty(primaryKeyInformation))
                                {
                                    primaryKeyInformation = dr.GetString(0);
                                    continue;
                                }
                                else
                                {
                                    primaryKeyInformation += " , \n";
                                    primaryKeyInformation += dr.GetString(0);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are traced and the text gathered so far, usually empty, is returned.
                VETraceHelper.WriteException(ex);
            }
            return primaryKeyInformation;
        }

        /// <summary>
        /// Builds one CONSTRAINT ... FOREIGN KEY ... REFERENCES clause per foreign key whose parent
        /// is this table, in the same cursor-and-table-variable style, and joins the rows like
        /// ExtractPrimaryKeyInformation. ExtractTableBySMO also calls it when SMO scripting leaves
        /// no constraint text.
        /// </summary>
        private string ExtractForeignKeyInformation(VEDBGenericObject table, string connectionString)
        {
            string foreignKeyInformation = string.Empty;
            try
            {
                using (T connection = GetConnection(connectionString))
                {

                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {

                        // Column names are collected as ', [A], [B]'; the substring from position
                        // 2 and ltrim leave '[A], [B]'. A two-column key then reads CONSTRAINT
                        // [FK] FOREIGN KEY([A], [B]) REFERENCES [dbo].[Parent] ([X], [Y]).
                        cmd.CommandText = @$"DECLARE @ResultTable TABLE (queryData varchar(MAX))
declare @ForeignKeyID int
declare @ForeignKeyName varchar(4000)
declare @ParentTableName varchar(4000)
declare @ParentColumn varchar(4000)
declare @ReferencedTable varchar(4000)
declare @ReferencedColumn varchar(4000)
declare @StrParentColumn varchar(max)
declare @StrReferencedColumn varchar(max)
declare @ParentTableSchema varchar(4000)
declare @ReferencedTableSchema varchar(4000)
declare @TSQLCreationFK varchar(max)
declare CursorFK cursor for select fk.object_id--, name, object_name( parent_object_id) 
from sys.foreign_keys fk
inner join sys.tables t on t.object_id=fk.parent_object_id 
where schema_name(t.schema_id) = '{EscapeSqlLiteral(table.Owner)}'
and t.name = '{EscapeSqlLiteral(table.Name)}'
open CursorFK
fetch next from CursorFK into @ForeignKeyID
while (@@FETCH_STATUS=0)
begin
 set @StrParentColumn=''
 set @StrReferencedColumn=''
 declare CursorFKDetails cursor for
  select  fk.name ForeignKeyName, schema_name(t1.schema_id) ParentTableSchema,
  object_name(fkc.parent_object_id) ParentTable, c1.name ParentColumn,schema_name(t2.schema_id) ReferencedTableSchema,
   object_name(fkc.referenced_object_id) ReferencedTable,c2.name ReferencedColumn
  from --sys.tables t inner join 
  sys.foreign_keys fk 
  inner join sys.foreign_key_columns fkc on fk.object_id=fkc.constraint_object_id
  inner join sys.columns c1 on c1.object_id=fkc.parent_object_id and c1.column_id=fkc.parent_column_id 
  inner join sys.columns c2 on c2.object_id=fkc.referenced_object_id and c2.column_id=fkc.referenced_column_id 
  inner join sys.tables t1 on t1.object_id=fkc.parent_object_id 
  inner join sys.tables t2 on t2.object_id=fkc.referenced_object_id 
  where fk.object_id=@ForeignKeyID
  
 open CursorFKDetails
 fetch next from CursorFKDetails into  @ForeignKeyName, @ParentTableSchema, @ParentTableName, @ParentColumn, @ReferencedTableSchema, @ReferencedTable, @ReferencedColumn
 while (@@FETCH_STATUS=0)
 begin    
  set @StrParentColumn=@StrParentColumn + ', ' + quotename(@ParentColumn)
  set @StrReferencedColumn=@StrReferencedColumn + ', ' + quotename(@ReferencedColumn)
  
     fetch next from CursorFKDetails into  @ForeignKeyName, @ParentTableSchema, @ParentTableName, @ParentColumn, @ReferencedTableSchema, @ReferencedTable, @ReferencedColumn
 end
 close CursorFKDetails
 deallocate CursorFKDetails

 set @StrParentColumn=substring(@StrParentColumn,2,len(@StrParentColumn)-1)
 set @StrReferencedColumn=substring(@StrReferencedColumn,2,len(@StrReferencedColumn)-1)
 Insert Into @ResultTable Values( 'CONSTRAINT '+quotename(@ForeignKeyName)
 + ' FOREIGN KEY('+ltrim(@StrParentColumn)+') '+ char(13) +'REFERENCES '+quotename(@ReferencedTableSchema)+'.'+quotename(@ReferencedTable)+' ('+ltrim(@StrReferencedColumn)+') ' + char(13))
 
 --print @TSQLCreationFK

fetch next from CursorFK into @ForeignKeyID 
end
close CursorFK
deallocate CursorFK
Select * 
From @ResultTable
";

                        using (DbDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                // The first row starts the text; later rows follow after ' , ' and
                                // a newline, matching the primary key block.
                                if (string.IsNullOrEmpty(foreignKeyInformation))
                                {
                                    foreignKeyInformation = dr.GetString(0);
                                    continue;
                                }
                                else
                                {
                                    foreignKeyInformation += " , \n";
                                    foreignKeyInformation += dr.GetString(0);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return foreignKeyInformation;
        }

        /// <summary>
        /// Appends one sp_addextendedproperty batch per column-level property of the table, using
        /// the caller's command. Class 1 with minor_id equal to the column id selects column
        /// properties. Empty values, including NULL, which ToString turns into an empty string, are
        /// skipped; errors are traced and the text built so far is returned.
        /// </summary>
        private static string ExtractExtendedPropertiesOfColumns(VEDBGenericObject table, DbCommand cmd)
        {
            string extendedPropertyScript = string.Empty;
            try
            { 

                cmd.CommandText = $@"SELECT
   SCHEMA_NAME(tbl.schema_id) AS SchemaName,	
   tbl.name AS TableName, 
   cols.name AS ColumnName,
   p.name AS ExtendedPropertyName,
   CAST(p.value AS sql_variant) AS ExtendedPropertyValue
FROM
   sys.tables AS tbl
   INNER JOIN sys.all_columns AS cols ON cols.object_id=tbl.object_id
   INNER JOIN sys.extended_properties AS p ON p.major_id=tbl.object_id AND p.minor_id=cols.column_id AND p.class=1
WHERE
   SCHEMA_NAME(tbl.schema_id)='{EscapeSqlLiteral(table.Owner)}'
   and tbl.name='{EscapeSqlLiteral(table.Name)}' ";

                using (DbDataReader dr = cmd.ExecuteReader())
                {

                    while (dr.Read())
                    {
                        string schemaName = dr["SchemaName"].ToString();

                        string tableName = dr["TableName"].ToString();

                        string columnName = dr["ColumnName"].ToString();

                        string extendedPropertyName = dr["ExtendedPropertyName"].ToString();

                        string extendedPropertyValue = dr["ExtendedPropertyValue"].ToString();

                        // The value is escaped here and inserted as it is, while the names are
                        // escaped through EscapeSqlLiteral in the format call, so each part is
                        // escaped exactly once.
                        if (extendedPropertyValue.Contains("'"))
                        {
                            extendedPropertyValue =  extendedPropertyValue.Replace("'", "''");
                        }

                        if (!string.IsNullOrEmpty(extendedPropertyValue))
                        {
                            // Each statement names schema, table and column as the three levels
                            // and ends with its own GO.
                            string extendedPropertyQuery = "\nEXEC sys.sp_addextendedproperty @name=N'{0}', @value=N'{1}' , @level0type=N'SCHEMA',@level0name=N'{2}', @level1type=N'TABLE',@level1name=N'{3}', @level2type=N'COLUMN',@level2name=N'{4}'\nGO \n";
                            string extendedPopertycreateQuery = string.Format(extendedPropertyQuery, EscapeSqlLiteral(extendedPropertyName), extendedPropertyValue, EscapeSqlLiteral(schemaName), EscapeSqlLiteral(tableName), EscapeSqlLiteral(columnName));
                            extendedPropertyScript += extendedPopertycreateQuery;
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return extendedPropertyScript;
        }

        /// <summary>
        /// Same as the column version but for the table itself, where minor_id 0 marks a
        /// table-level property.
        /// </summary>
        private static string ExtractExtendedPropertiesOfTables(VEDBGenericObject table, DbCommand cmd)
        {
            string extendedPropertyScript = string.Empty;
            try
            {

                cmd.CommandText = $@"SELECT
   SCHEMA_NAME(tbl.schema_id) AS SchemaName,	
   tbl.name AS TableName, 
   p.name AS ExtendedPropertyName,
   CAST(p.value AS sql_variant) AS ExtendedPropertyValue
FROM
   sys.tables AS tbl
   INNER JOIN sys.extended_properties AS p ON p.major_id=tbl.object_id AND p.minor_id=0 AND p.class=1
WHERE
   SCHEMA_NAME(tbl.schema_id)='{EscapeSqlLiteral(table.Owner)}'
   and tbl.name='{EscapeSqlLiteral(table.Name)}' ";

                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        string schemaName = dr["SchemaName"].ToString();

                        string tableName = dr["TableName"].ToString();

                        string extendedPropertyName = dr["ExtendedPropertyName"].ToString();

                        string extendedPropertyValue = dr["ExtendedPropertyValue"].ToString();

                        if (extendedPropertyValue.Contains("'"))
                        {
                            extendedPropertyValue = extendedPropertyValue.Replace("'", "''");
                        }

                        if (!string.IsNullOrEmpty(extendedPropertyValue))
                        {
                            // Two levels only, schema and table, since the property belongs to the
                            // table as a whole.
                            string extendedPropertyQuery = "\nEXEC sys.sp_addextendedproperty @name=N'{0}', @value=N'{1}' , @level0type=N'SCHEMA',@level0name=N'{2}', @level1type=N'TABLE',@level1name=N'{3}' \nGO \n";
                            string extendedPopertycreateQuery = string.Format(extendedPropertyQuery, EscapeSqlLiteral(extendedPropertyName), extendedPropertyValue, EscapeSqlLiteral(schemaName), EscapeSqlLiteral(tableName));
                            extendedPropertyScript += extendedPopertycreateQuery;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return extendedPropertyScript;
        }

        /// <summary>
        /// Adds the catalog row count and the allocated size in MB to the source code's metadata.
        /// Size is the page total divided by 128, because pages are 8 KB: 640 pages give 5.00. Each
        /// returned row adds both entries; failures are traced, not thrown.
        /// </summary>
        private void ExtractAndAddTableSizeandRowCount(VESourceCode sourceCode, VEDBGenericObject table)
        {
            try
            {
                // The object's own database when known, otherwise the default one.
                DbConnectionStringBuilder builder = GetConnectionStringBuilder();
                if (!string.IsNullOrEmpty(table.DatabaseName))
                {
                    builder = GetConnectionStringBuilder(table.DatabaseName);
                }

                using (T connection = GetConnection(builder.ConnectionString))
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        // Allocation units of all indexes of the table are summed per schema,
                        // table and row count group.
                        cmd.CommandText = $@"SELECT
                                                            s.Name AS SchemaName,
                                                            t.Name AS TableName,
                                                            p.rows AS RowCounts,
                                                            CAST(ROUND((SUM(a.total_pages) / 128.00), 2) AS NUMERIC(36, 2)) AS Total_MB
                                                            FROM sys.tables t
                                                            INNER JOIN sys.indexes i ON t.OBJECT_ID = i.object_id
                                                            INNER JOIN sys.partitions p ON i.object_id = p.OBJECT_ID AND i.index_id = p.index_id
                                                            INNER JOIN sys.allocation_units a ON p.partition_id = a.container_id
                                                            INNER JOIN sys.schemas s ON t.schema_id = s.schema_id
                                                            Where s.name = '{EscapeSqlLiteral(table.Owner)}' and t.name = '{EscapeSqlLiteral(table.Name)}'
                                                            GROUP BY t.Name, s.Name, p.Rows
                                                            ORDER BY t.Name";
                        using (DbDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                string rowCount = dr["RowCounts"].ToString();
                                string totalSize = dr["Total_MB"].ToString();
                                sourceCode.Metadata.Add(VEAttributeType.DB_Object_RowCount, rowCount);
                                sourceCode.Metadata.Add(VEAttributeType.DB_Object_TableSize, totalSize);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same SMO-then-syscomments sequence as ExtractView, labelled as a function.
        /// </summary>
        private VESourceCode ExtractFunction(VEDBGenericObject function, bool writeToFile = true)
        {
            VESourceCode soureCode = null;

            soureCode = ExtractBySMO(function, writeToFile);

            if (soureCode != null)
                return soureCode;

            DbConnectionStringBuilder builder = GetConnectionStringBuilder();
            if (!string.IsNullOrEmpty(function.DatabaseName))
            {
                builder = GetConnectionStringBuilder(function.DatabaseName);
            }

            using (T connection = GetConnection(builder.ConnectionString))
            {
                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = string.Format("select text from syscomments where id ='{0}' order by colid", function.DatabaseId);

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        var name = function.Name;
                        if (!function.Owner.Equals(""))
                        {
                            name = function.Owner + "." + function.Name;
                        }

                        var createScript = "";

                        while (dr.Read())
                        {
                            createScript += dr.GetString(0);
                        }

                        if (!writeToFile)
                            return new VESourceCode() { EditSourceCode = createScript };

                        AddLineOfCode(createScript, name);

                        soureCode = CreateSourceCode(createScript, function);
                        soureCode.CreateDate = System.DateTime.Now;
                        soureCode.Description = string.Format("SqlServer Function {0}", name);
                        soureCode.StorageTypeId = 1;
                    }
                }

                return soureCode;
            }
        }

        /// <summary>
        /// Tries SMO, then builds CREATE SEQUENCE from sys.sequences: [schema].[name] AS [type],
        /// START WITH, INCREMENT BY, MINVALUE and MAXVALUE, then CYCLE when set and CACHE or NO
        /// CACHE. The filter uses the object id stored at listing time.
        /// </summary>
        private VESourceCode ExtractSequence(VEDBGenericObject sequence, bool writeToFile = true)
        {
            VESourceCode soureCode = null;

            soureCode = ExtractBySMO(sequence, writeToFile);

            if (soureCode != null)
                return soureCode;

            string query = $@"SELECT 'CREATE SEQUENCE ' + QUOTENAME(SCHEMA_NAME(SCHEMA_ID)) + '.' + QUOTENAME(NAME) + ' AS ' + QUOTENAME(TYPE_NAME(system_type_id)) +
                            ' START WITH ' + CONVERT(VARCHAR, start_value) + ' INCREMENT BY ' + CONVERT(VARCHAR, increment) + ' MINVALUE ' + CONVERT(VARCHAR, minimum_value) + ' MAXVALUE ' + CONVERT(VARCHAR, maximum_value )
                            + CASE is_cycling when 1 then ' CYCLE' ELSE '' END + CASE is_cached WHEN 1 THEN ' CACHE ' ELSE ' NO CACHE ' END from sys.sequences
                             WHERE object_id={sequence.DatabaseId}";

            DbConnectionStringBuilder builder = GetConnectionStringBuilder();
            if (!string.IsNullOrEmpty(sequence.DatabaseName))
            {
                builder = GetConnectionStringBuilder(sequence.DatabaseName);
            }

            using (T connection = GetConnection(builder.ConnectionString))
            {
                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = query;

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        var name = sequence.Name;
                        if (!sequence.Owner.Equals(""))
                        {
                            name = sequence.Owner + "." + sequence.Name;
                        }

                        var createScript = "";

                        while (dr.Read())
                        {
                            createScript += dr.GetString(0);
                        }

                        if (!writeToFile)
                            return new VESourceCode() { EditSourceCode = createScript };

                        AddLineOfCode(createScript, name);

                        soureCode = CreateSourceCode(createScript, sequence);
                        soureCode.CreateDate = System.DateTime.Now;
                        soureCode.Description = string.Format("SqlServer Sequence {0}", name);
                        soureCode.StorageTypeId = 1;
                    }
                }

                return soureCode;
            }
        }

        /// <summary>
        /// Tries SMO, then builds CREATE SYNONYM [schema].[name] FOR base_object_name from
        /// sys.synonyms, using the base name text as the catalog stores it.
        /// </summary>
        private VESourceCode ExtractSynonym(VEDBGenericObject synonym, bool writeToFile = true)
        {
            VESourceCode soureCode = null;

            soureCode = ExtractBySMO(synonym, writeToFile);

            if (soureCode != null)
                return soureCode;

            string query = $@" SELECT 'CREATE SYNONYM ' + QUOTENAME(SCHEMA_NAME(SCHEMA_ID)) + '.' + QUOTENAME(NAME) + ' FOR ' + base_object_name + ''
                               FROM sys.synonyms WHERE object_id={synonym.DatabaseId}";

            DbConnectionStringBuilder builder = GetConnectionStringBuilder();
            if (!string.IsNullOrEmpty(synonym.DatabaseName))
            {
                builder = GetConnectionStringBuilder(synonym.DatabaseName);
            }

            using (T connection = GetConnection(builder.ConnectionString))
            {
                connection.Open();

                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = query;

                    using (DbDataReader dr = cmd.ExecuteReader())
                    {

                        var name = synonym.Name;
                        if (!synonym.Owner.Equals(""))
                        {
                            name = synonym.Owner + "." + synonym.Name;
                        }

                        var createScript = "";

                        while (dr.Read())
                        {
                            createScript += dr.GetString(0);
                        }

                        if (!writeToFile)
                            return new VESourceCode() { EditSourceCode = createScript };

                        AddLineOfCode(createScript, name);

                        soureCode = CreateSourceCode(createScript, synonym);
                        soureCode.CreateDate = System.DateTime.Now;
                        soureCode.Description = string.Format("SqlServer Synonym {0}", name);
                        soureCode.StorageTypeId = 1;
                    }
                }

                return soureCode;
            }
        }

        /// <summary>
        /// Routes to the SMO scripter for the kind. Any exception raised while connecting, locating
        /// or scripting is traced with the object name and turned into null, which is the signal
        /// for each caller to try its catalog fallback. Kinds without a case also return null.
        /// </summary>
        private VESourceCode ExtractBySMO(VEDBGenericObject obj, bool writeToFile = true)
        {
            try
            {
                switch (obj.DbType)
                {

                    case DatabaseObjectType.Table:
                        return ExtractTableBySMO(obj, writeToFile);

                    case DatabaseObjectType.Procedure:
                        return ExtractProcedureBySMO(obj, writeToFile);

                    case DatabaseObjectType.Trigger:
                        return ExtractTriggerBySMO(obj, writeToFile);

                    case DatabaseObjectType.View:
                        return ExtractViewBySMO(obj, writeToFile);

                    case DatabaseObjectType.Function:
                        return ExtractFunctionBySMO(obj, writeToFile);

                    case DatabaseObjectType.Sequence:
                        return ExtractSequenceBySMO(obj, writeToFile);

                    case DatabaseObjectType.Synonym:
                        return ExtractSynonymBySMO(obj, writeToFile);

                    case DatabaseObjectType.Type:
                        return ExtractTypeBySMO(obj, writeToFile);

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                var msg = "Extraction failed by SMO. Object: " + obj.Name;
                VETraceHelper.Write(msg);
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Looks in the alias-type collection first and the table-type collection second, by name
        /// and schema, and scripts whichever holds the type.
        /// </summary>
        private VESourceCode ExtractTypeBySMO(VEDBGenericObject obj, bool writeToFile)
        {
            string databaseName = _databaseName;
            if (!string.IsNullOrEmpty(obj.DatabaseName))
            {
                databaseName = obj.DatabaseName;
            }

            // A fresh SMO server handle per call; the database is the object's own or the default
            // _databaseName.
            Microsoft.SqlServer.Management.Smo.Database sqlDatabase = ConnectToSQLServer().Databases[databaseName];

            ScriptingOptions scriptOptions = new ScriptingOptions();
            
            if (sqlDatabase.UserDefinedDataTypes[obj.Name, obj.Owner] != null)
            {
                return ExtractUserDefineDataType(obj, writeToFile, databaseName, sqlDatabase, scriptOptions);
            }
            else if (sqlDatabase.UserDefinedTableTypes[obj.Name, obj.Owner] != null)
            {
                return ExtractUserDefineTableType(obj, writeToFile, databaseName, sqlDatabase, scriptOptions);
            }

            return null; //Extracted by extended properties.
        }

        private VESourceCode ExtractUserDefineDataType(VEDBGenericObject obj, bool writeToFile, string dbName, Microsoft.SqlServer.Management.Smo.Database database, ScriptingOptions scriptOptions)
        {
            UserDefinedDataType userType = database.UserDefinedDataTypes[obj.Name, obj.Owner];
            System.Collections.Specialized.StringCollection scriptForDataType = userType.Script(scriptOptions);
            // This result replaces the one from the call above, so the script kept is the one
            // produced by Script() with its default options.
            scriptForDataType = userType.Script();
            var comment = "/****** Object:  UserDefinedDataType " + "[" + obj.Owner + "]." + "[" + obj.Name + "]" + " ******/";

            var sourceText = GetSourceCodeFromScripts(scriptForDataType, dbName, comment);
            if (!writeToFile)
                return new VESourceCode() { EditSourceCode = sourceText };

            // Line counting uses the bare SMO name, while the description is owner-qualified.
            AddLineOfCode(sourceText, userType.Name);
            VESourceCode soureCode = CreateSourceCode(sourceText, obj);
            var name = obj.Name;
            if (!string.IsNullOrEmpty(obj.Owner))
            {
                name = obj.Owner + "." + obj.Name;
            }
            soureCode.CreateDate = System.DateTime.Now;
            soureCode.Description = string.Format("SqlServer UserDefinedDataType {0}", name);
            soureCode.StorageTypeId = 1;
            return soureCode;
        }

        private VESourceCode ExtractUserDefineTableType(VEDBGenericObject obj, bool writeToFile, string dbName, Microsoft.SqlServer.Management.Smo.Database database, ScriptingOptions scriptOptions)
        {
            UserDefinedTableType userType = database.UserDefinedTableTypes[obj.Name, obj.Owner];
            System.Collections.Specialized.StringCollection scriptForDataType = userType.Script(scriptOptions);
            // As for alias types, this parameterless call supplies the script that is kept.
            scriptForDataType = userType.Script();
            var comment = "/****** Object:  UserDefinedTableType " + "[" + obj.Owner + "]." + "[" + obj.Name + "]" + " ******/";

            var sourceText = GetSourceCodeFromScripts(scriptForDataType, dbName, comment);
            if(!writeToFile)
                return new VESourceCode() { EditSourceCode = sourceText };

            AddLineOfCode(sourceText, userType.Name);

            VESourceCode soureCode = CreateSourceCode(sourceText, obj);
            var name = obj.Name;
            if (!string.IsNullOrEmpty(obj.Owner))
            {
                name = obj.Owner + "." + obj.Name;
            }
            soureCode.CreateDate = System.DateTime.Now;
            soureCode.Description = string.Format("SqlServer UserDefinedTableType {0}", name);
            soureCode.StorageTypeId = 1;
            return soureCode;
        }

        /// <summary>
        /// Scripts a table with SMO, including its primary key and extended properties, splices
        /// foreign key constraints into the column list, then appends CREATE statements for its
        /// clustered and nonclustered indexes.
        /// </summary>
        VESourceCode ExtractTableBySMO(VEDBGenericObject obj, bool writeToFile = true)
        {
            string databaseName = _databaseName;
            if (!string.IsNullOrEmpty(obj.DatabaseName))
            {
                databaseName = obj.DatabaseName;
            }

            Microsoft.SqlServer.Management.Smo.Database sqlDatabase = ConnectToSQLServer().Databases[databaseName];

            ScriptingOptions scriptOptions = new ScriptingOptions();
            // DriPrimaryKey puts the primary key inside CREATE TABLE; ExtendedProperties adds EXEC
            // sp_addextendedproperty batches after it.
            scriptOptions.DriPrimaryKey = true;
            scriptOptions.ExtendedProperties = true;

            // The indexer takes the name first and the schema second.
            Table tableWithConstraint = sqlDatabase.Tables[obj.Name, obj.Owner];

            #region table constraint

            var constraint = string.Empty;

            foreach (ForeignKey foreignKey in tableWithConstraint.ForeignKeys)
            {
                var script = foreignKey.Script(scriptOptions);
                // SMO scripts a foreign key as ALTER TABLE ... ADD CONSTRAINT; everything from '
                // CONSTRAINT' on is kept, so ALTER TABLE [dbo].[T] WITH CHECK ADD CONSTRAINT
                // [FK_T] FOREIGN KEY(...) REFERENCES ... contributes ' , CONSTRAINT [FK_T] FOREIGN
                // KEY(...) REFERENCES ...'. Only the first string of each script is inspected.
                int index = script[0].IndexOf(" CONSTRAINT");
                if (index > 0)
                {
                    string constraintScript = script[0].Substring(index).TrimStart();
                    if (!string.IsNullOrEmpty(constraintScript))
                    {
                        constraint = constraint + " , " + constraintScript;
                    }
                }
            }

            // When keys exist but no text was extracted, the catalog query builds the clauses
            // instead, on the object's database.
            if (string.IsNullOrEmpty(constraint) && tableWithConstraint.ForeignKeys.Count>0)
            {
                DbConnectionStringBuilder builder = GetConnectionStringBuilder();
                if (!string.IsNullOrEmpty(obj.DatabaseName))
                {
                    builder = GetConnectionStringBuilder(obj.DatabaseName);
                }
                string foreignKeyInformation = ExtractForeignKeyInformation(obj, builder.ConnectionString);

                if (!string.IsNullOrEmpty(foreignKeyInformation))
                {
                    // Assigns rather than appends, since constraint is empty in this branch.
                    constraint =", "+ foreignKeyInformation + "\n";
                }

            }

            #endregion

            // The table script itself, scripted with the same options.
            var script11 = tableWithConstraint.Script(scriptOptions);
            var comment = "/****** Object:  Table " + "[" + obj.Owner + "]." + "[" + obj.Name + "]" + " ******/";

            var createScript = GetSourceCodeFromScripts(script11, databaseName, comment);

            if (!string.IsNullOrEmpty(constraint))
            {
                // Finds where the constraints go: the closing ') ON' of CREATE TABLE, searched
                // only before the first EXEC so the extended property batches are not matched. In
                // '...[Id] ASC)WITH (...) ON [PRIMARY]' followed by ') ON [PRIMARY]' the last ')
                // ON' is the table's own, and inserting there puts the text inside the column
                // list.
                int c = createScript.ToString().IndexOf("EXEC ");
                int i = createScript.ToString().LastIndexOf(") ON");
                int e = createScript.ToString().LastIndexOf(")");

                // c > 0 leaves an EXEC at position 0 unhandled; otherwise the prefix up to c-1 is
                // searched first for ') ON', then for any ')'.
                if (c > 0)
                {
                    i = createScript.Substring(0, c-1).LastIndexOf(") ON");

                    if (!(i > 0))
                    {
                        i = createScript.Substring(0, c-1).LastIndexOf(")");
                    }
                    
                }                

                // Without a match, the last ')' of the whole script is used.
                if (!(i > 0))
                {
                    createScript = createScript.Insert(e, constraint);
                }
                else
                {                    
                    createScript = createScript.Insert(i, constraint);
                }
                

            }

            #region Index

            // Only clustered and nonclustered indexes are added. From each index script, only
            // strings beginning with CREATE, compared case-insensitively, are kept, each followed
            // by GO, so SET or ALTER statements are dropped.
            StringBuilder sb = new StringBuilder(createScript);
            foreach (Microsoft.SqlServer.Management.Smo.Index item in tableWithConstraint.Indexes)
            {
                if(item.IndexType == IndexType.ClusteredIndex || item.IndexType == IndexType.NonClusteredIndex)
                {
                    var dropCreatescript = item.Script(scriptOptions);
                    foreach (string content in dropCreatescript)
                    {
                        if (content.StartsWith("CREATE", true, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            sb.AppendLine(content);
                            sb.AppendLine("GO");
                        }
                    }
                }
                
            }
            createScript = sb.ToString();

            #endregion

            if (!writeToFile)
                return new VESourceCode { EditSourceCode = createScript };

            AddLineOfCode(createScript, tableWithConstraint.Name);
            VESourceCode soureCode = CreateSourceCode(createScript, obj);
            var name = obj.Name;
            if (!string.IsNullOrEmpty(obj.Owner))
            {
                name = obj.Owner + "." + obj.Name;
            }
            soureCode.CreateDate = System.DateTime.Now;
            soureCode.Description = string.Format("SqlServer Table {0}", name);
            soureCode.StorageTypeId = 1;

            return soureCode;
        }

        /// <summary>
        /// Scripts a stored procedure with default options; the strings SMO returns become separate
        /// batches in GetSourceCodeFromScripts.
        /// </summary>
        VESourceCode ExtractProcedureBySMO(VEDBGenericObject obj, bool writeToFile = true)
        {
            string databaseName = _databaseName;
            if (!string.IsNullOrEmpty(obj.DatabaseName))
            {
                databaseName = obj.DatabaseName;
            }

            Microsoft.SqlServer.Management.Smo.Database sqlDatabase = ConnectToSQLServer().Databases[databaseName];

            ScriptingOptions scriptOptions = new ScriptingOptions();

            // The local named table holds the StoredProcedure.
            StoredProcedure table = sqlDatabase.StoredProcedures[obj.Name, obj.Owner];

            var script = table.Script(scriptOptions);
            var comment = "/****** Object:  StoredProcedure " + "[" + obj.Owner + "]." + "[" + obj.Name + "]" + " ******/";
            var createScript = GetSourceCodeFromScripts(script, databaseName, comment);

            if(!writeToFile)
                return new VESourceCode() { EditSourceCode = createScript };

            AddLineOfCode(createScript, table.Name);
            VESourceCode soureCode = CreateSourceCode(createScript, obj);
            var name = obj.Name;
            if (!string.IsNullOrEmpty(obj.Owner))
            {
                name = obj.Owner + "." + obj.Name;
            }
            soureCode.CreateDate = System.DateTime.Now;
            soureCode.Description = string.Format("SqlServer Procedure {0}", name);
            soureCode.StorageTypeId = 1;
            return soureCode;
        }

        /// <summary>
        /// Scripts a view, then adds CREATE statements for its clustered and nonclustered indexes
        /// the same way ExtractTableBySMO does.
        /// </summary>
        VESourceCode ExtractViewBySMO(VEDBGenericObject obj, bool writeToFile = true)
        {
            string databaseName = _databaseName;
            if (!string.IsNullOrEmpty(obj.DatabaseName))
            {
                databaseName = obj.DatabaseName;
            }

            Microsoft.SqlServer.Management.Smo.Database sqlDatabase = ConnectToSQLServer().Databases[databaseName];

            ScriptingOptions scriptOptions = new ScriptingOptions();
           
            View view = sqlDatabase.Views[obj.Name, obj.Owner];

            var script = view.Script(scriptOptions);

            var comment = "/****** Object:  View " + "[" + obj.Owner + "]." + "[" + obj.Name + "]" + " ******/";

            var createScript = GetSourceCodeFromScripts(script, databaseName, comment);

            #region View Index

            StringBuilder sb = new StringBuilder(createScript);
            foreach (Microsoft.SqlServer.Management.Smo.Index item in view.Indexes)
            {

                if (item.IndexType == IndexType.ClusteredIndex || item.IndexType == IndexType.NonClusteredIndex)
                {
                    var dropCreatescript = item.Script(scriptOptions);
                    foreach (string content in dropCreatescript)
                    {
                        if (content.StartsWith("CREATE", true, System.Globalization.CultureInfo.InvariantCulture))
                        {
                            sb.AppendLine(content);
                            sb.AppendLine("GO");
                        }
                    }
                }

            }
            

            #endregion

            createScript = sb.ToString();

            if (!writeToFile)
                return new VESourceCode() { EditSourceCode = createScript };

            AddLineOfCode(createScript, view.Name);

            VESourceCode soureCode = CreateSourceCode(createScript, obj);
            var name = obj.Name;
            if (!string.IsNullOrEmpty(obj.Owner))
            {
                name = obj.Owner + "." + obj.Name;
            }
            soureCode.CreateDate = System.DateTime.Now;
            soureCode.Description = string.Format("SqlServer View {0}", name);
            soureCode.StorageTypeId = 1;
            return soureCode;
        }

        /// <summary>
        /// Lays out SMO output as a runnable script: USE [db], GO, a blank line and the banner
        /// comment, then each string followed by GO and a blank line, with one more blank line at
        /// the end. For two strings: USE, GO, blank, banner, s0, GO, blank, s1, GO, blank, blank.
        /// At least one string is expected, because the last one is read by index after the loop.
        /// </summary>
        string GetSourceCodeFromScripts(System.Collections.Specialized.StringCollection scripts, string databaseName, string comment)
        {
            StringBuilder result = new StringBuilder();

            string dbName = "USE [" + databaseName + "]";

            result.AppendLine(dbName);
            result.AppendLine("GO");
            result.AppendLine();
            result.AppendLine(comment);
               

            int count = 0;
            // Stops one short of the end so the final string can be written after the loop with
            // the closing blank lines.
            for (; count < scripts.Count - 1; count++)
            {
                result.AppendLine(scripts[count]);

                result.AppendLine("GO");
                result.AppendLine();
            }
            result.AppendLine(scripts[count]);

            result.AppendLine("GO");
            result.AppendLine();

            result.AppendLine();

            return result.ToString();
        }       
      

        /// <summary>
        /// Scripts a user-defined function with default options.
        /// </summary>
        VESourceCode ExtractFunctionBySMO(VEDBGenericObject obj, bool writeToFile = true)
        {
            

            string databaseName = _databaseName;
            if (!string.IsNullOrEmpty(obj.DatabaseName))
            {
                databaseName = obj.DatabaseName;
            }

            Microsoft.SqlServer.Management.Smo.Database sqlDatabase = ConnectToSQLServer().Databases[databaseName];

            ScriptingOptions scriptOptions = new ScriptingOptions();

            UserDefinedFunction function = sqlDatabase.UserDefinedFunctions[obj.Name, obj.Owner];

            var script = function.Script(scriptOptions);

            var comment = "/****** Object:  UserDefinedFunction " + "[" + obj.Owner + "]." + "[" + obj.Name + "]" + " ******/";

            var sourceText = GetSourceCodeFromScripts(script, databaseName, comment);

            if(!writeToFile)
                return new VESourceCode() { EditSourceCode = sourceText };

            AddLineOfCode(sourceText, function.Name);

            VESourceCode soureCode = CreateSourceCode(sourceText, obj);
            var name = obj.Name;
            if (!string.IsNullOrEmpty(obj.Owner))
            {
                name = obj.Owner + "." + obj.Name;
            }
            soureCode.CreateDate = System.DateTime.Now;
            soureCode.Description = string.Format("SqlServer Function {0}", name);
            soureCode.StorageTypeId = 1;
            return soureCode;
        }

        /// <summary>
        /// Scripts a sequence; the local named function holds the Sequence.
        /// </summary>
        VESourceCode ExtractSequenceBySMO(VEDBGenericObject obj, bool writeToFile = true)
        {
            string databaseName = _databaseName;
            if (!string.IsNullOrEmpty(obj.DatabaseName))
            {
                databaseName = obj.DatabaseName;
            }

            Microsoft.SqlServer.Management.Smo.Database sqlDatabase = ConnectToSQLServer().Databases[databaseName];

            ScriptingOptions scriptOptions = new ScriptingOptions();

            Sequence function = sqlDatabase.Sequences[obj.Name, obj.Owner];

            var script = function.Script(scriptOptions);
            var comment = "/****** Object:  Sequence " + "[" + obj.Owner + "]." + "[" + obj.Name + "]" + " ******/";

            var sourceText = GetSourceCodeFromScripts(script, databaseName, comment);

            if (!writeToFile)
                return new VESourceCode() { EditSourceCode = sourceText };

            AddLineOfCode(sourceText, function.Name);

            VESourceCode soureCode = CreateSourceCode(sourceText, obj);
            var name = obj.Name;
            if (!string.IsNullOrEmpty(obj.Owner))
            {
                name = obj.Owner + "." + obj.Name;
            }
            soureCode.CreateDate = System.DateTime.Now;
            soureCode.Description = string.Format("SqlServer Sequence {0}", name);
            soureCode.StorageTypeId = 1;
            return soureCode;
        }

        /// <summary>
        /// Scripts a synonym; the local named function holds the Synonym.
        /// </summary>
        VESourceCode ExtractSynonymBySMO(VEDBGenericObject obj, bool writeToFile = true)
        {
            string databaseName = _databaseName;
            if (!string.IsNullOrEmpty(obj.DatabaseName))
            {
                databaseName = obj.DatabaseName;
            }

            Microsoft.SqlServer.Management.Smo.Database sqlDatabase = ConnectToSQLServer().Databases[databaseName];

            ScriptingOptions scriptOptions = new ScriptingOptions();

            Synonym function = sqlDatabase.Synonyms[obj.Name, obj.Owner];

            var script = function.Script(scriptOptions);
            var comment = "/****** Object:  Synonym " + "[" + obj.Owner + "]." + "[" + obj.Name + "]" + " ******/";

            var sourceText = GetSourceCodeFromScripts(script, databaseName, comment);

            if (!writeToFile)
                return new VESourceCode() { EditSourceCode = sourceText };

            AddLineOfCode(sourceText, function.Name);

            VESourceCode soureCode = CreateSourceCode(sourceText, obj);
            var name = obj.Name;
            if (!string.IsNullOrEmpty(obj.Owner))
            {
                name = obj.Owner + "." + obj.Name;
            }
            soureCode.CreateDate = System.DateTime.Now;
            soureCode.Description = string.Format("SqlServer Synonym {0}", name);
            soureCode.StorageTypeId = 1;
            return soureCode;
        }

        /// <summary>
        /// Finds a trigger by scanning each table's Triggers collection by name only and taking the
        /// first match; the schema is not part of the lookup, and triggers not attached to a table
        /// are not searched. With no match, trigger stays null, the Script call fails, and
        /// ExtractBySMO turns that into null so ExtractTrigger reads syscomments.
        /// </summary>
        VESourceCode ExtractTriggerBySMO(VEDBGenericObject obj, bool writeToFile = true)
        {
            string databaseName = _databaseName;
            if (!string.IsNullOrEmpty(obj.DatabaseName))
            {
                databaseName = obj.DatabaseName;
            }

            Microsoft.SqlServer.Management.Smo.Database sqlDatabase = ConnectToSQLServer().Databases[databaseName];

            ScriptingOptions scriptOptions = new ScriptingOptions();

            Trigger trigger = null;

            foreach (Table table in sqlDatabase.Tables)
            {
                trigger = table.Triggers[obj.Name];

                if (trigger != null)
                {
                    break;
                }
            }


            var script = trigger.Script(scriptOptions);
            var comment = "/****** Object:  Trigger " + "[" + obj.Owner + "]." + "[" + obj.Name + "]" + " ******/";
            var sourceText = GetSourceCodeFromScripts(script, databaseName, comment);

            if (!writeToFile)
                return new VESourceCode() { EditSourceCode = sourceText };

            AddLineOfCode(sourceText, trigger.Name);

            VESourceCode soureCode = CreateSourceCode(sourceText, obj);
            var name = obj.Name;
            if (!string.IsNullOrEmpty(obj.Owner))
            {
                name = obj.Owner + "." + obj.Name;
            }
            soureCode.CreateDate = System.DateTime.Now;
            soureCode.Description = string.Format("SqlServer Trigger {0}", name);
            soureCode.StorageTypeId = 1;
            return soureCode;
        }
        /// <summary>
        /// Delegates to the sysobjects check for every object kind.
        /// </summary>
        public override object GetLatestDatabaseObjectId(VEDBGenericObject obj)
        {
            return GetLatestDatabaseObjectIdFromSysObjects(obj);
        }

        /// <summary>
        /// Tells whether a listed object still has its stored id. The query returns -1 when
        /// sysobjects still holds that id, otherwise object_id of owner.name, or -2 when the name
        /// no longer resolves. So a view listed as 1001 and since recreated as 2002 yields 2002, a
        /// dropped one yields null, and an unchanged one yields its stored DatabaseId.
        /// </summary>
        private object GetLatestDatabaseObjectIdFromSysObjects(VEDBGenericObject obj)
        {
            // Despite the variable name, this is the owner-qualified object name handed to
            // object_id.
            var dbName = string.IsNullOrEmpty(obj.Owner) ? obj.Name : obj.Owner + "." + obj.Name;
            // Default connection when the object has no database of its own, otherwise a builder
            // for that database, so object_id resolves in the right catalog.
            using (T connection = string.IsNullOrEmpty(obj.DatabaseName) ? GetConnection() : GetConnection(GetConnectionStringBuilder(obj.DatabaseName).ConnectionString))
            {

                connection.Open();

               
                    using (DbCommand cmd = GetCommand(connection))
                    {
                        cmd.CommandText = string.Format("SELECT CASE count(id) WHEN 0 THEN isnull(object_id('{1}'), -2) ELSE -1 END from sysobjects where id ='{0}'", obj.DatabaseId, EscapeSqlLiteral(dbName));

                        var value = cmd.ExecuteScalar();

                        if (value != null)
                        {
                            switch (value.ToString())
                            {
                                case "-1":
                                    return obj.DatabaseId;

                                case "-2":
                                    return null;

                                default:
                                    return value;
                            }
                        }
                    }
                
            }
           
            // Reached only when the scalar is null; the stored id is then kept.
            return obj.DatabaseId;
        }

        /// <summary>
        /// Same three-way check as GetLatestDatabaseObjectIdFromSysObjects but against
        /// sys.synonyms, and on the default connection whatever the object's DatabaseName.
        /// </summary>
        private object GetLatestObjectIdFromSysSynonyms(VEDBGenericObject obj)
        {
            var dbName = string.IsNullOrEmpty(obj.Owner) ? obj.Name : obj.Owner + "." + obj.Name;
            using (T connection = GetConnection())
            {

                connection.Open();


                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = string.Format("SELECT CASE count(object_id) WHEN 0 THEN isnull(object_id('{1}'), -2) ELSE -1 END from sys.synonyms where object_id ='{0}'", obj.DatabaseId, EscapeSqlLiteral(dbName));

                    var value = cmd.ExecuteScalar();

                    if (value != null)
                    {
                        switch (value.ToString())
                        {
                            case "-1":
                                return obj.DatabaseId;

                            case "-2":
                                return null;

                            default:
                                return value;
                        }
                    }
                }

            }

            return obj.DatabaseId;
        }

        /// <summary>
        /// Same three-way check against sys.sequences, on the default connection.
        /// </summary>
        private object GetLatestObjectIdFromSysSequences(VEDBGenericObject obj)
        {
            var dbName = string.IsNullOrEmpty(obj.Owner) ? obj.Name : obj.Owner + "." + obj.Name;
            using (T connection = GetConnection())
            {

                connection.Open();


                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = string.Format("SELECT CASE count(object_id) WHEN 0 THEN isnull(object_id('{1}'), -2) ELSE -1 END from sys.SEQUENCES where object_id ='{0}'", obj.DatabaseId, EscapeSqlLiteral(dbName));

                    var value = cmd.ExecuteScalar();

                    if (value != null)
                    {
                        switch (value.ToString())
                        {
                            case "-1":
                                return obj.DatabaseId;

                            case "-2":
                                return null;

                            default:
                                return value;
                        }
                    }
                }

            }

            return obj.DatabaseId;
        }

        /// <summary>
        /// Same check against syscomments, so a stored id counts as present only when it still has
        /// definition text rows.
        /// </summary>
        private object GetLatestObjectIdFromSysComments(VEDBGenericObject obj)
        {
            var dbName = string.IsNullOrEmpty(obj.Owner) ? obj.Name : obj.Owner + "." + obj.Name;
            using (T connection = GetConnection())
            {

                connection.Open();


                using (DbCommand cmd = GetCommand(connection))
                {
                    cmd.CommandText = string.Format("SELECT CASE count(id) WHEN 0 THEN isnull(object_id('{1}'), -2) ELSE -1 END from syscomments where id ='{0}'", obj.DatabaseId, EscapeSqlLiteral(dbName));

                    var value = cmd.ExecuteScalar();

                    if (value != null)
                    {
                        switch (value.ToString())
                        {
                            case "-1":
                                return obj.DatabaseId;

                            case "-2":
                                return null;

                            default:
                                return value;
                        }
                    }
                }

            }

            return obj.DatabaseId;
        }

        /// <summary>
        /// Refreshes the cached display name from GetDatabaseName.
        /// </summary>
        public override void SetDatabaseSettings()
        {
            _name = GetDatabaseName();
        }

        public override string GetDefaultName()
        {
            return "SqlServer " + DatabaseName;
        }


        /// <summary>
        /// Get this instance object.
        /// </summary>
        /// <returns>This instance object.</returns>
        public override VEParserItemBase GetVEItemApplicationV2()
        {            
            // Describes this source as an application node for the parser: its ParserId combines
            // PreTagSource, the MSSQL_ tag and this instance's Id, and the version is attached as
            // an attribute.
            var vedatabase = new VEItemRecorder()
            {
                Name = Name,
                Type = VEItemType.TS_Application,
                DisplayIcon = VEDisplayIconType.TS_Application,
                ParserId = PreTagSource + "MSSQL_" + this.Id,
                ApplicationId = this.Id
            };

            vedatabase.Attributes.Add(new VEAttributeRecorder
            {
                AttributeType = VEAttributeType.Version,
                Value=  this.Version.ToString()
            });

            return vedatabase;
        }        

        /// <summary>
        /// Passes only the SQL Server section of the analysis setup on to the subclass.
        /// </summary>
        public override void InitAnalysis(Common.Model.AnalyzeSetup analysis)
        {            
            SetDefaultServerInfo(analysis.SqlServerInfo);           
        }


        public override DbConnectionStringBuilder GetDbConnectionString()
        {
            return GetConnectionStringBuilder();
        }


        /// <summary>
        /// Splits each edited text with VETSQLCommandsSeparator, drops blank pieces and hands the
        /// rest to SaveSourceCode. Null or empty input returns false without touching the server,
        /// and so does input whose pieces are all blank; three non-blank pieces run as one
        /// three-command transaction.
        /// </summary>
        public override bool SaveEditedSourceCode(List<string> queries)
        {
            if (queries == null || queries.Count == 0)
                return false;

            var queryList = new List<string>();

            foreach(var query in queries)
            {
                string[] queriesAsPerSeparator = VETSQLCommandsSeparator.Split(query);

                if(queriesAsPerSeparator == null || queriesAsPerSeparator.Length== 0)
                    continue;

                queryList.AddRange(queriesAsPerSeparator.Where(q=> !string.IsNullOrWhiteSpace(q)).ToList());

            }
            
            return SaveSourceCode(queryList);
        }

        /// <summary>
        /// A single piece runs alone without a transaction; more than one go through
        /// SaveEditedSourceCodeWithTransaction so they succeed or fail together.
        /// </summary>
        private bool SaveSourceCode(List<string> queries)
        {
            if (queries == null || queries.Count == 0)
                return false;

            if (queries.Count == 1)
                return SaveEditedSourceCodeNoTransaction(queries[0]);

            return SaveEditedSourceCodeWithTransaction(queries);

           
        }

        /// <summary>
        /// Runs every piece on one connection inside one transaction. The first failing command
        /// ends the loop, is traced and causes a rollback; otherwise the transaction commits.
        /// Errors while opening the connection or starting the transaction are outside the try and
        /// reach the caller.
        /// </summary>
        private bool SaveEditedSourceCodeWithTransaction(List<string> queries)
        {
            bool success = true;

            using (T connection = GetConnection())
            {


                connection.Open();

                using (DbTransaction tr = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (var query in queries)
                        {
                            using (DbCommand cmd = GetCommand(connection))
                            {
                                // The command must be enlisted explicitly; ADO.NET providers
                                // reject a command on a connection with a pending local
                                // transaction otherwise.
                                cmd.Transaction = tr;
                                cmd.CommandText = query;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        success = false;
                        VETraceHelper.WriteException(ex);
                    }

                    if (success)
                        tr.Commit();
                    else
                        tr.Rollback();

                }

                connection.Close();
            }

            return success;
        }

        /// <summary>
        /// Runs pieces through the SMO connection context of the default database without a
        /// transaction; it stops at the first failure, so earlier pieces stay applied, and
        /// disconnects afterward.
        /// </summary>
        bool SaveEditedSourceCodeUsingSMO(List<string> queries)
        {
            bool success = true;

            try
            {
                Microsoft.SqlServer.Management.Smo.Database sqlDatabase = ConnectToSQLServer().Databases[_databaseName];

                foreach (var query in queries)
                {
                    try
                    {
                        sqlDatabase.ExecutionManager.ConnectionContext.ExecuteNonQuery(query);
                    }
                    catch (Exception ex)
                    {
                        success = false;
                        VETraceHelper.WriteException(ex);
                        break;
                    }
                 
                }

                sqlDatabase.ExecutionManager.ConnectionContext.Disconnect();
            }
            catch (Exception ex)
            {
                success = false;
                VETraceHelper.WriteException(ex);
            }
            return success;
        }


        /// <summary>
        /// Runs one piece on the default connection; any error is traced and reported as false.
        /// </summary>
        private bool SaveEditedSourceCodeNoTransaction(string query)
        {
            bool success = true;

            try
            {
                using (T connection = GetConnection())
                {
                    

                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        cmd.CommandText = query;
                        cmd.ExecuteNonQuery();
                    }

                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                success = false;
                VETraceHelper.WriteException(ex);
            }

            return success;
        }

   

        /// <summary>
        /// Returns the cached status without asking the server; GetTSQLPerformanceStatus is what
        /// inspects the sessions.
        /// </summary>
        public override VEPerformanceStatus GetPerformanceStatus()
        {
            return this.PerformanceStatus;
        }

        /// <summary>
        /// Turns statement capture on or off for the configured databases. Success updates
        /// PerformanceStatus; a permission problem throws VEDatabaseException carrying the
        /// statements to run by hand, and an unsupported version throws with the version text and
        /// no script. Other outcomes such as Fail leave the status unchanged without an exception.
        /// Every exception is traced and rethrown.
        /// </summary>
        public override void SetPerformance(bool isActived)
        {
            try
            {
                if (isActived)
                {
                    string sqlVersion = string.Empty;
                    VEEventSessionStatus status = CreateVESQLPerformanceEvent(out sqlVersion);

                    if (VEEventSessionStatus.Success == status)
                        this.PerformanceStatus = VEPerformanceStatus.Running;

                    else if (VEEventSessionStatus.PermissionIssue == status)
                    {
                        // Create or start statements for each database, built by
                        // GetCreatePerformanceEventQuery.
                        string queries = GetCreatePerformanceEventQuery();
                        throw new VEDatabaseException(permissionsException, status, queries, "");
                    }
                    else if (VEEventSessionStatus.VersionIssue == status)
                    {
                        var exceptionMessage = string.Format(versionIssue, sqlVersion);
                        var queries = string.Empty;
                        throw new VEDatabaseException(exceptionMessage, status, queries, sqlVersion);
                    }  

                }
                else
                {
                    VEEventSessionStatus status = StopVESQLPerformanceEvent();
                
                    if (VEEventSessionStatus.Success == status)

                        this.PerformanceStatus = VEPerformanceStatus.Stop;

                    else if (VEEventSessionStatus.PermissionIssue == status)
                    {
                        // Stop statements for each database, built by
                        // GetStopPerformanceEventQuery.
                        string queries = GetStopPerformanceEventQuery();
                        throw new VEDatabaseException(permissionsException, status, queries, "");

                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw;
            }
        }

        #region Extended Event

        /// <summary>
        /// Create Extended Event and returns status.
        /// </summary>
        /// <param name="sqlVersion">Installed SQL Server version.</param>
        /// <returns>Status of the event session.</returns>
        public VEEventSessionStatus CreateVESQLPerformanceEvent(out string sqlVersion)
        {
            // Checks the server version first and stops with VersionIssue when it is too old. A
            // session is then created or started per database; the status is reassigned each time,
            // so the value returned is that of the last database, and NotExists when Databases is
            // empty.
            sqlVersion = GetSQLVersionNotSupported();

            if (!string.IsNullOrEmpty(sqlVersion))
            {
                return VEEventSessionStatus.VersionIssue;
            }

            VEEventSessionStatus status = VEEventSessionStatus.NotExists;

            foreach (var database in Databases)
            {
                status = CreateSQLPerformanceEvent(database);
            }

            return status;
        }

        /// <summary>
        /// Makes sure the capture session for one database exists and runs. An existing session is
        /// started only if needed; a missing one is created with its file target in the server's
        /// log folder and then started. Status stays Fail on unexpected errors, while SQL error
        /// class 16 or the recognised ODBC codes give PermissionIssue.
        /// </summary>
        public VEEventSessionStatus CreateSQLPerformanceEvent(string database)
        {
            VEEventSessionStatus status = VEEventSessionStatus.Fail;

            string eventName = null;

            try
            {
                // Get current database ID
                int dababaseID = GetDatabaseID(database);
                if (dababaseID == -1)
                {
                    VETraceHelper.Write("CreateVESQLPerformanceEvent : failed to get Database ID");
                    return status;
                }

                // Get Event name
                eventName = GetEventName(dababaseID);

                //Check the event already exists
                if (CheckEventExist(eventName, dababaseID) == VEEventSessionStatus.Exists)
                {
                    VETraceHelper.Write("CreateVESQLPerformanceEvent : event session [{0}] already exists", eventName);

                    // A running session counts as success without any ALTER.
                    if (IsStartedVESQLPerformanceEvent(eventName))
                        return VEEventSessionStatus.Success;

                    status = StartVESQLPerformanceEvent(eventName);

                    if (VEEventSessionStatus.Success == status)
                        VETraceHelper.Write("CreateVESQLPerformanceEvent : event session [{0}] exist and started successfully", eventName);

                    else VETraceHelper.Write("CreateVESQLPerformanceEvent : failed to start event session [{0}]", eventName);

                    return status;
                }

                // Compute full path for the event file. To optimize event file space consumption per query.
                string installationPath = GetSQLInstallationPath();
                // For database id 7 this is VE_SQLPerformanceSession_7.xel in the folder returned
                // by GetSQLInstallationPath.
                string eventFile = Path.Combine(installationPath, eventName + EVENTFILEEXTENTION);

                VETraceHelper.Write("CreateVESQLPerformanceEvent : event session will be created at : {0}", eventFile);

                // The session is server-scoped, but it is created over a connection to the
                // database itself.
                DbConnectionStringBuilder connectionString = GetConnectionStringBuilder(database);

                // create Extended Events script options
                using (T connection = GetConnection(connectionString.ConnectionString))
                {

                    connection.Open();

                    // The definition captures three events, completed procedure statements,
                    // completed ad hoc statements and module ends, each filtered to this database
                    // id and to non-system work, with task time and SQL text as actions. The file
                    // target gets the computed path; events may be dropped under memory pressure,
                    // are dispatched within 3 seconds, and the session does not start with the
                    // server.
                    using (DbCommand cmd = GetCommand(connection))
                    {
                        //Tried working with recordTransactionActivity parameter but it is not worked as intended.
                        //It was diferentiating behaviour of module_end and sql_statement_completed SQL statements. 
                        //It was storing sql_statement_completed SQL statement instead of proper module_end SQL statement that tookhighest time.

                        cmd.CommandText = string.Format(@"CREATE EVENT SESSION [{0}] ON SERVER 
                                                        ADD EVENT sqlserver.sp_statement_completed(SET collect_object_name=(1),collect_statement=(1)
                                                            ACTION(sqlos.task_time,sqlserver.database_id,sqlserver.is_system,sqlserver.sql_text)
                                                            WHERE ([package0].[equal_uint64]([sqlserver].[database_id],({1})) AND [package0].[equal_boolean]([sqlserver].[is_system],(0)))), 
                                                        ADD EVENT sqlserver.sql_statement_completed(SET collect_statement=(1)
                                                            ACTION(sqlos.task_time,sqlserver.database_id,sqlserver.is_system,sqlserver.sql_text)
                                                            WHERE ([package0].[equal_uint64]([sqlserver].[database_id],({1})) AND [package0].[equal_boolean]([sqlserver].[is_system],(0)))),
                                                        ADD EVENT sqlserver.module_end(SET collect_statement=(1)
                                                            ACTION(sqlos.task_time,sqlserver.database_id,sqlserver.is_system,sqlserver.sql_text)
                                                            WHERE ([package0].[equal_uint64]([sqlserver].[database_id],({1})) AND [package0].[equal_boolean]([sqlserver].[is_system],(0))))                                                                                                            
                                                        ADD TARGET package0.asynchronous_file_target(SET filename=N'{2}')
                                                        WITH (MAX_MEMORY=4096 KB,EVENT_RETENTION_MODE=ALLOW_MULTIPLE_EVENT_LOSS,MAX_DISPATCH_LATENCY=3 SECONDS,MAX_EVENT_SIZE=0 KB,MEMORY_PARTITION_MODE=NONE,TRACK_CAUSALITY=OFF,STARTUP_STATE=OFF)
                                                            ", eventName, dababaseID, eventFile);

                        cmd.ExecuteNonQuery();
                    }

                    connection.Close();
                }

                // Logged before the start attempt, whose result decides the returned status.
                VETraceHelper.Write("CreateVESQLPerformanceEvent : event session [{0}] created successfully", eventFile);

                // Create session
                status = StartVESQLPerformanceEvent(eventName);

                if (VEEventSessionStatus.Success == status)
                    VETraceHelper.Write("CreateVESQLPerformanceEvent : event session [{0}] created and started successfully", eventFile);

                else VETraceHelper.Write("CreateVESQLPerformanceEvent : failed to start event session [{0}]", eventFile);
            }

            catch (SqlException sqlEx)
            {
                if (sqlEx.Class == 16)
                {
                    status = VEEventSessionStatus.PermissionIssue;
                    VETraceHelper.WriteException(new Exception(permissionsException, sqlEx));
                }
                else
                {
                    VETraceHelper.WriteException(sqlEx);
                }

            }
            catch (OdbcException odbcEx)
            {
                bool permissionsIssue = false;
                foreach (OdbcError error in odbcEx.Errors)
                {
                    if (error.NativeError == 262 || error.SQLState == "42000")
                    {
                        permissionsIssue = true;
                        break;
                    }
                }
                
                if ((odbcEx.ErrorCode == -2146232009) | permissionsIssue)
                {
                    status = VEEventSessionStatus.PermissionIssue;
                    VETraceHelper.WriteException(new Exception(permissionsException, odbcEx));
                }
                else
                {
                 VETraceHelper.WriteException(odbcEx);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return status;
        }

        /// <summary>
        /// Checks if the event is created and running.
        /// </summary>
        /// <returns>Running state of session event.</returns>
        public bool IsStartedVESQLPerformanceEvent(string eventName)
        {
            // sys.dm_xe_sessions lists only sessions that are running, so a count above zero means
            // started; a defined but stopped session does not appear there. Any error gives false.
            bool bResult = false;
            try
            {
                // Check the event already exists.
                using (T connection = GetConnection(GetMasterConnectionString(ConnectionString)))
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        cmd.CommandText = string.Format(@"select count(xse.name) from sys.dm_xe_sessions xse 
                                                        where xse.name = '{0}'", eventName);
                        int bEventExist = Convert.ToInt32(cmd.ExecuteScalar());
                        connection.Close();
                        if (bEventExist > 0) bResult = true;
                    }
                }
            }
            catch (SqlException sqlEx)
            {
                if (sqlEx.Class == 14)
                {
                    VETraceHelper.WriteException(new Exception(permissionsException, sqlEx));
                }
                else
                {
                    VETraceHelper.WriteException(sqlEx);
                }

            }
            catch (OdbcException odbcEx)
            {
                bool permissionsIssue = false;
                foreach (OdbcError error in odbcEx.Errors)
                {
                    if (error.NativeError == 262 || error.SQLState == "42000")
                    {
                        permissionsIssue = true;
                        break;
                    }
                }

                if ((odbcEx.ErrorCode == -2146232009) | permissionsIssue)
                {
                    VETraceHelper.WriteException(new Exception(permissionsException, odbcEx));
                }
                else
                {
                    VETraceHelper.WriteException(odbcEx);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return bResult;
        }


		/// <summary>
		/// Checks if the event is existing, return event status.
		/// </summary>
		/// <returns>Exist state of session event.</returns>
		public VEEventSessionStatus CheckEventExist(string eventName, int dababaseID)
        {
            // Looks the session up in the server's stored definitions joined to its events, so a
            // session defined without events counts as missing. Error class 14 or the recognised
            // ODBC codes give PermissionIssue; other errors leave NotExists.
            var outputStatus = VEEventSessionStatus.NotExists;

            try
            {
                // Check the event already exists.
                using (T connection = GetConnection(GetMasterConnectionString(ConnectionString)))
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        cmd.CommandText = string.Format(@"SELECT count(s.name) FROM sys.server_event_sessions AS s
                                                        JOIN  sys.server_event_session_events   AS e ON  e.event_session_id = s.event_session_id
                                                        WHERE s.name = '{1}'", dababaseID, eventName);
                        // A positive count means the definition exists, whether or not the session
                        // is running.
                        var value = Convert.ToInt32(cmd.ExecuteScalar());
                        connection.Close();
                        if (value > 0) outputStatus = VEEventSessionStatus.Exists;
                    }
                }
            }
            catch (SqlException sqlEx)
            {
                if (sqlEx.Class == 14)
                {
                    outputStatus = VEEventSessionStatus.PermissionIssue;
                    VETraceHelper.WriteException(new Exception(permissionsException, sqlEx));
                }
                else
                {
                    VETraceHelper.WriteException(sqlEx);
                }

            }
            catch (OdbcException odbcEx)
            {
                bool permissionsIssue = false;
                foreach (OdbcError error in odbcEx.Errors)
                {
                    if (error.NativeError == 262 || error.SQLState == "42000")
                    {
                        permissionsIssue = true;
                        break;
                    }
                }

                if ((odbcEx.ErrorCode == -2146232009) | permissionsIssue)
                {
                    outputStatus = VEEventSessionStatus.PermissionIssue;
                    VETraceHelper.WriteException(new Exception(permissionsException, odbcEx));
                }
                else
                {
                    VETraceHelper.WriteException(odbcEx);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return outputStatus;
        }

        /// <summary>
        /// Starts the event.
        /// </summary>
        /// <param name="eventName"></param>
        /// <returns></returns>
        public VEEventSessionStatus StartVESQLPerformanceEvent(string eventName)
        {
            // Starts a session by name on the default connection. SQL error class 16 and the
            // recognised ODBC codes map to PermissionIssue; anything else maps to Fail.
            VEEventSessionStatus outputStatus;

            try
            {
                using (T connection = GetConnection())
                {
                    
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        cmd.CommandText = string.Format("ALTER EVENT SESSION {0} ON SERVER STATE = START;", eventName);
                        cmd.ExecuteNonQuery();
                    }

                    outputStatus = VEEventSessionStatus.Success;

                    connection.Close();
                }

            }

            catch (SqlException sqlEx)
            {
                if (sqlEx.Class == 16)
                {
                    outputStatus = VEEventSessionStatus.PermissionIssue;
                    VETraceHelper.WriteException(new Exception(permissionsException, sqlEx));
                }
                else
                {
                    outputStatus = VEEventSessionStatus.Fail;
                    VETraceHelper.WriteException(sqlEx);
                }

            }
            catch (OdbcException odbcEx)
            {
                bool permissionsIssue = false;
                foreach (OdbcError error in odbcEx.Errors)
                {
                    if (error.NativeError == 262 || error.SQLState == "42000")
                    {
                        permissionsIssue = true;
                        break;
                    }
                }

                if ((odbcEx.ErrorCode == -2146232009) | permissionsIssue)
                {
                    outputStatus = VEEventSessionStatus.PermissionIssue;
                    VETraceHelper.WriteException(new Exception(permissionsException, odbcEx));
                }
                else
                {
                    outputStatus = VEEventSessionStatus.Fail;
                    VETraceHelper.WriteException(odbcEx);
                }

            }
            catch (Exception ex)
            {
                outputStatus = VEEventSessionStatus.Fail;
                VETraceHelper.WriteException(ex);
            }

            return outputStatus;
        }

        /// <summary>
        /// Queries the real state per database, starting from the cached status. A database whose
        /// id cannot be read sets ConnectionIssue; an existing session sets Running or Stop; a
        /// missing one sets NeedInstallation; a PermissionIssue from the lookup leaves the previous
        /// value. Later databases overwrite earlier ones: if the first is running and the second
        /// has no session, the result is NeedInstallation.
        /// </summary>
        public VEPerformanceStatus GetTSQLPerformanceStatus()
        {
            var outStatus = this.PerformanceStatus;
            foreach (var database in Databases)
            {
                // Get current database ID
                int dababaseID = GetDatabaseID(database);
                if (dababaseID == -1)
                {
                    outStatus = VEPerformanceStatus.ConnectionIssue;
                    continue;
                }

               
                var eventName = GetEventName(dababaseID);
                var retVal = CheckEventExist(eventName, dababaseID);
                if (retVal == VEEventSessionStatus.Exists)
                {
                    outStatus = VEPerformanceStatus.EventInstalled;
                    if (!IsStartedVESQLPerformanceEvent(eventName))
                    {
                        outStatus = VEPerformanceStatus.Stop;
                    }
                    else
                    {
                        outStatus = VEPerformanceStatus.Running;
                    }
                }
                else if (retVal == VEEventSessionStatus.NotExists)
                {
                    outStatus = VEPerformanceStatus.NeedInstallation;
                }
            }
            return outStatus;
        }


		/// <summary>
		/// Stops each database's session on the default connection. With an empty Databases list it
		/// returns Exists unchanged; otherwise the outcome for the last database is returned, with
		/// class 16 errors and the recognised ODBC codes reported as PermissionIssue.
		/// </summary>
		public VEEventSessionStatus StopVESQLPerformanceEvent()
        {
            var status = VEEventSessionStatus.Exists;

            foreach (var database in Databases)
            {
                
                // Get current database ID
                int dababaseID = GetDatabaseID(database);
                var eventName = GetEventName(dababaseID);
                try
                {
                    using (T connection = GetConnection())
                    {
                      
                        connection.Open();

                        using (DbCommand cmd = GetCommand(connection))
                        {
                            cmd.CommandText = string.Format("ALTER EVENT SESSION {0} ON SERVER STATE = STOP;", eventName);
                            cmd.ExecuteNonQuery();
                        }

                        connection.Close();
                    }

                    status = VEEventSessionStatus.Success;
                }
                catch (SqlException sqlEx)
                {
                    if (sqlEx.Class == 16)
                    {
                        VETraceHelper.WriteException(new Exception(permissionsException, sqlEx));
                        status = VEEventSessionStatus.PermissionIssue;

                    }
                    else
                    {
                        VETraceHelper.WriteException(sqlEx);
                        status = VEEventSessionStatus.Fail;
                    }

                }
                catch (OdbcException odbcEx)
                {

                    bool permissionsIssue = false;
                    foreach (OdbcError error in odbcEx.Errors)
                    {
                        if (error.NativeError == 262 || error.SQLState == "42000")
                        {
                            permissionsIssue = true;
                            break;
                        }
                    }
                    
                    if ((odbcEx.ErrorCode == -2146232009) | permissionsIssue)
                    {
                        status = VEEventSessionStatus.PermissionIssue;
                        VETraceHelper.WriteException(new Exception(permissionsException, odbcEx));

                    }
                    else
                    {
                        status = VEEventSessionStatus.Fail;
                        VETraceHelper.WriteException(odbcEx);
                    }

                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    status = VEEventSessionStatus.Fail;
                }

                
            }

            return status;
        }

        /// <summary>
        /// Opens a connection to the named database and asks for DB_ID of the current database,
        /// which is the id of that database. Returns -1 when the value does not parse or anything
        /// throws; several callers skip the database when they see -1.
        /// </summary>
        public int GetDatabaseID(string databaseName)
        {
            try
            {
                // Get current database ID
                DbConnectionStringBuilder builder = GetConnectionStringBuilder(databaseName);
               
                using (T connection = GetConnection(builder.ConnectionString))
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        cmd.CommandText = cmd.CommandText = @"select DB_ID(DB_NAME()) as CurrentDatabaseID";
                        object result = cmd.ExecuteScalar();
                        connection.Close();
                        int dababaseID;
                        if (!int.TryParse(result.ToString(), out dababaseID))
                        {
                            return -1;
                        }
                        return dababaseID;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return -1;
        }

        /// <summary>
        /// Session names are per database id and server-wide: id 7 gives
        /// VE_SQLPerformanceSession_7. The result is never empty.
        /// </summary>
        public string GetEventName(int databaseId)
        {
            return VE_SQLPERFORMANCEQUERIES + "_"+ databaseId;
        }

        /// <summary>
        /// Get the SQL installation path
        /// </summary>
        /// <returns>Path where the SQL is installed.</returns>
        public string GetSQLInstallationPath()
        {
            // Picks a folder for the event file. First comes the folder holding the error log,
            // from SERVERPROPERTY('ErrorLogFileName'); when that query returns null or throws, the
            // registry value read through xp_instance_regread with Log appended; when that also
            // fails, the CommonApplicationData folder of the machine running this code.
            try
            {
                // Get SQL installation path
                bool bResult = false;
                try
                {
                    using (T connection = GetConnection(GetMasterConnectionString(ConnectionString)))
                    {
                      
                        connection.Open();

                        using (DbCommand cmd = GetCommand(connection))
                        {
                            cmd.CommandText = @"SELECT SERVERPROPERTY('ErrorLogFileName') AS 'Error log file location'";
                            object result = cmd.ExecuteScalar();

                            if (result != null)
                            {
                                // GetParent works on the path text, so D:\SQL\Log\ERRORLOG gives
                                // D:\SQL\Log, and that folder is returned at once.
                                string sqlLogFolder = Directory.GetParent(result.ToString()).FullName;
                                bResult = Directory.Exists(sqlLogFolder);
                                return sqlLogFolder;
                            }
                        }

                        connection.Close();
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }

                if (!bResult)
                {
                    using (T connection = GetConnection(GetMasterConnectionString(ConnectionString)))
                    {
                       
                        connection.Open();

                        using (DbCommand cmd = GetCommand(connection))
                        {
                            cmd.CommandText = @"declare @SmoRoot nvarchar(512)
                                            exec master.dbo.xp_instance_regread N'HKEY_LOCAL_MACHINE', N'SOFTWARE\Microsoft\MSSQLServer\Setup', N'SQLPath', @SmoRoot OUTPUT
                                            select @Smoroot";
                            var result = cmd.ExecuteScalar();

                            // The setup path read from the server registry plus a Log subfolder.
                            if (result != null)
                                return Path.Combine(result.ToString(), @"Log");
                        }

                        connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }

        /// <summary>
        /// Builds the statements SetPerformance hands back on a permission failure: per database an
        /// ALTER ... START when the session exists, or the CREATE EVENT SESSION statement
        /// otherwise, each followed by GO.
        /// </summary>
        private string GetCreatePerformanceEventQuery()
        {
            StringBuilder sourceText = new StringBuilder();

            foreach (var database in Databases)
            {
                // Get current database ID
                int dababaseID = GetDatabaseID(database);

                // Get Event name
                string eventName = GetEventName(dababaseID);

                // Compute full path for the event file. To optimize event file space consumption per query.
                string installationPath = GetSQLInstallationPath();
                string eventFilePath = Path.Combine(installationPath, eventName + EVENTFILEEXTENTION);
                string queryText = string.Empty;
                //Check the event already exists
                if (CheckEventExist(eventName, dababaseID) == VEEventSessionStatus.Exists)
                {
                    queryText = @"ALTER EVENT SESSION {0} ON SERVER STATE = START;";
                    queryText = string.Format(queryText, eventName);

                }
                else
                {

                    // Same definition as in CreateSQLPerformanceEvent, with {0} the session name,
                    // {1} the database id and {2} the file path.
                    queryText = @"CREATE EVENT SESSION [{0}] ON SERVER 
                                                        ADD EVENT sqlserver.sp_statement_completed(SET collect_object_name=(1),collect_statement=(1)
                                                            ACTION(sqlos.task_time,sqlserver.database_id,sqlserver.is_system,sqlserver.sql_text)
                                                            WHERE ([package0].[equal_uint64]([sqlserver].[database_id],({1})) AND [package0].[equal_boolean]([sqlserver].[is_system],(0)))), 
                                                        ADD EVENT sqlserver.sql_statement_completed(SET collect_statement=(1)
                                                            ACTION(sqlos.task_time,sqlserver.database_id,sqlserver.is_system,sqlserver.sql_text)
                                                            WHERE ([package0].[equal_uint64]([sqlserver].[database_id],({1})) AND [package0].[equal_boolean]([sqlserver].[is_system],(0)))),
                                                        ADD EVENT sqlserver.module_end(SET collect_statement=(1)
                                                            ACTION(sqlos.task_time,sqlserver.database_id,sqlserver.is_system,sqlserver.sql_text)
                                                            WHERE ([package0].[equal_uint64]([sqlserver].[database_id],({1})) AND [package0].[equal_boolean]([sqlserver].[is_system],(0))))                                                                                                            
                                                        ADD TARGET package0.asynchronous_file_target(SET filename=N'{2}')
                                                        WITH (MAX_MEMORY=4096 KB,EVENT_RETENTION_MODE=ALLOW_MULTIPLE_EVENT_LOSS,MAX_DISPATCH_LATENCY=3 SECONDS,MAX_EVENT_SIZE=0 KB,MEMORY_PARTITION_MODE=NONE,TRACK_CAUSALITY=OFF,STARTUP_STATE=OFF)";

                    queryText = string.Format(queryText, eventName, dababaseID, eventFilePath);

                }

                sourceText.AppendLine(queryText);
                sourceText.AppendLine("GO");
                
            }

            return sourceText.ToString();
            
        }

        /// <summary>
        /// One ALTER ... STOP statement per database, each followed by GO.
        /// </summary>
        private string GetStopPerformanceEventQuery()
        {
            StringBuilder sourceText = new StringBuilder();

            foreach (var database in Databases)
            {
                string queryText = @"ALTER EVENT SESSION {0} ON SERVER STATE = STOP;";

                // Get current database ID
                int dababaseID = GetDatabaseID(database);

                var eventName = GetEventName(dababaseID);

                queryText = string.Format(queryText, eventName);
                
                sourceText.AppendLine(queryText);
                sourceText.AppendLine("GO");
            }

            return sourceText.ToString();
        }

        /// <summary>
        /// Returns the full product version when the major version is below 11 and an empty string
        /// otherwise. On servers that do not report ProductMajorVersion, PARSENAME(..., 4) takes
        /// the first dotted part, so a version string starting with 10 gives 10 and is rejected. An
        /// exception is traced and also yields an empty string, which callers read as supported.
        /// </summary>
        private string GetSQLVersionNotSupported()
        {
            string sqlVersion = string.Empty;

            try
            {
                using (T connection = GetConnection(GetMasterConnectionString(ConnectionString)))
                {
                    

                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        cmd.CommandText = @"SELECT SERVERPROPERTY('productversion') AS version,
                                            COALESCE (SERVERPROPERTY('ProductMajorVersion'), PARSENAME(CAST(SERVERPROPERTY('productversion') AS varchar(20)), 4)) AS major";

                        using (DbDataReader dr = cmd.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                if (Convert.ToInt32(dr.GetString(1)) < 11)
                                {
                                    sqlVersion = dr.GetString(0);
                                    VETraceHelper.Write(string.Format(@"CreateVESQLPerformanceEvent : Installed SQL Server {0} version is not supporting extended events &#x0d;&#x0a;You need to install SQL Server 2012  or later version", sqlVersion));
                                }
                            }
                        }

                    }

                    connection.Close();
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return sqlVersion;
        }

        #endregion

        /// <summary>
        /// Returns the estimated XML plan for a statement, or a warning or error text; it does not
        /// throw. SET SHOWPLAN_XML ON must run as a batch of its own, and while it is on the server
        /// compiles the next batch and returns its plan instead of executing it. ExecuteScalar
        /// keeps the first value of the plan result, and the option is switched off on the same
        /// connection because it is a session setting.
        /// </summary>
        public object GetExecutionPlan(string sourceCode, string databaseName="")
        {
            string xmlExecutionPlan = string.Empty;

            try
            {
                string setOptions = string.Empty;

                // The default builder is used; a non-empty databaseName replaces it.
                DbConnectionStringBuilder builder = GetConnectionStringBuilder();
                if (!string.IsNullOrEmpty(databaseName))
                {
                     builder = GetConnectionStringBuilder(databaseName);
                }

                using (T connection = GetConnection(builder.ConnectionString))
                {
                    connection.Open();

                    using (DbCommand cmd = GetCommand(connection))
                    {
                        setOptions = @"SET SHOWPLAN_XML ON";
                        cmd.CommandText = setOptions;
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception exShowPlan)
                        {
                            // If the option cannot be set, a warning is returned at once and
                            // sourceCode is never sent.
                            xmlExecutionPlan = string.Format(@"Warning : SHOWPLAN_XML not supported or the user does not have rights to execute it.");
                            VETraceHelper.WriteException(exShowPlan);
                            return xmlExecutionPlan;
                        }
                        cmd.CommandText = sourceCode;
                        xmlExecutionPlan = System.Convert.ToString(cmd.ExecuteScalar());
                        setOptions = @"SET SHOWPLAN_XML OFF";
                        cmd.CommandText = setOptions;
                        cmd.ExecuteNonQuery();
                    }
                }


            }
            catch (SqlException sqlEx)
            {
                // Class 14 with number 262 gets a GRANT template with placeholders appended to the
                // warning; other SQL errors return only the message.
                if (sqlEx.Class == 14 && sqlEx.Number == 262)
                {
                    xmlExecutionPlan = string.Format(@"Warning: {0}", sqlEx.Message);
                    xmlExecutionPlan = xmlExecutionPlan + Environment.NewLine + @"USE [<DatabaseName>]
GO
GRANT SHOWPLAN TO <USER>
GO
GRANT EXECUTE TO <USER>
GO
GRANT UPDATE TO <USER>
GO
GRANT Insert TO <USER>
GO
GRANT Delete TO <USER>
GO";
                }
                else
                {
                    xmlExecutionPlan = string.Format(@"Warning: {0}", sqlEx.Message);
                }
                VETraceHelper.WriteException(sqlEx);
            }
            catch (OdbcException odbcEx)
            {
                xmlExecutionPlan = string.Format(@"Warning: {0}", odbcEx.Message);
                VETraceHelper.WriteException(odbcEx);
            }
            catch (Exception ex)
            {
                // Any other failure returns a fixed error text, with the details only in the
                // trace.
                xmlExecutionPlan = string.Format("Error: An error occurred while fetching plan details");
                VETraceHelper.WriteException(ex);
            }

            return xmlExecutionPlan;

        }
    }
}
