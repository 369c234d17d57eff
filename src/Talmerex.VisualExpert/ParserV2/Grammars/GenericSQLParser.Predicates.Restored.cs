// Predicates and small helpers the rules of GenericSQLParser call but that were not shipped, written from
// their call sites (the comments there say what each decides).
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using System.Text;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;

    public partial class GenericSQLParser
    {
        /// <summary>
        /// Keywords that open a clause, a join or a set operation after a table or a sub-query, so
        /// that they are not read as its alias (from_CLAUSE_Part, with_select_statement, ...).
        /// </summary>
        private static readonly HashSet<int> ClauseStartTokens = new HashSet<int>
        {
            WHERE, GROUP, ORDER, HAVING, UNION, INTERSECT, EXCEPT, MINUSWORD, JOIN, INNER, LEFT, RIGHT, FULL, CROSS,
            OUTER, NATURAL, ON, USING, SET, FROM, VALUES, CONNECT, START, WITH, FOR, OPTION, FETCH, OFFSET, INTO,
            PIVOT, UNPIVOT, APPLY, SELECT, SELECTBLOB, INSERT, UPDATE, UPDATEBLOB, DELETE, RETURNING, WHEN, THEN,
            ELSE, END, SEMI, RPAREN, COMMA, TokenTypes.EndOfFile,
        };

        // Words the lexer gives as TOUTID that still start a clause.
        private static readonly HashSet<string> ClauseStartWords = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
        {
            "limit", "window", "qualify", "lateral", "outer", "model",
        };

        /// <summary>True when the token after an optional AS does not start a clause (an alias may follow).</summary>
        private bool IsNotStartClause()
        {
            int k = input.LA(1) == AS ? 2 : 1;
            int type = input.LA(k);
            if (ClauseStartTokens.Contains(type))
            {
                return false;
            }
            return !(type == TOUTID && ClauseStartWords.Contains(Extensions.getText(input.LT(k))));
        }

        /// <summary>True when no parenthesis opened inside the statement is still open.</summary>
        private static bool IsLessOrZero(int count)
        {
            return count <= 0;
        }

        /// <summary>True when the next token is not a number (a number there is not an index part).</summary>
        private bool IsNotNOMBRE()
        {
            return input.LA(1) != NOMBRE;
        }

        /// <summary>
        /// Syntactic predicate of tableSPEC: an argument list (a table-valued function call) follows
        /// the name segment just read. A parenthesised list followed by what starts an INSERT's data
        /// source (SELECT, VALUES, EXEC, a parenthesised query) is the column list of the INSERT's
        /// target table, which the insert rule reads itself.
        /// </summary>
        private void TableSpecFunctionCallPredicate()
        {
            if (input.LA(1) != LPAREN)
            {
                state.failed = true;
                return;
            }
            funCall(null);
            int next = input.LA(1);
            if (next == SELECT || next == SELECTBLOB || next == VALUES || next == EXEC || next == LPAREN)
            {
                state.failed = true;
            }
        }

        /// <summary>start_with_exp returns [ExpressionDetails] : START WITH exp ; (hierarchical query start condition)</summary>
        [GrammarRule("start_with_exp")]
        private ExpressionDetails start_with_exp()
        {
            EnterRule("start_with_exp", 4);
            ExpressionDetails expDetails = new ExpressionDetails();
            try
            {
                Match(input, START, RestoredRulesFollow); if (state.failed) return expDetails;
                Match(input, WITH, RestoredRulesFollow); if (state.failed) return expDetails;
                AddOperand(expDetails);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("start_with_exp", 4);
            }
            return expDetails;
        }

        /// <summary>Adds the parser-channel tokens from start to stop (inclusive) to tokens.</summary>
        private void AddTokensRange(List<IToken> tokens, IToken start, IToken stop)
        {
            if (tokens == null || start == null || stop == null)
            {
                return;
            }
            for (int i = start.TokenIndex; i <= stop.TokenIndex && i < input.Count; i++)
            {
                IToken token = input.Get(i);
                if (token.Channel == TokenChannels.Default)
                {
                    tokens.Add(token);
                }
            }
        }

        /// <summary>
        /// One token standing for the given tokens: the text of all of them, the position of the
        /// first and the end of the last (the name inside the brackets of a squared identifier).
        /// </summary>
        private ParserRuleReturnScope<IToken> GetSingleToken(List<IToken> tokens)
        {
            var result = new ParserRuleReturnScope<IToken>();
            if (tokens == null || tokens.Count == 0)
            {
                return result;
            }
            IToken first = tokens[0];
            IToken last = tokens[tokens.Count - 1];
            var text = new StringBuilder();
            foreach (IToken token in tokens)
            {
                text.Append(token.Text);
            }
            var single = new CommonToken(first);
            single.Text = text.ToString();
            single.StopIndex = last.StopIndex;
            result.Start = single;
            result.Stop = single;
            return result;
        }

        /// <summary>The select statement item starts at the select keyword (after any leading parentheses).</summary>
        private void SetSelectStatementStartIndex(VEParserItemBase container)
        {
            IToken token = input.LT(1);
            if (container == null || token == null || token.Type == TokenTypes.EndOfFile)
            {
                return;
            }
            container.StartIndex = token.StartIndex;
            container.LineNumber = token.Line;
            container.CharPositionInLine = token.CharPositionInLine;
        }
    }
}
