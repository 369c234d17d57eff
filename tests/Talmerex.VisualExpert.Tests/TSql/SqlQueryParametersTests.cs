using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests.TSql
{
    /// <summary>
    /// The retrieve SQL of a DataWindow read as PBDWMainApplication.ParseDataWindowRetrieveSQLQuerey reads it:
    /// the rebuilt SQLQueryParametersLexer feeds the first commit's SQLQueryParametersParser, whose output
    /// names the retrieve arguments (:name) the SQL uses; comments and strings are not arguments.
    /// </summary>
    public class SqlQueryParametersTests
    {
        [Fact]
        public void RetrieveSqlGivesTheArgumentsItUses()
        {
            const string sql = "SELECT a.id FROM t a WHERE a.x = :arg1 -- :not_this\n AND a.y = ':nor_this' AND a.z = :arg_2";
            var lexer = new SQLQueryParametersLexer(new ANTLRStringStream(sql), new NoDatabaseProvider());
            var parser = new SQLQueryParametersParser(new CommonTokenStream(lexer), new NoDatabaseProvider(), 3, new VESqlServerItem { Name = "d_orders", ParserId = "d_orders" });

            parser.start_rule();

            Assert.Equal(new[] { "arg1", "arg_2" }, parser.Output.Parameters.Select(p => p.Name).ToArray());
        }
    }
}
