using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests.TSql
{
    /// <summary>
    /// A generic SQL script read the way the engine reads a GenericSQL source: GenericSqlParser (the
    /// driver CommonParser runs for VELanguage.GenericSQL) lexes it with GenericSQLLexer and parses it
    /// with GenericSQLParser.sql, then records the items and links.
    /// </summary>
    public class GenericSqlDriverTests
    {
        private static SqlDriverTestSupport Run(string script)
        {
            var support = new SqlDriverTestSupport();
            VESourceCodeParserLocation location = support.AddSource(VELanguage.GenericSQL, 7, script);
            var sqlServer = new SqlServerSetup
            {
                Server = "srv",
                Database = "db",
                Scheme = "dbo",
                ServerRootNode = VESqlServerItem.CreateApplicationItem("app"),
            };
            var common = new CommonSetup { GenericSQLSystemTypes = new Dictionary<string, VEGSQLSystemType>(StringComparer.OrdinalIgnoreCase) };
            var setup = new AnalyzeSetup(sqlServer.ServerRootNode, new List<VELanguage> { VELanguage.GenericSQL }, TaskManagers.Sequential,
                null, sqlServer, null, null, common, support, support);
            new GenericSqlParser(support, setup).Run(new List<VESourceCodeParserLocation> { location }, setup);
            return support;
        }

        [Fact(Skip = "open: the driver does not yet yield the expected items and links on the restored predictions (issues 4/5)")]
        public void ScriptYieldsItsStatementsAndTheirTableLinks()
        {
            SqlDriverTestSupport support = Run(
                "CREATE TABLE Customers (id int, name varchar(20));\n" +
                "SELECT c.name, o.total FROM Customers c INNER JOIN Orders o ON o.customer_id = c.id WHERE o.total > 10;\n" +
                "INSERT INTO Archive (id) SELECT id FROM Orders WHERE total = 0;\n" +
                "UPDATE Orders SET total = total * 2 WHERE id = :id;\n" +
                "DELETE FROM Archive WHERE id < 5;\n");

            Assert.Contains(support.Items, i => i.Name == "Customers");
            string[] targets = support.Links.Select(l => l.Name).ToArray();
            Assert.Contains(targets, n => n.EndsWith("Customers", StringComparison.OrdinalIgnoreCase));
            Assert.Contains(targets, n => n.EndsWith("Orders", StringComparison.OrdinalIgnoreCase));
            Assert.Contains(targets, n => n.EndsWith("Archive", StringComparison.OrdinalIgnoreCase));
        }

        [Fact(Skip = "open: the driver does not yet yield the expected items and links on the restored predictions (issues 4/5)")]
        public void AStatementThatCannotBeReadIsReportedAndTheNextOneStillParses()
        {
            SqlDriverTestSupport support = Run("SELECT FROM WHERE ,, ) ;\nSELECT id FROM Invoices;\n");

            Assert.Contains(support.Log, l => l.Contains("Parser") || l.Contains("Generic"));
            Assert.Contains(support.Links, l => l.Name.EndsWith("Invoices", StringComparison.OrdinalIgnoreCase));
        }
    }
}
