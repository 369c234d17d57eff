/*
 * Reads object listings and source text from a Sybase ASE database through the AseClient provider
 * and turns them into generic objects and source code for the base location class. ExtractDbInfo
 * lists tables, procedures, triggers, views and functions from sysobjects, and each item keeps its
 * owner, its name and its numeric object id. ExtractObject then uses that stored id to rebuild one
 * item's text. Procedures, triggers, views and functions are rebuilt by joining their syscomments
 * rows, while tables are rendered as a CREATE TABLE statement built from column names and type
 * names. Every query opens its own connection from ConnectionString and disposes it before
 * returning, so no connection is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Ionic.Zip;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.Tools;
using System.Runtime.Serialization;
using System.Data;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    [Serializable]
    [ProtoContractAttribute]
	public partial class VESourceCodeLocationASEDatabase : VESourceCodeLocationDatabaseBase
	{
		/// <summary>
		/// Display name built as data source, a hyphen, then database: server SRV and database
		/// sales give "SRV-sales". Only the public constructor and SetDatabaseSettings assign it.
		/// After the parameterless or serialization constructor it stays null until
		/// SetDatabaseSettings runs.
		/// </summary>
		private string _name;

		/// <summary>
		/// Passes ASE as the database type to the base with the connection string. It then builds
		/// an AseConnection only to parse DataSource and Database out of that string. The
		/// connection is never opened here, so no server is contacted while constructing.
		/// </summary>
		public VESourceCodeLocationASEDatabase(string ConnectionString)
			: base(DatabaseType.ASE, ConnectionString, VELanguage.SqlServer)
		{
            Sybase.Data.AseClient.AseConnection connection = new Sybase.Data.AseClient.AseConnection(ConnectionString);

            _name = connection.DataSource + "-" + connection.Database;
		}

        /// <summary>
        /// Leaves _name null, so Description and DatabaseName carry no name until
        /// SetDatabaseSettings is called.
        /// </summary>
        protected VESourceCodeLocationASEDatabase()
        {
            // This constructor is used by protobuff
        }

        /// <summary>
        /// Restores state through the base from the serialization info. _name is not assigned here
        /// either.
        /// </summary>
        private VESourceCodeLocationASEDatabase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Bit flags combined with OR, one per object kind this source reports. Of these kinds,
        /// ExtractDbInfo lists and ExtractObject extracts only Table, Procedure, Trigger, View and
        /// Function.
        /// </summary>
        public override DatabaseObjectType DatabaseTypeSupported
        {
            get
            {
                return DatabaseObjectType.Table
                    | DatabaseObjectType.Procedure
                    | DatabaseObjectType.Trigger
                    | DatabaseObjectType.View
                    | DatabaseObjectType.Function
                    | DatabaseObjectType.Index
                    | DatabaseObjectType.Sequence
                    | DatabaseObjectType.Synonym
                    | DatabaseObjectType.DB_Link
                    | DatabaseObjectType.Type
                    | DatabaseObjectType.Materialized_View;
            }
        }

        /// <summary>
        /// Recomputes _name from the current ConnectionString in the same "source-database" form as
        /// the constructor, again without opening the connection.
        /// </summary>
        public override void SetDatabaseSettings()
        {
            Sybase.Data.AseClient.AseConnection connection = new Sybase.Data.AseClient.AseConnection(ConnectionString);
            _name = connection.DataSource + "-" + connection.Database;
        }

        /// <summary>
        /// Returns the name of every row in sysusers of the database the connection string points
        /// at, in reader order. An empty table gives an empty list. Field 0 is read as a string,
        /// matching the single selected column.
        /// </summary>
        public override List<string> GetAllOwners()
        {
            List<string> ownerList = new List<string>();

            using (Sybase.Data.AseClient.AseConnection connection = new Sybase.Data.AseClient.AseConnection(ConnectionString))
            {
                connection.Open();
                using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT name As UserName FROM sysusers";
                    using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            ownerList.Add(reader.GetString(0));
                        }
                    }
                }
            }

            return ownerList;
        }

        /// <summary>
        /// Maps one object kind to its catalog listing. Any kind other than the five handled here
        /// yields an empty list rather than an error, so kinds such as Index or Sequence produce no
        /// objects.
        /// </summary>
        protected override List<VEDBGenericObject> ExtractDbInfo(DatabaseObjectType type)
        {
            switch (type)
            {
                case DatabaseObjectType.Table:
                    return ExtractAllTablesInfo();

                case DatabaseObjectType.Procedure:
                    return ExtractAllProceduresInfo();

                case DatabaseObjectType.Trigger:
                    return ExtractAllTriggersInfo();

                case DatabaseObjectType.View:
                    return ExtractAllViewsInfo();

                case DatabaseObjectType.Function:
                     return ExtractAllFunctionsInfo();
            }

            return new List<VEDBGenericObject>();
        }


        /// <summary>
        /// Lists sysobjects rows of type 'SF' as Functions. Each row gives the owner through
        /// user_name(uid), then the name and the numeric id. The id is stored as DatabaseId so that
        /// ExtractFunction can fetch the text by id without looking the name up again.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllFunctionsInfo()
        {
                using (Sybase.Data.AseClient.AseConnection connection =new Sybase.Data.AseClient.AseConnection(ConnectionString))
                {
                    connection.Open();
                    using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                    {
                        List<VEDBGenericObject> list = new List<VEDBGenericObject>();

                        command.CommandText = "SELECT user_name(uid),name,id FROM sysobjects WHERE type='SF'";
                        using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string owner = reader.GetString(0);
                                string name = reader.GetString(1);
                                VEDBGenericObject obj = new VEDBGenericObject(name, owner, DatabaseObjectType.Function);
                                obj.DatabaseId = reader.GetInt32(2);
                                list.Add(obj);
                            }
                        }
                        // Returning inside the using blocks disposes the reader, the command and
                        // the connection as control leaves, so the list is complete before the
                        // connection closes.
                        return list;
                    }
                }
        }

        /// <summary>
        /// Same steps as ExtractAllFunctionsInfo, filtered on type 'V' and tagged as View. Rows
        /// come in server order because the query has no ORDER BY.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllViewsInfo()
        {
             
             using (Sybase.Data.AseClient.AseConnection connection =new Sybase.Data.AseClient.AseConnection(ConnectionString))
             {
                    connection.Open();
                    using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                    {
                        List<VEDBGenericObject> list = new List<VEDBGenericObject>();

                        command.CommandText = "SELECT user_name(uid),name,id FROM sysobjects WHERE type='V'";
                        using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string owner = reader.GetString(0);
                                string name = reader.GetString(1);
                                VEDBGenericObject obj = new VEDBGenericObject(name, owner, DatabaseObjectType.View);
                                obj.DatabaseId = reader.GetInt32(2);
                                list.Add(obj);
                            }
                        }
                        return list;
                    }
            }
        }

        /// <summary>
        /// Same steps filtered on type 'TR'. Triggers are listed as standalone objects with their
        /// own owner, and the table each belongs to is not read.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllTriggersInfo()
        {
            
                using (Sybase.Data.AseClient.AseConnection connection =new Sybase.Data.AseClient.AseConnection(ConnectionString))
                {
                    connection.Open();
                    using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                    {
                        List<VEDBGenericObject> list = new List<VEDBGenericObject>();

                        command.CommandText = "SELECT user_name(uid),name,id FROM sysobjects WHERE type='TR'";
                        using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string owner = reader.GetString(0);
                                string name = reader.GetString(1);
                                VEDBGenericObject obj = new VEDBGenericObject(name, owner, DatabaseObjectType.Trigger);
                                obj.DatabaseId = reader.GetInt32(2);
                                list.Add(obj);
                            }
                        }
                        return list;
                    }
                }
        }

        /// <summary>
        /// Same steps filtered on type 'P' and tagged as Procedure. The ids collected here are what
        /// ExtractProcedure later queries syscomments with.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllProceduresInfo()
        {
            
                using (Sybase.Data.AseClient.AseConnection connection =new Sybase.Data.AseClient.AseConnection(ConnectionString))
                {
                    connection.Open();
                    using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                    {
                        List<VEDBGenericObject> list = new List<VEDBGenericObject>();

                        command.CommandText = "SELECT user_name(uid),name,id FROM sysobjects WHERE type='P'";
                        using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string owner = reader.GetString(0);
                                string name = reader.GetString(1);
                                VEDBGenericObject obj = new VEDBGenericObject(name, owner, DatabaseObjectType.Procedure);
                                obj.DatabaseId = reader.GetInt32(2);
                                list.Add(obj);
                            }
                        }
                        return list;
                    }
                }
        }

        /// <summary>
        /// Unlike the other listings, this wraps the work in a try. Any failure to connect, query
        /// or read is rethrown as the exception that VETraceHelper.WriteException returns for it.
        /// </summary>
        private List<VEDBGenericObject> ExtractAllTablesInfo()
        {
            
            List<VEDBGenericObject> result = new List<VEDBGenericObject>();
            try
            {
                using (Sybase.Data.AseClient.AseConnection connection =new Sybase.Data.AseClient.AseConnection(ConnectionString))
                {
                    connection.Open();
                    using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                    {
                        // Type 'U' rows are tagged as Table, with owner, name and id read in the
                        // same column order as the other listings.
                        command.CommandText = "select user_name(uid),name,id from sysobjects where type='U'";
                        using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string owner = reader.GetString(0);
                                string name = reader.GetString(1);
                                VEDBGenericObject obj = new VEDBGenericObject(name, owner, DatabaseObjectType.Table);
                                obj.DatabaseId = reader.GetInt32(2);
                                result.Add(obj);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Dispatches on DbType to the extractor for that kind. With writeToFile false, the result
        /// is a bare VESourceCode with only EditSourceCode set. With true, the result goes through
        /// CreateSourceCode and gets a description and storage id. Any other kind throws
        /// NotSupportedException, so only items of the five listed kinds may be passed in.
        /// </summary>
        protected override VESourceCode ExtractObject(VEDBGenericObject obj, bool writeToFile = true)
        {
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

                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Performance explicit SQL is not yet supported for Sybase
        /// </summary>
        protected override VESourceCode ExtractSQLPerformanceObject()
        {
            // Callers receive null rather than an exception, so any use of the result needs a null
            // check.
            return null;
        }

        /// <summary>
        /// Fetches the text by the DatabaseId saved during listing. Ordering by colid joins the
        /// chunks that syscomments splits long definitions into back in sequence. The name is not
        /// used in the query, so the id must still refer to the same object.
        /// </summary>
        private VESourceCode ExtractFunction(VEDBGenericObject function, bool writeToFile = true)
        {
                using (Sybase.Data.AseClient.AseConnection connection = new Sybase.Data.AseClient.AseConnection(ConnectionString))
                {
                    connection.Open();
                    using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "select text from syscomments where id = @ObjectId order by colid";
                        command.Parameters.Add(new Sybase.Data.AseClient.AseParameter("ObjectId", function.DatabaseId));
                        using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                        {
                            // Prefixes the owner when it is not empty: owner dbo and name f1 give
                            // "dbo.f1", while an empty owner gives just "f1". A null Owner throws
                            // a NullReferenceException at the Equals call.
                            string fullName = function.Name;

                            if (!function.Owner.Equals(""))
                            {
                                fullName = function.Owner + "." + function.Name;
                            }

                            // Rows are appended in colid order. If no rows match, for example for
                            // an id that no longer exists, result stays empty and an empty source
                            // is returned rather than an error.
                            string result = "";

                            while (reader.Read())
                            {
                                result += reader.GetString(0);
                            }

                            // This early return skips CreateSourceCode, CreateDate, Description
                            // and StorageTypeId entirely, so fullName is only used on the
                            // writeToFile path.
                            if (!writeToFile) return new VESourceCode {EditSourceCode = result};
                            VESourceCode sourceCode = CreateSourceCode(result, function);

                            // Stamped with local time at extraction, not the object's creation
                            // time in the database.
                            sourceCode.CreateDate = DateTime.Now;
                            sourceCode.Description = string.Format("ASE Function {0}", fullName);
                            sourceCode.StorageTypeId = 1;
                            return sourceCode;
                        }
                    }


                }
        }

        /// <summary>
        /// Same steps as ExtractFunction against the view's id. This path sets Description and
        /// StorageTypeId and leaves CreateDate as CreateSourceCode returned it.
        /// </summary>
        private VESourceCode ExtractView(VEDBGenericObject view, bool writeToFile = true)
        {
            using (Sybase.Data.AseClient.AseConnection connection = new Sybase.Data.AseClient.AseConnection(ConnectionString))
            {
                connection.Open();
                using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                {
                    command.CommandText = "select text from syscomments where id = @ObjectId order by colid";
                    command.Parameters.Add(new Sybase.Data.AseClient.AseParameter("ObjectId", view.DatabaseId));
                    using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                    {
                        string fullName = view.Name;

                        if (!view.Owner.Equals(""))
                        {
                            fullName = view.Owner + "." + view.Name;
                        }

                        string result = "";

                        while (reader.Read())
                        {
                            result += reader.GetString(0);
                        }

                        if (!writeToFile) return new VESourceCode {EditSourceCode = result};
                        VESourceCode sourceCode = CreateSourceCode(result, view);

                        sourceCode.Description = string.Format("ASE View {0}", fullName);
                        sourceCode.StorageTypeId = 1;
                        return sourceCode;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as ExtractFunction against the trigger's id, with "ASE Trigger" in the
        /// description. Like views, CreateDate is left as CreateSourceCode returned it.
        /// </summary>
        private VESourceCode ExtractTrigger(VEDBGenericObject trigger, bool writeToFile = true)
        {
            using (Sybase.Data.AseClient.AseConnection connection =new Sybase.Data.AseClient.AseConnection(ConnectionString))
            {
                connection.Open();
                using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                {
                    command.CommandText = "select text from syscomments where id = @ObjectId order by colid";
                    command.Parameters.Add(new Sybase.Data.AseClient.AseParameter("ObjectId", trigger.DatabaseId));
                    using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                    {
                        string fullName = trigger.Name;

                        if (!trigger.Owner.Equals(""))
                        {
                            fullName = trigger.Owner + "." + trigger.Name;
                        }

                        string result = "";

                        while (reader.Read())
                        {
                            result += reader.GetString(0);
                        }

                        if (!writeToFile) return new VESourceCode {EditSourceCode = result};
                        VESourceCode sourceCode = CreateSourceCode(result, trigger);

                        sourceCode.Description = string.Format("ASE Trigger {0}", fullName);
                        sourceCode.StorageTypeId = 1;
                        return sourceCode;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as ExtractFunction against the procedure's id. CreateDate is set to the local
        /// extraction time, as for functions and tables.
        /// </summary>
        private VESourceCode ExtractProcedure(VEDBGenericObject procedure, bool writeToFile = true)
        {
            using (Sybase.Data.AseClient.AseConnection connection =new Sybase.Data.AseClient.AseConnection(ConnectionString))
            {
                connection.Open();
                using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                {
                    command.CommandText = "select text from syscomments where id = @ObjectId order by colid";
                    command.Parameters.Add(new Sybase.Data.AseClient.AseParameter("ObjectId", procedure.DatabaseId));
                    using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                    {
                        string fullName = procedure.Name;

                        if (!procedure.Owner.Equals(""))
                        {
                            fullName = procedure.Owner + "." + procedure.Name;
                        }

                        string result = "";

                        while (reader.Read())
                        {
                            // Each syscomments chunk is appended without a separator, because the
                            // chunks are consecutive pieces of one text.
                            result += reader.GetString(0);
                        }

                        if (!writeToFile) return new VESourceCode {EditSourceCode = result};
                        VESourceCode sourceCode = CreateSourceCode(result, procedure);
                        sourceCode.CreateDate = DateTime.Now;
                        sourceCode.Description = string.Format("ASE Procedure {0}", fullName);
                        sourceCode.StorageTypeId = 1;
                        return sourceCode;
                    }
                }
            }
        }

        /// <summary>
        /// Tables are rendered from column metadata rather than read from syscomments. Each output
        /// line holds only a column name and a type name, so the statement carries no sizes,
        /// nullability or constraints. Failures are rethrown through VETraceHelper.WriteException,
        /// as in ExtractAllTablesInfo.
        /// </summary>
        private VESourceCode ExtractTable(VEDBGenericObject table, bool writeToFile = true)
        {
            string[] types = new[] { "hierarchyid", "image", "text", "ntext", "geography", "geometry", "sql_variant" };
            try
            {
                using (Sybase.Data.AseClient.AseConnection connection =new Sybase.Data.AseClient.AseConnection(ConnectionString))
                {
                    connection.Open();

                    using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                    {

                        // Rows are matched to the table by name and object id, and the column type name
                        // comes from systypes through the user type code. Each column row gives
                        // its name in field 0 and its type name in field 1.
                        command.CommandText = @"select syscolumns.name,systypes.name as type,syscolumns.length 
                                                            from sysobjects, syscolumns, systypes 
					                                            where sysobjects.name = @TableName and sysobjects.id = @ObjectId and sysobjects.id = syscolumns.id 
					                                                and systypes.usertype = syscolumns.usertype ";
                        // Both the name and the id must match. A table renamed or recreated since
                        // listing therefore yields no rows, and the result is a statement with an
                        // empty column list: "CREATE TABLE dbo.t\n(\n)".
                        command.Parameters.Add(new Sybase.Data.AseClient.AseParameter("TableName", table.Name));
                        command.Parameters.Add(new Sybase.Data.AseClient.AseParameter("ObjectId", table.DatabaseId));
                        using (Sybase.Data.AseClient.AseDataReader reader = command.ExecuteReader())
                        {
                            // Columns are emitted in the order the server returns them, since the
                            // query has no ORDER BY.
                            string fullName = table.Name;

                            if (!table.Owner.Equals(""))
                            {
                                fullName = table.Owner + "." + table.Name;
                            }

                            // comma is empty before the first column and "," after it, so
                            // separators fall only between columns. Columns id int and "order
                            // date" datetime give "CREATE TABLE dbo.t\n(\n\tid\tint,\n\t[order
                            // date]\tdatetime\n)".
                            string comma = "";

                            string sqlQuery = string.Format("CREATE TABLE {0}\n", fullName);
                            sqlQuery += "(";

                            while (reader.Read())
                            {
                                sqlQuery = sqlQuery + comma + "\n";

                                string temp = reader.GetString(0);
                                // The pattern is a single literal space, so only names containing
                                // a space are bracketed. Other characters that would need quoting
                                // are left as they are.
                                if (Regex.IsMatch(temp, " ")) temp = "[" + temp + "]";
                                sqlQuery = sqlQuery + "\t" + temp + "\t" + reader.GetString(1);

                                comma = ",";
                            }
                            sqlQuery += "\n)";

                            // With writeToFile false, the statement is returned bare in
                            // EditSourceCode, skipping CreateSourceCode and the metadata fields
                            // below.
                            if (!writeToFile) return new VESourceCode {EditSourceCode = sqlQuery};
                            VESourceCode sourceCode = CreateSourceCode(sqlQuery, table);
                            sourceCode.CreateDate = DateTime.Now;
                            sourceCode.Description = string.Format("ASE Table {0}", fullName);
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
        /// Returns the id captured at listing time without querying the server, so it cannot tell
        /// that an object was dropped or recreated.
        /// </summary>
        public override object GetLatestDatabaseObjectId(VEDBGenericObject obj)
        {
            return obj.DatabaseId;
        }


        /// <summary>
        /// Hashes a fixed prefix, the data source and the database, with a NUL character between
        /// the last two so that pairs such as (ab, c) and (a, bc) build different strings. Other
        /// connection settings, such as the user, do not affect the value. string.GetHashCode gives
        /// no guarantee of the same result across processes or runtime versions.
        /// </summary>
        public override int GetUniqueHashCode()
        {
            Sybase.Data.AseClient.AseConnection connection = new Sybase.Data.AseClient.AseConnection(ConnectionString);
            return ("SybaseASE_" + connection.DataSource + "\0" + connection.Database).GetHashCode();
        }

        public override string Description
        {
            get
            { 
                // string.Format writes a null _name as an empty string, so the text then ends with
                // "database " and no name.
                return string.Format("Sybase ASE database {0}", _name);
            }
        }

        public override string DatabaseName
        {
            // Returns _name as is, which is null until the public constructor or
            // SetDatabaseSettings has run.
            get { return _name; }
        }

        public override string GetDefaultName()
        {
            // Built from DatabaseName: data source SRV and database sales give "Sybase DB
            // SRV-sales".
            return string.Format("Sybase DB {0}", DatabaseName);
        }

        /// <summary>
        /// Builds the application-level parser item for this source. ParserId concatenates
        /// PreTagSource, "ASE_" and Id with no other separator, and ApplicationId repeats the same
        /// Id. A Version attribute taken from the base's Version is attached before the item is
        /// returned.
        /// </summary>
        public override Common.Model.VEParserItemBase GetVEItemApplicationV2()
        {
            Analysis.VEItemRecorder obj = new Analysis.VEItemRecorder
            {
                Name = Name,
                Type = Common.Model.VEItemType.TS_Application,
                DisplayIcon = Common.Model.VEDisplayIconType.TS_Application,
                ParserId = string.Concat(PreTagSource , "ASE_" , Id ),
                ApplicationId = this.Id,
            };
            // Add the version attribute
            obj.Attributes.Add(new Analysis.VEAttributeRecorder { AttributeType = Common.Model.VEAttributeType.Version, Value = Version.ToString() });
            return obj;
        }

        public override void InitAnalysis(Common.Model.AnalyzeSetup analysis)
        {
            Sybase.Data.AseClient.AseConnection connection = new Sybase.Data.AseClient.AseConnection(ConnectionString);
        }

        /// <summary>
        /// Always throws InvalidOperationException, whatever the flag. GetPerformanceStatus reports
        /// NotSupported, so callers can check it before calling.
        /// </summary>
        public override void SetPerformance(bool isActived)
        {
            throw new InvalidOperationException("The monitoring performance isn't support for ASE database.");
        }

        public override Performance.VEPerformanceStatus GetPerformanceStatus()
        {
            // A fixed status, returned without contacting the server.
            return Performance.VEPerformanceStatus.NotSupported;
        }

        public override long GetTotalNumberOfComponents()
        {
            // Returns 0 without querying the database, whatever objects it holds.
            return 0;
        }

    }
}
