/*
 * Reads an Oracle data dictionary to list schema objects, rebuild each object's DDL as source
 * text, gather SQL performance records from v$sql, and run edited SQL back against the server.
 * Listing goes through ExtractDbInfo, which builds an owner filter and runs up to three dictionary
 * passes (ALL_, USER_, DBA_) per object type. Each pass keeps only the first copy of an object and
 * records in DatabaseId which pass found it. ExtractObject later turns each listed object into a
 * VESourceCode, first through DBMS_METADATA.GET_DDL and, for most types, through queries on the
 * view family named by that DatabaseId when GET_DDL yields nothing. Subclasses supply connections,
 * commands and names through the abstract members, and most steps open and dispose their own
 * connection from GetConnection. The remaining members check server version and privileges, count
 * objects, save edited statements with or without a transaction, and fetch execution plans from
 * PLAN_TABLE.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Text;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using Oracle.ManagedDataAccess.Client;
using ProtoBuf;

#endregion

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    [Serializable, ProtoContract]
    public abstract partial class VESourceCodeLocationOracleDatabaseCore<T, Y> : VESourceCodeLocationDatabaseBase,IVEExecutionPlanProvider where T : DbConnection where Y : DbException
    {

        #region Constant

        /// <summary>
        /// Prefix written before text read from the *_SOURCE views, whose stored text lacks the
        /// CREATE clause, so the rebuilt text becomes a CREATE OR REPLACE statement. The trailing
        /// space keeps the prefix apart from the first stored word, for example PACKAGE.
        /// </summary>
        private const string CREATE_OR_REPALCE = "CREATE OR REPLACE ";
        /// <summary>
        /// Written on a line of its own between a package spec and its body, and between a type and
        /// its type body, so the two CREATE statements held in one text stay apart.
        /// </summary>
        private const string SLASH = "/";

        #endregion

        #region Properties

        /// <summary>
        /// Display name taken from GetUniqueName by SetDatabaseSettings. Description, DatabaseName
        /// and GetDefaultName read it, so they show no name until it has been set.
        /// </summary>
        protected string _name;

        /// <summary>
        /// Every caller wraps the result in a using block, calls Open on it and disposes it
        /// afterwards, so an implementation must return a new, unopened connection on each call.
        /// The parallel performance batches call it from several tasks at once.
        /// </summary>
        protected abstract T GetConnection();

        /// <summary>
        /// Returns a command bound to the given connection. Callers set CommandText themselves; the
        /// save paths also set Transaction, and the LOB index path adds bind parameters to it.
        /// </summary>
        protected abstract System.Data.Common.DbCommand GetCommand(T connection);

        /// <summary>
        /// Called by CheckConnectionUsingOraManaged before it opens the connection used for the
        /// version check.
        /// </summary>
        public abstract void ReleaseAllPools();

        /// <summary>
        /// Login name checked by CheckUserPermission, which strips double quotes from it before
        /// comparing it with GRANTEE and writing it into the suggested GRANT statements.
        /// </summary>
        protected abstract string GetUserId();

        /// <summary>
        /// Source of _name and of GetUniqueHashCode, so two instances that report the same unique
        /// name also share that hash value.
        /// </summary>
        protected abstract string GetUniqueName();

        /// <summary>
        /// Returned as-is by GetDbConnectionString.
        /// </summary>
        protected abstract DbConnectionStringBuilder GetConnectionStringBuilder();

        /// <summary>
        /// Serialized by protobuf under tag 1001. Changing the tag number stops previously
        /// serialized instances from restoring this value.
        /// </summary>
        [ProtoMember(1001)]
        public int ODBCConnectionTimeout { get; set; }
        
        /// <summary>
        /// Serialized by protobuf under tag 1002. As with 1001, the number must stay fixed for
        /// stored instances to keep restoring it.
        /// </summary>
        [ProtoMember(1002)]
        public int ODBCCommandTimeout { get; set; }

        /// <summary>
        /// Computed rather than stored, hence ProtoIgnore. It reports every object type as
        /// supported.
        /// </summary>
        [ProtoIgnore]
        public override DatabaseObjectType DatabaseTypeSupported
        {
            get { return DatabaseObjectType.ALL; }
        }
        /// <summary>
        /// Built from _name on each read, so it is not serialized. Before SetDatabaseSettings has
        /// filled _name, it reads as the text "Oracle database " followed by nothing.
        /// </summary>
        [ProtoIgnore]
        public override string Description
        {
            get { return "Oracle database " + _name; }
        }

        #endregion

        #region Member variable
        /// <summary>
        /// First server version that is rejected. CheckConnectionUsingOraManaged throws when the
        /// server's major.minor version is 23.1 or higher. When it cannot read a version, it
        /// assumes 22.0, one major version below.
        /// </summary>
        private Version SupportedVersion = new Version(23, 1);
        /// <summary>
        /// When true, the per-type extractors try ExtractByDDL first. They fall back to dictionary
        /// queries only when that call returns null.
        /// </summary>
        private bool _useSpeedExtraction = true;
        /// <summary>
        /// Static, so ExtractPosition increments from all parallel performance batches go through
        /// one lock, even across different instances.
        /// </summary>
        private static readonly object ExtractPositionLock = new object();
        /// <summary>
        /// Upper-case owner names that mark an object as a database system object. ExtractDbInfo
        /// compares upper-cased owners against this list, while synonyms are compared by their
        /// target TABLE_OWNER as read. The list is public and mutable, so changes take effect on
        /// the next extraction.
        /// </summary>
        public List<string> SystemDefaultOwnerList = new List<string> { "SYSTEM", "DVF", "APEX_040000", "APEX_040200", "APEX_PUBLIC_USER", "FLOWS_FILES", "LBACSYS", "SPATIAL_CSW_ADMIN_USR", "SPATIAL_WFS_ADMIN_USR", "MDDATA", "OLAPSYS", "DVSYS", "SI_INFORMTN_SCHEMA", "ORDPLUGINS", "ORDDATA", "ORDSYS", "CTXSYS", "OJVMSYS", "WMSYS", "GSMCATUSER", "MDSYS", "ANONYMOUS", "XDB", "APPQOSSYS", "DBSNMP", "ORACLE_OCM", "DIP", "GSMUSER", "GSMADMIN_INTERNAL", "XS$NULL", "OUTLN", "SYSKM", "SYSDG", "SYSBACKUP", "AUDSYS", "SYS", "DBMS_PRIVILEGE_CAPTURE" };
        #endregion

        #region Constructor

        /// <summary>
        /// Fixes the database type to Oracle and the language to PL/SQL. The display name stays
        /// unset until SetDatabaseSettings runs.
        /// </summary>
        public VESourceCodeLocationOracleDatabaseCore(string connectionString) : base(DatabaseType.Oracle, connectionString, VELanguage.Pl_Sql)
        {
        }
        /// <summary>
        /// Protected constructor without a connection string, for subclasses and for serializers
        /// that create the object before filling its members.
        /// </summary>
        protected VESourceCodeLocationOracleDatabaseCore()
        {
            
        }

        /// <summary>
        /// Runtime deserialization constructor. All stored state is restored by the base class.
        /// </summary>
        protected VESourceCodeLocationOracleDatabaseCore(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; for example,
        /// O'NEIL becomes O''NEIL. A null input returns null, which string.Format and interpolation
        /// print as nothing. Only quotes are changed, so the result must always be placed between
        /// quotes, never used as a bare identifier.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        #region Extraction

        /// <summary>
        /// Lists all objects of one type. It sets the progress title, builds the owner filter, runs
        /// that type's extractor, drops anything owned by SYS and marks system owners. A type
        /// without a case here, such as ALL, leaves result as the empty list created above.
        /// </summary>
        protected override List<VEDBGenericObject> ExtractDbInfo(DatabaseObjectType type)
        {
            var result = new List<VEDBGenericObject>();
            SetProgressBarTitle(type);
            // An empty string when no owner filter applies, so the extractors then run their
            // queries unfiltered.
            string customFilter = SetCustomFilterIfApplicable(type);
            // Each extractor opens its own connections. Most of them trace and rethrow when a
            // connection cannot be opened, so such a failure leaves this method as an exception
            // rather than as a partial list.
            switch (type)
            {
                case DatabaseObjectType.Table:
                    result = ExtractAllTablesInfo(customFilter);
                    break;
                case DatabaseObjectType.Procedure:
                    result = ExtractAllProceduresInfo(customFilter);
                    break;
                case DatabaseObjectType.Trigger:
                    result = ExtractAllTriggersInfo(customFilter);
                    break;
                case DatabaseObjectType.View:
                    result = ExtractAllViewsInfo(customFilter);
                    break;
                case DatabaseObjectType.Function:
                    result = ExtractAllFunctionsInfo(customFilter);
                    break;
                case DatabaseObjectType.Package:
                    result = ExtractAllPackagesInfo(customFilter);
                    break;
                case DatabaseObjectType.Index:
                    result = ExtractAllIndexesInfo(customFilter);
                    break;
                case DatabaseObjectType.Sequence:
                    result = ExtractAllSequencesInfo(customFilter);
                    break;
                case DatabaseObjectType.Synonym:
                    result = ExtractAllSynonymsInfo(customFilter);
                    break;
                case DatabaseObjectType.DB_Link:
                    result = ExtractAllDBLinkInfo(customFilter);
                    break;
                case DatabaseObjectType.Type:
                    result = ExtractAllTypeInfo(customFilter);
                    break;
                case DatabaseObjectType.Materialized_View:
                    result = ExtractAllMViewsInfo(customFilter);
                    break;
            }
            // The owner comparison ignores case, so 'sys' and 'SYS' are both dropped. This runs on
            // the merged list, whichever dictionary pass returned the row.
            result.RemoveAll(X => X.Owner.ToUpperInvariant() == "SYS");

            // Synonyms keep the IsDBSystem value set while they were read, which looks at the
            // synonym's target owner instead of the synonym's own owner.
            if (type != DatabaseObjectType.Synonym) 
            {
                // Example: an index owned by mdsys is upper-cased to MDSYS, found in
                // SystemDefaultOwnerList, and flagged as a system object; an index owned by HR is
                // flagged false.
                result.ForEach(x => x.IsDBSystem = SystemDefaultOwnerList.Contains(x.Owner.ToUpperInvariant()));
            }
            return result;

        }

        /// <summary>
        /// Builds an owner filter from CustomDBFilter.Owners, which the extractors append to their
        /// query text. The separator depends on whether the extractor's query already has a WHERE:
        /// the *_SOURCE and *_INDEXES queries do, so they get AND, while the plain view queries get
        /// Where. Any failure is traced and the filter built so far, normally the empty string, is
        /// returned.
        /// </summary>
        private string SetCustomFilterIfApplicable(DatabaseObjectType type)
        {
            var customFilter = string.Empty;

            try
            {
                var objectFilterPath = string.Empty;
                var separator = string.Empty;

                switch (type)
                {
                    case DatabaseObjectType.Table:
                        objectFilterPath = "TABLE_NAME";
                        separator = " Where ";
                        break;
                    case DatabaseObjectType.Procedure:
                        objectFilterPath = "NAME";
                        separator = " AND ";
                        break;
                    case DatabaseObjectType.Trigger:
                        objectFilterPath = "TRIGGER_NAME";
                        separator = " Where ";
                        break;
                    case DatabaseObjectType.View:
                        objectFilterPath = "VIEW_NAME";
                        separator = " Where ";
                        break;
                    case DatabaseObjectType.Package:
                        objectFilterPath = "NAME";
                        separator = " AND ";
                        break;
                    case DatabaseObjectType.Function:
                        objectFilterPath = "NAME";
                        separator = " AND ";
                        break;
                    case DatabaseObjectType.Index:
                        objectFilterPath = "INDEX_NAME";
                        separator = " AND ";
                        break;
                    case DatabaseObjectType.Sequence:
                        objectFilterPath = "SEQUENCE_NAME";
                        separator = " Where ";
                        break;
                    case DatabaseObjectType.Synonym:
                        objectFilterPath = "SYNONYM_NAME";
                        separator = " Where ";
                        break;
                    case DatabaseObjectType.DB_Link:
                        objectFilterPath = "DB_LINK";
                        separator = " Where ";
                        break;
                    case DatabaseObjectType.Type:
                        objectFilterPath = "NAME";
                        separator = " AND ";
                        break;
                    case DatabaseObjectType.Materialized_View:
                        objectFilterPath = "MVIEW_NAME";
                        separator = " Where ";
                        break;
                }
                var customConditionString = string.Empty;
                // With no filter object, or with an empty owner list, the result stays empty and
                // nothing is appended to any query.
                if (CustomDBFilter != null)
                {
                    if (CustomDBFilter.Owners.Count > 0)
                    {
                        StringBuilder ownerFilters = new StringBuilder();
                        // Filters on owners
                        foreach (var owner in CustomDBFilter.Owners)
                        {
                            // Only the entry equal to the last owner is written without a trailing
                            // OR, so the owners read as a OR b OR c.
                            if (CustomDBFilter.Owners.Last() == owner)
                            {
                                // Each owner is escaped and quoted as a literal. The column
                                // written is always OWNER; the USER_ and sequence passes rename it
                                // later by plain text replacement.
                                ownerFilters.Append($" {"OWNER"} = '{EscapeSqlLiteral(owner)}' ");
                            }
                            else
                            {
                                ownerFilters.Append($" {"OWNER"} = '{EscapeSqlLiteral(owner)}' OR ");
                            }
                        }
                        // Example: owners HR and SCOTT with type Table give " Where ( OWNER = 'HR'
                        // OR OWNER = 'SCOTT' ) ", which becomes the whole WHERE clause of the
                        // ALL_tables query. For Procedure, the same list follows " AND " after
                        // TYPE='PROCEDURE'.
                        customFilter = $" {separator} ( {ownerFilters.ToString()} ) ";
                    }

                }
            }
            catch (Exception ex)
            {
                // Swallowing the exception keeps extraction going. A failure before the last
                // assignment returns the empty string, which means no owner filtering.
                VETraceHelper.WriteException(ex);
            }

            return customFilter;
        }

        /// <summary>
        /// Collects package names from ALL_SOURCE, USER_SOURCE and DBA_SOURCE, in that order, with
        /// one connection per pass, keeping the first occurrence of each UniqueId. The pass that
        /// found an object is stored in DatabaseId (ALL, USER or DBA); ExtractPackage later uses it
        /// to pick the view family to read source from. Specs and bodies share one name, so
        /// DISTINCT OWNER,NAME gives one row per package.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllPackagesInfo(string whereClause = "")
        {
            var addedPackageIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            List<VEDBGenericObject> allPackage = new List<VEDBGenericObject>();
            var cmdText = string.Empty;
            try
            {
                #region ALL_
                // A failure while opening the connection happens outside the pass's own try, so it
                // reaches the outer catch and is rethrown. Only query failures let the method move
                // on to the next pass.
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2012.htm#REFRN23535
                    try
                    {

                        // whereClause already starts with AND, because SetCustomFilterIfApplicable
                        // knows this query has its own WHERE.
                        cmdText = $"SELECT DISTINCT OWNER,NAME FROM ALL_SOURCE WHERE (TYPE='PACKAGE' OR TYPE='PACKAGE BODY') {whereClause} ORDER BY NAME";

                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = cmdText;
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var packageOwner = datareader.GetString(0);
                                    var packageName = datareader.GetString(1);
                                    var newPackage = new VEDBGenericObject(packageName, packageOwner, DatabaseObjectType.Package);
                                    // Tags the object with the view family it came from, so later
                                    // source extraction for it reads ALL_SOURCE.
                                    newPackage.DatabaseId = "ALL";
                                    var packageId = newPackage.UniqueId;
                                    // Because the ALL pass runs first, an object visible there
                                    // keeps DatabaseId ALL even when the USER or DBA pass also
                                    // returns it.
                                    if (!addedPackageIds.Contains(packageId))
                                    {
                                        allPackage.Add(newPackage);
                                        addedPackageIds.Add(packageId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // When AddInfoProgress is null, the failure is only written to the trace
                        // and no warning is shown.
                        if (AddInfoProgress != null)
                        {
                            var informationEvent = new VEProgressInformation()
                            {
                                Status = TraceLevel.Warning, 
                                Title = string.Format("Your database user don't have acces to 'ALL_SOURCE' table. Failed to execute query {0}", cmdText),
                                Message = e.Message + Environment.NewLine + e.StackTrace
                            };
                            AddInfoProgress.AddInfo(informationEvent);
                        }
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_

                using (var connection = GetConnection())
                {
                    connection.Open();

                    //Execute query using USER_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1013.htm#REFRN23520
                    try
                    {
                        // USER_SOURCE has no OWNER column, so the filter is rewritten to test the
                        // USER pseudo-column. " AND ( OWNER = 'HR' ) " becomes " AND ( USER = 'HR'
                        // ) ", which keeps rows only when the session user is in the owner list.
                        var userWhereClause = whereClause.Replace("OWNER", "USER");

                        // Selecting USER as the first column gives each row the session user's
                        // name as its owner. These objects then look like those from ALL_SOURCE
                        // and deduplicate against them.
                        cmdText = $"SELECT DISTINCT USER,NAME FROM USER_SOURCE WHERE (TYPE='PACKAGE' OR TYPE='PACKAGE BODY') {userWhereClause} ORDER BY NAME";


                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = cmdText;
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var packageOwner = datareader.GetString(0);
                                    var packageName = datareader.GetString(1);
                                    var newPackage = new VEDBGenericObject(packageName, packageOwner, DatabaseObjectType.Package);
                                    // Objects found only through this pass use USER_SOURCE later,
                                    // and ExtractByDDL calls GET_DDL without an owner for them.
                                    newPackage.DatabaseId = "USER";
                                    var packageId = newPackage.UniqueId;
                                    if (!addedPackageIds.Contains(packageId))
                                    {
                                        allPackage.Add(newPackage);
                                        addedPackageIds.Add(packageId);
                                    }
                                }
                            }
                        }
                    }
                    catch (OracleException e)
                    {
                        if (AddInfoProgress != null)
                        {
                            var informationEvent = new VEProgressInformation()
                            {
                                Status = TraceLevel.Warning,
                                Title = string.Format("Your database user don't have acces to 'USER_SOURCE' table. Failed to execute query {0}", cmdText),
                                Message = e.Message + Environment.NewLine + e.StackTrace
                            };
                            AddInfoProgress.AddInfo(informationEvent);
                        }
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                        VETraceHelper.WriteException(e);
                    }
                    catch (OdbcException e)
                    {
                        if (AddInfoProgress != null)
                        {
                            var informationEvent = new VEProgressInformation()
                            {
                                Status = TraceLevel.Warning,
                                Title = string.Format("Your ODBC connection don't have acces to 'USER_SOURCE' table. Failed to execute query {0}", cmdText),
                                Message = e.Message + Environment.NewLine + e.StackTrace
                            };
                            AddInfoProgress.AddInfo(informationEvent);
                        }
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                        VETraceHelper.WriteException(e);
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                // The DBA pass needs DBA-level dictionary access. Without it, the query fails, a
                // "not DBA" warning is raised, and the objects from the first two passes are still
                // returned.
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1114.htm#REFRN23637

                    try
                    {

                        cmdText = $"SELECT DISTINCT OWNER,NAME FROM DBA_SOURCE WHERE (TYPE='PACKAGE' OR TYPE='PACKAGE BODY') {whereClause} ORDER BY NAME";
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = cmdText;
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var packageOwner = datareader.GetString(0);
                                    var packageName = datareader.GetString(1);
                                    var newPackage = new VEDBGenericObject(packageName, packageOwner, DatabaseObjectType.Package);
                                    // The UniqueId check above means only objects missing from the
                                    // ALL and USER passes are added with DatabaseId DBA.
                                    newPackage.DatabaseId = "DBA";
                                    var packageId = newPackage.UniqueId;
                                    if (!addedPackageIds.Contains(packageId))
                                    {
                                        allPackage.Add(newPackage);
                                        addedPackageIds.Add(packageId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (AddInfoProgress != null)
                        {
                            var informationEvent = new VEProgressInformation()
                            {
                                Status = TraceLevel.Warning,
                                Title = string.Format("Your database user is not DBA, so failed to execution query {0}", cmdText),
                                Message = e.Message + Environment.NewLine + e.StackTrace
                            };
                            AddInfoProgress.AddInfo(informationEvent);
                        }
                        // No privileges
                        VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Only failures outside the three inner try blocks, such as a connection that
                // cannot be opened, get here. The exception returned by WriteException is what
                // gets thrown.
                throw VETraceHelper.WriteException(ex);
            }
            return allPackage;
        }

        /// <summary>
        /// Same three-pass pattern as the package listing, for TYPE='FUNCTION'. Failures in any
        /// pass are only traced, and no warning is sent to AddInfoProgress.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllFunctionsInfo(string whereClause = "")
        {
            var addedFunctionIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            var allFunctions = new List<VEDBGenericObject>();
            try
            {
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2012.htm#REFRN23545
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            // ORDER BY only orders rows within this pass. The final list is in
                            // pass order, then name order within each pass.
                            command.CommandText = string.Format("Select DISTINCT OWNER ,NAME from ALL_SOURCE where TYPE='FUNCTION' {0} ORDER BY name",whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newFunction = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.Function);
                                    newFunction.DatabaseId = "ALL";
                                    var functionId = newFunction.UniqueId;
                                    if (!addedFunctionIds.Contains(functionId))
                                    {
                                        allFunctions.Add(newFunction);
                                        addedFunctionIds.Add(functionId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_

                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using USER_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1013.htm#REFRN23520
                    try
                    {

                        // Without this rewrite, the owner filter would name a column that
                        // USER_SOURCE does not have, and the pass would fail into its catch.
                        var userWhereClause = whereClause.Replace("OWNER","USER");
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("Select distinct USER,name from USER_SOURCE where TYPE='FUNCTION' {0} ORDER BY name", userWhereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newFunction = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.Function);
                                    newFunction.DatabaseId = "USER";
                                    var functionId = newFunction.UniqueId;
                                    if (!addedFunctionIds.Contains(functionId))
                                    {
                                        allFunctions.Add(newFunction);
                                        addedFunctionIds.Add(functionId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1114.htm#REFRN23637
                    try
                    {
                        using (var command = GetCommand(connection))
                        {
                            // Functions already returned by the ALL or USER pass are skipped by
                            // the UniqueId check, so this pass only adds the rest.
                            command.CommandText = string.Format("Select distinct owner,name from DBA_SOURCE where TYPE='FUNCTION' {0} ORDER BY name",whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newFunction = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.Function);
                                    newFunction.DatabaseId = "DBA";
                                    var functionId = newFunction.UniqueId;
                                    if (!addedFunctionIds.Contains(functionId))
                                    {
                                        allFunctions.Add(newFunction);
                                        addedFunctionIds.Add(functionId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return allFunctions;
        }

        /// <summary>
        /// Lists views through ALL_VIEWS, USER_VIEWS and DBA_VIEWS. These queries have no WHERE of
        /// their own, so the owner filter arrives starting with Where. Each pass traces its own
        /// failure and the next pass still runs.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllViewsInfo(string whereClause = "")
        {
            var addedViewIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            var allViews = new List<VEDBGenericObject>();
            try
            {
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2049.htm#REFRN20044
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            // An empty whereClause leaves a plain select of every view this pass
                            // can see.
                            command.CommandText = string.Format("select OWNER, VIEW_NAME from all_views {0}" ,whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newView = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.View); ;
                                    newView.DatabaseId = "ALL";
                                    var viewId = newView.UniqueId;
                                    if (!addedViewIds.Contains(viewId))
                                    {
                                        allViews.Add(newView);
                                        addedViewIds.Add(viewId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_

                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using USER_ see https://docs.oracle.com/cd/E11882_01/server.112/e17110/statviews_2101.htm#REFRN23728
                    try
                    {
                        // Example: " Where ( OWNER = 'HR' ) " becomes " Where ( USER = 'HR' ) ",
                        // so USER_VIEWS rows are returned only when the session user is HR.
                        var userWhereClause = whereClause.Replace("OWNER", "USER");
                        using (var command = GetCommand(connection))
                        {
                            // USER_VIEWS rows get the session user as their owner through the USER
                            // pseudo-column.
                            command.CommandText = string.Format("select USER, VIEW_NAME from User_views {0}", userWhereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newView = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.View); ;
                                    newView.DatabaseId = "USER";
                                    var viewId = newView.UniqueId;
                                    if (!addedViewIds.Contains(viewId))
                                    {
                                        allViews.Add(newView);
                                        addedViewIds.Add(viewId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                using (var connection = GetConnection())
                {
                    connection.Open();

                    //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1161.htm#REFRN20095
                    try
                    {
                    using (var command = GetCommand(connection))
                    {
                        // This DBA_views pass has its own try. A missing privilege is logged and
                        // the views already collected are kept.
                        command.CommandText = string.Format("select OWNER, VIEW_NAME from DBA_views {0}", whereClause);
                        using (var datareader = command.ExecuteReader())
                        {
                            while (datareader.Read())
                            {
                                var functionOwner = datareader.GetString(0);
                                var functionName = datareader.GetString(1);
                                var newView = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.View); ;
                                newView.DatabaseId = "DBA";
                                var viewId = newView.UniqueId;
                                if (!addedViewIds.Contains(viewId))
                                {
                                    allViews.Add(newView);
                                    addedViewIds.Add(viewId);
                                }
                            }
                        }
                    }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return allViews;
        }

        /// <summary>
        /// Lists materialized views from ALL_MVIEWS, USER_MVIEWS and DBA_MVIEWS with the same
        /// deduplication and failure rules as views. The objects are typed Materialized_View, so
        /// ExtractObject sends them to ExtractMView.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllMViewsInfo(string whereClause = "")
        {
            var addedMViewIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            var allMViews = new List<VEDBGenericObject>();
            try
            {
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("select OWNER, MVIEW_NAME from all_mviews {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newMView = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.Materialized_View); ;
                                    newMView.DatabaseId = "ALL";
                                    var mViewId = newMView.UniqueId;
                                    if (!addedMViewIds.Contains(mViewId))
                                    {
                                        allMViews.Add(newMView);
                                        addedMViewIds.Add(mViewId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_

                using (var connection = GetConnection())
                {
                    connection.Open();
                    try
                    {
                        // Same OWNER to USER rewrite as the other USER_ passes, since USER_MVIEWS
                        // has no owner column to filter on.
                        var userWhereClause = whereClause.Replace("OWNER", "USER");
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("select USER, MVIEW_NAME from user_mviews {0}", userWhereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newMView = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.Materialized_View); ;
                                    newMView.DatabaseId = "USER";
                                    var mViewId = newMView.UniqueId;
                                    if (!addedMViewIds.Contains(mViewId))
                                    {
                                        allMViews.Add(newMView);
                                        addedMViewIds.Add(mViewId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1091.htm#REFRN23617
                    try
                    {
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("select OWNER, MVIEW_NAME from dba_mviews {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newMView = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.Materialized_View); ;
                                    newMView.DatabaseId = "DBA";
                                    var mViewId = newMView.UniqueId;
                                    if (!addedMViewIds.Contains(mViewId))
                                    {
                                        allMViews.Add(newMView);
                                        addedMViewIds.Add(mViewId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return allMViews;
        }

        /// <summary>
        /// Lists triggers from the three *_TRIGGERS views. The DatabaseId chosen here later picks
        /// the *_SOURCE view that ExtractTrigger reads when DDL extraction returns nothing.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllTriggersInfo(string whereClause = "")
        {
            var addedTriggerIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            var allTriggers = new List<VEDBGenericObject>();
            try
            {
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2101.htm#REFRN20106
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT OWNER, TRIGGER_NAME FROM ALL_TRIGGERS {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newTrigger = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.Trigger); ;
                                    newTrigger.DatabaseId = "ALL";
                                    var triggerId = newTrigger.UniqueId;
                                    if (!addedTriggerIds.Contains(triggerId))
                                    {
                                        allTriggers.Add(newTrigger);
                                        addedTriggerIds.Add(triggerId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_

                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using USER_ see https://docs.oracle.com/cd/E11882_01/server.112/e17110/statviews_2257.htm#REFRN23863
                    try
                    {

                        // The USER_TRIGGERS pass filters on the USER pseudo-column instead of
                        // OWNER, for the same reason as the other USER_ passes.
                        var userWhereClause = whereClause.Replace("OWNER", "USER");
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT USER, TRIGGER_NAME FROM USER_TRIGGERS {0}", userWhereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newTrigger = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.Trigger); ;
                                    newTrigger.DatabaseId = "USER";
                                    var triggerId = newTrigger.UniqueId;
                                    if (!addedTriggerIds.Contains(triggerId))
                                    {
                                        allTriggers.Add(newTrigger);
                                        addedTriggerIds.Add(triggerId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1188.htm#REFRN20118
                    try
                    {
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT OWNER, TRIGGER_NAME FROM DBA_TRIGGERS {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var functionOwner = datareader.GetString(0);
                                    var functionName = datareader.GetString(1);
                                    var newTrigger = new VEDBGenericObject(functionName, functionOwner, DatabaseObjectType.Trigger); ;
                                    newTrigger.DatabaseId = "DBA";
                                    var triggerId = newTrigger.UniqueId;
                                    if (!addedTriggerIds.Contains(triggerId))
                                    {
                                        allTriggers.Add(newTrigger);
                                        addedTriggerIds.Add(triggerId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return allTriggers;
        }

        /// <summary>
        /// Lists database links from ALL_DB_LINKS, USER_DB_LINKS and DBA_DB_LINKS. The owner value
        /// each view returns is what ExtractDB_Link later filters on when it rebuilds the link
        /// text.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllDBLinkInfo(string whereClause = "")
        {
            var addedDbLinkIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            var allDBLink = new List<VEDBGenericObject>();
            try
            {
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2040.htm#REFRN20030
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT OWNER, DB_LINK FROM ALL_DB_LINKS {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = datareader.GetString(0);
                                    var objName = datareader.GetString(1);
                                    var newDBLink = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.DB_Link); ;
                                    newDBLink.DatabaseId = "ALL";
                                    var dbLinkId = newDBLink.UniqueId;
                                    if (!addedDbLinkIds.Contains(dbLinkId))
                                    {
                                        allDBLink.Add(newDBLink);
                                        addedDbLinkIds.Add(dbLinkId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_

                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using USER_ see https://docs.oracle.com/cd/E11882_01/server.112/e17110/statviews_2238.htm#REFRN23841
                    try
                    {

                        // The owner filter for USER_DB_LINKS is rewritten to test USER, like the
                        // other USER_ passes.
                        var userWhereClause = whereClause.Replace("OWNER", "USER");
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT USER, DB_LINK FROM USER_DB_LINKS {0}", userWhereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = datareader.GetString(0);
                                    var objName = datareader.GetString(1);
                                    var newDBLink = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.DB_Link); ;
                                    newDBLink.DatabaseId = "USER";
                                    var dbLinkId = newDBLink.UniqueId;
                                    if (!addedDbLinkIds.Contains(dbLinkId))
                                    {
                                        allDBLink.Add(newDBLink);
                                        addedDbLinkIds.Add(dbLinkId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1170.htm#REFRN20105
                    try
                    {
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT OWNER, DB_LINK FROM DBA_DB_LINKS {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = datareader.GetString(0);
                                    var objName = datareader.GetString(1);
                                    var newDBLink = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.DB_Link); ;
                                    newDBLink.DatabaseId = "DBA";
                                    var dbLinkId = newDBLink.UniqueId;
                                    if (!addedDbLinkIds.Contains(dbLinkId))
                                    {
                                        allDBLink.Add(newDBLink);
                                        addedDbLinkIds.Add(dbLinkId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return allDBLink;
        }

        /// <summary>
        /// Three-pass listing for TYPE='PROCEDURE', with the same warnings as the package listing.
        /// There is no outer try here, so a connection that fails to open propagates to the caller
        /// without being traced by this method.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllProceduresInfo(string whereClause = "")
        {
            var addedProcedureIds = new List<string>();
            var allProcedures = new List<VEDBGenericObject>();
            var cmdText = string.Empty;

            #region ALL_
            using (var connection = GetConnection())
            {
                connection.Open();

                //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2012.htm#REFRN23545
                try
                {

                    // No ORDER BY here, so rows come in the server's order; deduplication still
                    // keeps the first row per UniqueId.
                    cmdText = $"SELECT DISTINCT OWNER, NAME FROM ALL_SOURCE WHERE TYPE='PROCEDURE' {whereClause}";
                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = cmdText;
                        using (var datareader = command.ExecuteReader())
                        {
                            while (datareader.Read())
                            {
                                var procedureOwner = datareader.GetString(0);
                                var procedureName = datareader.GetString(1);
                                var newProcedure = new VEDBGenericObject(procedureName, procedureOwner, DatabaseObjectType.Procedure);  ;
                                newProcedure.DatabaseId = "ALL";
                                var procedureId = newProcedure.UniqueId;
                                if (!addedProcedureIds.Contains(procedureId))
                                {
                                    allProcedures.Add(newProcedure);
                                    addedProcedureIds.Add(procedureId);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    if (AddInfoProgress != null)
                    {
                        var informationEvent = new VEProgressInformation()
                        {
                            Status = TraceLevel.Warning,
                            Title = string.Format("Your database user don't have acces to 'ALL_SOURCE' table. Failed to execute query {0}", cmdText),
                            Message = e.Message + Environment.NewLine + e.StackTrace
                        };
                        AddInfoProgress.AddInfo(informationEvent);
                    }
                    // No acces to 'Sys view', fail execute query and Continue
                    VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                    VETraceHelper.WriteException(e);
                }

            }
            #endregion

            #region USER_
            using (var connection = GetConnection())
            {
                connection.Open();
                //Execute query using USER_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1013.htm#REFRN23520
                try
                {
                    // Rewrites the owner filter to test USER, because USER_SOURCE exposes no owner
                    // column.
                    var userWhereClause = whereClause.Replace("OWNER", "USER");
                   
                    cmdText = $"SELECT DISTINCT USER, NAME FROM USER_SOURCE WHERE TYPE='PROCEDURE' {userWhereClause}";

                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = cmdText;
                        using (var datareader = command.ExecuteReader())
                        {
                            while (datareader.Read())
                            {
                                var procedureOwner = datareader.GetString(0);
                                var procedureName = datareader.GetString(1);
                                var newProcedure = new VEDBGenericObject(procedureName, procedureOwner, DatabaseObjectType.Procedure); ;
                                newProcedure.DatabaseId = "USER";
                                var procedureId = newProcedure.UniqueId;
                                if (!addedProcedureIds.Contains(procedureId))
                                {
                                    allProcedures.Add(newProcedure);
                                    addedProcedureIds.Add(procedureId);
                                }
                            }
                        }
                    }
                }
                catch (OracleException e)
                {
                    if (AddInfoProgress != null)
                    {
                        var informationEvent = new VEProgressInformation()
                        {
                            Status = TraceLevel.Warning,
                            Title = string.Format("Your database user don't have acces to 'USER_SOURCE' table. Failed to execute query {0}", cmdText),
                            Message = e.Message + Environment.NewLine + e.StackTrace
                        };
                        AddInfoProgress.AddInfo(informationEvent);
                    }
                    // No acces to 'Sys view', fail execute query and Continue
                    VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                    VETraceHelper.WriteException(e);
                }
                catch (OdbcException e)
                {
                    if (AddInfoProgress != null)
                    {
                        var informationEvent = new VEProgressInformation()
                        {
                            Status = TraceLevel.Warning,
                            Title = string.Format("Your ODBC connection don't have acces to 'USER_SOURCE' table. Failed to execute query {0}", cmdText),
                            Message = e.Message + Environment.NewLine + e.StackTrace
                        };
                        AddInfoProgress.AddInfo(informationEvent);
                    }
                    // No acces to 'Sys view', fail execute query and Continue
                    VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                    VETraceHelper.WriteException(e);
                }
                catch (Exception e)
                {
                    VETraceHelper.WriteException(e);
                }
            }
            #endregion

            #region DBA_
            using (var connection = GetConnection())
            {
                connection.Open();

                //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1114.htm#REFRN23637
                try
                {
                    // Runs last, so only procedures the ALL and USER passes did not return are
                    // added with DatabaseId DBA.
                    cmdText = $"SELECT DISTINCT OWNER, NAME FROM DBA_SOURCE WHERE TYPE='PROCEDURE' {whereClause}";
                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = cmdText;
                        using (var datareader = command.ExecuteReader())
                        {
                            while (datareader.Read())
                            {
                                var procedureOwner = datareader.GetString(0);
                                var procedureName = datareader.GetString(1);
                                var newProcedure = new VEDBGenericObject(procedureName, procedureOwner, DatabaseObjectType.Procedure); ;
                                newProcedure.DatabaseId = "DBA";
                                var procedureId = newProcedure.UniqueId;
                                if (!addedProcedureIds.Contains(procedureId))
                                {
                                    allProcedures.Add(newProcedure);
                                    addedProcedureIds.Add(procedureId);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    if (AddInfoProgress != null)
                    {
                        var informationEvent = new VEProgressInformation()
                        {
                            Status = TraceLevel.Warning,
                            Title = string.Format("Your database user is not DBA, so failed to execution query {0}", cmdText),
                            Message = e.Message + Environment.NewLine + e.StackTrace
                        };
                        AddInfoProgress.AddInfo(informationEvent);
                    }
                    // No privileges
                    VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                    VETraceHelper.WriteException(e);
                }
            }
            #endregion

            return allProcedures;
        }

        /// <summary>
        /// Lists object types (TYPE='TYPE') from the three *_SOURCE views. Type bodies are not
        /// listed separately, because ExtractType reads the TYPE BODY rows itself. The local names
        /// still say procedure, but every object here is created as DatabaseObjectType.Type.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllTypeInfo(string whereClause = "")
        {
            var addedProcedureIds = new List<string>();
            var allProcedures = new List<VEDBGenericObject>();
            var cmdText = string.Empty;
            try
            {
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();

                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2012.htm#REFRN23545
                    try
                    {

                        // The owner filter follows AND, since this query already filters on TYPE.
                        cmdText = $"SELECT DISTINCT OWNER, NAME FROM ALL_SOURCE WHERE TYPE='TYPE' {whereClause}";
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = cmdText;
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var procedureOwner = datareader.GetString(0);
                                    var procedureName = datareader.GetString(1);
                                    var newProcedure = new VEDBGenericObject(procedureName, procedureOwner, DatabaseObjectType.Type); ;
                                    newProcedure.DatabaseId = "ALL";
                                    var procedureId = newProcedure.UniqueId;
                                    if (!addedProcedureIds.Contains(procedureId))
                                    {
                                        allProcedures.Add(newProcedure);
                                        addedProcedureIds.Add(procedureId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (AddInfoProgress != null)
                        {
                            var informationEvent = new VEProgressInformation()
                            {
                                Status = TraceLevel.Warning,
                                Title = string.Format("Your database user don't have acces to 'ALL_SOURCE' table. Failed to execute query {0}", cmdText),
                                Message = e.Message + Environment.NewLine + e.StackTrace
                            };
                            AddInfoProgress.AddInfo(informationEvent);
                        }
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                        VETraceHelper.WriteException(e);
                    }

                }
                #endregion

                #region USER_
                using (var connection = GetConnection())
                {
                    connection.Open();

                    //Execute query using USER_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1013.htm#REFRN23520
                    try
                    {
                        // USER_SOURCE pass; the filter is rewritten to the USER pseudo-column
                        // before it is appended.
                        var userWhereClause = whereClause.Replace("OWNER", "USER");

                        cmdText = $"SELECT DISTINCT USER, NAME FROM USER_SOURCE WHERE TYPE='TYPE' {userWhereClause}";

                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = cmdText;
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var procedureOwner = datareader.GetString(0);
                                    var procedureName = datareader.GetString(1);
                                    var newProcedure = new VEDBGenericObject(procedureName, procedureOwner, DatabaseObjectType.Type); ;
                                    newProcedure.DatabaseId = "USER";
                                    var procedureId = newProcedure.UniqueId;
                                    if (!addedProcedureIds.Contains(procedureId))
                                    {
                                        allProcedures.Add(newProcedure);
                                        addedProcedureIds.Add(procedureId);
                                    }
                                }
                            }
                        }
                    }
                    catch (OracleException e)
                    {
                        if (AddInfoProgress != null)
                        {
                            var informationEvent = new VEProgressInformation()
                            {
                                Status = TraceLevel.Warning,
                                Title = string.Format("Your database user don't have acces to 'USER_SOURCE' table. Failed to execute query {0}", cmdText),
                                Message = e.Message + Environment.NewLine + e.StackTrace
                            };
                            AddInfoProgress.AddInfo(informationEvent);
                        }
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                        VETraceHelper.WriteException(e);
                    }
                    catch (OdbcException e)
                    {
                        if (AddInfoProgress != null)
                        {
                            var informationEvent = new VEProgressInformation()
                            {
                                Status = TraceLevel.Warning,
                                Title = string.Format("Your ODBC connection don't have acces to 'USER_SOURCE' table. Failed to execute query {0}", cmdText),
                                Message = e.Message + Environment.NewLine + e.StackTrace
                            };
                            AddInfoProgress.AddInfo(informationEvent);
                        }
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                        VETraceHelper.WriteException(e);
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                using (var connection = GetConnection())
                {
                    connection.Open();

                    //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1114.htm#REFRN23637
                    try
                    {

                        // DBA_SOURCE pass; a failure raises the "not DBA" warning and keeps the
                        // types gathered so far.
                        cmdText = $"SELECT DISTINCT OWNER, NAME FROM DBA_SOURCE WHERE TYPE='TYPE' {whereClause}";
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = cmdText;
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var procedureOwner = datareader.GetString(0);
                                    var procedureName = datareader.GetString(1);
                                    var newProcedure = new VEDBGenericObject(procedureName, procedureOwner, DatabaseObjectType.Type); ;
                                    newProcedure.DatabaseId = "DBA";
                                    var procedureId = newProcedure.UniqueId;
                                    if (!addedProcedureIds.Contains(procedureId))
                                    {
                                        allProcedures.Add(newProcedure);
                                        addedProcedureIds.Add(procedureId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        if (AddInfoProgress != null)
                        {
                            var informationEvent = new VEProgressInformation()
                            {
                                Status = TraceLevel.Warning,
                                Title = string.Format("Your database user is not DBA, so failed to execution query {0}", cmdText),
                                Message = e.Message + Environment.NewLine + e.StackTrace
                            };
                            AddInfoProgress.AddInfo(informationEvent);
                        }
                        // No privileges
                        VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return allProcedures;
        }

        /// <summary>
        /// Lists tables from ALL_TABLES, USER_TABLES and DBA_TABLES. Each pass traces its own
        /// failure, and the next pass still runs.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllTablesInfo(string whereClause = "")
        {
            var addedTableIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            var allTables = new List<VEDBGenericObject>();
            try
            {
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2116.htm#REFRN23547
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            // The owner filter starts with Where here, because this query has no
                            // WHERE of its own.
                            command.CommandText = string.Format("SELECT OWNER, TABLE_NAME FROM ALL_tables {0}" , whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var tableOwner = datareader.GetString(0);
                                    var tableName = datareader.GetString(1);
                                    var newTable = new VEDBGenericObject(tableName, tableOwner, DatabaseObjectType.Table);
                                    newTable.DatabaseId = "ALL";
                                    var tableId = newTable.UniqueId;
                                    if (!addedTableIds.Contains(tableId))
                                    {
                                        allTables.Add(newTable);
                                        addedTableIds.Add(tableId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_

                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using USER_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2242.htm#REFRN20226
                    try
                    {

                        var userWhereClause = whereClause.Replace("OWNER", "USER");
                        using (var command = GetCommand(connection))
                        {
                            // USER_TABLES rows take the session user as owner, and the filter is
                            // rewritten to test USER.
                            command.CommandText = string.Format("SELECT USER,TABLE_NAME FROM USER_TABLES {0}", userWhereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var tableOwner = datareader.GetString(0);
                                    var tableName = datareader.GetString(1);
                                    var newTable = new VEDBGenericObject(tableName, tableOwner, DatabaseObjectType.Table);
                                    newTable.DatabaseId = "USER";
                                    var tableId = newTable.UniqueId;
                                    if (!addedTableIds.Contains(tableId))
                                    {
                                        allTables.Add(newTable);
                                        addedTableIds.Add(tableId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1196.htm#REFRN20221
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT OWNER,TABLE_NAME FROM dba_tables {0}" , whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var tableOwner = datareader.GetString(0);
                                    var tableName = datareader.GetString(1);
                                    var newTable = new VEDBGenericObject(tableName, tableOwner, DatabaseObjectType.Table);
                                    newTable.DatabaseId = "DBA";
                                    var tableId = newTable.UniqueId;
                                    if (!addedTableIds.Contains(tableId))
                                    {
                                        allTables.Add(newTable);
                                        addedTableIds.Add(tableId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return allTables;
        }

        /// <summary>
        /// Lists indexes whose TABLESPACE_NAME is not null from the three *_INDEXES views, storing
        /// INDEX_TYPE in CustomValue. ExtractByDDL reads that value: an index of type LOB gets a
        /// generated CREATE INDEX text instead of a DBMS_METADATA call.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllIndexesInfo(string whereClause = "")
        {
            var addedIndexesIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            var allIndexes = new List<VEDBGenericObject>();
            try
            {
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2079.htm#REFRN23585
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            // This query already has a WHERE, which is why the owner filter for
                            // indexes starts with AND.
                            command.CommandText = string.Format("SELECT OWNER, INDEX_NAME, INDEX_TYPE FROM ALL_INDEXES WHERE TABLESPACE_NAME IS NOT NULL {0} " , whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = datareader.GetString(0);
                                    var objName = datareader.GetString(1);
                                    var IndexType = datareader.GetString(2);
                                    var newIndex = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.Index);
                                    newIndex.DatabaseId = "ALL";
                                    newIndex.CustomValue = IndexType;
                                    var idxId = newIndex.UniqueId;
                                    if (!addedIndexesIds.Contains(idxId))
                                    {
                                        allIndexes.Add(newIndex);
                                        addedIndexesIds.Add(idxId);
                                    }
                                }
                            }
                        }
                        // Written only when the ALL_INDEXES pass completes without an exception.
                        Talmerex.VisualExpert.Engine.Tools.VETraceHelper.Write("Take All indexes by ALL_INDEXES view");
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_
                using (var connection = GetConnection())
                {
                    connection.Open();

                    //Execute query using USER_ see https://docs.oracle.com/cd/E11882_01/server.112/e17110/statviews_2265.htm#REFRN23868
                    try
                    {

                        // USER_INDEXES pass; the owner filter is rewritten to the USER
                        // pseudo-column.
                        var userWhereClause = whereClause.Replace("OWNER", "USER");
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT USER,INDEX_NAME, INDEX_TYPE FROM USER_INDEXES WHERE TABLESPACE_NAME IS NOT NULL {0} " , userWhereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = datareader.GetString(0);
                                    var objName = datareader.GetString(1);
                                    var IndexType = datareader.GetString(2);
                                    var newIndex = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.Index);
                                    newIndex.DatabaseId = "USER";
                                    newIndex.CustomValue = IndexType;
                                    var idxId = newIndex.UniqueId;
                                    if (!addedIndexesIds.Contains(idxId))
                                    {
                                        allIndexes.Add(newIndex);
                                        addedIndexesIds.Add(idxId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using DBA_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1136.htm#REFRN23585
                    try
                    {
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT OWNER,INDEX_NAME, INDEX_TYPE FROM DBA_INDEXES WHERE TABLESPACE_NAME IS NOT NULL {0} " , whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = datareader.GetString(0);
                                    var objName = datareader.GetString(1);
                                    var IndexType = datareader.GetString(2);
                                    var newIndex = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.Index);
                                    newIndex.DatabaseId = "DBA";
                                    newIndex.CustomValue = IndexType;
                                    var idxId = newIndex.UniqueId;
                                    if (!addedIndexesIds.Contains(idxId))
                                    {
                                        allIndexes.Add(newIndex);
                                        addedIndexesIds.Add(idxId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            // Runs after all three passes. Names ending in $$, in any case, are dropped and their
            // count is traced. For example, five indexes of which two end in $$ leave three.
            int totalRemovedIndexes = allIndexes.RemoveAll(x => x.Name.EndsWith("$$", StringComparison.InvariantCultureIgnoreCase));
            VETraceHelper.Write("Indexes removed ending with '$$' : {0}", totalRemovedIndexes);
            return allIndexes;
        }

        /// <summary>
        /// Lists sequences, whose owner column is SEQUENCE_OWNER. The filter is renamed once for
        /// the ALL_ and DBA_ passes, then renamed again to USER for USER_SEQUENCES.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllSequencesInfo(string whereClause = "")
        {
            var addedSeqIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            var allSeq = new List<VEDBGenericObject>();
            try
            {
                // Example: " Where ( OWNER = 'HR' ) " becomes " Where ( SEQUENCE_OWNER = 'HR' ) ".
                // The renamed text stays in whereClause for the DBA pass.
                whereClause = whereClause.Replace("OWNER", "SEQUENCE_OWNER");
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_1083.htm#REFRN20283
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT SEQUENCE_OWNER, SEQUENCE_NAME FROM ALL_SEQUENCES {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = datareader.GetString(0);
                                    var objName = datareader.GetString(1);
                                    var newSeq = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.Sequence);
                                    newSeq.DatabaseId = "ALL";
                                    var seqId = newSeq.UniqueId;
                                    if (!addedSeqIds.Contains(seqId))
                                    {
                                        allSeq.Add(newSeq);
                                        addedSeqIds.Add(seqId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using USER_ see https://docs.oracle.com/cd/E11882_01/server.112/e17110/statviews_2260.htm#REFRN20299
                    try
                    {

                        // Renames the column that was already renamed, so the same owner list now
                        // tests the USER pseudo-column.
                        var userWhereClause = whereClause.Replace("SEQUENCE_OWNER", "USER");
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT USER, SEQUENCE_NAME FROM USER_SEQUENCES {0}", userWhereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = datareader.GetString(0);
                                    var objName = datareader.GetString(1);
                                    var newSeq = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.Sequence);
                                    newSeq.DatabaseId = "USER";
                                    var seqId = newSeq.UniqueId;
                                    if (!addedSeqIds.Contains(seqId))
                                    {
                                        allSeq.Add(newSeq);
                                        addedSeqIds.Add(seqId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region DBA_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    // see https://docs.oracle.com/cd/E11882_01/server.112/e17110/statviews_1200.htm#REFRN20300
                    try
                    {
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT SEQUENCE_OWNER,SEQUENCE_NAME FROM DBA_SEQUENCES {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = datareader.GetString(0);
                                    var objName = datareader.GetString(1);
                                    var newSeq = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.Sequence);
                                    newSeq.DatabaseId = "DBA";
                                    var seqId = newSeq.UniqueId;
                                    if (!addedSeqIds.Contains(seqId))
                                    {
                                        allSeq.Add(newSeq);
                                        addedSeqIds.Add(seqId);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return allSeq;
        }

        /// <summary>
        /// Lists synonyms together with their target TABLE_OWNER, which sets IsDBSystem here
        /// instead of in ExtractDbInfo. Rows for which SafeGetString gives a null or empty owner,
        /// name or target owner are not added.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllSynonymsInfo(string whereClause = "")
        {
            var addedSynonymIds = new List<string>(); //Avoids duplicates when dba_ overrides user_
            var allSynonym = new List<VEDBGenericObject>();
            try
            {
                #region ALL_
                using (var connection = GetConnection())
                {
                    connection.Open();
                    //Execute query using ALL_ see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2195.htm#REFRN23640
                    try
                    {

                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("SELECT OWNER,SYNONYM_NAME,TABLE_OWNER FROM ALL_SYNONYMS {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = DataReaderExtension.SafeGetString(datareader, 0);
                                    var objName = DataReaderExtension.SafeGetString(datareader, 1);
                                    var objTableOwner = DataReaderExtension.SafeGetString(datareader, 2);

                                    if (!string.IsNullOrEmpty(objOwner) && !string.IsNullOrEmpty(objName) && !string.IsNullOrEmpty(objTableOwner))
                                    {
                                        var newSynonym = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.Synonym);
                                        newSynonym.DatabaseId = "ALL";
                                        // Compares the target owner as read, without upper-casing
                                        // it. For example, a synonym pointing into CTXSYS is
                                        // flagged as a system object, whatever its own owner is.
                                        newSynonym.IsDBSystem = SystemDefaultOwnerList.Contains(objTableOwner);
                                        var dbSynonymId = newSynonym.UniqueId;
                                        if (!addedSynonymIds.Contains(dbSynonymId))
                                        {
                                            allSynonym.Add(newSynonym);
                                            addedSynonymIds.Add(dbSynonymId);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', fail execute query and Continue
                        VETraceHelper.WriteException(e);
                    }
                }
                #endregion

                #region USER_ and DBA_
                // The USER_ and DBA_ passes share one connection and one command. Each reader is
                // disposed before the next ExecuteReader, and each pass has its own try, so a DBA
                // privilege failure keeps the USER results.
                using (var connection = GetConnection())
                {
                    connection.Open();
                    using (var command = GetCommand(connection))
                    {
                        #region USER_
                        try
                        {
                            // Same OWNER to USER rewrite as the other USER_ passes, applied to the
                            // synonym filter.
                            var userWhereClause = whereClause.Replace("OWNER", "USER"); // see https://docs.oracle.com/cd/E11882_01/server.112/e17110/statviews_2269.htm#REFRN20310
                            command.CommandText = string.Format("SELECT USER,SYNONYM_NAME,TABLE_OWNER FROM USER_SYNONYMS {0}", userWhereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = DataReaderExtension.SafeGetString(datareader, 0);
                                    var objName = DataReaderExtension.SafeGetString(datareader, 1);
                                    var objTableOwner = DataReaderExtension.SafeGetString(datareader, 2);

                                    if (!string.IsNullOrEmpty(objOwner) && !string.IsNullOrEmpty(objName) && !string.IsNullOrEmpty(objTableOwner))
                                    {
                                        var newSynonym = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.Synonym);
                                        newSynonym.DatabaseId = "USER";
                                        newSynonym.IsDBSystem = SystemDefaultOwnerList.Contains(objTableOwner);
                                        var dbSynonymId = newSynonym.UniqueId;
                                        if (!addedSynonymIds.Contains(dbSynonymId))
                                        {
                                            allSynonym.Add(newSynonym);
                                            addedSynonymIds.Add(dbSynonymId);
                                        }
                                    }

                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // No acces to 'Sys view', fail execute query and Continue
                            VETraceHelper.WriteException(e);
                        }
                        #endregion

                        #region DBA_
                        try
                        {
                            // see https://docs.oracle.com/cd/E11882_01/server.112/e17110/statviews_1207.htm#REFRN20320
                            command.CommandText = string.Format("SELECT OWNER,SYNONYM_NAME,TABLE_OWNER FROM DBA_SYNONYMS {0}", whereClause);
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    var objOwner = DataReaderExtension.SafeGetString(datareader, 0);
                                    var objName = DataReaderExtension.SafeGetString(datareader, 1);
                                    var objTableOwner = DataReaderExtension.SafeGetString(datareader, 2);

                                    if (!string.IsNullOrEmpty(objOwner) && !string.IsNullOrEmpty(objName) && !string.IsNullOrEmpty(objTableOwner))
                                    {
                                        var newSynonym = new VEDBGenericObject(objName, objOwner, DatabaseObjectType.Synonym);
                                        newSynonym.DatabaseId = "DBA";
                                        newSynonym.IsDBSystem = SystemDefaultOwnerList.Contains(objTableOwner);
                                        var dbSynonymId = newSynonym.UniqueId;
                                        if (!addedSynonymIds.Contains(dbSynonymId))
                                        {
                                            allSynonym.Add(newSynonym);
                                            addedSynonymIds.Add(dbSynonymId);
                                        }
                                    }

                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // No acces to 'Sys view', fail execute query and Continue
                            VETraceHelper.WriteException(e);
                        }
                        #endregion
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return allSynonym;
        }

        #endregion

        #region Extraction code

        /// <summary>
        /// Performance extraction is delegated to the v$sql-based reader below.
        /// </summary>
        protected override VESourceCode ExtractSQLPerformanceObject()
        {
            return ExtractSQLPerformanceView();
        }

        /// <summary>
        /// Reads v$sql in parallel batches, serializes the records to a protobuf file at
        /// GetFilename, and wraps that file as a VESourceCode. It counts the matching rows first,
        /// adds the count to ExtractTotal, then schedules one task per batch of 1000 row numbers.
        /// Each task advances ExtractPosition for every row read, so progress moves toward that
        /// total. Any failure, including an empty result, is traced and rethrown.
        /// </summary>
        private VESourceCode ExtractSQLPerformanceView()
        {
            try
            {
                var fileName = GetFilename();
                var vePerformanceData = new VEPLSQLPerformanceData { Sources = new List<VEPLSQLPerformanceSource>() };
                // Only whole days count: a 36-hour duration filters on 1 day, and a duration under
                // one day disables the date filter completely.
                var queryDurationDays = VEDBPerformanceConfiguration?.Duration ?? new TimeSpan(30, 0, 0, 0); // Last 30 days of query history
                string dateFilterQuery = "";
                if (queryDurationDays.Days > 0)
                {
                    // Example: a 7-day duration gives "WHERE v.last_active_time >= SYSDATE - 7".
                    // The same text goes to the count and to every batch, so both use one time
                    // window.
                    dateFilterQuery = $"WHERE v.last_active_time >= SYSDATE - {queryDurationDays.Days}";
                } 

                var batchSize = 1000;

                // Runs before any batch is scheduled, so the loop below knows how many row numbers
                // to cover.
                var actualTotalRows = GetTotalRowCountOfPerformanceData(dateFilterQuery);

                int maxDegreeOfParallelism = 4;

                // The scheduler is constructed with 4 as its degree of parallelism, and the
                // factory ties every batch task to CancelToken.
                var temporaryScheduler = new VETaskScheduler(maxDegreeOfParallelism);
                var factory = new TaskFactory(CancelToken, TaskCreationOptions.None, TaskContinuationOptions.None, temporaryScheduler);

                var tasks = new List<Task<List<VEPLSQLPerformanceSource>>>();

                // Added before the tasks start, so the progress total is in place while batches
                // report their positions.
                this.ExtractTotal += actualTotalRows;

                // Example: 2500 rows give batches 1-1000, 1001-2000 and 2001-3000; the last range
                // simply returns fewer rows. With 0 rows no task starts, and the method ends in
                // the "rights to access v$sql" exception.
                for (int startRow = 1; startRow <= actualTotalRows; startRow += batchSize)
                {
                    // Copies the loop values into locals so each lambda keeps its own range.
                    // Capturing startRow directly would let a task read the value after later
                    // increments.
                    int batchStart = startRow;
                    int batchEnd = startRow + batchSize - 1;

                    tasks.Add(factory.StartNew(() => GetSQLPerformanceData(batchStart, batchEnd, dateFilterQuery)));
                }

                var tasksArray = tasks.ToArray();
                // Blocks until every batch has finished. Each batch catches its own query errors
                // after its cancellation check, so an exception here comes from tasks that were
                // cancelled or faulted outside those catches.
                Task.WaitAll(tasksArray);
                // Results are appended in task order, so records keep batch order even though the
                // batches finish in any order.
                foreach (var task in tasks)
                {
                    vePerformanceData.Sources.AddRange(task.Result);
                }

                // An empty result, for example when every batch failed to read v$sql, is reported
                // as missing rights.
                if (vePerformanceData.Sources.Count <= 0)
                {
                    throw new Exception("Please check that Oracle user has rights to access v$sql view.");
                }
                // The file is written before the source code object is built from it, since
                // CreateSQLPerformanceSourceCode takes the file's FileInfo.
                VECommonSerializeHelper.ProtobufSerialize(fileName, vePerformanceData);
                var sourceCode = CreateSQLPerformanceSourceCode(new FileInfo(fileName));
                sourceCode.CreateDate = DateTime.Now;
                sourceCode.StorageTypeId = 1;
                sourceCode.Description = "Oracle SQL Performance View";
                return sourceCode;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Reads one inclusive range of row numbers from v$sql, newest last_active_time first, and
        /// turns each row into a VEPLSQLPerformanceSource. A bad row is traced and skipped. A
        /// failed query is traced and the rows read so far are returned, so one failing batch does
        /// not stop the others. Cancellation is checked once, before the connection opens.
        /// </summary>
        private List<VEPLSQLPerformanceSource> GetSQLPerformanceData(int startRow, int endRow, string dateFilterQuery)
        {
            ThrowIfCancellationRequested();
            var performanceSource = new List<VEPLSQLPerformanceSource>();
            try
            {
                using (var connection = GetConnection())
                {
                    #region User - Source tables

                    // The command is created before the connection is opened; that order works
                    // because nothing is sent until ExecuteReader.
                    using (var command = connection.CreateCommand())
                    {
                        connection.Open();
                        // ROW_NUMBER over last_active_time DESC numbers rows from most recent, and
                        // rn BETWEEN startRow AND endRow picks one batch. elapsed_time is divided
                        // by 1000 and rounded to three places, so 1234567 becomes 1234.567.
                        command.CommandText = $@"SELECT parsing_schema_name, executions, ROUND(elapsed_time / 1000, 3) AS elapsed_time, sql_fulltext
                                        FROM (SELECT v.parsing_schema_name, v.executions, v.elapsed_time, v.sql_fulltext, ROW_NUMBER() OVER (ORDER BY v.last_active_time DESC) AS rn FROM v$sql v {dateFilterQuery})
                                        WHERE rn BETWEEN {startRow} AND {endRow}";
                        using (IDataReader dataReader = command.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                // Counted before conversion, so rows that later fail to convert
                                // still advance progress.
                                lock (ExtractPositionLock) { this.ExtractPosition++; }
                                try
                                {
                                    // Receives the raw column values before any conversion below
                                    // can throw.
                                    VEPLSQLPerformanceManager.TracePerformanceRecord(dataReader[0], dataReader[1], dataReader[2], dataReader[3]);
                                    var user = Convert.ToString(dataReader[0]);
                                    // Convert.ToInt32 throws for a count above Int32.MaxValue, and
                                    // the catch below then drops that row.
                                    var executions = Convert.ToInt32(dataReader[1]);
                                    var elapsedTime = Convert.ToDouble(dataReader[2]);
                                    var sqlFullText = Convert.ToString(dataReader[3]);

                                    var performance = VEPLSQLPerformanceManager.ReadRecords(user, executions, elapsedTime, sqlFullText);

                                    performanceSource.Add(performance);
                                }
                                catch (Exception ex)
                                {
                                    VETraceHelper.WriteException(ex);
                                }
                            }
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return performanceSource;
        }

        /// <summary>
        /// Counts v$sql rows with non-null sql_text inside the same date window. The filter text
        /// decides the joiner: with no date filter, the null test starts a WHERE; otherwise it is
        /// added with AND. Errors propagate to ExtractSQLPerformanceView, which traces and rethrows
        /// them.
        /// </summary>
        private int GetTotalRowCountOfPerformanceData(string dateFilterQuery)
        {
            using (var connection = GetConnection())
            {
                #region User - Source tables

                using (var command = connection.CreateCommand())
                {
                    connection.Open();
                    command.CommandText = @"
            SELECT COUNT(*)
            FROM v$sql v
            " + dateFilterQuery + (string.IsNullOrEmpty(dateFilterQuery) ? @"
              WHERE v.sql_text IS NOT NULL" : @"
              AND v.sql_text IS NOT NULL");
                    // ExecuteScalar returns the single COUNT(*) value, which Convert.ToInt32 turns
                    // into the row total.
                    return Convert.ToInt32(command.ExecuteScalar());
                }
                #endregion
            }
        }

        /// <summary>
        /// Routes one listed object to the extractor for its DbType after a cancellation check.
        /// With writeToFile false, extractors return only EditSourceCode text, without counting
        /// lines or creating a stored source. A type without a case throws NotSupportedException.
        /// </summary>
        protected override VESourceCode ExtractObject(VEDBGenericObject obj, bool writeToFile = true)
        {
            ThrowIfCancellationRequested();
            switch (obj.DbType)
            {
                case DatabaseObjectType.Table:
                    return ExtractTable(obj, writeToFile);
                case DatabaseObjectType.Procedure:
                    return ExtractProcedure(obj, writeToFile);
                case DatabaseObjectType.Trigger:
                    return ExtractTrigger(obj, writeToFile);
                case DatabaseObjectType.View:
                    return ExtractView(obj, writeToFile);
                case DatabaseObjectType.Function:
                    return ExtractFunction(obj, writeToFile);
                case DatabaseObjectType.Package:
                    return ExtractPackage(obj, writeToFile);
                case DatabaseObjectType.Index:
                    return ExtractIndex(obj, writeToFile);
                case DatabaseObjectType.Sequence:
                    return ExtractSequence(obj, writeToFile);
                case DatabaseObjectType.Synonym:
                    return ExtractSynonym(obj, writeToFile);
                case DatabaseObjectType.DB_Link:
                    return ExtractDB_Link(obj, writeToFile);
                case DatabaseObjectType.Type:
                    return ExtractType(obj, writeToFile);
                case DatabaseObjectType.Materialized_View:
                    return ExtractMView(obj, writeToFile);
                default:
                    throw new NotSupportedException();
            }

        }

        /// <summary>
        /// Rebuilds a package as text. DDL is tried first; if that returns null, spec and body
        /// lines are read from the *_SOURCE view named by DatabaseId. The result holds the spec, a
        /// / line and the body, each led by CREATE OR REPLACE. A package with only a body gets just
        /// the body part.
        /// </summary>
        private VESourceCode ExtractPackage(VEDBGenericObject package, bool writeToFile = true)
        {
            VESourceCode sourceCode = null;
            if (_useSpeedExtraction)
            {
                // ExtractByDDL rethrows Oracle errors for owners other than SYS and SYSTEM, so
                // those reach the caller without trying the dictionary queries below.
                sourceCode = ExtractByDDL(package, writeToFile);
                if (sourceCode != null)
                    return sourceCode;
            }

            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    var text = "";
                    var info = package.Name;
                    // info is OWNER.NAME for the description and line counting, or the bare name
                    // when the owner is empty.
                    if (!package.Owner.Equals(""))
                    {
                        info = package.Owner + "." + package.Name;
                    }
                    var hasHeaderResult = false;
                    using (var command = GetCommand(connection))
                    {
                        // DatabaseId ALL, USER or DBA turns into ALL_SOURCE, USER_SOURCE or
                        // DBA_SOURCE, and ordering by LINE keeps the spec lines in source order.
                        command.CommandText = string.Format("Select DISTINCT(LINE), TEXT, TYPE from {0}_SOURCE where (TYPE='PACKAGE') and OWNER='{1}' and NAME='{2}' ORDER BY TYPE, LINE", package.DatabaseId, EscapeSqlLiteral(package.Owner), EscapeSqlLiteral(package.Name));
                        using (var datareader = command.ExecuteReader())
                        {
                            // HasRows is read before the loop so the prefix goes in front of the
                            // first line, and nothing at all is written for a package without a
                            // spec.
                            if (datareader.HasRows)
                            {
                                hasHeaderResult = true;
                                text = CREATE_OR_REPALCE;
                            }

                            while (datareader.Read())
                            {
                                var readLine = datareader.GetString(1);
                                // Carriage returns and line feeds inside a stored line become
                                // spaces, and Environment.NewLine ends each line, giving one
                                // consistent line ending. Example: "PACKAGE pk AS\n" becomes
                                // "PACKAGE pk AS " followed by NewLine.
                                text += readLine.Replace('\r', ' ').Replace('\n', ' ') + Environment.NewLine;
                            }
                        }
                    }

                    // For some reason, the ';' could be removed from the DDL source code. 
                    // There is not issue when query is executed but when the package code is parsed by VE, there is an error
                    if (hasHeaderResult && text.Trim().Last() != ';')
                    {
                        // The check trims first, so trailing spaces and line breaks do not hide a
                        // final semicolon.
                        text = $"{text};" + Environment.NewLine;
                    }

                    using (var command = GetCommand(connection))
                    {
                        var bodyText = string.Empty;
                        command.CommandText = string.Format("Select DISTINCT(LINE), TEXT, TYPE from {0}_SOURCE where (TYPE='PACKAGE BODY') and OWNER='{1}' and NAME='{2}' ORDER BY TYPE, LINE", package.DatabaseId, EscapeSqlLiteral(package.Owner), EscapeSqlLiteral(package.Name));

                        using (var datareader = command.ExecuteReader())
                        {
                            if (datareader.HasRows)
                            {
                                // With a spec present, the body follows NewLine, / and NewLine,
                                // then its own prefix. Without a spec, the body's prefix starts
                                // the text.
                                if (hasHeaderResult)
                                    text = $"{text}{Environment.NewLine}{SLASH}{Environment.NewLine}{CREATE_OR_REPALCE}";
                                else text += CREATE_OR_REPALCE;
                            }
                            while (datareader.Read())
                            {
                                var readLine = datareader.GetString(1);
                                text += readLine.Replace('\r', ' ').Replace('\n', ' ') + Environment.NewLine;
                                // bodyText only decides whether the trace below reports a body and
                                // with what length.
                                bodyText = text + readLine.Replace('\r', ' ').Replace('\n', ' ') + Environment.NewLine;

                            }
                        }
                        if (!string.IsNullOrEmpty(bodyText))
                        {
                            VETraceHelper.Write($"Found package body :{package.Name} & Data: {bodyText.Length}");
                        }
                    }
                    // Edit requests stop here, before AddLineOfCode and CreateSourceCode, so no
                    // line count or stored source is produced.
                    if (!writeToFile)
                        return new VESourceCode { EditSourceCode = text };
                    AddLineOfCode(text, info);
                    sourceCode = CreateSourceCode(text, package);
                    sourceCode.CreateDate = DateTime.Now;
                    sourceCode.Description = string.Format("Oracle Package {0}", info);
                    sourceCode.StorageTypeId = 1;
                    return sourceCode;
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Tries DDL, then the DatabaseId *_SOURCE view, then USER_SOURCE filtered on the USER
        /// pseudo-column. Lines are concatenated as stored, with no prefix and no line-ending
        /// changes. An empty result from the second step is still returned; only an exception there
        /// moves on to the USER_SOURCE query.
        /// </summary>
        private VESourceCode ExtractFunction(VEDBGenericObject function, bool writeToFile = true)
        {
            VESourceCode sourceCode = null;
            if (_useSpeedExtraction)
            {
                sourceCode = ExtractByDDL(function, writeToFile);
                if (sourceCode != null)
                    return sourceCode;
            }
            // This second check of the same flag makes the *_SOURCE query part of the speed path.
            // With the flag off, only the USER_SOURCE query below runs.
            if (_useSpeedExtraction)
            {
                try
                {
                    using (var connection = GetConnection())
                    {
                        connection.Open();
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("Select DISTINCT(LINE), TEXT, TYPE  from {0}_SOURCE where TYPE='FUNCTION' and OWNER='{1}' and NAME='{2}' ORDER BY TYPE, LINE", function.DatabaseId, EscapeSqlLiteral(function.Owner), EscapeSqlLiteral(function.Name));
                            using (var datareader = command.ExecuteReader())
                            {
                                var info = function.Name;
                                if (!function.Owner.Equals(""))
                                {
                                    info = function.Owner + "." + function.Name;
                                }
                                var text = "";
                                while (datareader.Read())
                                {

                                    // Stored lines are appended without any separator, so line
                                    // breaks come only from the stored text.
                                    text += datareader.GetString(1);
                                }

                                if (!writeToFile)
                                    return new VESourceCode { EditSourceCode = text };

                                AddLineOfCode(text, info);
                                sourceCode = CreateSourceCode(text, function);
                                sourceCode.CreateDate = DateTime.Now;
                                sourceCode.Description = string.Format("Oracle Function {0}", info);
                                sourceCode.StorageTypeId = 1;

                                return sourceCode;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // The failure is only traced; execution falls through to the USER_SOURCE
                    // query.
                    VETraceHelper.WriteException(e);
                }
            }

            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    using (var command = GetCommand(connection))
                    {
                        // Matches the session user against the owner, so this query finds the
                        // function only when it belongs to the connected user.
                        command.CommandText = string.Format("Select DISTINCT(LINE), TEXT, TYPE  from USER_SOURCE where TYPE='FUNCTION' and USER='{0}' and NAME='{1}' ORDER BY TYPE, LINE", EscapeSqlLiteral(function.Owner), EscapeSqlLiteral(function.Name));
                        using (var datareader = command.ExecuteReader())
                        {
                            var info = function.Name;
                            if (!function.Owner.Equals(""))
                            {
                                info = function.Owner + "." + function.Name;
                            }
                            var text = "";
                            while (datareader.Read())
                            {
                                text += datareader.GetString(1);
                            }
                            AddLineOfCode(text, info);
                            sourceCode = CreateSourceCode(text, function);
                            sourceCode.CreateDate = DateTime.Now;
                            sourceCode.Description = string.Format("Oracle Function {0}", info);
                            sourceCode.StorageTypeId = 1;

                            return sourceCode;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Rebuilds a view when DDL is not available. Column names come from *_TAB_COLUMNS and the
        /// query text from *_VIEWS of the DatabaseId family; both are joined into CREATE OR REPLACE
        /// VIEW "OWNER"."NAME" (columns) AS text, ending with a ;.
        /// </summary>
        private VESourceCode ExtractView(VEDBGenericObject view, bool writeToFile = true)
        {
            VESourceCode sourceCode = null;
            if (_useSpeedExtraction)
            {
                sourceCode = ExtractByDDL(view, writeToFile);
                if (sourceCode != null)
                    return sourceCode;
            }

            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    var columns = "";
                    var text = "";
                    var info = view.Name;
                    if (!view.Owner.Equals(""))
                    {
                        info = view.Owner + "." + view.Name;
                    }
                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = string.Format("select column_name from {0}_tab_columns where table_name = '{1}' and owner = '{2}'", view.DatabaseId, EscapeSqlLiteral(view.Name), EscapeSqlLiteral(view.Owner));
                        using (var datareader = command.ExecuteReader())
                        {
                            // The opening parenthesis goes before the first name and ", " before
                            // each later one. For example, columns ID and NAME give ("ID",
                            // "NAME").
                            var addAttCharacter = "(";
                            while (datareader.Read())
                            {
                                columns += addAttCharacter + '"' + datareader.GetString(0) + '"';
                                addAttCharacter = ", ";
                            }
                            columns += ")";
                        }
                        command.CommandText = string.Format("select TEXT FROM {0}_VIEWS where VIEW_NAME='{1}' and owner = '{2}'", view.DatabaseId, EscapeSqlLiteral(view.Name), EscapeSqlLiteral(view.Owner));
                        using (var datareader = command.ExecuteReader())
                        {
                            while (datareader.Read())
                            {
                                text += datareader.GetString(0);
                            }
                            // Puts the terminating ; on its own line after the stored query text.
                            text = text + Environment.NewLine + " ;";
                        }
                        // Owner and name are placed in double quotes, which keeps their dictionary
                        // case in the rebuilt statement.
                        var t = "CREATE OR REPLACE VIEW " + '"' + view.Owner + '"' + "." + '"' + view.Name + '"' + " " + columns + " AS " + text;
                        if (!writeToFile)
                            return new VESourceCode { EditSourceCode = t };
                        AddLineOfCode(t, info);
                        sourceCode = CreateSourceCode(t, view);
                        sourceCode.CreateDate = DateTime.Now;
                        sourceCode.Description = string.Format("Oracle View {0}", info);
                        sourceCode.StorageTypeId = 1;
                        return sourceCode;
                    }
                }

            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }

        }

        /// <summary>
        /// Rebuilds a materialized view from *_TAB_COLUMNS and the QUERY column of *_MVIEWS when
        /// DDL is not available. It writes CREATE MATERIALIZED VIEW, not CREATE OR REPLACE,
        /// followed by the column list, AS, a line break and the query.
        /// </summary>
        private VESourceCode ExtractMView(VEDBGenericObject mview, bool writeToFile = true)
        {
            VESourceCode sourceCode = null;
            if (_useSpeedExtraction)
            {
                sourceCode = ExtractByDDL(mview, writeToFile);
                if (sourceCode != null)
                    return sourceCode;
            }

            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    var columns = "";
                    var text = "";
                    var info = mview.Name;
                    if (!mview.Owner.Equals(""))
                    {
                        info = mview.Owner + "." + mview.Name;
                    }
                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = string.Format("select column_name from {0}_tab_columns where table_name = '{1}' and owner = '{2}'", mview.DatabaseId, EscapeSqlLiteral(mview.Name), EscapeSqlLiteral(mview.Owner));
                        using (var datareader = command.ExecuteReader())
                        {
                            var addAttCharacter = "(";
                            while (datareader.Read())
                            {
                                columns += addAttCharacter + '"' + datareader.GetString(0) + '"';
                                addAttCharacter = ", ";
                            }
                            columns += ")";
                        }
                        // Name and owner are upper-cased for this lookup only; the column lookup
                        // above uses them as stored.
                        command.CommandText = string.Format("select QUERY as definition FROM {0}_MVIEWS where MVIEW_NAME='{1}' and OWNER = '{2}'", mview.DatabaseId, EscapeSqlLiteral(mview.Name.ToUpperInvariant()), EscapeSqlLiteral(mview.Owner.ToUpperInvariant()));
                        using (var datareader = command.ExecuteReader())
                        {
                            while (datareader.Read())
                            {
                                text += datareader.GetString(0);
                            }
                            // When no query text was found, a placeholder query and a comment line
                            // are written instead. The output then still has an AS clause and
                            // states that extraction failed.
                            if (string.IsNullOrEmpty(text))
                            {
                                text += "Select * From ExtractionFailed";
                                text += System.Environment.NewLine;
                                text += "-- Failed to extract query for Materialized View";
                            }
                            text = text + Environment.NewLine + " ;";
                        }
                        // Example: owner HR, name MV1 and columns A and B give CREATE MATERIALIZED
                        // VIEW "HR"."MV1" ("A", "B") AS, a line break, then the query and a final
                        // ;.
                        var t = "CREATE MATERIALIZED VIEW " + '"' + mview.Owner + '"' + "." + '"' + mview.Name + '"' + " " + columns + " AS " + Environment.NewLine + text;
                        if (!writeToFile)
                            return new VESourceCode { EditSourceCode = t };
                        AddLineOfCode(t, info);
                        sourceCode = CreateSourceCode(t, mview);
                        sourceCode.CreateDate = DateTime.Now;
                        sourceCode.Description = string.Format("Oracle Materialized View {0}", info);
                        sourceCode.StorageTypeId = 1;
                        return sourceCode;
                    }
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// DDL is tried first, then TRIGGER lines from the DatabaseId *_SOURCE view. Those lines
        /// get the CREATE OR REPLACE prefix and a final semicolon when missing. A trigger with no
        /// source rows gives empty text, which is still stored.
        /// </summary>
        private VESourceCode ExtractTrigger(VEDBGenericObject trigger, bool writeToFile = true)
        {
            VESourceCode sourceCode = null;
            if (_useSpeedExtraction)
            {
                sourceCode = ExtractByDDL(trigger, writeToFile);
                if (sourceCode != null)
                    return sourceCode;
            }
            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    var text = string.Empty;
                    var info = trigger.Name;
                    // IsNullOrEmpty lets a null owner fall back to the bare trigger name instead
                    // of throwing.
                    if (!string.IsNullOrEmpty(trigger.Owner))
                    {
                        info = trigger.Owner + "." + trigger.Name;
                    }
                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = string.Format("Select DISTINCT(LINE), TEXT, TYPE  from {0}_SOURCE where TYPE='TRIGGER' and OWNER='{1}' and NAME='{2}' ORDER BY TYPE, LINE", trigger.DatabaseId, EscapeSqlLiteral(trigger.Owner), EscapeSqlLiteral(trigger.Name));
                        using (var datareader = command.ExecuteReader())
                        {
                            if(datareader.HasRows)
                            {
                                text = CREATE_OR_REPALCE;
                            }
                            while (datareader.Read())
                            {
                                var readLine = datareader.GetString(1);
                                text += readLine.Replace('\r', ' ').Replace('\n', ' ') + Environment.NewLine;
                            }
                        }
                    }
                    // For some reason, the ';' could be removed from the DDL source code. 
                    // There is not issue when query is executed but when the package code is parsed by VE, there is an error
                    if (!string.IsNullOrEmpty(text) && text.Trim().Last() != ';')
                    {
                        text = $"{text};" + Environment.NewLine;
                    }
                    if (!writeToFile)
                        return new VESourceCode { EditSourceCode = text };
                    AddLineOfCode(text, info);
                    sourceCode = CreateSourceCode(text, trigger);
                    sourceCode.CreateDate = DateTime.Now;
                    sourceCode.Description = string.Format("Oracle Trigger {0}", info);
                    sourceCode.StorageTypeId = 1;
                    return sourceCode;
                }

            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// After DDL, rebuilds link text from ALL_DB_LINKS filtered by owner and name, then from
        /// USER_DB_LINKS by name only. Each row adds CREATE DATABASE LINK "NAME" USING 'host', and
        /// the same text is stored as PublicCommand metadata. Empty text from the first query falls
        /// through to the second; empty text from the second throws.
        /// </summary>
        private VESourceCode ExtractDB_Link(VEDBGenericObject db_link, bool writeToFile = true)
        {
            VESourceCode sourceCode = null;
            if (_useSpeedExtraction)
            {
                sourceCode = ExtractByDDL(db_link, writeToFile);
                if (sourceCode != null)
                    return sourceCode;
            }

            if (_useSpeedExtraction)
            {
                try
                {
                    using (var connection = GetConnection())
                    {
                        connection.Open();
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = string.Format("select username, host from all_db_links where owner='{0}' and db_link='{1}' ", EscapeSqlLiteral(db_link.Owner), EscapeSqlLiteral(db_link.Name));
                            using (var datareader = command.ExecuteReader())
                            {
                                var info = db_link.Name;
                                if (!string.IsNullOrEmpty(db_link.Owner))
                                {
                                    info = db_link.Owner + "." + db_link.Name;
                                }
                                string userOfDB = string.Empty;
                                string hostOfDB = string.Empty;
                                string text = string.Empty;
                                string textPublic = string.Empty;

                                while (datareader.Read())
                                {
                                    userOfDB = datareader.GetString(0);
                                    hostOfDB = datareader.GetString(1);

                                    // Only the host string is written into the statement. Example:
                                    // name REMOTE and host ORCL2 give CREATE DATABASE LINK
                                    // "REMOTE", a line break and USING 'ORCL2'.
                                    string sqlDBLink = $"CREATE DATABASE LINK \"{db_link.Name}\"\n    USING '{hostOfDB}'";

                                    text += sqlDBLink;
                                    textPublic += sqlDBLink;
                                }

                                // Only non-empty text returns here. An empty result leaves the
                                // try, and the USER_DB_LINKS query runs.
                                if (!string.IsNullOrEmpty(text))
                                {
                                    if (!writeToFile)
                                        return new VESourceCode { EditSourceCode = text };
                                    AddLineOfCode(text, info);

                                    sourceCode = CreateSourceCode(text, db_link);
                                    sourceCode.SetMetadata(VEAttributeType.PublicCommand, textPublic);
                                    sourceCode.Description = string.Format("Oracle  DATABASE LINK {0}", info);
                                    sourceCode.StorageTypeId = 1;
                                    return sourceCode;
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // No acces to 'Sys view'
                    VETraceHelper.WriteException(e);
                }
            }
            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    using (var command = GetCommand(connection))
                    {
                        // USER_DB_LINKS lists only the session user's links, so the match uses the
                        // name alone.
                        command.CommandText = string.Format("select username, host from user_db_links where db_link='{0}' ", EscapeSqlLiteral(db_link.Name));
                        using (var datareader = command.ExecuteReader())
                        {
                            var info = db_link.Name;
                            if (!string.IsNullOrEmpty(db_link.Owner))
                            {
                                info = db_link.Owner + "." + db_link.Name;
                            }
                            string userOfDB = string.Empty;
                            string hostOfDB = string.Empty;
                            string text = string.Empty;
                            string textPublic = string.Empty;

                            while (datareader.Read())
                            {
                                userOfDB = datareader.GetString(0);
                                hostOfDB = datareader.GetString(1);

                                string sqlDBLink = $"CREATE DATABASE LINK \"{db_link.Name}\"\n    USING '{hostOfDB}'";

                                text += sqlDBLink;
                                textPublic += sqlDBLink;
                            }
                            if (string.IsNullOrEmpty(text))
                            {
                                // Both queries found nothing, so the failure is reported to the
                                // caller rather than storing an empty link.
                                throw new System.InvalidOperationException(string.Format("Failed to extract Oracle  DATABASE LINK {0}", info));
                            }
                            if (!writeToFile)
                                return new VESourceCode { EditSourceCode = text };
                            AddLineOfCode(text, info);

                            sourceCode = CreateSourceCode(text, db_link);
                            sourceCode.SetMetadata(VEAttributeType.PublicCommand, textPublic);
                            sourceCode.Description = string.Format("Oracle  DATABASE LINK {0}", info);
                            sourceCode.StorageTypeId = 1;
                            return sourceCode;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // throw; rethrows the same exception with its original stack trace after tracing
                // it.
                throw;
            }
        }

        /// <summary>
        /// DDL is tried first, then PROCEDURE lines from the DatabaseId *_SOURCE view, concatenated
        /// as stored. For USER, the owner test is written against the USER pseudo-column, since
        /// USER_SOURCE has no OWNER column.
        /// </summary>
        private VESourceCode ExtractProcedure(VEDBGenericObject procedure, bool writeToFile = true)
        {
            VESourceCode sourceCode = null;
            if (_useSpeedExtraction)
            {
                sourceCode = ExtractByDDL(procedure, writeToFile);
                if (sourceCode != null)
                    return sourceCode;
            }
            var cmdText = string.Empty;
            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    using (var command = GetCommand(connection))
                    {
                        // Example: DatabaseId DBA, owner HR and name P query DBA_SOURCE with
                        // OWNER='HR' and NAME='P'. With USER, the query becomes USER_SOURCE with
                        // USER='HR'.
                        cmdText = string.Format("Select DISTINCT(LINE), TEXT, TYPE  from {0}_SOURCE where TYPE='PROCEDURE' and {3}='{1}' and NAME='{2}' ORDER BY TYPE, LINE",
                          procedure.DatabaseId, EscapeSqlLiteral(procedure.Owner), EscapeSqlLiteral(procedure.Name), procedure.DatabaseId == "USER" ? "USER" : "OWNER");
                        command.CommandText = cmdText;
                        using (var datareader = command.ExecuteReader())
                        {
                            var info = procedure.Name;
                            if (!procedure.Owner.Equals(""))
                            {
                                info = procedure.Owner + "." + procedure.Name;
                            }
                            var text = "";
                            while (datareader.Read())
                            {
                                text += datareader.GetString(1); 
                            }
                            if (!writeToFile)
                                return new VESourceCode { EditSourceCode = text };
                            AddLineOfCode(text, info);
                            sourceCode = CreateSourceCode(text, procedure);
                            sourceCode.Description = string.Format("Oracle Procedure {0}", info);
                            sourceCode.StorageTypeId = 1;

                            return sourceCode;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The failed query text is traced before the exception is rethrown, so the log
                // shows which statement failed.
                VETraceHelper.Write("Failed to execute query : {0}", cmdText);
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same layout as the package fallback, for TYPE and TYPE BODY rows: the spec, a semicolon
        /// if missing, then /, an empty line and CREATE OR REPLACE before the body.
        /// </summary>
        private VESourceCode ExtractType(VEDBGenericObject dbojectType, bool writeToFile = true)
        {
            VESourceCode sourceCode = null;
            if (_useSpeedExtraction)
            {
                sourceCode = ExtractByDDL(dbojectType, writeToFile);
                if (sourceCode != null)
                    return sourceCode;
            }
            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    var text = string.Empty;
                    var info = dbojectType.Name;
                    if (!string.IsNullOrEmpty(dbojectType.Owner))
                    {
                        info = dbojectType.Owner + "." + dbojectType.Name;
                    }
                    var hasHeaderResult = false;
                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = string.Format("Select DISTINCT(LINE), TEXT, TYPE  from {0}_SOURCE where TYPE='TYPE' and OWNER='{1}' and NAME='{2}' ORDER BY TYPE, LINE", dbojectType.DatabaseId, EscapeSqlLiteral(dbojectType.Owner), EscapeSqlLiteral(dbojectType.Name));
                        using (var datareader = command.ExecuteReader())
                        {
                            if (datareader.HasRows)
                            {
                                hasHeaderResult = true;
                                text = "CREATE OR REPLACE ";
                            }
                            while (datareader.Read())
                            {
                                var readLine = datareader.GetString(1);
                                text += readLine.Replace('\r', ' ').Replace('\n', ' ') + Environment.NewLine;
                            }
                        }
                    }

                    // Only applied when a spec was read, since the prefix alone ends without a
                    // semicolon.
                    if (hasHeaderResult && text.Trim().Last() != ';')
                    {
                        text = $"{text};" + Environment.NewLine;
                    }

                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = string.Format("Select DISTINCT(LINE), TEXT, TYPE  from {0}_SOURCE where TYPE='TYPE BODY' and OWNER='{1}' and NAME='{2}' ORDER BY TYPE, LINE", dbojectType.DatabaseId, EscapeSqlLiteral(dbojectType.Owner), EscapeSqlLiteral(dbojectType.Name));
                        using (var datareader = command.ExecuteReader())
                        {
                            if (datareader.HasRows)
                            {
                                if (hasHeaderResult)
                                    text = $"{text}{Environment.NewLine}{SLASH}{Environment.NewLine}{Environment.NewLine}{CREATE_OR_REPALCE}";
                                else text += CREATE_OR_REPALCE;
                            }
                            while (datareader.Read())
                            {
                                var readLine = datareader.GetString(1);
                                text += readLine.Replace('\r', ' ').Replace('\n', ' ') + Environment.NewLine;
                            }
                        }
                    }

                    if (!writeToFile)
                        return new VESourceCode { EditSourceCode = text };
                    AddLineOfCode(text, info);
                    sourceCode = CreateSourceCode(text, dbojectType);
                    sourceCode.CreateDate = DateTime.Now;
                    sourceCode.Description = string.Format("Oracle Type {0}", info);
                    sourceCode.StorageTypeId = 1;
                    return sourceCode;
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// DDL is tried first, and that result also gets row count and size metadata. Otherwise a
        /// CREATE TABLE is built from ALL_TAB_COLUMNS whatever the DatabaseId, COMMENT ON TABLE
        /// statements from ALL_TAB_COMMENTS are appended, and the same metadata is added.
        /// </summary>
        private VESourceCode ExtractTable(VEDBGenericObject table, bool writeToFile = true)
        {
            VESourceCode sourceCode = null;

            if (_useSpeedExtraction)
            {
                sourceCode = ExtractByDDL(table, writeToFile);
                if (sourceCode != null)
                {
                    ExtractAndAddTableSizeandRowCount(sourceCode, table);
                    return sourceCode;
                }
            }

            // Data types, compared in lower case, for which no length suffix is written.
            var noLengthDataType = new[] { "hierarchyid", "image", "text", "ntext", "geography", "geometry", "sql_variant" };

            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    using (var command = GetCommand(connection))
                    {
                        var text = string.Empty;
                        // info is the quoted "OWNER"."NAME", used both in the CREATE TABLE line
                        // and as the name for line counting.
                        var info = "\"" + table.Name + "\"";
                        if (!table.Owner.Equals(""))
                        {
                            info = "\"" + table.Owner + "\"" + "." + info;
                        }
                        command.CommandText = string.Format("Select * from ALL_TAB_COLUMNS where OWNER='{0}' and TABLE_NAME='{1}'", EscapeSqlLiteral(table.Owner), EscapeSqlLiteral(table.Name));

                        using (var datareader = command.ExecuteReader())
                        {
                            var apendText = "";
                            text = string.Format("CREATE TABLE {0}\n", info);
                            text += "(";

                            while (datareader.Read())
                            {
                                // apendText is empty for the first column and "," afterwards, so
                                // commas go only between columns.
                                text += apendText + "\n";
                                var columnName = datareader["COLUMN_NAME"].ToString();
                                text += string.Concat("\t", columnName, "\t", datareader["DATA_TYPE"].ToString());
                                try
                                {
                                    // The reader's indexer throws when a column name is not in the
                                    // result, and the catch then uses CHAR_LENGTH. A length of -1
                                    // writes (MAX); any other non-empty value writes (n).
                                    if (!string.IsNullOrEmpty(datareader["CHARACTER_MAXIMUM_LENGTH"].ToString()) &&
                                        !noLengthDataType.Contains(datareader["DATA_TYPE"].ToString().ToLower()))
                                    {
                                        if (datareader["CHARACTER_MAXIMUM_LENGTH"].ToString().Equals("-1"))
                                        {
                                            text += "(MAX)";
                                        }
                                        else
                                        {
                                            text = text + "(" + datareader["CHARACTER_MAXIMUM_LENGTH"].ToString() + ")";
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    try
                                    {
                                        // A CHAR_LENGTH of 0 is skipped, so columns without a
                                        // character length get no suffix. For example, VARCHAR2
                                        // with CHAR_LENGTH 50 gives VARCHAR2(50).
                                        if (!string.IsNullOrEmpty(datareader["CHAR_LENGTH"].ToString()) && datareader["CHAR_LENGTH"].ToString() != "0" &&
                                        !noLengthDataType.Contains(datareader["DATA_TYPE"].ToString().ToLower()))
                                        {
                                            if (datareader["CHAR_LENGTH"].ToString().Equals("-1"))
                                            {
                                                text += "(MAX)";
                                            }
                                            else
                                            {
                                                text = text + "(" + datareader["CHAR_LENGTH"].ToString() + ")";
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }


                                }
                                apendText = ",";
                            }
                            // Example: HR.EMP with ID NUMBER and NAME VARCHAR2(50) gives CREATE
                            // TABLE "HR"."EMP", then "(", tab-indented lines ID NUMBER, and NAME
                            // VARCHAR2(50), and a closing ")" on its own line.
                            text += "\n)";
                        }

                        if (string.IsNullOrEmpty(text))
                        {
                            throw new System.InvalidOperationException(string.Format("Failed to extract information for the object {0}", info));
                        }
                        // Reuses the open command after the column reader has been disposed.
                        // Failures there are handled inside the helper and give an empty string.
                        string commentsUsingClassic = VESourceCodeLocationOracleDatabaseCore<T, Y>.ExtractCommentByClassicWay(table, command, info);
                        if (!string.IsNullOrEmpty(commentsUsingClassic))
                            text += commentsUsingClassic;
                        if (!writeToFile)
                            return new VESourceCode { EditSourceCode = text };
                        AddLineOfCode(text, info);
                        sourceCode = CreateSourceCode(text, table);
                        sourceCode.Description = string.Format("Oracle Table {0}", info);
                        sourceCode.StorageTypeId = 1;

                        ExtractAndAddTableSizeandRowCount(sourceCode, table);

                        return sourceCode;
                    }
                }

            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Turns each non-empty ALL_TAB_COMMENTS row for the table into a COMMENT ON TABLE
        /// statement on its own line. It replaces CommandText on the caller's command. Errors never
        /// escape: one Oracle error number and code pair and one ODBC error code are dropped
        /// without tracing, any other error is traced, and the text gathered so far is returned.
        /// </summary>
        private static string ExtractCommentByClassicWay(VEDBGenericObject table, System.Data.Common.DbCommand cmd, string tableName)
        {
            string textToDecorateTable = string.Empty;
            try
            {
                cmd.CommandText = string.Format("Select * from ALL_TAB_COMMENTS where OWNER='{0}' and TABLE_NAME='{1}'", EscapeSqlLiteral(table.Owner), EscapeSqlLiteral(table.Name));

                using (var datareader = cmd.ExecuteReader())
                {

                    while (datareader.Read())
                    {
                        var comment = datareader["COMMENTS"].ToString();
                        if (!string.IsNullOrEmpty(comment))
                        {
                            // The comment text is placed between quotes with embedded quotes
                            // doubled.
                            string decorationTable = $"\n COMMENT ON TABLE {tableName}  IS \'{EscapeSqlLiteral(comment)}\'; \n";
                            textToDecorateTable += decorationTable;
                        }

                    }
                }
            }
            catch (Exception dbe)
            {
                if (dbe is OracleException)
                {
                    var oraExp = dbe as OracleException;
                    if (!(oraExp.Number == 31608 && oraExp.ErrorCode == -2147467259))
                    {
                        VETraceHelper.WriteException(dbe);
                    }
                }
                else if (dbe is OdbcException)
                {
                    var odbcExp = dbe as OdbcException;
                    if (!(odbcExp.ErrorCode == -2146232009))
                    {
                        VETraceHelper.WriteException(dbe);
                    }
                }
                else
                {
                    VETraceHelper.WriteException(dbe);
                }     
            }
            return textToDecorateTable;
        }
        /// <summary>
        /// Adds row count and size in MB as metadata. Row count and a first size estimate come from
        /// ALL_TABLES statistics. A size from DBA_SEGMENTS, or from USER_SEGMENTS when that query
        /// fails, replaces the estimate. Any outer failure is traced and leaves the metadata unset.
        /// </summary>
        private void ExtractAndAddTableSizeandRowCount(VESourceCode sourceCode, VEDBGenericObject table)
        {
            try
            {
                using (var connection = GetConnection())
                {
                    string tbRow = string.Empty;
                    string tbSize = string.Empty;
                    connection.Open();
                    #region Get number of row
                    using (var command = GetCommand(connection))
                    {
                        // The size estimate is num_rows × avg_row_len / 1048576, rounded to 3
                        // places; for example, 10000 rows of 120 bytes give 1200000 / 1048576 =
                        // 1.144. Both values are kept as text, and null statistics become empty
                        // strings.
                        command.CommandText = string.Format(@"select num_rows, round((num_rows*avg_row_len)/(1024*1024),3) SIZE_IN_MB 
                                                            from all_tables 
                                                            where table_name = '{0}' and owner = '{1}'",
                                                        EscapeSqlLiteral(table.Name), EscapeSqlLiteral(table.Owner));
                        using (var datareader = command.ExecuteReader())
                        {
                            while (datareader.Read())
                            {
                                tbRow = datareader["NUM_ROWS"].ToString();
                                tbSize = datareader["SIZE_IN_MB"].ToString();
                            }
                        }
                    }

                    try
                    { // May be this is fail if user has not privilege
                        using (var command = GetCommand(connection))
                        {
                            // When readable, the segment size overrides the estimate. The query
                            // matches on segment name and owner.
                            command.CommandText = string.Format(@"select round(sum(bytes/ (1024 * 1024 )),3) as SIZE_IN_MB
                                                            From dba_segments 
                                                            where segment_name = '{0}' and owner = '{1}' and
                                                            segment_type='TABLE'",
                                                                EscapeSqlLiteral(table.Name), EscapeSqlLiteral(table.Owner));
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    tbSize = datareader["SIZE_IN_MB"].ToString();
                                }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Traced, then the user-level segment view is tried as a second source for
                        // the size.
                        VETraceHelper.WriteException(ex);
                        try
                        {
                            using (var command = GetCommand(connection))
                            {
                                // USER_SEGMENTS covers only the session user's segments, so it is
                                // matched by segment name alone.
                                command.CommandText = string.Format(@"select round(sum(bytes/ (1024 * 1024 )),3) as SIZE_IN_MB
                                                            From user_segments 
                                                            where segment_name = '{0}' and
                                                            segment_type='TABLE'",
                                                                    EscapeSqlLiteral(table.Name));
                                using (var datareader = command.ExecuteReader())
                                {
                                    while (datareader.Read())
                                    {
                                        tbSize = datareader["SIZE_IN_MB"].ToString();
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // No acces to 'Sys view'
                            VETraceHelper.WriteException(e);
                        }
                    }
                    // Added after all size attempts, so the stored size is the last value any of
                    // the queries produced.
                    sourceCode.Metadata.Add(VEAttributeType.DB_Object_RowCount, tbRow);
                    sourceCode.Metadata.Add(VEAttributeType.DB_Object_TableSize, tbSize);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // No acces to 'Sys view'
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Indexes are extracted only through ExtractByDDL; a null from it is returned unchanged,
        /// with no dictionary fallback.
        /// </summary>
        private VESourceCode ExtractIndex(VEDBGenericObject ind, bool writeToFile = true)
        {
            try
            {
                var sourceCode = ExtractByDDL(ind, writeToFile);
                return sourceCode;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Sequences also depend on ExtractByDDL alone; other errors are traced and rethrown.
        /// </summary>
        private VESourceCode ExtractSequence(VEDBGenericObject seq, bool writeToFile = true)
        {
            try
            {
                var sourceCode = ExtractByDDL(seq, writeToFile);
                return sourceCode;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Synonyms likewise use only ExtractByDDL and can come back as null.
        /// </summary>
        private VESourceCode ExtractSynonym(VEDBGenericObject syn, bool writeToFile = true)
        {
            try
            {
                var sourceCode = ExtractByDDL(syn, writeToFile);
                return sourceCode;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Fetches an object's DDL with DBMS_METADATA.GET_DDL and wraps it as a VESourceCode. Each
        /// DbType maps to a DBMS_METADATA type name; tables also get their comment DDL appended,
        /// and LOB indexes get a CREATE INDEX text built from ALL_LOBS. A null return tells callers
        /// to use their own fallback. Oracle errors for owners other than SYS and SYSTEM are
        /// rethrown instead.
        /// </summary>
        private VESourceCode ExtractByDDL(VEDBGenericObject syn, bool writeToFile = true)
        {
            try
            {
                //https://docs.oracle.com/en/database/oracle/oracle-database/12.2/arpls/DBMS_METADATA.html#GUID-A5945BA8-7E31-4F8B-AF64-15B9D602CEBA
                var addCommentsTogether = false;
                var objectSelector = "";
                // The mapping decides both the GET_DDL type name and whether table comments are
                // added.
                switch (syn.DbType)
                {
                    #region selecting Database Object Type 
                    case DatabaseObjectType.Table:
                        objectSelector = "TABLE";
                        addCommentsTogether = true;
                        break;
                    case DatabaseObjectType.Procedure:
                        objectSelector = "PROCEDURE";
                        break;
                    case DatabaseObjectType.Trigger:
                        objectSelector = "TRIGGER";
                        break;
                    case DatabaseObjectType.View:
                        objectSelector = "VIEW";
                        break;
                    case DatabaseObjectType.Package:
                        objectSelector = "PACKAGE";
                        break;
                    case DatabaseObjectType.Function:
                        objectSelector = "FUNCTION";
                        break;
                    case DatabaseObjectType.Index:
                        objectSelector = "INDEX";
                        break;
                    case DatabaseObjectType.Sequence:
                        objectSelector = "SEQUENCE";
                        break;
                    case DatabaseObjectType.Synonym:
                        objectSelector = "SYNONYM";
                        break;
                    case DatabaseObjectType.DB_Link:
                        objectSelector = "DB_LINK";
                        break;
                    case DatabaseObjectType.Type:
                        objectSelector = "TYPE";
                        break;
                    case DatabaseObjectType.Materialized_View:
                        objectSelector = "MATERIALIZED_VIEW";
                        break;
                    default:
                        return null;
                        #endregion
                }

                // The connection is opened only after the type check, so types without a mapping
                // cost no round trip.
                using (var connection = GetConnection())
                {
                    connection.Open();
                    var cmdText = string.Empty;
                    var cmd = string.Empty;
                    var addComment = string.Empty;
                    var objName = syn.Name;
                    if (!syn.Owner.Equals(""))
                    {
                        objName = syn.Owner + "." + syn.Name;
                    }
                    using (var command = GetCommand(connection))
                    {
                        // CustomValue carries the INDEX_TYPE stored while listing. For LOB
                        // indexes, a statement is composed from ALL_LOBS, with owner and name
                        // bound as parameters. Example: owner HR, index IDX1 on table DOCS, column
                        // BODY give CREATE INDEX "HR"."IDX1" ON "HR"."DOCS" ("BODY");.
                        if (syn.DbType == DatabaseObjectType.Index && string.Equals(syn.CustomValue, "LOB", StringComparison.OrdinalIgnoreCase))
                        {
                            #region As there is no DDL of LOB object, so create a dummy data of DDL
                            //"https://docs.oracle.com/en/database/oracle/oracle-database/12.2/refrn/ALL_LOBS.html#GUID-C1D024FD-E409-4AF4-BCDB-6449C963992C"
                            command.CommandText = @"SELECT TO_CLOB(
           'CREATE INDEX ""' || l.owner || '"".""' || l.index_name ||
           '"" ON ""' || l.owner || '"".""' || l.table_name ||
           '"" (""' || l.column_name || '"");'
       ) AS dummy_ddl
FROM all_lobs l
WHERE l.owner = :schema_owner
  AND l.index_name = :index_name";

                            var ownerParam = command.CreateParameter();
                            ownerParam.ParameterName = "schema_owner";
                            ownerParam.DbType = DbType.String;
                            ownerParam.Value = syn.Owner;
                            command.Parameters.Add(ownerParam);

                            var indexNameParam = command.CreateParameter();
                            indexNameParam.ParameterName = "index_name";
                            indexNameParam.DbType = DbType.String;
                            indexNameParam.Value = syn.Name;
                            command.Parameters.Add(indexNameParam);
                            #endregion
                        }
                        else
                        {
                            // Objects found through the USER_ views use the two-argument GET_DDL,
                            // which looks in the session user's own schema. The others pass the
                            // owner as the third argument.
                            if (syn.DatabaseId == "USER")
                            {
                                #region Has no privelege to access the source code of other user
                                command.CommandText = string.Format("select DBMS_METADATA.GET_DDL('{0}','{1}') from DUAL",
                            objectSelector, EscapeSqlLiteral(syn.Name));
                                #endregion
                            }
                            else
                            {
                                command.CommandText = string.Format("select DBMS_METADATA.GET_DDL('{0}','{1}','{2}') from DUAL",
                            objectSelector, EscapeSqlLiteral(syn.Name), EscapeSqlLiteral(syn.Owner));
                            }
                        }

                        using (var datareader = command.ExecuteReader())
                        {
                            // Every row read is concatenated. When no row comes back, the text
                            // stays empty and an empty source is still produced.
                            while (datareader.Read())
                            {
                                cmdText += datareader.GetString(0);
                            }
                        }

                        #region for tables,  Searching for the comments of the table with DBMS_METADATA
                        if (addCommentsTogether)
                        {
                            // Runs on the same command, replacing its CommandText, and returns the
                            // table DDL with the comment DDL appended.
                            cmdText = ExtractCommentsUsingDDL(syn, cmdText, command);
                        }
                        #endregion
                        var text = cmdText;
                        if (!writeToFile)
                            return new VESourceCode { EditSourceCode = text };
                        AddLineOfCode(text, objName);
                        // Only chooses the trace wording, by looking for " PACKAGE BODY " in the
                        // returned DDL.
                        if (objectSelector == "PACKAGE" && syn != null)
                        {
                            if (text.Contains(" PACKAGE BODY "))
                            {
                                VETraceHelper.Write($"Found package body :{syn.Name} & Data: {text.Length}");
                            }
                            else
                            {
                                VETraceHelper.Write($"Found package :{syn.Name} & Data: {text.Length}");
                            }
                        }
                        var sourceCode = CreateSourceCode(text, syn);
                        sourceCode.CreateDate = DateTime.Now;
                        sourceCode.StorageTypeId = 1;
                        // The stored file path and the OWNER.NAME name are kept as metadata next
                        // to the source.
                        sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, sourceCode.Filename);
                        sourceCode.SetMetadata(VEAttributeType.Name, objName);
                        sourceCode.Description = string.Format("Oracle {0} {1}", objectSelector, objName);
                        return sourceCode;
                    }
                }
            }
            catch (OracleException ex)
            {
                VETraceHelper.WriteException(ex);
                // For SYS and SYSTEM objects the error is swallowed and null is returned, which
                // lets the caller try its fallback. For other owners, the Oracle error reaches the
                // caller.
                if (syn.Owner.ToUpperInvariant() != "SYS" && syn.Owner.ToUpperInvariant() != "SYSTEM")
                {
                    throw;
                }
            }
            catch (OdbcException ex)
            {
                // ODBC errors with that error code, or whose message contains ORA-00904, are
                // dropped without tracing and give null. Other ODBC errors follow the same SYS and
                // SYSTEM rule as Oracle errors.
                if (ex.ErrorCode != -2146232009 && !ex.Message.Contains("ORA-00904"))
                {
                    VETraceHelper.WriteException(ex);
                    if (syn.Owner.ToUpperInvariant() != "SYS" && syn.Owner.ToUpperInvariant() != "SYSTEM")
                    {
                        throw;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any other exception type is traced and turned into a null result.
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Appends the GET_DEPENDENT_DDL('COMMENT', ...) output to the table DDL passed in. As with
        /// GET_DDL, USER objects use the two-argument form. It uses the caller's command. Errors
        /// follow the same silent Oracle and ODBC cases as ExtractCommentByClassicWay and are
        /// otherwise traced. The input DDL, plus whatever was read, is returned in every case.
        /// </summary>
        private static string ExtractCommentsUsingDDL(VEDBGenericObject syn, string fields, DbCommand cmd)
        {
            try
            {
                if (syn.DatabaseId == "USER")
                {
                    cmd.CommandText = string.Format("select DBMS_METADATA.GET_DEPENDENT_DDL('COMMENT','{0}') from DUAL",
                            EscapeSqlLiteral(syn.Name));
                }
                else
                {
                    cmd.CommandText = string.Format("select DBMS_METADATA.GET_DEPENDENT_DDL('COMMENT','{0}','{1}') from DUAL",
                            EscapeSqlLiteral(syn.Name), EscapeSqlLiteral(syn.Owner));
                }
                using (var commentReader = cmd.ExecuteReader())
                {
                    while (commentReader.Read())
                    {
                        fields += commentReader.GetString(0);
                    }
                }
            }
            catch (Exception dbe)
            {
                if (dbe is OracleException)
                {
                    var oraExp = dbe as OracleException;
                    if (!(oraExp.Number == 31608 && oraExp.ErrorCode == -2147467259))
                    {
                        VETraceHelper.WriteException(dbe);
                    }
                }
                else if (dbe is OdbcException)
                {
                    var odbcExp = dbe as OdbcException;
                    if (!(odbcExp.ErrorCode == -2146232009))
                    {
                        VETraceHelper.WriteException(dbe);
                    }
                }
                else
                {
                    VETraceHelper.WriteException(dbe);
                }
            }
            return fields;
        }

        #endregion

        #region Update
        /// <summary>
        /// Returns the view family recorded while listing (ALL, USER or DBA), not anything read
        /// from the server.
        /// </summary>
        public override object GetLatestDatabaseObjectId(VEDBGenericObject obj)
        {
            return obj.DatabaseId;
        }

        #endregion

        #region check connection

        /// <summary>
        /// Derived from GetUniqueName, so instances reporting the same unique name give the same
        /// value.
        /// </summary>
        public override int GetUniqueHashCode()
        {
            return ("Oracle_" + GetUniqueName()).GetHashCode();
        }

        /// <summary>
        /// Opens a connection after ReleaseAllPools and reads the server version from v$instance.
        /// Text "A.B..." becomes Version(A, B); if the query fails or returns text without a dot,
        /// the assumed version is kept. Throws InvalidOperationException when the version is at or
        /// above SupportedVersion. An error from Open itself is not caught here.
        /// </summary>
        public void CheckConnectionUsingOraManaged()
        {
            // Starts one major version below SupportedVersion, so an unreadable version never
            // triggers the rejection.
            Version actualVersion = new Version(SupportedVersion.Major - 1, 0);
            ReleaseAllPools();
            using (var connection = GetConnection())
            {
                connection.Open();
                try
                {
                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = "SELECT version FROM v$instance";
                        var outputText = Convert.ToString(command.ExecuteScalar());
                        if (!string.IsNullOrEmpty(outputText) && outputText.Contains("."))
                        {
                            // Example: text whose first two parts are 12 and 2 gives Version(12,
                            // 2), below 23.1, so no exception. First parts 23 and 1, or anything
                            // higher, are rejected.
                            string[] versionElements = outputText.Split('.');
                            int majorVersion = 0;
                            if (1 <= versionElements.Length)
                            {
                                // int.Parse throws on a non-numeric part. The catch below traces
                                // it, and the assumed version stays.
                                majorVersion = int.Parse(versionElements[0]);
                            }
                            int minorVersion = 0;
                            if (2 <= versionElements.Length)
                            {
                                minorVersion = int.Parse(versionElements[1]);
                            }
                            actualVersion = new Version(majorVersion, minorVersion);
                        }
                    }
                    // Closed inside the try; when the query fails, the using block still disposes
                    // the connection.
                    connection.Close();
                }
                catch (Exception e)
                {
                    VETraceHelper.WriteException(e);
                    // Query for the connected version fail, need not to compare then
                }
            }
            // Versions compare major first, then minor: 22.9 and 23.0 pass, while 23.1 and 24.0
            // throw.
            if (SupportedVersion <= actualVersion)
            {
                throw new InvalidOperationException(string.Format("The version {0} of oracle is not supported, contact your Visual-Expert vendor to have latest version.",
                    actualVersion.ToString()));
            }
        }

        /// <summary>
        /// Counts objects of the twelve listed types through ALL_OBJECTS, then DBA_OBJECTS, then
        /// USER_OBJECTS, moving on only while the total is still 0. A failed query and a real count
        /// of 0 look the same, so both lead to the next view. If all three fail, 0 is returned.
        /// </summary>
        public long GetTotalNumberOfObjects()
        {
            long totalObjects = 0;
            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = @"SELECT Count(*) From all_objects where object_type = 'TABLE'
                                                                                            or object_type = 'PROCEDURE'
                                                                                            or object_type = 'TRIGGER'
                                                                                            or object_type = 'VIEW'
                                                                                            or object_type = 'PACKAGE'
                                                                                            or object_type = 'FUNCTION'
                                                                                            or object_type = 'INDEX'
                                                                                            or object_type = 'SEQUENCE'
                                                                                            or object_type = 'SYNONYM'
                                                                                            or object_type = 'DB_LINK'
                                                                                            or object_type = 'TYPE'
                                                                                            or object_type = 'MATERIALIZED_VIEW'";
                        using (var datareader = command.ExecuteReader())
                        {
                            while (datareader.Read())
                            {
                                // COUNT(*) returns one row, whose value Convert.ToInt64 turns into
                                // the total.
                                totalObjects = Convert.ToInt64(datareader.GetValue(0));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // No acces to 'Sys view', need to try 'User Data' files
                VETraceHelper.WriteException(e);
            }
            if (totalObjects == 0) // better to try with user data
            {
                try
                {
                    using (var connection = GetConnection())
                    {
                        connection.Open();
                        using (var command = GetCommand(connection))
                        {
                            command.CommandText = @"SELECT Count(*) From dba_objects where object_type = 'TABLE'
                                                                                            or object_type = 'PROCEDURE'
                                                                                            or object_type = 'TRIGGER'
                                                                                            or object_type = 'VIEW'
                                                                                            or object_type = 'PACKAGE'
                                                                                            or object_type = 'FUNCTION'
                                                                                            or object_type = 'INDEX'
                                                                                            or object_type = 'SEQUENCE'
                                                                                            or object_type = 'SYNONYM'
                                                                                            or object_type = 'DB_LINK'
                                                                                            or object_type = 'TYPE'
                                                                                            or object_type = 'MATERIALIZED_VIEW'";
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    totalObjects = Convert.ToInt64(datareader.GetValue(0));
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // No acces to 'Sys view', need to try 'User Data' files
                    VETraceHelper.WriteException(e);
                }
                // Reached only when the ALL_ and DBA_ counts both gave 0 or failed.
                if (totalObjects == 0)
                {
                    try
                    {
                        using (var connection = GetConnection())
                        {
                            connection.Open();
                            using (var command = GetCommand(connection))
                            {
                                command.CommandText = @"SELECT Count(*) From user_objects where object_type = 'TABLE'
                                                                                            or object_type = 'PROCEDURE'
                                                                                            or object_type = 'TRIGGER'
                                                                                            or object_type = 'VIEW'
                                                                                            or object_type = 'PACKAGE'
                                                                                            or object_type = 'FUNCTION'
                                                                                            or object_type = 'INDEX'
                                                                                            or object_type = 'SEQUENCE'
                                                                                            or object_type = 'SYNONYM'
                                                                                            or object_type = 'DB_LINK'
                                                                                            or object_type = 'TYPE'
                                                                                            or object_type = 'MATERIALIZED_VIEW'";
                                using (var datareader = command.ExecuteReader())
                                {
                                    while (datareader.Read())
                                    {
                                        totalObjects = Convert.ToInt64(datareader.GetValue(0));
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view', need to try 'User Data' files
                        VETraceHelper.WriteException(e);
                    }
                }
            }
            return totalObjects;
        }
        /// <summary>
        /// Checks whether the user holds the system privileges and roles the extraction relies on,
        /// reading DBA_SYS_PRIVS and DBA_ROLE_PRIVS. For whatever is missing, query receives
        /// ready-to-run GRANT statements for display. The method returns true only when both checks
        /// pass, and any exception leaves it false.
        /// </summary>
        public bool CheckUserPermission(out string query)
        {
            bool isSystemPrivilage = false;
            bool isRoleAssigned = false;
            query = string.Empty;
            try
            {
                // Granted roles and privileges to database user see https://docs.oracle.com/cd/B19306_01/server.102/b14200/statements_4011.htm#i2059291

                // Example of roles see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2222.htm#i1012481
                List<string> grantedRoles = new List<string>();
                List<string> grantedSystemPrivileages = new List<string>();
                // Example of system privallage see https://docs.oracle.com/cd/B19306_01/server.102/b14237/statviews_2247.htm#i1015324
                var userid = GetUserId();
                // A quoted id such as "Hr" becomes Hr before it is used in the GRANTEE comparison
                // and in the suggested GRANT text.
                if (userid.Contains('"'))
                {
                    userid = userid.Replace('"', ' ').Trim();
                }
                using (var conn = GetConnection())
                {
                    conn.Open();
                    try
                    {

                        using (var command = GetCommand(conn))
                        {
                            command.CommandText = $"SELECT * FROM DBA_SYS_PRIVS WHERE GRANTEE = '{EscapeSqlLiteral(userid)}'";
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    // Column 1 of each row is taken as the privilege name.
                                    grantedSystemPrivileages.Add(datareader.GetString(1));
                                }
                            }
                        }

                        // Select source of other tables & columns of tables 
                        if ((grantedSystemPrivileages.Contains("SELECT ANY DICTIONARY")
                            && grantedSystemPrivileages.Contains("SELECT ANY TABLE")
                            && grantedSystemPrivileages.Contains("UNLIMITED TABLESPACE"))
                            || grantedSystemPrivileages.Contains("GLOBAL QUERY REWRITE")
                            || grantedSystemPrivileages.Contains("CREATE MATERIALIZED VIEW")
                             )
                        {
                            // System privileges pass when all three of SELECT ANY DICTIONARY,
                            // SELECT ANY TABLE and UNLIMITED TABLESPACE are granted, or when
                            // either GLOBAL QUERY REWRITE or CREATE MATERIALIZED VIEW is.
                            isSystemPrivilage = true;
                        }
                        else
                        {
                            // The missing part is handed back as a ready-to-run GRANT for display.
                            query = string.Format("GRANT SELECT ANY TABLE, SELECT ANY DICTIONARY , UNLIMITED TABLESPACE to {0};", userid); // Display the query
                        }

                        using (var command = GetCommand(conn))
                        {
                            command.CommandText = $"SELECT * FROM DBA_ROLE_PRIVS WHERE GRANTEE = '{EscapeSqlLiteral(userid)}'";
                            using (var datareader = command.ExecuteReader())
                            {
                                while (datareader.Read())
                                {
                                    // Column 1 of each row is taken as the granted role name.
                                    grantedRoles.Add(datareader.GetString(1));
                                }
                            }
                        }

                        // Select source of other tables & columns of tables 
                        if (grantedRoles.Contains("SELECT_CATALOG_ROLE")
                            || grantedRoles.Contains("AQ_ADMINISTRATOR_ROLE")
                            || grantedRoles.Contains("DBA")
                             )
                        {
                            // Any one of these three roles satisfies the role check.
                            isRoleAssigned = true;
                        }
                        else
                        {
                            // The role GRANT is appended after any system GRANT. For user HR
                            // lacking both, query becomes "GRANT SELECT ANY TABLE, SELECT ANY
                            // DICTIONARY , UNLIMITED TABLESPACE to HR;GRANT SELECT_CATALOG_ROLE to
                            // HR;".
                            if (string.IsNullOrEmpty(query))
                            {
                                query = string.Format("GRANT SELECT_CATALOG_ROLE to {0};", userid); // Display the query
                            }
                            else
                            {
                                query += string.Format("GRANT SELECT_CATALOG_ROLE to {0};", userid); // Display the query
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // No acces to 'Sys view'
                        VETraceHelper.WriteException(e);
                        // When the DBA views cannot be read, nothing can be checked, so both GRANT
                        // statements are suggested and the method returns false.
                        query = string.Format("GRANT SELECT ANY TABLE, SELECT ANY DICTIONARY , UNLIMITED TABLESPACE to {0}; GRANT SELECT_CATALOG_ROLE to {0};", userid);
                    }

                }
            }
            catch (Exception e)
            {
                // No acces to 'Sys view'
                VETraceHelper.WriteException(e);
            }
            // True only when both checks passed; any failure leaves at least one flag false.
            return (isRoleAssigned && isSystemPrivilage);
        }
        public override void CheckConnection()
        {
            // The connection check for this class is the server version check.
            CheckConnectionUsingOraManaged();
        }
        public override string DatabaseName
        {
            get
            {
                return _name;
            }
        }
        public override void SetDatabaseSettings()
        {
            
            // Fills _name, which Description, DatabaseName and GetDefaultName read afterwards.
            _name = this.GetUniqueName();
        }

        public override string GetDefaultName()
        {
            // Example: with a unique name of ORCL, this returns "Oracle DB ORCL".
            return "Oracle DB " + this.DatabaseName;
        }

        #endregion

        /// <summary>
        /// Builds the application-level parser item for this database. Its ParserId is
        /// PreTagSource, then "Oracle_", then Id, and the Version value is added as an attribute.
        /// </summary>
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            VEItemRecorder veDABAse = new VEItemRecorder
            {
                Name = Name,
                Type = VEItemType.PL_Application,
                DisplayIcon = VEDisplayIconType.PL_Application,
                ParserId = PreTagSource + "Oracle_" + Id,
                ApplicationId = Id
            };
            veDABAse.Attributes.Add(new VEAttributeRecorder()
            {
                AttributeType = VEAttributeType.Version,
                Value = Version.ToString()
            });
            return veDABAse;
        }

        public override void InitAnalysis(AnalyzeSetup analysis)
        {
            var connection = this.GetConnectionStringBuilder();

        }

        public override DbConnectionStringBuilder GetDbConnectionString()
        {
            // Returns the subclass's connection string builder unchanged.
            return this.GetConnectionStringBuilder();
        }

        /// <summary>
        /// Splits each edited text into separate statements with VEPLSQLCommandsSeparator, drops
        /// blank pieces, trims a final line break from each, and sends the list to SaveSourceCode.
        /// Returns false for a null or empty input list, and also, through SaveSourceCode, when no
        /// statement is left.
        /// </summary>
        public override bool SaveEditedSourceCode(List<string> queries)
        {
            if (queries == null || queries.Count == 0) return false;
            List<string> sqlQueries = new List<string>();
            foreach (var query in queries)
            {
                string[] sqlCommands = EditSourceCode.VEPLSQLCommandsSeparator.Split(query);
                if (sqlCommands == null || sqlCommands.Length == 0)
                {
                    continue;
                }


                foreach (var comm in sqlCommands)
                {
                    
                    if (!string.IsNullOrWhiteSpace(comm))
                    {
                        sqlQueries.Add(this.RemoveLastSlashN(comm));
                    }
                }
            }
            return this.SaveSourceCode(sqlQueries);
        }

        /// <summary>
        /// Removes one trailing line feed when only spaces follow it; other endings are returned
        /// unchanged. Examples: "DROP X\n  " gives "DROP X", "DROP X\r\n" gives "DROP X\r", and
        /// "DROP X;" stays as it is. A tab stops the scan like any other character.
        /// </summary>
        private string RemoveLastSlashN(string sql)
        {
            int i = sql.Length - 1;
            while(i > -1)
            {
                if (sql[i] == ' ')
                {
                    i--;
                }
                else
                {
                    if (sql[i] == '\n')
                    {
                        return sql.Substring(0,i);
                    }
                    break;
                }
            }
           
            return sql;
        }

        /// <summary>
        /// A single statement runs without a transaction. Two or more run together in one
        /// transaction, so they are committed or rolled back as a group.
        /// </summary>
        private bool SaveSourceCode(List<string> queries)
        {
            if (queries == null || queries.Count == 0) return false;
            if (queries.Count == 1) return this.SaveEditedSourceCodeNoTransaction(queries[0]);
            
            return this.SaveEditedSourceCodeWithTransaction(queries);
            
        }

        /// <summary>
        /// Runs one statement on its own connection. Any failure is traced and gives false.
        /// </summary>
        public bool SaveEditedSourceCodeNoTransaction(string query)
        {
            bool result = false;
            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    using (var command = GetCommand(connection))
                    {
                        command.CommandText = query;
                        command.ExecuteNonQuery();
                    }
                    // Set only after ExecuteNonQuery has returned without throwing.
                    result = true;
                    connection.Close();
                }
            }
            catch (Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
            return result;
        }

        /// <summary>
        /// Runs the statements in order on one connection inside a transaction. The first failing
        /// statement stops the loop, is traced, and leads to Rollback instead of Commit. An error
        /// while opening or committing is also traced and returns false.
        /// </summary>
        private bool SaveEditedSourceCodeWithTransaction(List<string> queries)
        {
            bool success = true;
            try
            {
                using (var connection = GetConnection())
                {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        try
                        {
                            foreach (var query in queries)
                            {
                                using (var command = GetCommand(connection))
                                {
                                    // Each new command is tied to the transaction before it runs.
                                    command.Transaction = transaction;
                                    command.CommandText = query;
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            success = false;
                            VETraceHelper.WriteException(e);
                        }
                        // Commit or Rollback runs inside the using block, before the transaction
                        // is disposed.
                        if (success)
                            transaction.Commit();
                        else
                            transaction.Rollback();
                    }
                    connection.Close();
                }
            }
            catch (Exception e)
            {
                success = false;
                VETraceHelper.WriteException(e);
            }
            return success;
        }

        /// <summary>
        /// NotSupported is changed to Stop and kept, so later calls also see Stop; other states are
        /// returned as they are.
        /// </summary>
        public override VEPerformanceStatus GetPerformanceStatus()
        {
            if (this.PerformanceStatus == VEPerformanceStatus.NotSupported)
            {
                this.PerformanceStatus = VEPerformanceStatus.Stop;
            }
            return this.PerformanceStatus;
        }

        /// <summary>
        /// Sets Running only when activation is requested and v$sql can be queried, and Stop
        /// otherwise. An exception is traced and leaves the status unchanged.
        /// </summary>
        public override void SetPerformance(bool isActived)
        {
            try
            {
                if (isActived && this.CheckUserPermisionToAccessPerformanceView())
                {
                    this.PerformanceStatus = VEPerformanceStatus.Running;
                }
                else
                {
                    this.PerformanceStatus = VEPerformanceStatus.Stop;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// A successful ExecuteReader on v$sql counts as permission. No row is read, so an empty
        /// v$sql still counts as accessible.
        /// </summary>
        private bool CheckUserPermisionToAccessPerformanceView()
        {
            bool isValid = false;
            try
            {
                // Don't have permission to access v$sql, disable real time performance
                // see https://forums.oracle.com/ords/apexds/post/login-243
                using (var conn = GetConnection())
                {
                    conn.Open();
                    using (var command = GetCommand(conn))
                    {
                        command.CommandText = "SELECT v.parsing_schema_name,v.EXECUTIONS, Round(v.elapsed_time / 1000, 3) as elapsed_time, v.sql_fulltext from v$sql v";
                        using (var dataReader = command.ExecuteReader())
                        {
                            isValid = true;
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Runs EXPLAIN PLAN for the given statement and reads back the plan with the highest
        /// PLAN_ID from PLAN_TABLE, taken as the one just written. Both steps share one
        /// transaction, which is committed after reading and rolled back on any error; the error is
        /// then rethrown. Rows are returned ordered by Parent_Id after FormatThisRow has run on
        /// each.
        /// </summary>
        public object GetExecutionPlan(string sourceCode, string dbName = "")
        {
            // The statement is prefixed unchanged, so it must be a single statement that EXPLAIN
            // PLAN accepts.
            sourceCode = "Explain Plan For " + sourceCode;
            string query = @"select ID, PLAN_TABLE.PLAN_ID, OPERATION, OPTIONS, OBJECT_NAME, PARENT_ID, CARDINALITY, BYTES, COST, TIME,
                                 ACCESS_PREDICATES, FILTER_PREDICATES, CPU_COST, IO_COST 
                            from PLAN_TABLE
                                inner join (select MAX(PLAN_ID) as PLAN_ID from PLAN_TABLE) CURRENT_PLAN
                                    on PLAN_TABLE.PLAN_ID = CURRENT_PLAN.PLAN_ID ";
            using (var conn = GetConnection())
            {
                conn.Open();
                using (System.Data.Common.DbCommand cmd = GetCommand(conn))
                {
                    // The EXPLAIN PLAN write into PLAN_TABLE and the read below run in this
                    // transaction, which is committed only after reading.
                    DbTransaction transaction = conn.BeginTransaction();
                    cmd.Transaction = transaction;
                    try
                    {
                        cmd.CommandText = sourceCode;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = query;
                        List<VEOraclePlanTableRow> reportResults = new List<VEOraclePlanTableRow>();
                        using (var dbDataReader = cmd.ExecuteReader())
                        {
                            while (dbDataReader.Read())
                            {
                                VEOraclePlanTableRow rowRes = new VEOraclePlanTableRow();
                                rowRes.ID = Convert.ToInt32(dbDataReader["ID"]);
                                // Null numeric columns fall back to 0, except PARENT_ID, which
                                // falls back to -1 for the root row.
                                rowRes.Plan_Id = dbDataReader["PLAN_ID"] != DBNull.Value ? Convert.ToInt32(dbDataReader["PLAN_ID"]) : 0;
                                rowRes.Operation = Convert.ToString(dbDataReader["OPERATION"]);
                                rowRes.Options = Convert.ToString(dbDataReader["OPTIONS"]);
                                rowRes.Object_Name = Convert.ToString(dbDataReader["OBJECT_NAME"]);
                                rowRes.Parent_Id = dbDataReader["PARENT_ID"] != DBNull.Value ? Convert.ToInt32(dbDataReader["PARENT_ID"]) : -1;
                                rowRes.Cardinality = dbDataReader["CARDINALITY"] != DBNull.Value ? Convert.ToInt32(dbDataReader["CARDINALITY"]) : 0;
                                rowRes.Bytes = dbDataReader["BYTES"] != DBNull.Value ? Convert.ToDouble( dbDataReader["BYTES"] ): 0;
                                rowRes.Cost = dbDataReader["COST"] != DBNull.Value ? Convert.ToDouble(dbDataReader["COST"]) : 0;
                                rowRes.Time = dbDataReader["TIME"] != DBNull.Value ? Convert.ToInt32(dbDataReader["TIME"]) : 0;
                                rowRes.AccessPredicates = Convert.ToString(dbDataReader["ACCESS_PREDICATES"]);
                                rowRes.FilterPredicates = Convert.ToString(dbDataReader["FILTER_PREDICATES"]);
                                rowRes.CpuCost = dbDataReader["CPU_COST"] != DBNull.Value ? Convert.ToDouble(dbDataReader["CPU_COST"]) : 0;
                                rowRes.IOCost = dbDataReader["IO_COST"] != DBNull.Value ? Convert.ToDouble(dbDataReader["IO_COST"]) : 0;
                                reportResults.Add(rowRes);
                            }
                        }
                        transaction.Commit();
                        // OrderBy is stable, so the root row with parent -1 comes first, and rows
                        // sharing a parent keep the order PLAN_TABLE returned them in.
                        reportResults = reportResults.OrderBy(X => X.Parent_Id).ToList();
                        reportResults.ForEach(X => X.FormatThisRow());
                        return reportResults;
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        VETraceHelper.WriteException(ex);
                        throw;
                    }
                }
            }
        }
    }
}
