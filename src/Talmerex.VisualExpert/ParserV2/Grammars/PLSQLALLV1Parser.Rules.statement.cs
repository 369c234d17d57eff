/*
 * Recognizes one statement of procedural code and turns it into tracked items, links and a content
 * hash. The next token's type picks one of twenty-two alternatives. Where several kinds of
 * statement can start with that token, predicate fragments are tried in a fixed order and the
 * first one that matches wins. Outside backtracking, most procedural alternatives first ask a
 * label helper for a block item and close the label scope. Two alternatives turn the expression
 * links they return into dependency links. After a successful alternative, that block item and the
 * statement's first and last tokens go to CreateItemHash, while recognition errors are reported
 * and recovered from in the method's own handler.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;

using Antlr.Runtime;

using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region rule 'statement'

        // $ANTLR start "statement"
        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3159:1: statement : ({...}? => mixed_expression | create_statement_skip_to_semi | alter_statement_skip_to_semi | grant_statement_skip_to_semi | truncate_statement_skip_to_semi | {...}? => body | {...}? => block | {...}? => if_statement | {...}? => assignment_statement | {...}? => continue_statement | {...}? => exit_statement | {...}? => goto_statement | pipe_row_statement | {...}? => loop_statement | {...}? => forall_statement | {...}? => null_statement | {...}? => raise_statement | {...}? => return_statement | {...}? => case_statement | {...}? => sql_statement | {...}? => function_call | preprocessor_error_statement );
        [GrammarRule("statement")]
        private void statement()
        {
            // Opens rule tracking under the same name and number that the finally block passes to
            // LeaveRule. Keeping LeaveRule in finally keeps the pair matched, including on the
            // early returns taken while backtracking and when an exception is caught.
            EnterRule("statement", 673);
            // Result of the cast-expression alternative (1). Its expLinks list is read after the
            // call, and a null result turns into a null list instead of being dereferenced.
            PLSQLALLV1Parser.castAsExpression_return castAsExpression601 = default(PLSQLALLV1Parser.castAsExpression_return);
            // Result of case_statement in alternative 19, whose expLinks are read the same way as
            // alternative 1's.
            PLSQLALLV1Parser.case_statement_return b = default(PLSQLALLV1Parser.case_statement_return);

            // Filled by the label helpers through their out parameter. It decides whether the
            // label scope is closed and, in alternative 6 only, whether a link scope is opened
            // before the body and closed after it.
            bool needToCloseMethodScope = false;
            // Block item returned by a label helper. It stays null for alternatives that call no
            // helper (2, 3, 4, 5, 7, 13 and 22), and is then passed to CreateItemHash as null.
            VESqlServerItem methodBlockToClose = null;
            // First token of the statement, for the hash at the end. It is only set outside
            // backtracking, and the hash step has the same guard, so its default is never read
            // during a trial parse.
            IToken t1 = default(IToken);
            // Last token of the statement, set after the chosen alternative has consumed its
            // input.
            IToken t2 = default(IToken);

            // Skipped during speculation, because trial parses take no actions and need no hash
            // bounds.
            if ((0 == state.backtracking))
            {
                // LT(1) peeks without consuming, so this is the statement's first token whichever
                // alternative later wins.
                t1 = input.LT(1);
            }
            // Errors thrown by the decision or by the called sub-rules end up in the handler at
            // the bottom. The finally block always closes the rule.
            try
            {
                {
                    // Alternative chosen by the decision, from 1 to 22, matching the case labels
                    // of the switch below. Every branch of the decision either sets it or leaves
                    // the method.
                    int alt673 = 22;
                // The inner finally calls DebugExitDecision even when a branch returns early or
                // throws. This keeps the enter and exit calls for this decision in pairs.
                try { DebugEnterDecision(673, decisionCanBacktrack[673]);
                // Type of the next token. Tokens that belong to one kind of statement pick their
                // alternative at once, and only tokens shared by several kinds go on to predicate
                // trials.
                int LA673_0 = input.LA(1);

                // An opening parenthesis begins either a cast-style expression (1) or an SQL
                // statement (20). The expression is tried first, so input matching both is parsed
                // as an expression.
                if ((LA673_0 == LEFT_PAREN))
                {
                    // The token after the first is looked at here, but the alternative is then
                    // settled by the predicate fragments alone.
                    int LA673_1 = input.LA(2);

                    // EvaluatePredicate runs the named fragment as a trial parse from the current
                    // position and rewinds afterwards. No tokens are consumed, whether or not the
                    // trial succeeds.
                    if ((EvaluatePredicate(synpred242_PLSQLALLV1_fragment)))
                    {
                        alt673 = 1;
                    }
                    else if ((EvaluatePredicate(synpred261_PLSQLALLV1_fragment)))
                    {
                        alt673 = 20;
                    }
                    else
                    {
                        // While backtracking, a dead end is reported through state.failed and an
                        // early return, so that the caller's trial can rewind. Only a real parse
                        // throws, and the exception is caught by this method's own handler.
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        // The arguments mark which fallback of this decision was reached; each
                        // fallback in the chain passes its own state value.
                        NoViableAltException nvae_d673s1 =
                            new NoViableAltException("", 1480, 1, input);

                        throw nvae_d673s1;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_CREATE))
                {
                    int LA673_2 = input.LA(2);

                    // After CREATE, the skip-to-semicolon DDL alternative (2) is tried before a
                    // block (7). A CREATE that matches neither predicate is a syntax error.
                    if ((EvaluatePredicate(synpred243_PLSQLALLV1_fragment)))
                    {
                        alt673 = 2;
                    }
                    else if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s2 =
                            new NoViableAltException("", 1480, 2, input);

                        throw nvae_d673s2;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_ALTER))
                {
                    // ALTER needs no predicate and always goes to the skip-to-semicolon
                    // alternative (3).
                    alt673 = 3;
                }
                else if ((LA673_0 == SQL92_RESERVED_GRANT))
                {
                    // GRANT likewise always goes to its skip-to-semicolon alternative (4).
                    alt673 = 4;
                }
                else if ((LA673_0 == REGULAR_ID))
                {
                    int LA673_5 = input.LA(2);

                    // An ordinary identifier can start almost any statement, so thirteen trials
                    // run in this order: truncate (5), block (7), assignment (9), continue (10),
                    // exit (11), pipe row (13), loop (14), forall (15), raise (17), return (18),
                    // case (19), SQL (20) and call (21). The first success wins, so moving a
                    // branch changes how ambiguous input is read. A call, tried last, is chosen
                    // only when every earlier fragment fails.
                    if ((EvaluatePredicate(synpred246_PLSQLALLV1_fragment)))
                    {
                        alt673 = 5;
                    }
                    else if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred251_PLSQLALLV1_fragment)))
                    {
                        alt673 = 10;
                    }
                    else if ((EvaluatePredicate(synpred252_PLSQLALLV1_fragment)))
                    {
                        alt673 = 11;
                    }
                    else if ((EvaluatePredicate(synpred254_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred254_PLSQLALLV1_fragment)) && (input.LT(1).getText().equalsIgnoreCase("pipe")))
                    {
                        // Pipe row also needs the current token's text to equal pipe in any letter
                        // case, checked directly on the token after its fragment matches.
                        alt673 = 13;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred256_PLSQLALLV1_fragment)))
                    {
                        alt673 = 15;
                    }
                    else if ((EvaluatePredicate(synpred258_PLSQLALLV1_fragment)))
                    {
                        alt673 = 17;
                    }
                    else if ((EvaluatePredicate(synpred259_PLSQLALLV1_fragment)))
                    {
                        alt673 = 18;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred261_PLSQLALLV1_fragment)))
                    {
                        alt673 = 20;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        // An identifier that fails all thirteen trials is not a statement start.
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s5 =
                            new NoViableAltException("", 1480, 5, input);

                        throw nvae_d673s5;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_BEGIN))
                {
                    int LA673_6 = input.LA(2);

                    // BEGIN is tried as a body (6) before a block (7). Input that matches the body
                    // fragment therefore gets the label handling of alternative 6.
                    if ((EvaluatePredicate(synpred247_PLSQLALLV1_fragment)))
                    {
                        alt673 = 6;
                    }
                    else if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s6 =
                            new NoViableAltException("", 1480, 6, input);

                        throw nvae_d673s6;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_DECLARE) && (EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                {
                    // DECLARE is taken only when the block predicate matches. Otherwise no earlier
                    // branch applies and control reaches the final fallback, which reports no
                    // viable alternative.
                    alt673 = 7;
                }
                else if ((LA673_0 == SQL92_RESERVED_SUBTYPE))
                {
                    int LA673_8 = input.LA(2);

                    // SUBTYPE can start a block (7) or an assignment (9), tried in that order.
                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s8 =
                            new NoViableAltException("", 1480, 8, input);

                        throw nvae_d673s8;
                    }
                }
                else if ((LA673_0 == INTRODUCER))
                {
                    int LA673_9 = input.LA(2);

                    // A leading introducer is tried as a block (7), then an assignment (9), then a
                    // call (21).
                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s9 =
                            new NoViableAltException("", 1480, 9, input);

                        throw nvae_d673s9;
                    }
                }
                else if ((LA673_0 == DELIMITED_ID))
                {
                    int LA673_11 = input.LA(2);

                    // A quoted identifier is tried as a block (7), assignment (9), loop (14), case
                    // statement (19) and call (21), in that order. The keyword tokens that follow
                    // (EXISTS, CURSOR, PRIOR, CURRENT, TRUE, FALSE, EXCEPTION, PIVOT, UNPIVOT) use
                    // the same sequence.
                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s11 =
                            new NoViableAltException("", 1480, 10, input);

                        throw nvae_d673s11;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_EXISTS))
                {
                    int LA673_12 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s12 =
                            new NoViableAltException("", 1480, 11, input);

                        throw nvae_d673s12;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_DELETE))
                {
                    int LA673_13 = input.LA(2);

                    // DELETE uses the same sequence but also tries an SQL statement (20) between
                    // the case statement and the call. LOCK and FETCH below do the same.
                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred261_PLSQLALLV1_fragment)))
                    {
                        alt673 = 20;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s13 =
                            new NoViableAltException("", 1480, 12, input);

                        throw nvae_d673s13;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_CURSOR))
                {
                    int LA673_14 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s14 =
                            new NoViableAltException("", 1480, 13, input);

                        throw nvae_d673s14;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_PRIOR))
                {
                    int LA673_15 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s15 =
                            new NoViableAltException("", 1480, 14, input);

                        throw nvae_d673s15;
                    }
                }
                else if ((LA673_0 == PLSQL_RESERVED_LOCK))
                {
                    int LA673_16 = input.LA(2);

                    // LOCK follows the DELETE order, with SQL (20) tried just before the call.
                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred261_PLSQLALLV1_fragment)))
                    {
                        alt673 = 20;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s16 =
                            new NoViableAltException("", 1480, 15, input);

                        throw nvae_d673s16;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_CURRENT))
                {
                    int LA673_17 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s17 =
                            new NoViableAltException("", 1480, 16, input);

                        throw nvae_d673s17;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_TRUE))
                {
                    int LA673_18 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s18 =
                            new NoViableAltException("", 1480, 17, input);

                        throw nvae_d673s18;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_FALSE))
                {
                    int LA673_19 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s19 =
                            new NoViableAltException("", 1480, 18, input);

                        throw nvae_d673s19;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_EXCEPTION))
                {
                    int LA673_20 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s20 =
                            new NoViableAltException("", 1480, 19, input);

                        throw nvae_d673s20;
                    }
                }
                else if ((LA673_0 == PLSQL_NON_RESERVED_PIVOT))
                {
                    int LA673_21 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s21 =
                            new NoViableAltException("", 1480, 20, input);

                        throw nvae_d673s21;
                    }
                }
                else if ((LA673_0 == PLSQL_NON_RESERVED_UNPIVOT))
                {
                    int LA673_22 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s22 =
                            new NoViableAltException("", 1480, 21, input);

                        throw nvae_d673s22;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_FETCH))
                {
                    int LA673_23 = input.LA(2);

                    // FETCH follows the DELETE order, with SQL (20) tried just before the call.
                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred255_PLSQLALLV1_fragment)))
                    {
                        alt673 = 14;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else if ((EvaluatePredicate(synpred261_PLSQLALLV1_fragment)))
                    {
                        alt673 = 20;
                    }
                    else if ((EvaluatePredicate(synpred262_PLSQLALLV1_fragment)))
                    {
                        alt673 = 21;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s23 =
                            new NoViableAltException("", 1480, 22, input);

                        throw nvae_d673s23;
                    }
                }
                else if ((LA673_0 == COLON))
                {
                    int LA673_24 = input.LA(2);

                    // A colon can start only a block (7) or an assignment (9).
                    // BINDVAR_QUESTION_MARK and PROCEDURE below make the same two-way choice.
                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s24 =
                            new NoViableAltException("", 1480, 23, input);

                        throw nvae_d673s24;
                    }
                }
                else if ((LA673_0 == BINDVAR_QUESTION_MARK))
                {
                    int LA673_25 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s25 =
                            new NoViableAltException("", 1480, 24, input);

                        throw nvae_d673s25;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_PROCEDURE))
                {
                    int LA673_26 = input.LA(2);

                    if ((EvaluatePredicate(synpred248_PLSQLALLV1_fragment)))
                    {
                        alt673 = 7;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s26 =
                            new NoViableAltException("", 1480, 25, input);

                        throw nvae_d673s26;
                    }
                }
                else if ((LA673_0 == PLSQL_RESERVED_IF))
                {
                    int LA673_27 = input.LA(2);

                    // IF is tried as an if statement (8) before an assignment (9). Input fitting
                    // the if-statement fragment is never read as an assignment.
                    if ((EvaluatePredicate(synpred249_PLSQLALLV1_fragment)))
                    {
                        alt673 = 8;
                    }
                    else if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s27 =
                            new NoViableAltException("", 1480, 26, input);

                        throw nvae_d673s27;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_END))
                {
                    // END always selects the assignment alternative (9) without a trial.
                    alt673 = 9;
                }
                else if ((LA673_0 == SQL92_RESERVED_CASE))
                {
                    int LA673_30 = input.LA(2);

                    // After CASE, the assignment fragment (9) is tried before the case statement
                    // (19). A CASE statement is chosen only when the assignment trial fails.
                    if ((EvaluatePredicate(synpred250_PLSQLALLV1_fragment)))
                    {
                        alt673 = 9;
                    }
                    else if ((EvaluatePredicate(synpred260_PLSQLALLV1_fragment)))
                    {
                        alt673 = 19;
                    }
                    else
                    {
                        if (state.backtracking > 0) { state.failed = true; return ; }
                        NoViableAltException nvae_d673s30 =
                            new NoViableAltException("", 1480, 28, input);

                        throw nvae_d673s30;
                    }
                }
                else if ((LA673_0 == SQL92_RESERVED_GOTO))
                {
                    // GOTO, FOR and NULL each map straight to one alternative: goto (12), loop
                    // (14) and null (16).
                    alt673 = 12;
                }
                else if ((LA673_0 == SQL92_RESERVED_FOR))
                {
                    alt673 = 14;
                }
                else if ((LA673_0 == SQL92_RESERVED_NULL))
                {
                    alt673 = 16;
                }
                else if ((LA673_0 == UPDATEBLOB || LA673_0 == 124 || LA673_0 == 170 || LA673_0 == 189 || LA673_0 == 199 || LA673_0 == 204))
                {
                    // These token types, including the listed numeric ones, always select the SQL
                    // alternative (20) without a predicate.
                    alt673 = 20;
                }
                else if ((LA673_0 == Preprocessor_ERROR))
                {
                    // A preprocessor error token selects its own alternative (22).
                    alt673 = 22;
                }
                else
                {
                    // Any other first token cannot begin a statement and ends up here.
                    if (state.backtracking > 0) { state.failed = true; return ; }
                    NoViableAltException nvae_d673s0 =
                        new NoViableAltException("", 1480, 0, input);

                    throw nvae_d673s0;
                }
                } finally { DebugExitDecision(673); }
                alt673 = GreedyStatementAlternative(alt673);
                // Runs the chosen sub-rule. Each case ends by returning at once if a trial failed,
                // which skips every later action, including the hash.
                switch (alt673)
                {
                    case 1 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3161:4: {...}? => mixed_expression
                        {
                        	// Only in a real parse: gets the block item for a preceding label and,
                        	// when the helper asks for it, closes the label scope before the
                        	// expression is read. Skipping this while backtracking means trial
                        	// parses create no items and leave scopes untouched.
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	// PushFollow records the tokens that may follow this call, for error
                        	// recovery. The state._fsp-- after the call pops that entry again, so
                        	// the two must stay paired on every path that continues.
                        	PushFollow(Follow._castAsExpression_in_statement32773);
                        	// The result is kept so its expression links can be recorded once the
                        	// call has succeeded.
                        	castAsExpression601 = castAsExpression();
                        	state._fsp--;
                        	// A failed trial leaves here before any links are recorded.
                        	if (state.failed) return ;
                        	// Turns the links gathered by the expression into dependency links.
                        	// This runs after the call, because the list exists only once the
                        	// expression has been parsed.
                        	if ( (state.backtracking==0) ) { CreateLinksForExpression((castAsExpression601 != null ? castAsExpression601.expLinks : default)); }

                        }
                        break;
                    case 2 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3164:4: create_statement_skip_to_semi
                        {
                        	// The skip-to-semicolon alternatives (2 to 5) call no label helper, so
                        	// methodBlockToClose is still null for them when the hash is made.
                        	PushFollow(Follow._create_statement_skip_to_semi_in_statement32786);
                        	create_statement_skip_to_semi();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 3 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3166:4: alter_statement_skip_to_semi
                        {
                        	PushFollow(Follow._alter_statement_skip_to_semi_in_statement32798);
                        	alter_statement_skip_to_semi();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 4 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3168:4: grant_statement_skip_to_semi
                        {
                        	PushFollow(Follow._grant_statement_skip_to_semi_in_statement32810);
                        	grant_statement_skip_to_semi();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 5 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3170:4: truncate_statement_skip_to_semi
                        {
                        	PushFollow(Follow._truncate_statement_skip_to_semi_in_statement32822);
                        	truncate_statement_skip_to_semi();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 6 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3172:4: {...}? => body
                        {
                        	// A body uses CreateBlockItemForLabel, not the in-statement helper.
                        	// When a scope must be closed, a link scope is also opened right after
                        	// the label scope closes, so the links found inside the body gather in
                        	// it.
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabel(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); OpenLinkScope(); } }
                        	PushFollow(Follow._body_in_statement32849);
                        	body();
                        	state._fsp--;
                        	if (state.failed) return ;
                        	// Closes the link scope opened above, handing it the label's block
                        	// item, and then the method scope. Both steps are skipped when no
                        	// scope was opened, so the open and close calls match.
                        	if ( (state.backtracking==0) ) { if(needToCloseMethodScope) { CloseLinkScope(methodBlockToClose); CloseScope(needToCloseMethodScope); }}

                        }
                        break;
                    case 7 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3178:4: {...}? => block
                        {
                        	// A block runs with no label step, and methodBlockToClose stays null
                        	// for its hash.
                        	PushFollow(Follow._block_in_statement32876);
                        	block();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 8 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3180:4: {...}? => if_statement
                        {
                        	// The if statement takes the same label step as alternative 1 before
                        	// its sub-rule. The same applies to the procedural alternatives below
                        	// that call the helper.
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._if_statement_in_statement32895);
                        	if_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 9 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3182:4: {...}? => assignment_statement
                        {
                        	// An assignment closes any preceding label scope first; a null result
                        	// from the helper is kept and passed on to the hash.
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._assignment_statement_in_statement32908);
                        	assignment_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 10 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3187:4: {...}? => continue_statement
                        {
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._continue_statement_in_statement32921);
                        	continue_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 11 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3189:4: {...}? => exit_statement
                        {
                        	// Exit and the statements after it each repeat the label step, so a
                        	// label before any of them is handled the same way.
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._exit_statement_in_statement32934);
                        	exit_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 12 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3191:4: {...}? => goto_statement
                        {
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._goto_statement_in_statement32947);
                        	goto_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 13 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3193:4: pipe_row_statement
                        {
                        	// Pipe row runs without any label step, so its hash also receives a
                        	// null block item.
                        	PushFollow(Follow._pipe_row_statement_in_statement32958);
                        	pipe_row_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 14 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3195:4: {...}? => loop_statement
                        {
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._loop_statement_in_statement32971);
                        	loop_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 15 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3197:4: {...}? => forall_statement
                        {
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._forall_statement_in_statement32984);
                        	forall_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 16 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3199:4: {...}? => null_statement
                        {
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._null_statement_in_statement32997);
                        	null_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 17 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3201:4: {...}? => raise_statement
                        {
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._raise_statement_in_statement33010);
                        	raise_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 18 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3203:4: {...}? => return_statement
                        {
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._return_statement_in_statement33023);
                        	return_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 19 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3205:7: {...}? => case_statement
                        {
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._case_statement_in_statement33040);
                        	// The case statement is called with true and returns its expression
                        	// links. They are recorded only after the failure check below, in the
                        	// same way as alternative 1's.
                        	b = case_statement(true);
                        	state._fsp--;
                        	if (state.failed) return ;
                        	if ( (state.backtracking==0) ) { CreateLinksForExpression((b != null ? b.expLinks : default)); }

                        }
                        break;
                    case 20 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3207:4: {...}? => sql_statement
                        {
                        	// An SQL statement closes any preceding label scope before its
                        	// sub-rule parses it.
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._sql_statement_in_statement33057);
                        	sql_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 21 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3212:4: {...}? => function_call
                        {
                        	// A call, the last-tried alternative for identifier starts, also takes
                        	// the label step first.
                        	if (state.backtracking == 0) { methodBlockToClose = CreateBlockItemForLabelInStatementRule(out needToCloseMethodScope); if(needToCloseMethodScope) { CloseLabelScope(needToCloseMethodScope); }} 
                        	PushFollow(Follow._function_call_in_statement33070);
                        	function_call();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;
                    case 22 :
                        // Grammars\\PLSQL_ALL_V1\\PLSQLALLV1Parser.g:3217:10: preprocessor_error_statement
                        {
                        	// A preprocessor error statement runs without a label step.
                        	PushFollow(Follow._preprocessor_error_statement_in_statement33081);
                        	preprocessor_error_statement();
                        	state._fsp--;
                        	if (state.failed) return ;

                        }
                        break;

                }
                // Reached only after the chosen alternative succeeds, since failures return
                // earlier. The hash is skipped while backtracking.
                if ( (state.backtracking==0) )
                {
                   // LT(-1) is the last consumed token, so t1 and t2 bound the whole statement.
                   // For a five-token assignment, t1 is its first token and t2 its fifth, and both
                   // go to CreateItemHash with the block item, null or not.
                   t2 = input.LT(-1); CreateItemHash(methodBlockToClose, t1, t2); 
                }

                }

            }
             catch (RecognitionException e) 
            { 
                // ReportError records the syntax error, and Recover then skips input to
                // resynchronise. Parsing carries on after the broken statement instead of
                // stopping, and a statement that fails this way gets no hash.
                ReportError(e); 
                this.Recover((IIntStream)input, e);
            }
            finally
            {
            	// Always runs, on success, on early return and after recovery, keeping it paired
            	// with EnterRule.
            	LeaveRule("statement", 673);
            	
            }
            // The rule returns nothing; its effects are the items, links, scopes and hash recorded
            // above.
            return ;
        }
        #endregion
    }
}
#pragma warning restore 168, 219
#pragma warning restore 162
