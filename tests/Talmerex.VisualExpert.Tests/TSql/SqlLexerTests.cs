/*
 * Runs the SQL lexers directly on string input and checks the tokens they produce. Visible drains
 * a lexer to end of file and keeps only default-channel tokens, and TSql and GSql wrap it for the
 * two lexers. The last test feeds an embedded-SQL lexer into its parser and reads the query kind
 * that the parse sets.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Xunit;

namespace Talmerex.VisualExpert.Tests.TSql
{
    /// <summary>
    /// Token prediction of the SQL lexers as their drivers create them: TransactSQLLexer (DFA42,
    /// DFA15: longest match among the token rules, the earliest rule on a tie), the rebuilt
    /// GenericSQLLexer and SQLQueryGrammarLexer, read through the first commit's
    /// SQLQueryGrammarParser (the query kind of an embedded SQL text).
    /// </summary>
    public class SqlLexerTests
    {
        /// <summary>
        /// Pulls tokens one by one until the end-of-file token, which is not added. Tokens on any
        /// other channel, such as the comments the T-SQL lexer hides, are left out.
        /// </summary>
        private static List<IToken> Visible(Lexer lexer)
        {
            var tokens = new List<IToken>();
            for (IToken token = lexer.NextToken(); token.Type != CharStreamConstants.EndOfFile; token = lexer.NextToken())
            {
                if (token.Channel == TokenChannels.Default)
                    tokens.Add(token);
            }
            return tokens;
        }

        /// <summary>
        /// The cast picks the constructor that takes an IVEProvider for the null argument, so both
        /// lexers run with no provider.
        /// </summary>
        private static List<IToken> TSql(string source) =>
            Visible(new TransactSQLLexer(new ANTLRStringStream(source), (Talmerex.VisualExpert.Common.IVEProvider)null));

        private static List<IToken> GSql(string source) =>
            Visible(new GenericSQLLexer(new ANTLRStringStream(source), (Talmerex.VisualExpert.Common.IVEProvider)null));

        [Fact]
        public void TransactSqlProcedureTokenizesWithCommentsHidden()
        {
            // The expected list shows both comment forms gone and ">=" split into ">" and "=". GO
            // is the last of 23 tokens, at index 22.
            List<IToken> tokens = TSql("CREATE PROCEDURE dbo.p1 @x int AS -- note\nSELECT a.id FROM tab a /* c */ WHERE a.x >= @x\nGO\n");

            Assert.Equal(new[] { "CREATE", "PROCEDURE", "dbo", ".", "p1", "@x", "int", "AS", "SELECT", "a", ".", "id", "FROM", "tab", "a", "WHERE", "a", ".", "x", ">", "=", "@x", "GO" },
                tokens.Select(t => t.Text).ToArray());
            Assert.Equal(TransactSQLParser.CREATE, tokens[0].Type);
            Assert.Equal(TransactSQLParser.PROCEDURE, tokens[1].Type);
            Assert.Equal(TransactSQLParser.NonQuotedIdentifier, tokens[2].Type);
            Assert.Equal(TransactSQLParser.Variable, tokens[5].Type);
            Assert.Equal(TransactSQLParser.GO, tokens[22].Type);
        }

        [Fact]
        public void TransactSqlLongestMatchAndNumberForms()
        {
            // a keyword beats a name of the same length; a longer name beats the keyword
            Assert.Equal(TransactSQLParser.SELECT, TSql("select")[0].Type);
            // "selected" has eight characters against the six of SELECT, so the longer identifier
            // match wins.
            Assert.Equal(TransactSQLParser.NonQuotedIdentifier, TSql("selected")[0].Type);
            // Number's four alternatives (DFA15) give the token kind
            Assert.Equal(TransactSQLParser.Integer, TSql("12")[0].Type);
            Assert.Equal(TransactSQLParser.Real, TSql("12.5e3")[0].Type);
            Assert.Equal(TransactSQLParser.HexLiteral, TSql("0x1F")[0].Type);
            // The doubled quote stays inside one N-string token, and the bracketed name with a
            // space is a single token.
            Assert.Equal(new[] { "N'a''b'", "[q id]" }, TSql("N'a''b' [q id]").Select(t => t.Text).ToArray());
        }

        [Fact]
        public void GenericSqlKeywordsNamesAndHostVariables()
        {
            // Visible positions: select 0, c 1, "." 2, name 3, "||" 4, 'x' 5, from 6, Customers 7,
            // :id 14, minus 15, the second SELECT 16.
            List<IToken> tokens = GSql("select c.name || 'x' from Customers c where c.id = :id minus SELECT 1 from dual");

            Assert.Equal(GenericSQLParser.SELECT, tokens[0].Type);
            Assert.Equal(GenericSQLParser.NAME, tokens[3].Type);        // keyword token the parser also takes as a name
            Assert.Equal(GenericSQLParser.CONCAT, tokens[4].Type);
            Assert.Equal(GenericSQLParser.CHAINE, tokens[5].Type);
            Assert.Equal(GenericSQLParser.TOUTID, tokens[7].Type);
            Assert.Equal(GenericSQLParser.DynamicIdentifier, tokens[14].Type);
            Assert.Equal(GenericSQLParser.MINUSWORD, tokens[15].Type);
            Assert.Equal(GenericSQLParser.SELECT, tokens[16].Type);
        }

        /// <summary>
        /// Each case pairs the query's leading keyword with the QueryType value expected. Leading
        /// spaces or a block comment before that keyword do not change the result.
        /// </summary>
        [Theory]
        [InlineData("  selectblob col into :b from t", 0)]
        [InlineData("insert into t values (1)", 1)]
        [InlineData("UPDATE t SET a = 1", 2)]
        [InlineData("/* x */ delete from t", 3)]
        [InlineData("exec p", 4)]
        public void EmbeddedSqlQueryTypeComesFromItsFirstToken(string query, int expected)
        {
            var lexer = new SQLQueryGrammarLexer(new ANTLRStringStream(query), (Talmerex.VisualExpert.Common.IVEProvider)null);
            var parser = new SQLQueryGrammarParser(new CommonTokenStream(lexer), (Talmerex.VisualExpert.Common.IVEProvider)null);

            // The parse must run first, because the lexer is only pulled as the parser consumes
            // tokens through the CommonTokenStream.
            parser.start_rule();

            Assert.Equal(expected, parser.QueryType);
        }
    }
}
