/*
 * Checks how the PowerBuilder script, DataWindow and DataWindow SQL lexers split source text into
 * tokens. Visible drains a lexer to end of file and keeps only default-channel tokens. Pb first
 * wires a script lexer to a parser and to a main application built from the shared system types,
 * and then drains it. The DataWindow and SQL lexers are drained on their own. The facts compare
 * token texts or token types, in order, with expected arrays.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests.PowerBuilder
{
    /// <summary>
    /// Token prediction of the PowerBuilder, DataWindow and DataWindow-SQL lexers as their drivers
    /// create them: the mTokens decisions (PB DFA28, DataWindow DFA19, DWSQL DFA16: longest match
    /// among the token rules, the earliest rule on a tie) and the NUMBER decisions (DFA7, DFA9, DFA6).
    /// </summary>
    public class PowerBuilderLexerTests
    {
        /// <summary>
        /// The end-of-file token ends the loop and is not kept. Tokens on other channels, such as
        /// comments, are skipped.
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
        /// Built on first use and shared by every Pb call, so the system types are loaded only
        /// once.
        /// </summary>
        private static readonly Lazy<Dictionary<string, VEPowerBuilderSystemType>> SystemTypes = new(() =>
        {
            using (var manager = new VEParserManagerV2(new NoDatabaseProvider()))
                return (Dictionary<string, VEPowerBuilderSystemType>)manager.GetRootBuiltInType(VELanguage.PowerBuilder, new Version(11, 5));
        });

        // As PowerBuilderParser.ParsePBObjects joins them: the lexer records comment items in the
        // parser's main application.
        private static List<IToken> Pb(string source)
        {
            // The lexer and parser refer to each other, and both links plus the main application
            // must be in place before Visible reads the first token.
            var lexer = new PBTypesGrammarV3ExtLexer(new ANTLRStringStream(source), new NoDatabaseProvider());
            var parser = new PBTypesGrammarV3ExtParser(new CommonTokenStream(lexer), lexer, new NoDatabaseProvider());
            lexer.Parser = parser;
            parser.MainApplication = new PBGrammarMainApplication(SystemTypes.Value, null);
            return Visible(lexer);
        }

        [Fact]
        public void WindowSourceTokenizesWithCommentsHidden()
        {
            List<IToken> tokens = Pb("public function integer wf_x (integer ai_v);integer li_r // note\n/* block */li_r = ai_v * 2\nreturn li_r\nend function\n");

            Assert.Equal(new[] { "public", "function", "integer", "wf_x", "(", "integer", "ai_v", ")", ";", "integer", "li_r", "\n",
                "li_r", "=", "ai_v", "*", "2", "\n", "return", "li_r", "\n", "end", "function", "\n" },
                tokens.Select(t => t.Text).ToArray());
            Assert.Equal(PBTypesGrammarV3ExtLexer.PUBLIC, tokens[0].Type);
            Assert.Equal(PBTypesGrammarV3ExtLexer.FUNCTION, tokens[1].Type);
            Assert.Equal(PBTypesGrammarV3ExtLexer.INTEGER, tokens[2].Type);
            Assert.Equal(PBTypesGrammarV3ExtLexer.ID, tokens[3].Type);
            Assert.Equal(PBTypesGrammarV3ExtLexer.NEWLINE, tokens[11].Type);
            Assert.Equal(PBTypesGrammarV3ExtLexer.RETURN, tokens[18].Type);
        }

        [Fact]
        public void KeywordWinsATieAndALongerNameWinsTheKeyword()
        {
            // Endx and ends_if are longer than END, and else_x is longer than else, so all three
            // are names. elseif is matched as one ELSEIF keyword.
            List<IToken> tokens = Pb("END Endx ends_if else_x elseif");

            Assert.Equal(new[] { PBTypesGrammarV3ExtLexer.END, PBTypesGrammarV3ExtLexer.ID, PBTypesGrammarV3ExtLexer.ID,
                PBTypesGrammarV3ExtLexer.ID, PBTypesGrammarV3ExtLexer.ELSEIF }, tokens.Select(t => t.Type).ToArray());
        }

        [Fact]
        public void UnsignedTypeKeywordsLexAsTheirTypes()
        {
            // unit is not a type keyword, so it stays a name.
            List<IToken> tokens = Pb("uint lu_a\nulong lu_b\nunit lu_c\n");

            Assert.Equal(new[] { PBTypesGrammarV3ExtLexer.UINT, PBTypesGrammarV3ExtLexer.ID, PBTypesGrammarV3ExtLexer.NEWLINE,
                PBTypesGrammarV3ExtLexer.ULONG, PBTypesGrammarV3ExtLexer.ID, PBTypesGrammarV3ExtLexer.NEWLINE,
                PBTypesGrammarV3ExtLexer.ID, PBTypesGrammarV3ExtLexer.ID, PBTypesGrammarV3ExtLexer.NEWLINE }, tokens.Select(t => t.Type).ToArray());
        }

        [Fact]
        public void NumberFormsAndANameBeforeAnExponentSign()
        {
            // In 'e+5' the e has no digits before it, so it lexes as a name, followed by a plus
            // and the number 5. Both '.5' and '12.' are numbers.
            List<IToken> tokens = Pb("x = 1.5e2 + .5 - 12. + e+5");

            Assert.Equal(new[] { "x", "=", "1.5e2", "+", ".5", "-", "12.", "+", "e", "+", "5" }, tokens.Select(t => t.Text).ToArray());
            Assert.Equal(PBTypesGrammarV3ExtLexer.NUMBER, tokens[2].Type);
            Assert.Equal(PBTypesGrammarV3ExtLexer.NUMBER, tokens[4].Type);
            Assert.Equal(PBTypesGrammarV3ExtLexer.NUMBER, tokens[6].Type);
            Assert.Equal(PBTypesGrammarV3ExtLexer.ID, tokens[8].Type);
        }

        [Fact]
        public void DataWindowExportTokenizes()
        {
            // The export header line is a single token, and the quoted dbname keeps its quotes in
            // the token text.
            List<IToken> tokens = Visible(new DataWindowLexer(new ANTLRStringStream(
                "$PBExportHeader$d_emp.srd\nrelease 12.5;\ncolumn=(type=char(40) name=emp_name dbname=\"employee.emp_name\" )\n"), new NoDatabaseProvider()));

            Assert.Equal(new[] { "$PBExportHeader$d_emp.srd", "release", "12.5", ";", "column", "=", "(", "type", "=", "char", "(", "40", ")",
                "name", "=", "emp_name", "dbname", "=", "\"employee.emp_name\"", ")" }, tokens.Select(t => t.Text).ToArray());
            Assert.Equal(DataWindowLexer.EXPORT_HEADER, tokens[0].Type);
            Assert.Equal(DataWindowLexer.RELEASE, tokens[1].Type);
            Assert.Equal(DataWindowLexer.NUMBER, tokens[2].Type);
            Assert.Equal(DataWindowLexer.COLUMN, tokens[4].Type);
            Assert.Equal(DataWindowLexer.NAME, tokens[13].Type);
            Assert.Equal(DataWindowLexer.DQUOTED_STRING, tokens[18].Type);
        }

        [Fact]
        public void DataWindowSelectTokenizes()
        {
            // Keywords, parentheses, = and quoted strings each get their own token type, and 400
            // is a NUMBER.
            List<IToken> tokens = Visible(new DWSQLLexer(new ANTLRStringStream(
                "PBSELECT( VERSION(400) TABLE(NAME=\"employee\" ) COLUMN(NAME=\"employee.emp_id\"))"), new NoDatabaseProvider()));

            Assert.Equal(new[] { DWSQLLexer.PBSELECT, DWSQLLexer.Left_Paren, DWSQLLexer.VERSION, DWSQLLexer.Left_Paren, DWSQLLexer.NUMBER,
                DWSQLLexer.Right_Paren, DWSQLLexer.TABLE, DWSQLLexer.Left_Paren, DWSQLLexer.NAME, DWSQLLexer.Equals_Operator,
                DWSQLLexer.DQUOTED_STRING, DWSQLLexer.Right_Paren, DWSQLLexer.COLUMN, DWSQLLexer.Left_Paren, DWSQLLexer.NAME,
                DWSQLLexer.Equals_Operator, DWSQLLexer.DQUOTED_STRING, DWSQLLexer.Right_Paren, DWSQLLexer.Right_Paren },
                tokens.Select(t => t.Type).ToArray());
        }
    }
}
