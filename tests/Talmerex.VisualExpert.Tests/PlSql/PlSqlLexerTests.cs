/*
 * Checks how the PL/SQL lexer splits source into tokens. VisibleTokens drains a new lexer until
 * end of file and keeps only default-channel tokens. Kinds turns that list into one
 * space-separated string: regular names become ID, unsigned integers become INT, and every other
 * token becomes its upper-cased text. The facts compare such strings, or single token types, with
 * the expected handling of keywords, names, numbers and hidden text.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Xunit;

namespace Talmerex.VisualExpert.Tests.PlSql
{
    /// <summary>
    /// The PL/SQL lexer's token prediction (mTokens, DFA50) as PlSqlParser runs it: the longest
    /// match among the token rules, the earliest rule on a tie, and the rules that hide text.
    /// </summary>
    public class PlSqlLexerTests
    {
        /// <summary>
        /// A new lexer is created on every call, so no lexer state carries from one source to the
        /// next.
        /// </summary>
        private static List<IToken> VisibleTokens(string source)
        {
            // as PlSqlParser creates it (this constructor starts the comment list)
            var lexer = new PLSQLALLV1Lexer(new ANTLRStringStream(source), (Talmerex.VisualExpert.Common.IVEProvider)null);
            var tokens = new List<IToken>();
            // The end-of-file token ends the loop and is never added to the list.
            for (IToken token = lexer.NextToken(); token.Type != CharStreamConstants.EndOfFile; token = lexer.NextToken())
            {
                // Tokens on any other channel are dropped, which is why comment lines never show
                // up in the expected strings.
                if (token.Channel == TokenChannels.Default)
                    tokens.Add(token);
            }
            return tokens;
        }

        private static string Kinds(string source)
        {
            // Because other tokens fall back to their upper-cased text, the literal 'done' is
            // expected as 'DONE', while 1.1 and symbols stay as written.
            return string.Join(" ", VisibleTokens(source).Select(t => t.Type switch
            {
                PLSQLALLV1Lexer.REGULAR_ID => "ID",
                PLSQLALLV1Lexer.UNSIGNED_INTEGER => "INT",
                _ => t.Text.ToUpperInvariant()
            }));
        }

        [Fact]
        public void PackageBodyTokenizesIntoKeywordsNamesAndSymbols()
        {
            // The comment line and the closing '/' line check hidden text and the lone slash
            // terminator: the expected string has no token for the comment but ends with '/'.
            const string source =
                "CREATE OR REPLACE PACKAGE BODY emp_pkg AS\n" +
                "  -- raises a salary\n" +
                "  PROCEDURE raise(p_id IN NUMBER) IS\n" +
                "  BEGIN\n" +
                "    UPDATE emp SET sal = sal * 1.1 WHERE empno = p_id;\n" +
                "    log_pkg.write('done');\n" +
                "  END raise;\n" +
                "END emp_pkg;\n/\n";

            List<IToken> tokens = VisibleTokens(source);

            Assert.Equal(PLSQLALLV1Lexer.SQL92_RESERVED_CREATE, tokens[0].Type);
            Assert.Equal(PLSQLALLV1Lexer.SQL92_RESERVED_OR, tokens[1].Type);
            // REPLACE lexes as a regular name, not a reserved word, so Kinds shows it as ID.
            Assert.Equal(PLSQLALLV1Lexer.REGULAR_ID, tokens[2].Type);           // REPLACE
            Assert.Equal(PLSQLALLV1Lexer.SQL92_RESERVED_PROCEDURE, tokens[7].Type);
            Assert.Equal("CREATE OR ID ID ID ID AS PROCEDURE ID ( ID IN ID ) IS BEGIN UPDATE ID ID ID = ID * 1.1 WHERE ID = ID ; ID . ID ( 'DONE' ) ; END ID ; END ID ; /",
                Kinds(source));
        }

        [Fact]
        public void LongestMatchWinsAndAKeywordBeatsANameOfTheSameLength()
        {
            Assert.Equal(PLSQLALLV1Lexer.SQL92_RESERVED_SELECT, VisibleTokens("select")[0].Type);
            Assert.Equal(PLSQLALLV1Lexer.REGULAR_ID, VisibleTokens("selection")[0].Type);
            // 1..10 must split into two integers around the range dots, not into a decimal '1.'
            // followed by '.10'.
            Assert.Equal("FOR ID IN INT .. INT", Kinds("FOR i IN 1..10"));
            Assert.Equal(PLSQLALLV1Lexer.APPROXIMATE_NUM_LIT, VisibleTokens("1.5e3")[0].Type);
        }

        [Fact]
        public void RemOnlyStartsACommentAtTheStartOfALine()
        {
            // REM with text at the start of the first line hides that whole line, leaving only the
            // statement on the next line.
            Assert.Equal("ID := INT ;", Kinds("REM a remark\nx := 1;"));
            // Inside a statement, rem is a plain name.
            Assert.Equal("ID := ID ;", Kinds("x := rem;"));
        }

        [Fact]
        public void ModelIsAKeywordOnlyBeforeAModelClauseWord()
        {
            // Index 4 is model: select, *, from, t, model.
            Assert.Equal(PLSQLALLV1Lexer.PLSQL_NON_RESERVED_MODEL, VisibleTokens("select * from t model dimension by (a)")[4].Type);
            Assert.Equal(PLSQLALLV1Lexer.REGULAR_ID, VisibleTokens("model := 3;")[0].Type);
        }

        [Fact]
        public void OnlyTheFirstBranchOfConditionalCompilationIsVisible()
        {
            // The directives, the condition and the $ELSE branch are all hidden, so only x := 1;
            // remains.
            Assert.Equal("ID := INT ;", Kinds("$IF DBMS_DB_VERSION.VER_LE_10 $THEN x := 1; $ELSE y := 2; $END"));
        }

        [Fact]
        public void AnExponentLetterWithoutDigitsStartsTheNextToken()
        {
            // '1ELSE' must split into the integer 1 and the keyword ELSE, and '.5END' into .5 and
            // END, because an E with no digits after it cannot continue the number.
            Assert.Equal("CASE WHEN ID = INT THEN INT ELSE .5 END", Kinds("CASE WHEN a = 1 THEN 1ELSE .5END"));
        }
    }
}
