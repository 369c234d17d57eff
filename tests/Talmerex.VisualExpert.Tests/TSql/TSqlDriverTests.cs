using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests.TSql
{
    /// <summary>
    /// A T-SQL script analysed the way the engine analyses a SQL Server source: CommonParser runs
    /// SqlServerParserV2 (TransactSQLLexer/TransactSQLParser.parseSQL), resolves the links and
    /// records the declared items and their links.
    /// </summary>
    public class TSqlDriverTests
    {
        internal const string Script =
            "CREATE TABLE dbo.Orders (id int NOT NULL, customer_id int, total money)\n" +
            "GO\n" +
            "CREATE VIEW dbo.v_orders AS SELECT o.id, o.total FROM dbo.Orders o\n" +
            "GO\n" +
            "CREATE PROCEDURE dbo.p_log @msg varchar(100) AS\n" +
            "BEGIN\n" +
            "  INSERT INTO dbo.AuditLog (msg) VALUES (@msg)\n" +
            "END\n" +
            "GO\n" +
            "CREATE PROCEDURE dbo.p_main @cid int AS\n" +
            "BEGIN\n" +
            "  DECLARE @id int\n" +
            "  DECLARE c CURSOR FOR SELECT o.id FROM dbo.Orders o INNER JOIN dbo.Customers cu ON cu.id = o.customer_id WHERE cu.id = @cid\n" +
            "  OPEN c\n" +
            "  FETCH NEXT FROM c INTO @id\n" +
            "  UPDATE dbo.Orders SET total = total * 2 WHERE id = @id\n" +
            "  DELETE FROM dbo.Archive WHERE id = @id\n" +
            "  CLOSE c\n" +
            "  DEALLOCATE c\n" +
            "  EXEC dbo.p_log 'done'\n" +
            "END\n" +
            "GO\n" +
            "CREATE TRIGGER dbo.t_orders ON dbo.Orders AFTER DELETE AS\n" +
            "BEGIN\n" +
            "  INSERT INTO dbo.Archive (id) SELECT id FROM deleted\n" +
            "END\n" +
            "GO\n" +
            "CREATE FUNCTION dbo.f_total (@cid int) RETURNS money AS\n" +
            "BEGIN\n" +
            "  RETURN (SELECT SUM(total) FROM dbo.Orders WHERE customer_id = @cid)\n" +
            "END\n" +
            "GO\n";

        /// <summary>
        /// Analyses <paramref name="script"/> as one SQL Server source the way the engine does
        /// (VEAnalysisV3.Step_2): CommonParser runs SqlServerParserV2, resolves the links and records
        /// the merged items and links through the provider's DB2.
        /// </summary>
        internal static SqlDriverTestSupport Run(string script)
        {
            var support = new SqlDriverTestSupport();
            VESourceCodeParserLocation location = support.AddSource(VELanguage.SqlServer, 1, script);
            VEParserItemBase root = VESqlServerItem.CreateApplicationItem("app");
            root.HierarchyId = "/";
            var servers = new VESqlServerItem { Name = "SqlServers", ParserId = "SqlServers_1", Type = VEItemType.SqlServerRootNode, HierarchyId = "/0/" };
            var virtualItems = new VESqlServerItem { Name = "Sql Server Virtual Items", ParserId = "SqlServers_1|VirtualItems", Type = VEItemType.None, HierarchyId = "/0/0/" };
            servers.Children.Add(virtualItems.ParserId, virtualItems);
            root.Children.Add(servers.ParserId, servers);

            // the built-in type catalogs the engine loads in Step_1 (T-SQL 10.0, generic SQL 1.0)
            var manager = new VEParserManagerV2(support);
            var tsqlRoot = new VETSQLSystemType { Type = VEItemType.TS_SQL_SystemObject, Name = "TSQL System Objects", SourceCodeExtractedId = -1, ParserId = "TSQL_BUILTIN_TYPE", HierarchyId = "/1/" };
            var tsqlTypes = (Dictionary<string, VETSQLSystemType>)manager.GetRootBuiltInType(VELanguage.SqlServer, new Version(10, 0));
            tsqlRoot.Children.Add(tsqlTypes["tsqlobject"].ParserId, tsqlTypes["tsqlobject"]);
            tsqlTypes["tsqlobject"].GenerateHierarchyId(tsqlRoot.HierarchyId, 0);
            var gsqlRoot = new VEGSQLSystemType { Type = VEItemType.GenericSQLSystemObject, Name = "Generic SQL System Objects", SourceCodeExtractedId = -1, ParserId = "GSQL_BUILTIN_TYPE", HierarchyId = "/2/" };
            var gsqlTypes = (Dictionary<string, VEGSQLSystemType>)manager.GetRootBuiltInType(VELanguage.GenericSQL, new Version(1, 0));
            gsqlRoot.Children.Add(gsqlTypes["GSQLobject"].ParserId, gsqlTypes["GSQLobject"]);
            gsqlTypes["GSQLobject"].GenerateHierarchyId(gsqlRoot.HierarchyId, 0);

            var sqlServer = new SqlServerSetup
            {
                Server = "srv",
                Database = "db",
                Scheme = "dbo",
                ServerRootNode = servers,
                VirtualRootNode = virtualItems,
                SystemTypesRootNode = tsqlRoot,
                SystemTypes = tsqlTypes,
            };
            var setup = new AnalyzeSetup(root, new List<VELanguage> { VELanguage.SqlServer }, TaskManagers.Sequential,
                null, sqlServer, null, null, new CommonSetup(), support, support);
            setup.DLLRootNode = new VESqlServerItem { Name = "DLL", ParserId = "DLL", Type = VEItemType.None, HierarchyId = "/3/" };
            setup.CommonInfo.GenericSQLSystemTypesRootNode = gsqlRoot;
            setup.CommonInfo.GenericSQLSystemTypes = gsqlTypes;
            new CommonParser(support, setup).Analyze(new List<VESourceCodeParserLocation> { location }, setup);
            return support;
        }

        /// <summary>Names of what the links recorded for <paramref name="itemName"/> and the items under it point to.</summary>
        private static string[] LinksFrom(SqlDriverTestSupport support, string itemName)
        {
            string hierarchyId = support.Items.First(i => i.Name == itemName).HierarchyId;
            return support.Links.Where(l => l.SourceItemId != null && l.SourceItemId.StartsWith(hierarchyId, StringComparison.Ordinal))
                .Select(l => l.Name).ToArray();
        }

        [Fact]
        public void ScriptYieldsItsObjectsAndTheProcedureLinks()
        {
            SqlDriverTestSupport support = Run(Script);

            string[] names = support.Items.Select(i => i.Name).ToArray();
            Assert.Contains(support.Items, i => i.Type == VEItemType.TS_Table && i.Name == "Orders");
            Assert.Contains("v_orders", names);
            Assert.Contains("p_main", names);
            Assert.Contains("p_log", names);
            Assert.Contains(support.Items, i => i.Type == VEItemType.TS_Trigger && i.Name == "t_orders");
            // CREATE FUNCTION goes through CreateSqlServerItem's database-object branch, which keeps the name as written
            Assert.Contains(support.Items, i => i.Type == VEItemType.TS_Function && i.Name == "dbo.f_total");

            string[] fromMain = LinksFrom(support, "p_main");
            Assert.Contains("Orders", fromMain);     // read by the cursor, updated
            Assert.Contains("Customers", fromMain);  // joined
            Assert.Contains("Archive", fromMain);    // deleted from
            Assert.Contains("p_log", fromMain);      // EXEC
            Assert.Contains("AuditLog", LinksFrom(support, "p_log"));  // inserted into
            Assert.Contains("Orders", LinksFrom(support, "dbo.f_total"));
        }

        [Fact]
        public void ASyntaxErrorIsReportedAndTheNextObjectStillParses()
        {
            string script =
                "CREATE PROCEDURE dbo.p_bad AS\nBEGIN\n  SELECT FROM WHERE ,, )\nEND\nGO\n" +
                "CREATE PROCEDURE dbo.p_good AS\nBEGIN\n  SELECT id FROM dbo.Orders\nEND\nGO\n";

            SqlDriverTestSupport support = Run(script);

            // BaseParser.ReportError logs each syntax error as "Parser Error in '<line>' near '<token>'":
            // the first one is where the statement stops fitting, inside p_bad's body
            Assert.StartsWith("Parser Error in '  SELECT FROM WHERE ,, )' near 'FROM'", support.Log[0], StringComparison.Ordinal);
            Assert.Contains("p_bad", support.Items.Select(i => i.Name));
            Assert.Contains("Orders", LinksFrom(support, "p_good"));
        }

        [Fact]
        public void ProcedureStatementsKeepTheirOwnItemsAndLinkToTheParametersTheyUse()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE dbo.Account (acc_id int, balance money)\nGO\n" +
                "CREATE PROCEDURE dbo.usp_credit @acc int, @amount money AS\nBEGIN\n" +
                "  DECLARE @old money\n" +
                "  SELECT @old = MAX(balance) FROM dbo.Account WHERE acc_id = @acc\n" +
                "  INSERT INTO dbo.Account (acc_id, balance) VALUES (@acc, @amount)\n" +
                "  EXEC dbo.usp_audit @acc\nEND\nGO\n" +
                "CREATE PROCEDURE dbo.usp_audit @acc int AS\nBEGIN\n  DELETE FROM dbo.Account WHERE acc_id = @acc\nEND\nGO\n");

            string proc = support.Items.First(i => i.Name == "usp_credit").ParserId;
            VEDBItem[] statements = support.Items.Where(i => i.ParserId.StartsWith(proc + "|", StringComparison.Ordinal) && !i.Name.StartsWith("@")).ToArray();
            Assert.Contains(statements, i => i.Name == "Select");
            Assert.Contains(statements, i => i.Type == VEItemType.TS_SQL_Insert && i.Name == "Insert");
            Assert.Contains(statements, i => i.Type == VEItemType.TS_Execute);
            Assert.Equal(statements.Length, statements.Select(i => i.ParserId).Distinct().Count());
            // @acc in the SELECT and INSERT is the parameter, MAX is no column of Account
            VEDBItem acc = support.Items.First(i => i.ParserId == proc + "|@acc");
            Assert.Contains(support.Links, l => l.Name == "@acc" && l.DestinationItemId == acc.HierarchyId && l.SourceItemId != support.Items.First(i => i.Name == "usp_credit").HierarchyId);
            Assert.DoesNotContain(support.Items, i => i.ParserId.Contains("|Account|@") || i.ParserId.EndsWith("|Account|MAX", StringComparison.Ordinal));
        }

        // An alias names the SELECT's output column, no column of the table; the columns its
        // expressions read still link to the table's own columns.
        [Fact]
        public void AnExpressionAliasIsNoColumnOfTheTable()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE dbo.Shipment (ship_id int, carrier varchar(20), weight decimal(9,2))\nGO\n" +
                "CREATE PROCEDURE dbo.usp_carrier_load AS\nBEGIN\n" +
                "  SELECT carrier, COUNT(ship_id) AS n_ship, SUM(weight) heavy FROM dbo.Shipment GROUP BY carrier\n" +
                "  ORDER BY n_ship DESC, carrier\nEND\nGO\n");

            string table = support.Items.First(i => i.Type == VEItemType.TS_Table && i.Name == "Shipment").ParserId;
            Assert.DoesNotContain(support.Items, i => i.ParserId == table + "|n_ship" || i.ParserId == table + "|heavy");
            VEDBItem weight = support.Items.First(i => i.ParserId == table + "|weight" && i.Type == VEItemType.TS_Column);
            Assert.Contains(support.Links, l => l.Name == "weight" && l.DestinationItemId == weight.HierarchyId);
            // ORDER BY an alias names the output column; ORDER BY a column of the table links to it
            Assert.DoesNotContain(support.Links, l => l.Name == "n_ship" && l.LinkLocationType == VELinkLocationType.SQL_OrderBy);
            string carrier = support.Items.First(i => i.ParserId == table + "|carrier").HierarchyId;
            Assert.Contains(support.Links, l => l.Name == "carrier" && l.LinkLocationType == VELinkLocationType.SQL_OrderBy && l.DestinationItemId == carrier);
        }

        [Fact]
        public void AnErrorInALaterProcedureIsReportedInItsBodyAndTheProcedureKept()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE dbo.Item (id int)\nGO\n" +
                "CREATE PROCEDURE dbo.p_worse AS\nBEGIN\n  SELECT FROM WHERE\n  DELETE FROM dbo.Item\nEND\nGO\n" +
                "CREATE PROCEDURE dbo.p_next AS\nBEGIN\n  SELECT id FROM dbo.Item\nEND\nGO\n");

            Assert.StartsWith("Parser Error in '  SELECT FROM WHERE' near 'FROM'", support.Log[0], StringComparison.Ordinal);
            Assert.Contains("p_worse", support.Items.Select(i => i.Name));
            Assert.Contains("Item", LinksFrom(support, "p_next"));
        }

        // An UPDATE whose SET names no column: the error is reported on its line, and the tables, the valid
        // procedure and the broken one are kept (the NullReferenceException of the column action lost the file).
        [Fact]
        public void AnErrorInAnUpdatesSetKeepsTheOtherObjectsOfTheFile()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE dbo.Orders (OrderId int, status varchar(10))\nGO\n" +
                "CREATE TABLE dbo.Customers (CustomerId int)\nGO\n" +
                "CREATE PROCEDURE dbo.usp_open @id int AS\nBEGIN\n  SELECT status FROM dbo.Orders WHERE OrderId = @id\nEND\nGO\n" +
                "CREATE PROCEDURE dbo.usp_close @id int AS\nBEGIN\n  UPDATE dbo.Orders SET WHERE OrderId = @id;\n  DELETE FROM dbo.Customers WHERE CustomerId = @id\nEND\nGO\n");

            Assert.StartsWith("Parser Error in '  UPDATE dbo.Orders SET WHERE OrderId = @id;' near 'WHERE'", support.Log[0], StringComparison.Ordinal);
            Assert.DoesNotContain(support.Log, l => l.StartsWith("Error in Parsing Sql Server Code", StringComparison.Ordinal));
            Assert.Contains(support.Items, i => i.Type == VEItemType.TS_Table && i.Name == "Customers");
            Assert.Contains("Orders", LinksFrom(support, "usp_open"));
            Assert.Contains("Customers", LinksFrom(support, "usp_close"));
        }

        // After an error recovered inside a procedure body, the statements that follow stay in the procedure:
        // its links to the updated table and to the called procedure start from it, not from the file item.
        [Fact]
        public void StatementsAfterARecoveredErrorStayInTheProcedure()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE dbo.Stock (sku int, qty int)\nGO\n" +
                "CREATE PROCEDURE dbo.usp_notify @sku int AS\nBEGIN\n  PRINT 'x'\nEND\nGO\n" +
                "CREATE PROCEDURE dbo.usp_restock @sku int AS\nBEGIN\n  SELECT FROM WHERE\n" +
                "  UPDATE dbo.Stock SET qty = qty + 1 WHERE sku = @sku\n  EXEC dbo.usp_notify @sku\nEND\nGO\n");

            string proc = support.Items.First(i => i.Name == "usp_restock").ParserId;
            Assert.Contains(support.Items, i => i.ParserId.StartsWith(proc + "|", StringComparison.Ordinal) && i.Type == VEItemType.TS_Execute);
            Assert.DoesNotContain(support.Items, i => i.ParserId.StartsWith("SqlFile", StringComparison.Ordinal) && (i.Name.StartsWith("Update") || i.Type == VEItemType.TS_Execute));
            string[] fromProc = LinksFrom(support, "usp_restock");
            Assert.Contains("Stock", fromProc);
            Assert.Contains("usp_notify", fromProc);
        }

        // ALTER COLUMN ... ADD of a column property (ROWGUIDCOL, SPARSE, MASKED) changes the column: ADD is
        // no data type and the property no procedure called.
        [Fact]
        public void AnAlterColumnAddingAPropertyNamesNoTypeAndNoProcedure()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE dbo.Member (member_id uniqueidentifier, email varchar(80), nickname varchar(20))\nGO\n" +
                "ALTER TABLE dbo.Member ALTER COLUMN member_id ADD ROWGUIDCOL\nGO\n" +
                "ALTER TABLE dbo.Member ALTER COLUMN nickname ADD SPARSE\nGO\n" +
                "ALTER TABLE dbo.Member ALTER COLUMN email ADD MASKED WITH (FUNCTION = 'email()')\nGO\n");

            Assert.DoesNotContain(support.Log, l => l.StartsWith("Parser Error", StringComparison.Ordinal));
            Assert.DoesNotContain(support.Items, i => i.Name == "ADD" || i.Name == "ROWGUIDCOL" || i.Name == "SPARSE" || i.Name == "MASKED");
        }

        // A BULK INSERT whose WITH option list is cut off at the end of the file: skipping to the closing
        // parenthesis stops at the end of input, so the analysis ends instead of looping there.
        [Fact]
        public void AnUnclosedBulkInsertOptionListAtTheEndOfTheFileEndsTheAnalysis()
        {
            SqlDriverTestSupport support = null;
            Task run = Task.Run(() => support = Run(
                "CREATE TABLE dbo.Shipment (ship_id int)\nGO\nBULK INSERT dbo.Shipment FROM 'ship.csv' WITH (FIELDTERMINATOR = ','"));

            Assert.True(run.Wait(TimeSpan.FromMinutes(2)));
            Assert.Contains(support.Items, i => i.Type == VEItemType.TS_Table && i.Name == "Shipment");
        }

        // RESTORE FILELISTONLY with a single device: the device loop ends at the first token that is no
        // comma, and the procedure after the batch is analysed.
        [Fact]
        public void ARestoreFileListOnlyBatchIsFollowedByTheNextObject()
        {
            SqlDriverTestSupport support = null;
            Task run = Task.Run(() => support = Run(
                "RESTORE FILELISTONLY FROM DISK = 'sales.bak'\nGO\n" +
                "CREATE PROCEDURE dbo.usp_after_restore AS\nBEGIN\n  PRINT 'done'\nEND\nGO\n"));

            Assert.True(run.Wait(TimeSpan.FromMinutes(2)));
            Assert.Contains("usp_after_restore", support.Items.Select(i => i.Name));
        }

        // A table-level PRIMARY KEY constraint: the enclosing scope has no key-column marker, so the key
        // columns are recorded and the file's other objects are kept.
        [Fact]
        public void ATableLevelPrimaryKeyKeepsTheObjectsOfTheFile()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE dbo.OrderLine (order_id int, line_no int, CONSTRAINT pk_order_line PRIMARY KEY (order_id, line_no))\nGO\n" +
                "CREATE PROCEDURE dbo.usp_lines AS\nBEGIN\n  SELECT line_no FROM dbo.OrderLine\nEND\nGO\n");

            Assert.DoesNotContain(support.Log, l => l.StartsWith("Error in Parsing Sql Server Code", StringComparison.Ordinal));
            Assert.Contains(support.Items, i => i.Type == VEItemType.TS_Table && i.Name == "OrderLine");
            Assert.Contains("OrderLine", LinksFrom(support, "usp_lines"));
        }

        // A CREATE TABLE whose element list holds an entry no element kind starts: after the error the
        // table's scope is closed, so the UPDATE of the next batch belongs to the file, not to the table.
        [Fact]
        public void AStatementAfterABrokenCreateTableBelongsToTheFile()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE dbo.Sensor (sensor_id int, 5)\nGO\n" +
                "UPDATE dbo.Sensor SET sensor_id = 1\nGO\n");

            Assert.StartsWith("Parser Error in 'LE dbo.Sensor (sensor_id int, 5)' near '5'", support.Log[0], StringComparison.Ordinal);
            Assert.Contains(support.Items, i => i.Type == VEItemType.TS_DMLStatement && i.ParserId == "SqlFile1|Update_1");
        }

        // NO MAXVALUE and NO CYCLE in CREATE SEQUENCE: the NO of each clause is taken only with its own
        // keyword, so the statement parses without an error.
        [Fact]
        public void ASequenceWithNoMaxValueAndNoCycleParsesWithoutError()
        {
            SqlDriverTestSupport support = Run(
                "CREATE SEQUENCE dbo.seq_invoice START WITH 1 INCREMENT BY 1 NO MAXVALUE NO CYCLE\nGO\n" +
                "CREATE PROCEDURE dbo.usp_next_invoice AS\nBEGIN\n  PRINT 'next'\nEND\nGO\n");

            Assert.DoesNotContain(support.Log, l => l.StartsWith("Parser Error", StringComparison.Ordinal));
            Assert.Contains("usp_next_invoice", support.Items.Select(i => i.Name));
        }

        // A column named with its schema and table ("dbo.Invoice.total") in a select list: the parts
        // are filed as the statement's links and the file's objects are kept.
        [Fact]
        public void ASchemaQualifiedColumnInASelectListKeepsTheObjectsOfTheFile()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE dbo.Invoice (id int, total money)\nGO\n" +
                "CREATE PROCEDURE dbo.usp_totals AS\nBEGIN\n  SELECT dbo.Invoice.total FROM dbo.Invoice\nEND\nGO\n");

            Assert.DoesNotContain(support.Log, l => l.StartsWith("Error in Parsing Sql Server Code", StringComparison.Ordinal));
            Assert.Contains(support.Items, i => i.Type == VEItemType.TS_Table && i.Name == "Invoice");
            Assert.Contains("total", LinksFrom(support, "usp_totals"));
        }
    }
}

