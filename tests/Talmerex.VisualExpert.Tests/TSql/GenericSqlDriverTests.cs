using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests.TSql
{
    /// <summary>
    /// A generic SQL script analysed the way the engine analyses a GenericSQL source: CommonParser runs
    /// GenericSqlParser (GenericSQLLexer, GenericSQLParser.sql), which records the statement items;
    /// CommonParser then resolves the references and records the merged tables, columns and links.
    /// </summary>
    public class GenericSqlDriverTests
    {
        // What the engine builds before the parsers run (VEAnalysisV3.AddServerNode and the Step_1
        // generic SQL catalog): the server root with its virtual-items and SQL-files nodes, and the
        // generic SQL system types under their own root.
        private static SqlDriverTestSupport Analyze(string script)
        {
            var support = new SqlDriverTestSupport();
            VESourceCodeParserLocation location = support.AddSource(VELanguage.GenericSQL, 7, script);
            var serverRoot = new VESqlServerItem { Name = "Servers", ParserId = "Servers_1", HierarchyId = "/1/" };
            var virtualRoot = new VESqlServerItem { Name = "Server Virtual Items", ParserId = "Servers_1|VirtualItems", HierarchyId = "/1/0/" };
            var filesRoot = new VESqlServerItem { Name = "Sql Server Files", ParserId = "Servers_1|SQLFiles", HierarchyId = "/1/1/" };
            serverRoot.Children.Add(virtualRoot.ParserId, virtualRoot);
            serverRoot.Children.Add(filesRoot.ParserId, filesRoot);
            var sqlServer = new SqlServerSetup
            {
                Server = "srv",
                Database = "db",
                Scheme = "dbo",
                ServerRootNode = serverRoot,
                VirtualRootNode = virtualRoot,
                FileSqlRoot = filesRoot,
            };
            var typesRoot = new VEGSQLSystemType { Type = VEItemType.GenericSQLSystemObject, Name = "Generic SQL System Objects", SourceCodeExtractedId = -1, ParserId = "GSQL_BUILTIN_TYPE", HierarchyId = "/2/" };
            Dictionary<string, VEGSQLSystemType> types;
            using (var manager = new VEParserManagerV2(support))
            {
                types = (Dictionary<string, VEGSQLSystemType>)manager.GetRootBuiltInType(VELanguage.GenericSQL, new Version(1, 0));
            }
            VEGSQLSystemType gsqlObject = types["GSQLobject"];
            typesRoot.Children.Add(gsqlObject.ParserId, gsqlObject);
            VEPowerBuilderItemExtensions.GenerateHierarchyId(gsqlObject, typesRoot.HierarchyId, 0);
            var common = new CommonSetup { GenericSQLSystemTypes = types, GenericSQLSystemTypesRootNode = typesRoot };
            var setup = new AnalyzeSetup(serverRoot, new List<VELanguage> { VELanguage.GenericSQL }, TaskManagers.Sequential,
                null, sqlServer, null, null, common, support, support);

            new CommonParser(support, setup).Analyze(new List<VESourceCodeParserLocation> { location }, setup);
            return support;
        }

        private static VEDBItem Item(SqlDriverTestSupport support, VEItemType type, string name) =>
            support.Items.FirstOrDefault(i => i.Type == type && i.Name == name);

        // The links recorded from the item at hierarchy id `source` to the item named `target`.
        private static bool Links(SqlDriverTestSupport support, VEDBItem source, string target) =>
            source != null && support.Links.Any(l => l.SourceItemId == source.HierarchyId
                && support.Items.Any(i => i.HierarchyId == l.DestinationItemId && i.Name == target));

        [Fact]
        public void ScriptYieldsItsStatementsTablesAndTheirLinks()
        {
            SqlDriverTestSupport support = Analyze(
                "CREATE TABLE Customers (id int, name varchar(20));\n" +
                "SELECT c.name, o.total FROM Customers c INNER JOIN Orders o ON o.customer_id = c.id WHERE o.total > 10;\n" +
                "INSERT INTO Archive (id) SELECT id FROM Orders WHERE total = 0;\n" +
                "UPDATE Orders SET total = total * 2 WHERE id = :id;\n" +
                "DELETE FROM Archive WHERE id < 5;\n" +
                "CREATE VIEW BigOrders AS SELECT o.id, o.total FROM Orders o WHERE o.total > 100;\n" +
                "EXEC archive_orders(:cutoff);\n");
            string log = string.Join("\n", support.Log);

            // the declared table with its columns, the view, and one item per statement
            Assert.True(support.Items.Any(i => i.Name == "Customers"), log);
            Assert.Contains(support.Items, i => i.Name == "name" && i.ParserId.EndsWith("Customers|name"));
            Assert.Contains(support.Items, i => i.Name == "BigOrders");
            VEDBItem select = Item(support, VEItemType.SQL_Select, "Select");
            Assert.NotNull(Item(support, VEItemType.SQL_Insert, "Insert"));
            Assert.NotNull(Item(support, VEItemType.SQL_Update, "Update"));
            Assert.NotNull(Item(support, VEItemType.SQL_Delete, "Delete"));

            Assert.DoesNotContain(support.Log, l => l.StartsWith("Parser Error"));

            // the join reads both tables; the other statements reach the tables they write; the call its procedure
            Assert.True(Links(support, select, "Customers"), "select -> Customers");
            Assert.True(Links(support, select, "Orders"), "select -> Orders");
            Assert.Contains(support.Links, l => l.Name == "Archive");
            Assert.Contains(support.Links, l => l.Name == "total");
            Assert.Contains(support.Links, l => l.Name == "archive_orders");
        }

        [Fact]
        public void AStatementThatCannotBeReadIsReportedAndTheNextOneStillParses()
        {
            SqlDriverTestSupport support = Analyze("SELECT FROM WHERE ,, ) ;\nSELECT id FROM Invoices;\n");

            Assert.Contains(support.Log, l => l.StartsWith("Parser Error") && l.Contains("near 'FROM'"));
            Assert.Contains(support.Links, l => l.Name == "Invoices");
        }

        [Fact]
        public void TheColumnsAnInsertWritesAreColumnsOfItsTargetTable()
        {
            SqlDriverTestSupport support = Analyze(
                "CREATE TABLE Carrier (car_id int, car_name varchar(30));\n" +
                "INSERT INTO CarrierHistory (car_id, car_name) SELECT car_id, car_name FROM Carrier;\n");

            VEDBItem target = support.Items.First(i => i.Name == "CarrierHistory");
            VEDBItem[] columns = support.Items.Where(i => i.HierarchyId.StartsWith(target.HierarchyId, StringComparison.Ordinal) && i != target).ToArray();
            Assert.Equal(new[] { "car_id", "car_name" }, columns.Select(i => i.Name).OrderBy(n => n));
            Assert.All(columns, c => Assert.Equal(VEItemType.Column, c.Type));
            // the write is the Insert's, and the column list is no derived table
            Assert.True(Links(support, Item(support, VEItemType.SQL_Insert, "Insert"), "CarrierHistory"), "insert -> CarrierHistory");
            Assert.DoesNotContain(support.Items, i => i.Name == "DERIVEDTABLE");
        }

        // A generic package body merged into a PL/SQL package body leaves it a package body.
        [Fact]
        public void AGenericPackageBodyMergedIntoAPackageBodyKeepsItABody()
        {
            var body = new VESqlServerItem { Name = "billing", Type = VEItemType.PL_PackageBody };

            GenericSQLItemsMerger.SetGenericTypeIfApplicable(new VESqlServerItem { Name = "billing", Type = VEItemType.DB_PackageBody }, body);

            Assert.Equal(VEItemType.PL_PackageBody, body.Type);
        }
    }
}
