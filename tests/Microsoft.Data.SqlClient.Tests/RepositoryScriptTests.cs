using System.Data;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Xunit;

namespace Microsoft.Data.SqlClient.Tests
{
    /// <summary>
    /// The engine's install scripts and the T-SQL statements it sends (copied from
    /// 033 Repository/VEMasterDatabaseSetup.cs, VEProjectDatabaseSetup.cs, Tools/VEDynamicDatatableHelper.cs,
    /// Analysis/DBRecorderV3.cs, API/VEAPIDBManagerInstance.cs, Macro/VEMacroHelper.cs, VELog/VELogManager.cs,
    /// API/VEAPICurrentProjectInstance.cs), run through the SQL Server stand-in.
    /// </summary>
    public partial class RepositoryScriptTests
    {
        /// <summary>
        /// A new folder name for each test process ("N" gives the Guid as 32 hex digits), so
        /// databases left by an earlier run cannot be found again and make a CREATE DATABASE fail.
        /// </summary>
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "sqlstub-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// A static constructor runs after the static field initializers and before the class is
        /// first used, so Folder is already set and the variable is in place before any test
        /// connects.
        /// </summary>
        static RepositoryScriptTests()
        {
            Environment.SetEnvironmentVariable(SqlStubEngine.DataFolderVariable, Folder);
        }

        /// <summary>
        /// Scripts are read from the SqlScript folder under the test output directory, so they have
        /// to be copied there with the build; a missing file makes File.ReadAllText throw and fails
        /// the test that asked for it.
        /// </summary>
        private static string Script(string name) =>
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SqlScript", name));

        /// <summary>
        /// An empty catalog gives the server-level connection that CREATE DATABASE and
        /// sys.databases are run on.
        /// </summary>
        private static string Cs(string catalog) =>
            new SqlConnectionStringBuilder { DataSource = "(localdb)\\MSSQLLocalDB", InitialCatalog = catalog, IntegratedSecurity = true }.ConnectionString;

        /// <summary>
        /// With no connection given, Run opens its own from connectionString and the using disposes
        /// it at the end (a using over null is allowed). With a connection given, connectionString
        /// is ignored, the connection is opened only if it is not already open, and it is left open
        /// for the caller, who owns it. A transaction passed in must belong to that connection.
        /// </summary>
        private static void Run(string connectionString, string sql, SqlTransaction transaction = null, SqlConnection connection = null)
        {
            using (var own = connection == null ? new SqlConnection(connectionString) : null)
            {
                var conn = connection ?? own;
                if (conn.State != ConnectionState.Open) conn.Open();
                using (var command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.Transaction = transaction;
                    command.CommandType = CommandType.Text;
                    command.CommandText = sql;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>VEMasterDatabaseSetup.CreateDatabase: the script completed by the engine's full-text tail, on a connection without catalog.</summary>
        private static void CreateMaster(string name)
        {
            string sqlScript = Script("MasterScriptInstallation_1_0.sql");
            // the file placement the engine adds on LocalDB
            sqlScript += string.Format(@"ON PRIMARY 
                                    ( NAME = N'<DatabaseName>', 
	                                    FILENAME = N'{0}' , 
	                                    MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB )
                                        LOG ON 
                                    ( NAME = N'<DatabaseName>_log', 
	                                    FILENAME = N'{1}' , 
	                                    MAXSIZE = 2048MB , FILEGROWTH = 10%)", Path.Combine(Folder, "_DatabaseName_.mdf"), Path.Combine(Folder, "_DatabaseName__log.ldf"));
            sqlScript += string.Format(@" IF(1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))
                                        begin
                                        EXEC[<DatabaseName>].[dbo].[sp_fulltext_database] @action = 'enable'
                                        end");
            // Two placeholders are replaced: "<DatabaseName>" in the SQL text and "_DatabaseName_"
            // in the file paths. For "VEMASTER_A" the files become VEMASTER_A.mdf and
            // VEMASTER_A_log.ldf in Folder. The batch runs on Cs("") because the catalog does not
            // exist yet; opening Cs(name) first would fail with 4060, as the test below checks.
            Run(Cs(""), sqlScript.Replace("<DatabaseName>", name).Replace("_DatabaseName_", name));
            // Doubling "]" keeps the name inside the bracketed identifier: "a]b" becomes [a]]b].
            Run(Cs(name), string.Format("ALTER DATABASE [{0}] SET PARAMETERIZATION SIMPLE", name.Replace("]", "]]")));
            // The schema runs only after the database exists, on a connection whose catalog is the
            // new database.
            Run(Cs(name), Script("MasterCreateSchema_1_0.sql").Replace("<DatabaseName>", name));
        }

        private static string CreateProject(string name)
        {
            // The project install script is completed through "_DatabaseName_" alone and runs on
            // the server-level connection.
            Run(Cs(""), Script("ProjectScriptInstallation_1_0.sql").Replace("_DatabaseName_", name));
            Run(Cs(name), string.Format("ALTER DATABASE [{0}] SET RECOVERY SIMPLE", name));
            // GO is a client-side batch separator, not T-SQL, so the schema script is cut at lines
            // holding only GO and each piece is sent as its own batch. The split only happens
            // where GO stands between CRLF line ends; RemoveEmptyEntries drops empty pieces such
            // as the one after a final separator.
            foreach (string q in Script("ProjectCreateSchema_1_0.sql").Split(new[] { "\r\nGO\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                Run(Cs(name), q);
            return Cs(name);
        }

        /// <summary>
        /// Checks the SchemaVersion row the master schema writes, that
        /// SERVERPROPERTY('MachineName') matches this machine, and that a second CREATE DATABASE of
        /// the same name fails.
        /// </summary>
        [Fact]
        public void MasterRepository_IsCreatedFromNothing_AndReopens()
        {
            CreateMaster("VEMASTER_A");

            using (var conn = new SqlConnection(Cs("VEMASTER_A")))
            {
                conn.Open();
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT [Data] FROM MasterRepository WHERE Id = @key";
                    cmd.Parameters.AddWithValue("@key", "SchemaVersion");
                    Assert.Equal("1.0.0.14", cmd.ExecuteScalar());
                }
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select SERVERPROPERTY('MachineName')";
                    Assert.Equal(Environment.MachineName, cmd.ExecuteScalar());
                }
            }

            // creating it again is SQL Server's error 1801, which the engine accepts as "already there"
            var ex = Assert.Throws<SqlException>(() => Run(Cs(""), "CREATE DATABASE [VEMASTER_A]"));
            // The number is read from the first SqlError in the exception's Errors collection.
            Assert.Equal(1801, ex.Errors.Cast<SqlError>().First().Number);
        }

        [Fact]
        public void ProjectDatabase_IsCreated_MigratedInATransaction_AndListed()
        {
            string cs = CreateProject("VEPROJ_B");
            using (var conn = new SqlConnection(cs))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction("Transaction17");
                // Run gets no connection string here: it uses conn and sets the transaction on its
                // command, which SqlClient requires for commands on a connection with an open
                // transaction.
                Run(null, Script("MigrationScripts/Project/Project_1.0.0.16To1.0.0.17.sql"), trans, conn);
                trans.Commit();
                using (var cmd = new SqlCommand { Connection = conn, CommandText = @"SELECT [Data] FROM Repository WHERE Id = 'SchemaVersion'" })
                    Assert.Equal("1.0.0.17", (string)cmd.ExecuteScalar());
            }
            using (var server = new SqlConnection(Cs("")))
            {
                server.Open();
                // database_id 1 to 4 are SQL Server's system databases (master, tempdb, model,
                // msdb), so the filter leaves only user databases.
                using (var cmd = new SqlCommand("SELECT name FROM sys.databases WHERE database_id > 4", server))
                using (var r = cmd.ExecuteReader())
                {
                    var names = new List<string>();
                    while (r.Read()) names.Add(r.GetString(0));
                    Assert.Contains("VEPROJ_B", names);
                }
            }
        }

        [Fact]
        public void OpeningAMissingDatabase_RaisesLoginError4060()
        {
            // Opening a connection to a catalog that does not exist must fail at Open with error
            // 4060 and severity class 11.
            var ex = Assert.Throws<SqlException>(() => new SqlConnection(Cs("NOT_THERE")).Open());
            Assert.Equal(4060, ex.Number);
            Assert.Equal(11, ex.Class);
        }

        [Fact]
        public void FailingQueries_RaiseTheSqlExceptionTheCallersCatch()
        {
            CreateMaster("VEMASTER_C");
            using (var conn = new SqlConnection(Cs("VEMASTER_C")))
            {
                conn.Open();
                // VEProjectDatabaseSetup.CheckDatabaseStatus on a database without schema: error 208, class 16 -> NeedCreateSchema
                var missing = Assert.Throws<SqlException>(() => new SqlCommand(@"SELECT [Data] FROM Repository WHERE Id = 'SchemaVersion'", conn).ExecuteScalar());
                Assert.Equal(208, missing.Number);
                Assert.Equal(16, missing.Class);
                Assert.Equal("Invalid object name 'Repository'.", missing.Message);

                // Error 207 is a missing column on a table that does exist, which callers tell
                // apart from 208 by number.
                var column = Assert.Throws<SqlException>(() => new SqlCommand("SELECT [Colour] FROM [dbo].[MasterRepository]", conn).ExecuteScalar());
                Assert.Equal(207, column.Number);
                Assert.Equal("Invalid column name 'Colour'.", column.Message);
            }
        }

        /// <summary>
        /// Every row gets VeItemType_Id 10 and the name "item " plus its path, and Level is the
        /// hierarchyid's depth: "/" gives 0, "/1/" gives 1, "/1/2/" gives 2. GetLevel returns a
        /// SqlInt16, whose Value is cast to int to match the column.
        /// </summary>
        private static DataTable Items(params string[] ids)
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(SqlHierarchyId));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("VeItemType_Id", typeof(int));
            dt.Columns.Add("Level", typeof(int));
            foreach (var id in ids)
            {
                var h = SqlHierarchyId.Parse(id);
                dt.Rows.Add(h, "item " + id, 10, (int)h.GetLevel().Value);
            }
            return dt;
        }

        [Fact]
        public void Analysis_RecordsItemsLinksAndAttributes_AndReadsThemBack()
        {
            // With analyseId 7 the install script's "<ANALYSEID>" placeholders give tables such as
            // VeItem_7, VeLink_7 and VeAttribute_7. The install is committed before the bulk
            // copies, which run outside any transaction.
            string cs = CreateProject("VEPROJ_D");
            int analyseId = 7;
            using (SqlConnection con = new SqlConnection(cs))
            {
                con.Open();
                SqlTransaction transaction = con.BeginTransaction("TransactionDynamicTables");
                Run(null, Script("AnalyseScriptInstallation.sql").Replace("<ANALYSEID>", analyseId.ToString()), transaction, con);
                transaction.Commit();

                // DBRecorderV3.RecordVEItemInternal: bulk copy with SqlHierarchyId keys
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(con))
                {
                    bulkCopy.BulkCopyTimeout = 300;
                    foreach (var c in new[] { "Id", "Name", "VeItemType_Id", "Level" })
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(c, c));
                    bulkCopy.DestinationTableName = "VeItem_" + analyseId;
                    // Five items forming the tree / -> /1/ -> /1/2/ and /1/10/, plus /2/; the
                    // single link below goes from /1/2/ to /2/ with type 3 and IsPartial set.
                    bulkCopy.WriteToServer(Items("/", "/1/", "/1/2/", "/1/10/", "/2/"));
                    bulkCopy.Close();
                }
                var links = new DataTable();
                links.Columns.Add("Source_Id", typeof(SqlHierarchyId));
                links.Columns.Add("Destination_Id", typeof(SqlHierarchyId));
                links.Columns.Add("VeLinkType_Id", typeof(int));
                links.Columns.Add("IsPartial", typeof(bool));
                links.Rows.Add(SqlHierarchyId.Parse("/1/2/"), SqlHierarchyId.Parse("/2/"), 3, true);
                using (var bulkCopy = new SqlBulkCopy(con))
                {
                    foreach (var c in new[] { "Source_Id", "Destination_Id", "VeLinkType_Id", "IsPartial" })
                        bulkCopy.ColumnMappings.Add(new SqlBulkCopyColumnMapping(c, c));
                    bulkCopy.DestinationTableName = "VeLink_" + analyseId;
                    bulkCopy.WriteToServer(links);
                }

                // VEAPIDBManagerInstance.RecordVEAttributeInternal: the stored procedure
                using (SqlCommand command = new SqlCommand("VE_RecordVeAttribute", con))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    // Records attribute type 42 with value "120" on item /1/2/; the join further
                    // down reads it back.
                    command.Parameters.AddWithValue("@AttributeType", 42);
                    command.Parameters.AddWithValue("@Value", "120");
                    command.Parameters.AddWithValue("@ItemId", "/1/2/");
                    command.ExecuteNonQuery();
                }

                // VEMacroHelper.GetFirstParent
                string query = @"   SELECT TOP 1 * FROM [dbo].[VeItem_{0}] WITH (NOLOCK)
                                WHERE Cast(@VeItemId as HierarchyId).IsDescendantOf(Id) = 1 
                                    AND VeItemType_Id = {1}
                                    AND Id <> (@VeItemId)
                                Order by Id";
                // Format puts 7 into {0} and item type 10 into {1}. IsDescendantOf counts a node
                // as its own descendant, which is why Id <> @VeItemId is needed. For /1/2/ the
                // candidates are / and /1/, both of type 10; ordered by Id, / comes first, so
                // exactly one row comes back with Id "/" and Level 0.
                using (var cmd = new SqlCommand(string.Format(query, analyseId, 10), con))
                {
                    cmd.Parameters.Add(new SqlParameter("VeItemId", "/1/2/"));
                    using (var reader = cmd.ExecuteReader())
                    {
                        Assert.True(reader.Read());
                        Assert.IsType<SqlHierarchyId>(reader["Id"]);
                        // Convert.ToString of the returned SqlHierarchyId gives its path form,
                        // here "/".
                        Assert.Equal("/", Convert.ToString(reader["Id"]));
                        Assert.Equal(0, reader.GetInt32(reader.GetOrdinal("Level")));
                        Assert.False(reader.Read());
                    }
                }

                // depth-first order of hierarchyid keys, and ToString() in SQL
                using (var cmd = new SqlCommand(string.Format("SELECT I.Id.ToString() as IdString, I.Id, I.Name FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) WHERE I.Id.GetAncestor(1) = Cast(@p as hierarchyid) ORDER BY I.Id", analyseId), con))
                {
                    cmd.Parameters.AddWithValue("@p", "/1/");
                    using (var reader = cmd.ExecuteReader())
                    {
                        var ids = new List<string>();
                        while (reader.Read()) ids.Add(reader.GetString(0));
                        Assert.Equal(new[] { "/1/2/", "/1/10/" }, ids);
                    }
                }

                // a link joined to its items, the attribute read back by item id
                using (var cmd = new SqlCommand(string.Format(@"SELECT vi.Name, va.Value FROM [VeLink_{0}] vl
                        Inner Join [VeItem_{0}] vi on vi.Id = vl.Source_Id
                        Inner Join [dbo].[VeAttribute_{0}] va WITH (NOLOCK) on va.VeItem_Id = vi.Id
                        WHERE vl.Destination_Id = @dest AND va.VeAttributType = 42 AND vl.IsPartial = 1", analyseId), con))
                {
                    cmd.Parameters.AddWithValue("@dest", "/2/");
                    using (var reader = cmd.ExecuteReader())
                    {
                        Assert.True(reader.Read());
                        Assert.Equal("item /1/2/", reader.GetString(0));
                        Assert.Equal("120", reader.GetString(1));
                    }
                }

                // VELogManager: the count comes back as an int
                using (var cmd = new SqlCommand(string.Format(@"SELECT COUNT(*) FROM sys.tables WHERE Name like 'SourceCodeExtracted_{0}'", analyseId), con))
                    Assert.Equal(1, (int)cmd.ExecuteScalar());

                // VEAPIDBManagerInstance.RecordSourceCodeExtracted: INSERT then SELECT SCOPE_IDENTITY() in one batch
                string insert = string.Format(@"INSERT INTO [dbo].[SourceCodeExtracted_{0}] VALUES(@SourceCode, @SourceCode_id, @Metadata, @ExtractorID, @ParserType)
                             SELECT SCOPE_IDENTITY() ", analyseId);
                // VALUES lists the parameters by position, so their order must follow the table's
                // columns that take values. SCOPE_IDENTITY() is numeric(38,0), which arrives as
                // decimal, hence Convert.ToInt32 rather than a cast; the first row of the new
                // table is expected to get identity 1.
                using (var cmd = new SqlCommand(insert, con))
                {
                    cmd.Parameters.AddWithValue("@SourceCode", "select 1");
                    cmd.Parameters.AddWithValue("@SourceCode_id", 1);
                    // DBNull.Value sends SQL NULL; a parameter whose Value is plain null would be
                    // sent without a value.
                    cmd.Parameters.AddWithValue("@Metadata", DBNull.Value);
                    cmd.Parameters.AddWithValue("@ExtractorID", "x");
                    cmd.Parameters.AddWithValue("@ParserType", 2);
                    Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
                }

                // VEAPIDBManagerInstance.GetTableSize: sp_spaceused "reserved" in KB
                using (SqlCommand sqlCmd = con.CreateCommand())
                {
                    sqlCmd.CommandText = "sp_spaceused";
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Parameters.AddWithValue("@objname", "VeItem_" + analyseId);
                    using (SqlDataReader reader = sqlCmd.ExecuteReader())
                    {
                        Assert.True(reader.HasRows);
                        reader.Read();
                        // "reserved" is text such as "72 KB": removing "KB" leaves "72 ", and
                        // Convert.ToInt64 accepts the trailing space and gives 72.
                        Assert.True(Convert.ToInt64(Convert.ToString(reader["reserved"]).Replace("KB", "")) > 0);
                    }
                }

                // VEAPICurrentProjectInstance: removing an analysis's tables
                Run(null, string.Format(@"
                        IF OBJECT_ID(N'dbo.VeAttribute_{0}') Is not null
                            DROP TABLE VeAttribute_{0}
                        IF OBJECT_ID(N'dbo.VeLink_{0}') Is not null
                            DROP TABLE VeLink_{0}
                        IF OBJECT_ID(N'dbo.VeItem_{0}') Is not null
                            DROP TABLE VeItem_{0}   
                        DELETE FROM [Log] WHERE Analyse_Id = {0}", analyseId), null, con);
                using (var cmd = new SqlCommand("SELECT COUNT(*) FROM sys.tables WHERE name = 'VeItem_7'", con))
                    Assert.Equal(0, cmd.ExecuteScalar());
            }
        }
    
        [Fact]
        public void EngineReadQueries_OrderBySelectedColumn_AndXmlPathConcatenation()
        {
            string cs = CreateProject("VEPROJ_E");
            using (var con = new SqlConnection(cs))
            {
                con.Open();
                // Analysis 3 is installed without a transaction; its items /1/, /2/ and /3/ are
                // bulk copied with every DataTable column mapped by name.
                Run(null, Script("AnalyseScriptInstallation.sql").Replace("<ANALYSEID>", "3"), null, con);
                using (var bulkCopy = new SqlBulkCopy(con) { DestinationTableName = "VeItem_3" })
                {
                    var items = Items("/1/", "/2/", "/3/");
                    foreach (DataColumn c in items.Columns) bulkCopy.ColumnMappings.Add(c.ColumnName, c.ColumnName);
                    bulkCopy.WriteToServer(items);
                }
                // The hierarchyid columns get their values from string literals. Both links point
                // at /1/ with type 30024, and their names are given in the reverse order of their
                // sources: /2/ is "b", /3/ is "a".
                Run(null, @"INSERT INTO [dbo].[VeLink_3] ([Source_Id], [Destination_Id], [VeLinkType_Id], [Name]) VALUES ('/2/', '/1/', 30024, 'b');
                            INSERT INTO [dbo].[VeLink_3] ([Source_Id], [Destination_Id], [VeLinkType_Id], [Name]) VALUES ('/3/', '/1/', 30024, 'a')", null, con);

                // API/VEAPIMacroInstance.SourceCodeLinksOld.cs: ORDER BY Name is the selected VeItem.Name, not VELinks.Name
                string query = string.Format(@"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                            Where VELinks.Destination_Id = @VeItemId
                            AND VELinks.VeLinkType_Id = @VeLinkType 
                            ORDER BY Name", 3);
                // An unqualified name in ORDER BY is matched to a select-list column first, so
                // Name is VeItem.Name. Sorting by item name gives "item /2/" then "item /3/";
                // sorting by link name would give /3/ ("a") first. DISTINCT applies to the whole
                // selected row, the parentheses around VeItem.Id do not limit it.
                using (var cmd = new SqlCommand(query, con))
                {
                    cmd.Parameters.Add(new SqlParameter("VeItemId", "/1/"));
                    cmd.Parameters.Add(new SqlParameter("VeLinkType", 30024));
                    using (var r = cmd.ExecuteReader())
                    {
                        var names = new List<string>();
                        while (r.Read()) names.Add(Convert.ToString(r["Name"]));
                        Assert.Equal(new[] { "item /2/", "item /3/" }, names);
                    }
                }

                // Macro/IVEMacroBaseExt.ItemsByDestination.cs: the link names of an item joined by FOR XML PATH('')
                using (var cmd = new SqlCommand(@"SELECT VeItem.Name, ISNULL((
        select distinct (' ' + VELinks2.Name) 
        from [dbo].[VeLink_3] as VELinks2  WITH (NOLOCK)  
        where VELinks2.Destination_Id  = VeItem.Id 
        for xml path('')
        ), '') as ExtraCRUD FROM [dbo].[VeItem_3] as VeItem WHERE VeItem.Id = CAST('/1/' AS hierarchyid)", con))
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    var parts = r.GetString(1).Split(' ', StringSplitOptions.RemoveEmptyEntries).OrderBy(x => x);
                    Assert.Equal(new[] { "a", "b" }, parts);
                }
            }
        }
}
}
