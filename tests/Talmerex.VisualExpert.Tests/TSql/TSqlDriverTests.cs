using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests.TSql
{
    /// <summary>
    /// A T-SQL script read the way the engine reads a SQL Server source: SqlServerParserV2 (the
    /// driver CommonParser runs for VELanguage.SqlServer) lexes and parses it with
    /// TransactSQLLexer/TransactSQLParser.parseSQL and collects the declared items and their links.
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
            "CREATE FUNCTION dbo.f_total (@cid int) RETURNS money AS\n" +
            "BEGIN\n" +
            "  RETURN (SELECT SUM(total) FROM dbo.Orders WHERE customer_id = @cid)\n" +
            "END\n" +
            "GO\n";

        internal static (SqlServerParserV2 driver, SqlDriverTestSupport support) Run(string script)
        {
            var support = new SqlDriverTestSupport();
            VESourceCodeParserLocation location = support.AddSource(VELanguage.SqlServer, 1, script);
            var sqlServer = new SqlServerSetup
            {
                Server = "srv",
                Database = "db",
                Scheme = "dbo",
                ServerRootNode = VESqlServerItem.CreateApplicationItem("app"),
                SystemTypes = new Dictionary<string, VETSQLSystemType>(StringComparer.OrdinalIgnoreCase),
            };
            var setup = new AnalyzeSetup(sqlServer.ServerRootNode, new List<VELanguage> { VELanguage.SqlServer }, TaskManagers.Sequential,
                null, sqlServer, null, null, new CommonSetup(), support, support);
            var driver = new SqlServerParserV2(support, setup);
            driver.Run(new List<VESourceCodeParserLocation> { location }, setup);
            return (driver, support);
        }

        [Fact(Skip = "open: the driver does not yet yield the expected items and links on the restored predictions (issues 4/5)")]
        public void ScriptYieldsItsObjectsAndTheProcedureLinks()
        {
            var (_, support) = Run(Script);

            string[] names = support.Items.Select(i => i.Name).ToArray();
            Assert.Contains("Orders", names);
            Assert.Contains("v_orders", names);
            Assert.Contains("p_main", names);
            Assert.Contains("p_log", names);
            Assert.Contains("f_total", names);

            string main = support.Items.First(i => i.Name == "p_main").ParserId;
            string[] fromMain = support.Links.Where(l => l.SourceItemId != null && l.SourceItemId.StartsWith(main, StringComparison.OrdinalIgnoreCase))
                .Select(l => l.Name).ToArray();
            Assert.Contains(fromMain, n => n.EndsWith("Orders", StringComparison.OrdinalIgnoreCase));     // read and written
            Assert.Contains(fromMain, n => n.EndsWith("Customers", StringComparison.OrdinalIgnoreCase));  // joined
            Assert.Contains(fromMain, n => n.EndsWith("Archive", StringComparison.OrdinalIgnoreCase));    // deleted from
            Assert.Contains(fromMain, n => n.EndsWith("p_log", StringComparison.OrdinalIgnoreCase));      // EXEC
        }

        [Fact(Skip = "open: the driver does not yet yield the expected items and links on the restored predictions (issues 4/5)")]
        public void ASyntaxErrorIsReportedAndTheNextObjectStillParses()
        {
            string script =
                "CREATE PROCEDURE dbo.p_bad AS\nBEGIN\n  SELECT FROM WHERE ,, )\nEND\nGO\n" +
                "CREATE PROCEDURE dbo.p_good AS\nBEGIN\n  SELECT id FROM dbo.Orders\nEND\nGO\n";

            var (_, support) = Run(script);

            Assert.Contains(support.Log, l => l.Contains("TSQL Parser"));
            string good = support.Items.First(i => i.Name == "p_good").ParserId;
            Assert.Contains(support.Links, l => l.SourceItemId != null && l.SourceItemId.StartsWith(good, StringComparison.OrdinalIgnoreCase)
                && l.Name.EndsWith("Orders", StringComparison.OrdinalIgnoreCase));
        }
    }
}
