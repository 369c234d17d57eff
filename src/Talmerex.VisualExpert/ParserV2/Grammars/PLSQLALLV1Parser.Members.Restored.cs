// Restored piece of the generated PL/SQL parser: the grammar's own members that its rules and
// predicates call and that were not shipped (the @members part of the grammar). Each is written
// from its call sites: the predicates that decide whether a word is a table or column alias or
// names a function of a given family, the token-range helpers of the items, and the skipping
// helpers of the statements the grammar does not analyse.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser
    {
        /// <summary>column_definition_AND_virtual_column_definition_Combined passes this as its rule index.</summary>
        private const int RULE_COLUMN_DEFINITION_AND_VIRTUAL_COLUMN_DEFINITION_COMBINED = 3210;

        /// <summary>The names of the token types, which error reporting and recovery read (Parser.GetMissingSymbol, GetErrorMessage).</summary>
        public override string[] TokenNames
        {
            get { return PLSQLALLV1Parser.tokenNames; }
        }

        /// <summary>While true, expression leaves a following SOLIDUS to its caller (see LeaveRule_expression).</summary>
        private bool skipSolidus;

        /// <summary>First token of a statement the grammar skips (RecordStart .. WriteStatement).</summary>
        private IToken skippedStatementStart;

        private readonly GrammarDecisionCache _grammarDecisionCache = new GrammarDecisionCache();

        /// <summary>Answers the debug hooks' question whether a decision is cyclic: no decision is reported so.</summary>
        private sealed class GrammarDecisionCache
        {
            public bool getIsCyclicDecision(int decision)
            {
                return false;
            }
        }

        /// <summary>The grammar line a debug location ends on: the line it starts on.</summary>
        private static int EndLocationLine(int line)
        {
            return line;
        }

        // Debug hooks in the shapes some rules call them (decision number as text, no
        // backtracking flag, a flag on exit); like the runtime's own hooks they are compiled
        // only for a debugging build.
        [Conditional("ANTLR_DEBUG")]
        private void DebugEnterDecision(int decisionNumber)
        {
            DebugEnterDecision(decisionNumber, false);
        }

        [Conditional("ANTLR_DEBUG")]
        private void DebugEnterDecision(string decisionNumber, bool couldBacktrack)
        {
            DebugEnterDecision(int.Parse(decisionNumber), couldBacktrack);
        }

        [Conditional("ANTLR_DEBUG")]
        private void DebugExitDecision(string decisionNumber, bool couldBacktrack)
        {
            DebugExitDecision(int.Parse(decisionNumber));
        }

        /// <summary>Unpacks the run-length encoded transition strings of a DFA table.</summary>
        private static short[][] DecodeDFATransitionTable(string[] transitionS)
        {
            short[][] transition = new short[transitionS.Length][];
            for (int i = 0; i < transitionS.Length; i++)
            {
                transition[i] = DFA.UnpackEncodedString(transitionS[i]);
            }
            return transition;
        }

        #region alias and function-family predicates

        /// <summary>
        /// Words that start the clause after a table reference (or a join, a pivot, a
        /// flashback query …); such a word is never read as the table's alias.
        /// </summary>
        private static readonly HashSet<string> wordsAfterTableReference = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "where", "join", "inner", "left", "right", "full", "outer", "cross", "natural", "on", "using",
            "group", "order", "connect", "start", "model", "partition", "sample", "union", "intersect",
            "minus", "except", "when", "set", "returning", "return", "log", "window", "offset", "limit",
            "having", "for", "into", "values", "select", "from", "then", "else", "end", "loop", "with",
            "versions", "as", "is", "by", "default", "column", "row", "rows", "cascade", "lateral", "apply",
            "nocycle", "exclude", "include", "unique", "subpartition", "seed", "bulk", "commit", "rollback"
        };

        /// <summary>Words that end a select-list item; such a word is never read as the column's alias.</summary>
        private static readonly HashSet<string> wordsAfterSelectedElement = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "from", "into", "bulk", "where", "group", "order", "having", "union", "intersect", "minus",
            "except", "connect", "start", "model", "for", "as", "is", "keep", "over", "within", "when",
            "then", "else", "end", "and", "or", "not", "between", "like", "in", "escape", "multiset",
            "member", "submultiset", "offset", "fetch", "returning", "return", "log", "using", "window"
        };

        /// <summary>
        /// Whether the next token can be a table alias: a name (not a string, number or symbol)
        /// that is not a word starting what may follow a table reference. PIVOT/UNPIVOT followed
        /// by "(" start a pivot clause, FETCH FIRST/NEXT a row-limiting clause, AS OF a flashback
        /// query.
        /// </summary>
        private bool isTableAlias()
        {
            return IsAliasToken(1, wordsAfterTableReference);
        }

        /// <summary>
        /// Whether an alias follows, written with the AS keyword (AS name) or without it.
        /// </summary>
        private bool isTableAliasWithKey()
        {
            if (input.LA(1) == SQL92_RESERVED_AS)
            {
                return IsAliasToken(2, wordsAfterTableReference);
            }
            return IsAliasToken(1, wordsAfterTableReference);
        }

        /// <summary>Whether the next token (after an optional AS) can be a select-list alias.</summary>
        private bool isColumnAlias()
        {
            if (input.LA(1) == SQL92_RESERVED_AS)
            {
                return true;
            }
            return IsAliasToken(1, wordsAfterSelectedElement);
        }

        private bool IsAliasToken(int k, HashSet<string> stopWords)
        {
            IToken token = input.LT(k);
            if (token == null)
                return false;
            int type = token.Type;
            if (type == DELIMITED_ID || type == CHAR_STRING)
                return true;
            if (type != REGULAR_ID && type != PLSQL_NON_RESERVED_PIVOT && type != PLSQL_NON_RESERVED_UNPIVOT
                && type != SQL92_RESERVED_FETCH && type != PLSQL_NON_RESERVED_MODEL)
                return false;
            string text = token.Text;
            if (string.IsNullOrEmpty(text) || stopWords.Contains(text))
                return false;
            int next = input.LA(k + 1);
            string nextText = Extensions.getText(input.LT(k + 1));
            if ((type == PLSQL_NON_RESERVED_PIVOT || type == PLSQL_NON_RESERVED_UNPIVOT) && (next == LEFT_PAREN || Extensions.equalsIgnoreCase(nextText, "xml")))
                return false;
            if (type == SQL92_RESERVED_FETCH && (Extensions.equalsIgnoreCase(nextText, "first") || Extensions.equalsIgnoreCase(nextText, "next")))
                return false;
            if (type == PLSQL_NON_RESERVED_MODEL)
                return false;
            return true;
        }

        private static readonly HashSet<string> predictionFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "prediction", "prediction_bounds", "prediction_cost", "prediction_details", "prediction_probability", "prediction_set"
        };

        private static readonly HashSet<string> overClauseFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "avg", "corr", "lag", "lead", "max", "median", "min", "ntile", "ratio_to_report", "row_number", "sum",
            "variance", "stddev", "stddev_pop", "stddev_samp", "var_pop", "var_samp", "covar_pop", "covar_samp",
            "nth_value"
        };

        private static readonly HashSet<string> usingClauseFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "cluster_details", "cluster_distance", "cluster_id", "cluster_probability", "cluster_set",
            "feature_details", "feature_id", "feature_set", "feature_value"
        };

        private static readonly HashSet<string> withinOrOverClauseFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "cume_dist", "dense_rank", "listagg", "percent_rank", "percentile_cont", "percentile_disc", "rank"
        };

        /// <summary>Data-mining prediction functions (PREDICTION, PREDICTION_COST …).</summary>
        private bool isStandardPredictionFunction(string functionName)
        {
            return functionName != null && predictionFunctions.Contains(functionName);
        }

        /// <summary>
        /// Aggregate/analytic functions that take an OVER clause (the REGR_ family included); COUNT,
        /// FIRST_VALUE and LAST_VALUE are not among them: standard_function tests this first and
        /// gives those their own alternatives after it.
        /// </summary>
        private bool enablesOverClause(string functionName)
        {
            return functionName != null && (overClauseFunctions.Contains(functionName)
                || functionName.StartsWith("regr_", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Data-mining functions that take a USING clause (CLUSTER_ID, FEATURE_SET …).</summary>
        private bool enablesUsingClause(string functionName)
        {
            return functionName != null && usingClauseFunctions.Contains(functionName);
        }

        /// <summary>Functions that take WITHIN GROUP or OVER (RANK, LISTAGG, PERCENTILE_CONT …).</summary>
        private bool enablesWithinOrOverClause(string functionName)
        {
            return functionName != null && withinOrOverClauseFunctions.Contains(functionName);
        }

        #endregion

        #region item ranges

        /// <summary>Places an item on the source between two tokens (both included).</summary>
        private void SetItemIndex(VEParserItemBase item, IToken start, IToken stop)
        {
            if (item == null || start == null)
                return;
            if (stop == null || stop.Type == EOF)
                stop = start;
            item.StartIndex = start.StartIndex;
            item.LineNumber = start.Line;
            item.CharPositionInLine = start.CharPositionInLine;
            item.EndIndex = stop.StopIndex;
        }

        /// <summary>Ends a statement item at the last token read.</summary>
        private void UpdateItemEndIndex(VESqlServerItem item)
        {
            IToken last = input.LT(-1);
            if (item != null && last != null && last.Type != EOF)
            {
                item.EndIndex = last.StopIndex;
            }
        }

        /// <summary>
        /// First token of the CREATE statement the rule about to run belongs to: the rule is
        /// called after CREATE [OR REPLACE] [EDITIONABLE|NONEDITIONABLE] PACKAGE [BODY], which
        /// the item's range includes. Without such a head, the next token.
        /// </summary>
        private IToken GetStartToken()
        {
            return GetStartTokenBefore("create", "or", "replace", "editionable", "noneditionable", "package", "body", "type", "procedure", "function", "trigger");
        }

        /// <summary>First token of a type's member procedure: the MEMBER/STATIC/… words before PROCEDURE.</summary>
        private IToken GetStartTokenForTypeProcedure()
        {
            return GetStartTokenBefore("member", "static", "final", "instantiable", "not", "overriding", "constructor", "map", "order");
        }

        /// <summary>First token of a type's member function: the MEMBER/STATIC/MAP/ORDER/… words before FUNCTION.</summary>
        private IToken GetStartTokenForTypeFunction()
        {
            return GetStartTokenBefore("member", "static", "final", "instantiable", "not", "overriding", "constructor", "map", "order");
        }

        /// <summary>
        /// Walks back from the last token read over the given words and returns the earliest of
        /// them; when the last token read is none of them, the next token.
        /// </summary>
        private IToken GetStartTokenBefore(params string[] headWords)
        {
            IToken start = input.LT(1);
            var words = new HashSet<string>(headWords, StringComparer.OrdinalIgnoreCase);
            for (int k = 1; ; k++)
            {
                IToken previous = input.LT(-k);
                if (previous == null || previous.Type == EOF || previous.Text == null || !words.Contains(previous.Text))
                    break;
                start = previous;
            }
            return start;
        }

        #endregion

        #region statements the grammar skips

        /// <summary>Notes where a statement that is skipped (not analysed) begins.</summary>
        private void RecordStart()
        {
            this.skippedStatementStart = input.LT(1);
        }

        /// <summary>
        /// Consumes the rest of a skipped statement, up to where it ends as a SQL*Plus script reads
        /// it: a statement that creates a PL/SQL unit holds semicolons in its code and ends at the
        /// SOLIDUS alone on its line that follows it (or the end of input); any other statement ends
        /// at its semicolon. The terminator is left for sql_script.
        /// </summary>
        private void ConsumeUntilSemi()
        {
            if (!SkippedStatementCreatesPlSqlUnit())
            {
                ConsumeUntilTokenOrEOFFound(SEMICOLON);
                return;
            }
            while (input.LA(1) != TokenTypes.EndOfFile && !IsScriptTerminator())
            {
                input.Consume();
            }
        }

        /// <summary>Words that may stand between CREATE and the kind of object it creates.</summary>
        private static readonly HashSet<string> createModifierWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "or", "replace", "editionable", "noneditionable", "force", "noforce", "and", "resolve", "compile"
        };

        /// <summary>Kinds of object whose CREATE holds PL/SQL code (SQL*Plus ends them with a SOLIDUS line).</summary>
        private static readonly HashSet<string> plSqlUnitWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "function", "procedure", "package", "trigger", "type", "library", "java"
        };

        private bool SkippedStatementCreatesPlSqlUnit()
        {
            IToken start = this.skippedStatementStart;
            if (start == null || !"create".Equals(start.Text, StringComparison.OrdinalIgnoreCase))
                return false;
            // only CREATE is read yet: the kind of object is the next word after the modifiers
            for (int k = 1; ; k++)
            {
                IToken token = input.LT(k);
                if (token == null || token.Type == TokenTypes.EndOfFile)
                    return false;
                if (!createModifierWords.Contains(token.Text ?? ""))
                    return plSqlUnitWords.Contains(token.Text ?? "");
            }
        }

        /// <summary>
        /// Alternative of create_statements for a CREATE whose trials all failed: outside a trial,
        /// 1, 2 or 3 for a FUNCTION, PROCEDURE or PACKAGE (its rule then reports the error in its
        /// body); else 23, the skip.
        /// </summary>
        private int CreatedUnitAlternative()
        {
            for (int k = 2; state.backtracking == 0; k++)
            {
                IToken token = input.LT(k);
                if (token == null || token.Type == TokenTypes.EndOfFile || !createModifierWords.Contains(token.Text ?? ""))
                {
                    int alt = Array.IndexOf(new[] { "function", "procedure", "package" }, (token?.Text ?? "").ToLowerInvariant()) + 1;
                    return alt > 0 ? alt : 23;
                }
            }
            return 23;
        }

        /// <summary>Whether the next token is a SOLIDUS alone on its line (the end of a PL/SQL unit in a script).</summary>
        private bool IsScriptTerminator()
        {
            IToken slash = input.LT(1);
            if (slash == null || slash.Type != SOLIDUS)
                return false;
            IToken previous = input.LT(-1);
            IToken next = input.LT(2);
            return (previous == null || previous.Line < slash.Line)
                && (next == null || next.Type == TokenTypes.EndOfFile || next.Line > slash.Line);
        }

        /// <summary>Consumes tokens up to (not including) the first one of the given type, or end of input.</summary>
        private void ConsumeUntilTokenOrEOFFound(int tokenType)
        {
            while (input.LA(1) != tokenType && input.LA(1) != TokenTypes.EndOfFile)
            {
                input.Consume();
            }
        }

        /// <summary>
        /// Ends a skipped statement: its text (from RecordStart to the last token read) goes to the
        /// trace log, as it yields no items.
        /// </summary>
        private void WriteStatement()
        {
            IToken start = this.skippedStatementStart;
            IToken stop = input.LT(-1);
            this.skippedStatementStart = null;
            if (start == null || stop == null || stop.Type == EOF || this.Engine == null)
                return;
            this.Engine.WriteLog("PLSQL Parser", "Statement not analysed: " + input.ToString(start, stop), TraceLevel.Verbose, null);
        }

        /// <summary>
        /// The body of a Java source (CREATE JAVA … AS): everything up to the SOLIDUS that ends it,
        /// which is left for sql_script.
        /// </summary>
        [GrammarRule("swallow_to_valid_solidis")]
        private void swallow_to_valid_solidis()
        {
            ConsumeUntilTokenOrEOFFound(SOLIDUS);
        }

        #endregion
    }
}
