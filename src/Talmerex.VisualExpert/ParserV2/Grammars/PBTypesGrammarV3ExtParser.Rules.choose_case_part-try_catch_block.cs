/*
 * Recognises one section of a multi-way branch (a CASE header followed by its statements), a
 * branch-header-only variant, jump and label statements, and a try/catch/finally block, as part of
 * a recursive-descent parser built on the Antlr.Runtime base types. Each rule picks its path by
 * peeking at upcoming token types through input.LA and consumes tokens with Match or by calling
 * other rules. All rules share the parser's state object: state.failed aborts the rule,
 * state.backtracking says whether side effects may run, and state._fsp is the follow-set stack
 * that each PushFollow call grows. choose_case_part also collects dependency links from its case
 * expressions. try_catch_block keeps a block-type stack in step by pushing on entry and popping in
 * its finally clause.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;



    public partial class PBTypesGrammarV3ExtParser : BaseParser
    {
        /// <summary>
        /// Parses CASE, then either a comma-separated list of case expressions or the else keyword,
        /// then a SEMI or a delim, then zero or more statements. It returns a result that carries
        /// the Start and Stop tokens and the dependency links gathered from every case expression.
        /// For input CASE 1, 2 NEWLINE followed by two statements, it reads two case expressions,
        /// takes the delim branch, and then loops twice through statement.
        /// </summary>
        [GrammarRule("choose_case_part")]
        private choose_case_part_return choose_case_part()
        {
            // The rule name and number 110 must be the same here and in the LeaveRule call in the
            // finally block, so that entry and exit stay paired.
            EnterRule("choose_case_part", 110);
            choose_case_part_return retval = new choose_case_part_return(this);
            // Start is recorded before anything is consumed. Stop is only set on the success path
            // near the end, so a result that comes back after an early return or a recovered error
            // carries Start without Stop.
            retval.Start = input.LT(1);

            case_expression_return _case = null;

            case_expression_return var_case = null;

            // The list is created before the try. A caller therefore gets a list, empty or partly
            // filled, even when parsing fails partway through.
            retval.links = new List<ParserManagerV2.VEDependantLink>();

            try
            {
                // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1550:2: CASE ( case_expression ( COMMA case_expression )* | else_key ) ( SEMI | delim ) ( statement )*
                {
                    // The rule must begin with CASE. The state.failed check after each Match or
                    // sub-rule call is what ends the rule early while backtracking, and it leaves
                    // the remaining steps unrun.
                    this.Match(input, CASE, PBTypesGrammarV3ExtParser.Follow._CASE_in_choose_case_part9394);
                    if (state.failed) return retval;

                    // This preset is replaced on every path of the decision below, because a token
                    // that fits neither alternative either sets failed and returns or throws.
                    int alt84 = 2;

                    try
                    {
                        int LA84_0 = input.LA(1);

                        // A single token of lookahead decides the path. Any token type in this
                        // set, such as LPAREN, MINUS, NOT, TRUE or an identifier-like token,
                        // starts the case_expression list. ELSE alone selects the else_key branch.
                        if ((LA84_0 == 5 || LA84_0 == 8 || (LA84_0 >= BLOB && LA84_0 <= BYTE) || (LA84_0 >= CHAR && LA84_0 <= CHARACTER) || (LA84_0 >= CLOSE && LA84_0 <= COLON) || LA84_0 == COMMIT || LA84_0 == CREATE || (LA84_0 >= DATETIME && LA84_0 <= DECIMAL) || LA84_0 == DESCRIBE || LA84_0 == 44 || LA84_0 == 50 || (LA84_0 >= DQUOTED_STRING && LA84_0 <= DynamicIdentifier) || LA84_0 == ENUM || LA84_0 == EVENT || LA84_0 == EXTERNAL || LA84_0 == FALSE || LA84_0 == FUNCTION || LA84_0 == GLOBALCALL || LA84_0 == HALT || LA84_0 == 94 || LA84_0 == IN || LA84_0 == 100 || (LA84_0 >= INT && LA84_0 <= INTEGER) || LA84_0 == 105 || LA84_0 == LCURLY || (LA84_0 >= LOCAL && LA84_0 <= LONGPTR) || LA84_0 == LPAREN || (LA84_0 >= MERGE && LA84_0 <= MINUS) || (LA84_0 >= NOT && LA84_0 <= NULL) || LA84_0 == 141 || LA84_0 == OPEN || (LA84_0 >= OUT && LA84_0 <= OUTPUT) || LA84_0 == 149 || LA84_0 == 151 || LA84_0 == 156 || LA84_0 == 163 || LA84_0 == 170 || LA84_0 == 174 || LA84_0 == RELEASE || LA84_0 == ROLLBACK || (LA84_0 >= STATIC && LA84_0 <= STRING) || LA84_0 == SUPER || (LA84_0 >= TIME && LA84_0 <= TIMETYPE) || (LA84_0 >= TRIGGER && LA84_0 <= TRUE) || (LA84_0 >= UINT && LA84_0 <= UNSIGNEDLONG) || LA84_0 == UPDATE || LA84_0 == WINDOW))
                        {
                            alt84 = 1;
                        }
                        else if ((LA84_0 == ELSE))
                        {
                            alt84 = 2;
                        }
                        else
                        {
                            // While backtracking, a token that fits neither branch only marks the
                            // attempt as failed, so the caller can try another alternative
                            // quietly. Otherwise a NoViableAltException tagged with decision 405
                            // is thrown and then handled by the catch block of this rule.
                            if (state.backtracking > 0) { state.failed = true; return retval; }
                            NoViableAltException nvae =
                                new NoViableAltException("", 405, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }
                    // Case 1 handles a list of values, and case 2 handles the else form, which
                    // contributes no links.
                    switch (alt84)
                    {
                        case 1:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1550:7: case_expression ( COMMA case_expression )*
                            {
                                // The follow set pushed here is used for error recovery inside
                                // case_expression. The state._fsp decrement after the call pops it
                                // again, and every PushFollow in these rules is paired with such a
                                // decrement.
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._case_expression_in_choose_case_part9409);
                                _case = case_expression();
                                state._fsp--;
                                if (state.failed) return retval;

                                // Links are merged only when not backtracking, so a speculative
                                // pass adds nothing to retval.links and nothing is counted twice
                                // when the input is parsed again for real.
                                if (state.backtracking == 0)
                                {

                                    // The first expression's links are merged before any comma is
                                    // looked at, so the links keep the source order of the case
                                    // values.
                                    ProcessExpressionLinks(retval.links, _case != null ? _case.links : null);
                                }

                                // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1550:66: ( COMMA case_expression )*
                                try
                                {
                                    // The loop repeats while the next token is COMMA. For CASE 1,
                                    // 2, 3 it runs twice and then leaves at the break when the
                                    // separator token comes up.
                                    while (true)
                                    {
                                        int alt83 = 2;

                                        try
                                        {
                                            int LA83_0 = input.LA(1);

                                            if ((LA83_0 == COMMA))
                                            {
                                                alt83 = 1;
                                            }

                                        }
                                        finally
                                        {
                                            // do nothing
                                        }

                                        // Any token other than COMMA ends the list without
                                        // consuming it, and the separator decision below then
                                        // checks that token.
                                        if (alt83 != 1) break;

                                        // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1550:67: COMMA case_expression
                                        {
                                            this.Match(input, COMMA, PBTypesGrammarV3ExtParser.Follow._COMMA_in_choose_case_part9424);
                                            if (state.failed) return retval;

                                            this.PushFollow(PBTypesGrammarV3ExtParser.Follow._case_expression_in_choose_case_part9428);
                                            // var_case is overwritten on each pass, but its links
                                            // were already merged inside the same pass, so nothing
                                            // is lost.
                                            var_case = case_expression();
                                            state._fsp--;
                                            if (state.failed) return retval;

                                            if (state.backtracking == 0)
                                            {

                                                ProcessExpressionLinks(retval.links, var_case != null ? var_case.links : null);
                                            }
                                        }
                                    }

                                }
                                finally
                                {
                                    // do nothing
                                }
                            }
                            break;
                        case 2:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1550:122: else_key
                            {
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._else_key_in_choose_case_part9444);
                                // The result of else_key is not used, so an else section adds
                                // nothing to retval.links.
                                else_key();
                                state._fsp--;
                                if (state.failed) return retval;

                            }
                            break;

                    }

                    // The header must end with either a SEMI or a delim. A delim is chosen when
                    // the next token type is -1 (end of input) or NEWLINE.
                    int alt85 = 2;
                    try
                    {
                        int LA85_0 = input.LA(1);

                        if ((LA85_0 == SEMI))
                        {
                            alt85 = 1;
                        }
                        else if ((LA85_0 == -1 || LA85_0 == NEWLINE))
                        {
                            alt85 = 2;
                        }
                        else
                        {
                            // Here too, the attempt fails quietly while backtracking and otherwise
                            // throws, tagged with decision 406.
                            if (state.backtracking > 0) { state.failed = true; return retval; }
                            NoViableAltException nvae =
                                new NoViableAltException("", 406, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }
                    switch (alt85)
                    {
                        case 1:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1550:133: SEMI
                            {
                                this.Match(input, SEMI, PBTypesGrammarV3ExtParser.Follow._SEMI_in_choose_case_part9455);
                                if (state.failed) return retval;

                            }
                            break;
                        case 2:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1550:138: delim
                            {
                                // delim is entered only after the lookahead has already confirmed
                                // an end-of-input or NEWLINE token.
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_choose_case_part9459);
                                delim();
                                state._fsp--;
                                if (state.failed) return retval;

                            }
                            break;

                    }

                    // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1550:146: ( statement )*
                    try
                    {
                        // Statements are read until the next token cannot start one. A following
                        // CASE or END, for example, is not in the set below, so the section stops
                        // there and leaves that token for the enclosing rule.
                        while (true)
                        {
                            int alt86 = 2;

                            try
                            {
                                int LA86_0 = input.LA(1);

                                // This start set differs from the case-expression set: it adds
                                // statement keywords such as CALL, CHOOSE, FOR, GOTO, TRY, THROW
                                // and SELECT, and it leaves out tokens such as LPAREN and MINUS.
                                // An empty body is therefore accepted when the separator is
                                // followed straight away by a non-statement token.
                                if ((LA86_0 == 5 || LA86_0 == 8 || (LA86_0 >= BLOB && LA86_0 <= BYTE) || LA86_0 == CALL || (LA86_0 >= CHAR && LA86_0 <= CHARACTER) || (LA86_0 >= CHOOSE && LA86_0 <= COLON) || LA86_0 == COMMIT || (LA86_0 >= CONNECT && LA86_0 <= CONTINUE) || LA86_0 == CREATE || (LA86_0 >= DATETIME && LA86_0 <= DESCRIBE) || (LA86_0 >= DESTROY && LA86_0 <= DISCONNECT) || LA86_0 == 48 || LA86_0 == 50 || (LA86_0 >= DQUOTED_STRING && LA86_0 <= DynamicIdentifier) || LA86_0 == ENUM || (LA86_0 >= EVENT && LA86_0 <= EXIT) || LA86_0 == EXTERNAL || (LA86_0 >= FALSE && LA86_0 <= FETCH) || LA86_0 == FOR || LA86_0 == FUNCTION || (LA86_0 >= GLOBALCALL && LA86_0 <= GOTO) || LA86_0 == HALT || LA86_0 == HashIF || LA86_0 == 94 || LA86_0 == 96 || (LA86_0 >= IN && LA86_0 <= INTEGER) || (LA86_0 >= LOCAL && LA86_0 <= LONGPTR) || LA86_0 == MERGE || LA86_0 == NULL || LA86_0 == 141 || LA86_0 == OPEN || (LA86_0 >= OUT && LA86_0 <= OUTPUT) || LA86_0 == 149 || LA86_0 == 156 || LA86_0 == 158 || (LA86_0 >= PRIVATE && LA86_0 <= PROTECTEDWRITE) || LA86_0 == 168 || LA86_0 == 170 || LA86_0 == 174 || (LA86_0 >= RELEASE && LA86_0 <= ROLLBACK) || (LA86_0 >= SELECT && LA86_0 <= SELECTBLOB) || (LA86_0 >= STATIC && LA86_0 <= STRING) || LA86_0 == SUPER || LA86_0 == THROW || (LA86_0 >= TIME && LA86_0 <= TIMETYPE) || (LA86_0 >= TRIGGER && LA86_0 <= TRY) || (LA86_0 >= UINT && LA86_0 <= UNSIGNEDLONG) || (LA86_0 >= UPDATE && LA86_0 <= UPDATEBLOB) || LA86_0 == WINDOW))
                                {
                                    alt86 = 1;
                                }

                            }
                            finally
                            {
                                // do nothing
                            }

                            // The loop breaks without consuming anything, so the terminating token
                            // stays in the input.
                            if (alt86 != 1) break;

                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1550:147: statement
                            {
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._statement_in_choose_case_part9463);
                                statement();
                                state._fsp--;
                                if (state.failed) return retval;

                            }
                        }

                    }
                    finally
                    {
                        // do nothing
                    }

                    // Trailing delimiters are skipped only on a real parse. It runs after the
                    // statement loop, so the enclosing rule sees the next meaningful token.
                    if (state.backtracking == 0)
                    {

                        skip_statement_delimeters();
                    }

                }

                // LT(-1) is the last token consumed, so Stop marks the end of this section,
                // including any skipped delimiters.
                retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re)
            {
                // The error is reported and recovery consumes tokens, using the follow sets pushed
                // on _fsp. The rule then returns normally with whatever retval holds, so callers
                // do not see the exception.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // This runs on every exit from the try, including the early returns on
                // state.failed, so the rule's entry and exit stay balanced.
                LeaveRule("choose_case_part", 110);
            }

            return retval;
        }

        /// <summary>
        /// Matches the same header as choose_case_part, CASE plus values or else plus a separator,
        /// but it does not read any statements, build links or return a result. Its case_expression
        /// results are discarded.
        /// </summary>
        [GrammarRule("choose_case_part_start")]
        private void choose_case_part_start()
        {
            EnterRule("choose_case_part_start", 111);
            try
            {
                // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1553:2: CASE ( case_expression ( COMMA case_expression )* | else_key ) ( SEMI | delim )
                {
                    this.Match(input, CASE, PBTypesGrammarV3ExtParser.Follow._CASE_in_choose_case_part_start9478);
                    if (state.failed) return;

                    int alt87 = 2;

                    try
                    {
                        int LA87_0 = input.LA(1);

                        if ((LA87_0 == 5 || LA87_0 == 8 || (LA87_0 >= BLOB && LA87_0 <= BYTE) || (LA87_0 >= CHAR && LA87_0 <= CHARACTER) || (LA87_0 >= CLOSE && LA87_0 <= COLON) || LA87_0 == COMMIT || LA87_0 == CREATE || (LA87_0 >= DATETIME && LA87_0 <= DECIMAL) || LA87_0 == DESCRIBE || LA87_0 == 44 || LA87_0 == 50 || (LA87_0 >= DQUOTED_STRING && LA87_0 <= DynamicIdentifier) || LA87_0 == ENUM || LA87_0 == EVENT || LA87_0 == EXTERNAL || LA87_0 == FALSE || LA87_0 == FUNCTION || LA87_0 == GLOBALCALL || LA87_0 == HALT || LA87_0 == 94 || LA87_0 == IN || LA87_0 == 100 || (LA87_0 >= INT && LA87_0 <= INTEGER) || LA87_0 == 105 || LA87_0 == LCURLY || (LA87_0 >= LOCAL && LA87_0 <= LONGPTR) || LA87_0 == LPAREN || (LA87_0 >= MERGE && LA87_0 <= MINUS) || (LA87_0 >= NOT && LA87_0 <= NULL) || LA87_0 == 141 || LA87_0 == OPEN || (LA87_0 >= OUT && LA87_0 <= OUTPUT) || LA87_0 == 149 || LA87_0 == 151 || LA87_0 == 156 || LA87_0 == 163 || LA87_0 == 170 || LA87_0 == 174 || LA87_0 == RELEASE || LA87_0 == ROLLBACK || (LA87_0 >= STATIC && LA87_0 <= STRING) || LA87_0 == SUPER || (LA87_0 >= TIME && LA87_0 <= TIMETYPE) || (LA87_0 >= TRIGGER && LA87_0 <= TRUE) || (LA87_0 >= UINT && LA87_0 <= UNSIGNEDLONG) || LA87_0 == UPDATE || LA87_0 == WINDOW))
                        {
                            alt87 = 1;
                        }
                        else if ((LA87_0 == ELSE))
                        {
                            alt87 = 2;
                        }
                        else
                        {
                            // This mirrors the header decision of choose_case_part, with decision
                            // number 409 in the exception.
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae =
                                new NoViableAltException("", 409, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }
                    switch (alt87)
                    {
                        case 1:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1553:7: case_expression ( COMMA case_expression )*
                            {
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._case_expression_in_choose_case_part_start9491);
                                // The case_expression return value is ignored here, so this
                                // variant gathers no dependency data even when it is not
                                // backtracking.
                                case_expression();
                                state._fsp--;
                                if (state.failed) return;

                                // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1553:23: ( COMMA case_expression )*
                                try
                                {
                                    while (true)
                                    {
                                        int alt88 = 2;

                                        try
                                        {
                                            int LA88_0 = input.LA(1);

                                            if ((LA88_0 == COMMA))
                                            {
                                                alt88 = 1;
                                            }

                                        }
                                        finally
                                        {
                                            // do nothing
                                        }

                                        if (alt88 != 1) break;

                                        // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1553:24: COMMA case_expression
                                        {
                                            this.Match(input, COMMA, PBTypesGrammarV3ExtParser.Follow._COMMA_in_choose_case_part_start9494);
                                            if (state.failed) return;

                                            this.PushFollow(PBTypesGrammarV3ExtParser.Follow._case_expression_in_choose_case_part_start9496);
                                            case_expression();
                                            state._fsp--;
                                            if (state.failed) return;

                                        }
                                    }

                                }
                                finally
                                {
                                    // do nothing
                                }
                            }
                            break;
                        case 2:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1553:79: else_key
                            {
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._else_key_in_choose_case_part_start9506);
                                else_key();
                                state._fsp--;
                                if (state.failed) return;

                            }
                            break;

                    }

                    // This uses the same separator rule as choose_case_part, with SEMI or a delim
                    // at end of input or NEWLINE, and reports its failure as decision 410.
                    int alt89 = 2;
                    try
                    {
                        int LA89_0 = input.LA(1);

                        if ((LA89_0 == SEMI))
                        {
                            alt89 = 1;
                        }
                        else if ((LA89_0 == -1 || LA89_0 == NEWLINE))
                        {
                            alt89 = 2;
                        }
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae =
                                new NoViableAltException("", 410, 0, input);

                            throw nvae;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }
                    switch (alt89)
                    {
                        case 1:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1553:90: SEMI
                            {
                                this.Match(input, SEMI, PBTypesGrammarV3ExtParser.Follow._SEMI_in_choose_case_part_start9517);
                                if (state.failed) return;

                            }
                            break;
                        case 2:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1553:95: delim
                            {
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_choose_case_part_start9521);
                                delim();
                                state._fsp--;
                                if (state.failed) return;

                            }
                            break;

                    }

                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("choose_case_part_start", 111);
            }

            return;
        }

        /// <summary>
        /// Consumes GOTO followed by an identifier_name, without any separator handling. goto_stat
        /// adds the optional SEMI and delim around it.
        /// </summary>
        [GrammarRule("goto_stat_sub")]
        private void goto_stat_sub()
        {
            EnterRule("goto_stat_sub", 112);
            try
            {
                // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1555:2: GOTO identifier_name
                {
                    this.Match(input, GOTO, PBTypesGrammarV3ExtParser.Follow._GOTO_in_goto_stat_sub9534);
                    if (state.failed) return;

                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._identifier_name_in_goto_stat_sub9536);
                    identifier_name();
                    state._fsp--;
                    if (state.failed) return;

                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("goto_stat_sub", 112);
            }

            return;
        }

        /// <summary>
        /// Parses a jump statement followed by an optional SEMI and then an optional delim. The
        /// delim branch is guarded by lookahead, so a missing terminator is not an error.
        /// </summary>
        [GrammarRule("goto_stat")]
        private void goto_stat()
        {
            EnterRule("goto_stat", 113);
            try
            {
                // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1556:1: goto_stat_sub ( SEMI )? ( ( EOF | NEWLINE ) => delim )?
                {
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._goto_stat_sub_in_goto_stat9552);
                    goto_stat_sub();
                    state._fsp--;
                    if (state.failed) return;

                    int alt90 = 2;
                    try
                    {
                        int LA90_0 = input.LA(1);

                        // Only a SEMI as the very next token is consumed. Anything else leaves
                        // alt90 at 2, the switch has no case for it, and nothing is consumed.
                        if ((LA90_0 == SEMI))
                        {
                            alt90 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }
                    switch (alt90)
                    {
                        case 1:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1556:15: SEMI
                            {
                                this.Match(input, SEMI, PBTypesGrammarV3ExtParser.Follow._SEMI_in_goto_stat9554);
                                if (state.failed) return;

                            }
                            break;

                    }

                    int alt91 = 2;
                    try
                    {
                        int LA91_0 = input.LA(1);

                        // The delim branch is taken when the next token is NEWLINE, or when it is
                        // -1 and the token after it is in the listed set. When LA(1) and LA(2) are
                        // both -1, it is taken only if LA(3) is also -1.
                        if ((LA91_0 == -1))
                        {
                            int LA91_1 = input.LA(2);

                            if ((LA91_1 == 5 || LA91_1 == 8 || (LA91_1 >= BLOB && LA91_1 <= BYTE) || (LA91_1 >= CALL && LA91_1 <= CHARACTER) || (LA91_1 >= CHOOSE && LA91_1 <= COLON) || LA91_1 == COMMIT || (LA91_1 >= CONNECT && LA91_1 <= CONTINUE) || LA91_1 == CREATE || (LA91_1 >= DATETIME && LA91_1 <= DESCRIBE) || (LA91_1 >= DESTROY && LA91_1 <= DISCONNECT) || LA91_1 == 48 || LA91_1 == 50 || (LA91_1 >= DQUOTED_STRING && LA91_1 <= DynamicIdentifier) || (LA91_1 >= ELSE && LA91_1 <= ENUM) || (LA91_1 >= EVENT && LA91_1 <= EXIT) || LA91_1 == EXTERNAL || (LA91_1 >= FALSE && LA91_1 <= FINALLY) || (LA91_1 >= FOR && LA91_1 <= FORWARD) || LA91_1 == FUNCTION || (LA91_1 >= GLOBAL && LA91_1 <= GOTO) || (LA91_1 >= HALT && LA91_1 <= HashIF) || LA91_1 == 94 || LA91_1 == 96 || (LA91_1 >= IN && LA91_1 <= INTEGER) || (LA91_1 >= LOCAL && LA91_1 <= LOOP) || LA91_1 == MERGE || LA91_1 == 137 || LA91_1 == NULL || LA91_1 == 141 || (LA91_1 >= ON && LA91_1 <= OPEN) || (LA91_1 >= OUT && LA91_1 <= OUTPUT) || LA91_1 == 149 || LA91_1 == 156 || LA91_1 == 158 || (LA91_1 >= PRIVATE && LA91_1 <= PROTECTEDWRITE) || LA91_1 == 168 || LA91_1 == 170 || LA91_1 == 174 || (LA91_1 >= RELEASE && LA91_1 <= ROLLBACK) || (LA91_1 >= SELECT && LA91_1 <= SELECTBLOB) || LA91_1 == SHARED || (LA91_1 >= STATIC && LA91_1 <= SUPER) || LA91_1 == THROW || (LA91_1 >= TIME && LA91_1 <= TIMETYPE) || (LA91_1 >= TRIGGER && LA91_1 <= TYPE) || (LA91_1 >= UINT && LA91_1 <= UNSIGNEDLONG) || (LA91_1 >= UPDATE && LA91_1 <= UPDATEBLOB) || LA91_1 == WINDOW))
                            {
                                alt91 = 1;
                            }
                            else if ((LA91_1 == -1))
                            {
                                int LA91_4 = input.LA(3);

                                // A run of -1, -1 followed by any other type leaves alt91 at 2, so
                                // delim is skipped and no error is raised.
                                if ((LA91_4 == -1))
                                {
                                    alt91 = 1;
                                }
                            }
                        }
                        else if ((LA91_0 == NEWLINE))
                        {
                            // With NEWLINE next, delim is always entered. For GOTO lbl ; NEWLINE,
                            // the SEMI is matched first and then this branch consumes the line
                            // break.
                            alt91 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }
                    switch (alt91)
                    {
                        case 1:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1556:21: ( EOF | NEWLINE ) => delim
                            {
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_goto_stat9557);
                                delim();
                                state._fsp--;
                                if (state.failed) return;

                            }
                            break;

                    }

                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("goto_stat", 113);
            }

            return;
        }

        /// <summary>
        /// Parses identifier_name followed by COLON. A bare name with no colon after it makes Match
        /// fail, and the error is handled by the catch below.
        /// </summary>
        [GrammarRule("label_stat")]
        private void label_stat()
        {
            EnterRule("label_stat", 114);
            try
            {
                // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1559:2: identifier_name COLON
                {
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._identifier_name_in_label_stat9574);
                    identifier_name();
                    state._fsp--;
                    if (state.failed) return;

                    this.Match(input, COLON, PBTypesGrammarV3ExtParser.Follow._COLON_in_label_stat9576);
                    if (state.failed) return;

                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("label_stat", 114);
            }

            return;
        }

        /// <summary>
        /// Records on the block-type stack that parsing is inside a try block. It is skipped while
        /// backtracking, so speculative passes leave the stack unchanged.
        /// </summary>
        private void EnterRule_try_catch_block()
        {
            // This guard and the one in LeaveRule_try_catch_block must match. The push and pop
            // pair up only when state.backtracking has the same zero or non-zero value at entry
            // and at exit.
            if (state.backtracking > 0) { return; }

            AddToStack(ParserManagerV2.VEPBMethodsStack.VEPBMethodType.TryCatchBlock);
        }

        /// <summary>
        /// Pops the entry that EnterRule_try_catch_block pushed, under the same backtracking
        /// condition.
        /// </summary>
        private void LeaveRule_try_catch_block()
        {
            if (state.backtracking > 0) { return; }

            RemoveFromStack(ParserManagerV2.VEPBMethodsStack.VEPBMethodType.TryCatchBlock);
        }

        /// <summary>
        /// Parses try_block, any number of catch_block, an optional finally_block, the keywords END
        /// TRY, an optional SEMI and a lookahead-guarded optional delim. While it runs, the
        /// TryCatchBlock entry is on the block-type stack.
        /// </summary>
        [GrammarRule("try_catch_block")]
        private void try_catch_block()
        {
            // The stack push happens before EnterRule and outside the try, while the pop sits in
            // the finally clause after LeaveRule. The two calls therefore nest around the rule's
            // own entry and exit, even on early returns and recovered errors.
            EnterRule_try_catch_block();
            EnterRule("try_catch_block", 115);
            try
            {
                // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1562:2: try_block ( catch_block )* ( finally_block )? END TRY ( SEMI )? ( ( EOF | NEWLINE ) => delim )?
                {
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._try_block_in_try_catch_block9590);
                    try_block();
                    state._fsp--;
                    if (state.failed) return;

                    // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1563:4: ( catch_block )*
                    try
                    {
                        // Each pass that starts with a CATCH token parses one catch_block. Zero
                        // passes are allowed, so a try block with no catch blocks is accepted
                        // here.
                        while (true)
                        {
                            int alt92 = 2;

                            try
                            {
                                int LA92_0 = input.LA(1);

                                if ((LA92_0 == CATCH))
                                {
                                    alt92 = 1;
                                }

                            }
                            finally
                            {
                                // do nothing
                            }

                            if (alt92 != 1) break;

                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1563:5: catch_block
                            {
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._catch_block_in_try_catch_block9599);
                                catch_block();
                                state._fsp--;
                                if (state.failed) return;

                            }
                        }

                    }
                    finally
                    {
                        // do nothing
                    }

                    // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1563:20: ( finally_block )?
                    int alt93 = 2;
                    try
                    {
                        int LA93_0 = input.LA(1);

                        // The finally block is optional and can appear at most once. It is only
                        // looked for after the catch loop, so a FINALLY before a CATCH ends the
                        // catch section early.
                        if ((LA93_0 == FINALLY))
                        {
                            alt93 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }
                    switch (alt93)
                    {
                        case 1:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1563:21: finally_block
                            {
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._finally_block_in_try_catch_block9613);
                                finally_block();
                                state._fsp--;
                                if (state.failed) return;

                            }
                            break;

                    }

                    // END and TRY must follow directly. If either is missing, Match reports the
                    // error, or while backtracking it sets failed, and the rule returns early.
                    this.Match(input, END, PBTypesGrammarV3ExtParser.Follow._END_in_try_catch_block9622);
                    if (state.failed) return;

                    this.Match(input, TRY, PBTypesGrammarV3ExtParser.Follow._TRY_in_try_catch_block9624);
                    if (state.failed) return;

                    int alt94 = 2;
                    try
                    {
                        // An optional SEMI after END TRY is consumed only when it is the very next
                        // token.
                        int LA94_0 = input.LA(1);

                        if ((LA94_0 == SEMI))
                        {
                            alt94 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }
                    switch (alt94)
                    {
                        case 1:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1564:13: SEMI
                            {
                                this.Match(input, SEMI, PBTypesGrammarV3ExtParser.Follow._SEMI_in_try_catch_block9626);
                                if (state.failed) return;

                            }
                            break;

                    }

                    int alt95 = 2;
                    try
                    {
                        int LA95_0 = input.LA(1);

                        // This is the same three-token lookahead as in goto_stat: delim is taken
                        // on NEWLINE, on -1 followed by a listed token, or on three -1 tokens in a
                        // row.
                        if ((LA95_0 == -1))
                        {
                            int LA95_1 = input.LA(2);

                            if ((LA95_1 == 5 || LA95_1 == 8 || (LA95_1 >= BLOB && LA95_1 <= BYTE) || (LA95_1 >= CALL && LA95_1 <= CHARACTER) || (LA95_1 >= CHOOSE && LA95_1 <= COLON) || LA95_1 == COMMIT || (LA95_1 >= CONNECT && LA95_1 <= CONTINUE) || LA95_1 == CREATE || (LA95_1 >= DATETIME && LA95_1 <= DESCRIBE) || (LA95_1 >= DESTROY && LA95_1 <= DISCONNECT) || LA95_1 == 48 || LA95_1 == 50 || (LA95_1 >= DQUOTED_STRING && LA95_1 <= DynamicIdentifier) || (LA95_1 >= ELSE && LA95_1 <= ENUM) || (LA95_1 >= EVENT && LA95_1 <= EXIT) || LA95_1 == EXTERNAL || (LA95_1 >= FALSE && LA95_1 <= FINALLY) || (LA95_1 >= FOR && LA95_1 <= FORWARD) || LA95_1 == FUNCTION || (LA95_1 >= GLOBAL && LA95_1 <= GOTO) || (LA95_1 >= HALT && LA95_1 <= HashIF) || LA95_1 == 94 || LA95_1 == 96 || (LA95_1 >= IN && LA95_1 <= INTEGER) || (LA95_1 >= LOCAL && LA95_1 <= LOOP) || LA95_1 == MERGE || LA95_1 == 137 || LA95_1 == NULL || LA95_1 == 141 || (LA95_1 >= ON && LA95_1 <= OPEN) || (LA95_1 >= OUT && LA95_1 <= OUTPUT) || LA95_1 == 149 || LA95_1 == 156 || LA95_1 == 158 || (LA95_1 >= PRIVATE && LA95_1 <= PROTECTEDWRITE) || LA95_1 == 168 || LA95_1 == 170 || LA95_1 == 174 || (LA95_1 >= RELEASE && LA95_1 <= ROLLBACK) || (LA95_1 >= SELECT && LA95_1 <= SELECTBLOB) || LA95_1 == SHARED || (LA95_1 >= STATIC && LA95_1 <= SUPER) || LA95_1 == THROW || (LA95_1 >= TIME && LA95_1 <= TIMETYPE) || (LA95_1 >= TRIGGER && LA95_1 <= TYPE) || (LA95_1 >= UINT && LA95_1 <= UNSIGNEDLONG) || (LA95_1 >= UPDATE && LA95_1 <= UPDATEBLOB) || LA95_1 == WINDOW))
                            {
                                alt95 = 1;
                            }
                            else if ((LA95_1 == -1))
                            {
                                int LA95_4 = input.LA(3);

                                if ((LA95_4 == -1))
                                {
                                    alt95 = 1;
                                }
                            }
                        }
                        else if ((LA95_0 == NEWLINE))
                        {
                            alt95 = 1;
                        }
                    }
                    finally
                    {
                        // do nothing
                    }
                    switch (alt95)
                    {
                        case 1:
                            // Grammar: ParserV2\Grammars\PBTypesGrammarV3ExtParser.g:1565:9: ( EOF | NEWLINE ) => delim
                            {
                                this.PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_try_catch_block9629);
                                delim();
                                state._fsp--;
                                if (state.failed) return;

                            }
                            break;

                    }

                }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("try_catch_block", 115);
                // The stack entry is popped after LeaveRule. That order mirrors the entry order,
                // so the stack is popped on every path that pushed it.
                LeaveRule_try_catch_block();
            }

            return;
        }

    }

}
