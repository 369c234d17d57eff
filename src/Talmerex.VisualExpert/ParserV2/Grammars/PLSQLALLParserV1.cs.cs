/*
 * Recognises part of PL/SQL with a recursive-descent parser on the ANTLR 3 runtime: return
 * statements, routine calls, BEGIN...END bodies with exception handlers, anonymous and trigger
 * blocks, and the choice between kinds of embedded SQL statement. Each method looks at the next
 * tokens to pick an alternative, calls its sub-rules in grammar order, and returns at once when
 * state.failed is set during speculative parsing. Actions that record links, scopes and block
 * items run only when state.backtracking is zero, so speculative attempts leave no trace. The
 * block rules open a link scope before declarations, parse the body, then hash and close the item
 * over the tokens they consumed, while body keeps BlockCounter in step with how many bodies are
 * active.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        // $ANTLR start "return_statement"
        [GrammarRule("return_statement")]
        private void return_statement()
        {
            // Every rule brackets its work with EnterRule and LeaveRule, using the same name and
            // number. LeaveRule sits in the finally block, so it runs on every exit: normal
            // completion, the early returns after a failed sub-rule, and the error-recovery path.
            EnterRule("return_statement", 693);
            // Holds the optional condition's result. It stays null when no condition follows the
            // keyword, and the link call below is reached only when one was parsed.
            PLSQLALLV1Parser.condition_return condition72 = default(PLSQLALLV1Parser.condition_return);
            try
            {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:655:108: ( return_key ( condition )? )
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:655:109: return_key ( condition )?
                {
                    // PushFollow records the follow set for the sub-rule so the runtime can
                    // resynchronise after an error inside it. Every PushFollow must be matched by
                    // a PopFollow to keep that stack balanced.
                    PushFollow(Follow._return_key_in_return_statement34215);
                    return_key();
                    PopFollow();
                    // state.failed is set instead of throwing while backtracking. Returning at
                    // once stops the rule from consuming more tokens on a path that is about to be
                    // abandoned.
                    if (state.failed)
                    {
                        return;
                    }
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:655:120: ( condition )?
                int alt1 = 2;
                try
                {
                    {
                        // Whether an expression follows RETURN is decided from the single next
                        // token, checked against a fixed set of token types that may begin a
                        // condition; no further lookahead is used.
                        int LA1_1_0 = input.LA(1);

                        // When the token is outside this set, alt1 keeps its default of 2, and the
                        // statement ends right after the keyword without touching any links.
                        if (LA1_1_0 == 6 || LA1_1_0 == 12 || LA1_1_0 == 16 || LA1_1_0 == 18 || LA1_1_0 == 20 || LA1_1_0 == 24 || LA1_1_0 == 33 || LA1_1_0 == 45 || LA1_1_0 == 51 || LA1_1_0 == 55 || LA1_1_0 == 59 || LA1_1_0 == 67 || (LA1_1_0 >= PLSQL_NON_RESERVED_PIVOT && LA1_1_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1_1_0 == 79 || LA1_1_0 == 81 || LA1_1_0 == 93 || LA1_1_0 == 104 || LA1_1_0 == 117 || LA1_1_0 == 135 || LA1_1_0 == 138 || LA1_1_0 == 144 || (LA1_1_0 >= SQL92_RESERVED_CURRENT && LA1_1_0 <= SQL92_RESERVED_DATE) || (LA1_1_0 >= SQL92_RESERVED_DEFAULT && LA1_1_0 <= SQL92_RESERVED_DELETE) || LA1_1_0 == SQL92_RESERVED_DISTINCT || (LA1_1_0 >= SQL92_RESERVED_END && LA1_1_0 <= SQL92_RESERVED_FETCH) || (LA1_1_0 >= SQL92_RESERVED_NOT && LA1_1_0 <= SQL92_RESERVED_NULL) || (LA1_1_0 >= SQL92_RESERVED_PRIOR && LA1_1_0 <= SQL92_RESERVED_PROCEDURE) || LA1_1_0 == 191 || LA1_1_0 == 196 || LA1_1_0 == 198 || LA1_1_0 == UNSIGNED_INTEGER)
                        {
                            alt1 = 1;
                        }
                    }
                }
                finally
                {
                }
                    switch (alt1)
                    {
                        case 1:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:655:121: condition
                        {
                            PushFollow(Follow._condition_in_return_statement34222);
                            condition72 = condition();
                            PopFollow();
                            if (state.failed)
                            {
                                return;
                            }
                            // Expression links are registered only on a real parse. During
                            // backtracking the same tokens may be parsed again later, so creating
                            // links here would record them twice. If condition returned null, a
                            // null list is passed on.
                            if (state.backtracking == 0)
                            {
                                CreateLinksForExpression((condition72 != null ? condition72.expLinks : default));
                            }
                        }
                        break;
                    }
                }
            }
            catch (RecognitionException re)
            {
                // A recognition error is reported and the input is resynchronised. The method then
                // returns normally, so the caller keeps parsing as though the statement had been
                // read.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("return_statement", 693);
            }
            return;
        }

        // $ANTLR start "function_call"
        [GrammarRule("function_call")]
        private void function_call()
        {
            EnterRule("function_call", 694);
        	ParserRuleReturnScope<IToken> routine_name73 = default(ParserRuleReturnScope<IToken>);
        	PLSQLALLV1Parser.function_argument_return function_argument74 = default(PLSQLALLV1Parser.function_argument_return);
        	ParserRuleReturnScope<IToken> id_expression75 = default(ParserRuleReturnScope<IToken>);
        	ParserRuleReturnScope<IToken> dblink76 = default(ParserRuleReturnScope<IToken>);
        	PLSQLALLV1Parser.function_argument_return function_argument77 = default(PLSQLALLV1Parser.function_argument_return);
        	VEPlSqlServerLink firstServerLink = default(VEPlSqlServerLink);
        	// The link for the part of the call parsed so far. It starts as the routine name's
        	// link and is passed by reference to SetNextPreviousLink each time a dotted segment is
        	// chained on.
        	VEPlSqlServerLink currentServerLink = default(VEPlSqlServerLink);
        	// The link of the most recent dotted segment. Argument groups after that segment and
        	// the closing SetLastElementToFunctionLink call refer to it.
        	VEPlSqlServerLink tempServerLink = default(VEPlSqlServerLink);
        	// Collects the links created for this call: the routine name's, each dotted segment's
        	// and any database link's. It is handed to the current scope in one step at the end.
        	List<VEPlSqlServerLink> localServerLinks = new List<VEPlSqlServerLink>();
        	// Counts the argument groups after the current dotted segment. It is reset for each
        	// segment and passed along with that segment's link when the segment ends.
        	int nbParameters = 0;
            try
            {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:658:2: ( ( call_key )? routine_name ({...}? function_argument )* ( PERIOD id_expression ( AT_SIGN dblink{...}? )? ({...}? function_argument )* )* )
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:659:4: ( call_key )? routine_name ({...}? function_argument )* ( PERIOD id_expression ( AT_SIGN dblink{...}? )? ({...}? function_argument )* )*
                {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:659:4: ( call_key )?
                int alt2 = 2;
                try
                {
                    // Whether the optional call keyword is present is decided by a prediction
                    // table rather than a single token check. A failed prediction is rethrown here
                    // and ends up in the rule's RecognitionException handler.
                    alt2 = dfa1501.Predict(input);
                }
                catch (NoViableAltException)
                {
                    throw;
                }
                switch (alt2)
                {
                    case 1:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:0:0: call_key
                        {
                            PushFollow(Follow._call_key_in_function_call34257);
                            call_key();
                            PopFollow();
                            if (state.failed)
                            {
                                return;
                            }
                        }
                        break;
                }
                    PushFollow(Follow._routine_name_in_function_call34271);
                    routine_name73 = routine_name();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
                    }
                    if (state.backtracking == 0)
                    {
                        // The routine name becomes the first link of the call, and
                        // localServerLinks is passed along with it. The result is the link that
                        // the argument groups directly after the name attach to.
                        currentServerLink = CreateLinksForFunctionCall(routine_name73, localServerLinks);
                    }
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:660:4: ({...}? function_argument )*
                try
                {
                    bool loop3 = true;
                    // loop3 ends at the first token other than LEFT_PAREN. By then every argument
                    // group that directly follows the routine name has been attached to
                    // currentServerLink.
                    while (loop3)
                    {
                        int alt3 = 2;
                        try
                        {
                            int LA3_1_0 = input.LA(1);

                            // Argument groups directly after the routine name are taken whenever
                            // the next token is LEFT_PAREN, with no predicate. Each group is one
                            // call to function_argument, so a(x)(y) passes through this loop
                            // twice.
                            if (LA3_1_0 == LEFT_PAREN)
                            {
                                alt3 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt3)
                        {
                            case 1:
                            // src\Antlr\plsql\ALL\PLSQLALLV1.g:660:6: {...}? function_argument
                            {
                                PushFollow(Follow._function_argument_in_function_call34287);
                                function_argument74 = function_argument();
                                PopFollow();
                                if (state.failed)
                                {
                                    return;
                                }
                                if (state.backtracking == 0)
                                {
                                    // Argument expression links from these groups go to the
                                    // routine-name link. These groups are not counted in
                                    // nbParameters.
                                    SetParameterLinks(currentServerLink, (function_argument74 != null ? function_argument74.expLinks : default));
                                }
                            }
                            break;

                            default:
                                loop3 = false;
                                break;
                        }
                    }
                }
                finally
                {
                }
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:660:34: ( PERIOD id_expression ( AT_SIGN dblink{...}? )? ({...}? function_argument )* )*
                try
                {
                    bool loop7 = true;
                    // loop7 runs once per dotted segment, so a.b.c passes through it twice (once
                    // for b and once for c, if routine_name consumed only a). Each pass works with
                    // the segment link it creates itself.
                    while (loop7)
                    {
                        int alt7 = 2;
                        try
                        {
                            int LA7_1_0 = input.LA(1);

                            // A dotted segment is entered only when a PERIOD follows and a
                            // speculative parse of the segment (synpred267) succeeds. A period
                            // that cannot start a segment therefore ends the loop instead of
                            // raising an error.
                            if ((LA7_1_0 == PERIOD) && (EvaluatePredicate(synpred267_PLSQLALLV1_fragment)))
                            {
                                alt7 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt7)
                        {
                            case 1:
                            // src\Antlr\plsql\ALL\PLSQLALLV1.g:660:35: PERIOD id_expression ( AT_SIGN dblink{...}? )? ({...}? function_argument )*
                            {
                                // Match consumes the period. While backtracking, a mismatch sets
                                // state.failed instead of throwing, and the check below turns that
                                // into an immediate return.
                                Match(input, PERIOD, Follow._PERIOD_in_function_call34306);
                                if (state.failed)
                                {
                                    return;
                                }
                                PushFollow(Follow._id_expression_in_function_call34312);
                                id_expression75 = id_expression();
                                PopFollow();
                                if (state.failed)
                                {
                                    return;
                                }
                                if (state.backtracking == 0)
                                {
                                    // Each segment's link is created relative to the link before
                                    // it, chained to it through SetNextPreviousLink, and added to
                                    // localServerLinks. nbParameters restarts at zero so the count
                                    // covers only this segment; for a.b(x)(y), segment b ends with
                                    // a count of 2.
                                    tempServerLink = CreateLink(id_expression75, currentServerLink);
                                                                                                SetNextPreviousLink(ref currentServerLink, ref tempServerLink);
                                                                                                AddLinkToList(localServerLinks, tempServerLink);
                                                                                                nbParameters = 0;
                                }
                            // src\Antlr\plsql\ALL\PLSQLALLV1.g:664:38: ( AT_SIGN dblink{...}? )?
                            int alt4 = 2;
                            try
                            {
                                int LA4_1_0 = input.LA(1);

                                // A single lookahead token of type 9 selects the database-link
                                // suffix. The same token type is matched as the at-sign just
                                // below.
                                if ((LA4_1_0 == 9))
                                {
                                    alt4 = 1;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt4)
                            {
                                case 1:
                                // src\Antlr\plsql\ALL\PLSQLALLV1.g:664:39: AT_SIGN dblink{...}?
                                {
                                    Match(input, 9, Follow._AT_SIGN_in_function_call34320);
                                    if (state.failed)
                                    {
                                        return;
                                    }
                                    PushFollow(Follow._dblink_in_function_call34326);
                                    dblink76 = dblink();
                                    PopFollow();
                                    if (state.failed)
                                    {
                                        return;
                                    }
                                    if (state.backtracking == 0)
                                    {
                                        // The database link is recorded through localServerLinks.
                                        // By this point the segment it follows has already been
                                        // added to that list.
                                        CreateDBLink(dblink76, localServerLinks);
                                    }
                                }
                                break;
                            
                            }
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:665:6: ({...}? function_argument )*
                            try
                            {
                                bool loop5 = true;
                                while (loop5)
                                {
                                    int alt5 = 2;
                                    try
                                    {
                                        int LA5_1_0 = input.LA(1);

                                        // Unlike the first argument loop, groups after a dotted
                                        // segment also need a speculative parse of synpred268 to
                                        // succeed before they are consumed.
                                        if ((LA5_1_0 == LEFT_PAREN) && (EvaluatePredicate(synpred268_PLSQLALLV1_fragment)))
                                        {
                                            alt5 = 1;
                                        }
                                    }
                                    finally
                                    {
                                    }
                                    switch (alt5)
                                    {
                                        case 1:
                                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:665:8: {...}? function_argument
                                        {
                                            PushFollow(Follow._function_argument_in_function_call34357);
                                            function_argument77 = function_argument();
                                            PopFollow();
                                            if (state.failed)
                                            {
                                                return;
                                            }
                                            if (state.backtracking == 0)
                                            {
                                                // Each group's expression links go to the segment's
                                                // link, and the group is counted. Both happen only
                                                // on a real parse, the same condition under which
                                                // the count was reset.
                                                SetParameterLinks(tempServerLink, (function_argument77 != null ? function_argument77.expLinks : default));
                                                                                 nbParameters++;
                                            }
                                        }
                                        break;

                                        default:
                                            loop5 = false;
                                            break;
                                    }
                                }
                            }
                            finally
                            {
                            }
                            if (state.backtracking == 0)
                            {
                                // Once a segment's argument groups are done, its link is passed
                                // with the number of groups that followed it: zero for a.b, two
                                // for a.b(x)(y).
                                SetLastElementToFunctionLink(tempServerLink, nbParameters);
                            }
                        }
                        break;

                        default:
                            loop7 = false;
                            break;
                    }
                    }
                }
                finally
                {
                }
                if (state.backtracking == 0)
                {
                    // All links for the call are handed to the current scope in a single call,
                    // after the whole dotted chain and any database link have been parsed.
                    AddLinksToCurrentScope(localServerLinks);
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
                LeaveRule("function_call", 694);
            }
            return;
        }
        // $ANTLR end "function_call"
        private void EnterRule_body() { BlockCounter++; }
        /// <summary>
        /// Undoes EnterRule_body. body calls the increment before parsing and this decrement in its
        /// finally block, so BlockCounter equals the number of body rules currently active.
        /// </summary>
        private void LeaveRule_body() { BlockCounter--; }
        // $ANTLR start "body"
        [GrammarRule("body")]
        private void body()
        {
            // The counter is raised before the try block, so the decrement in finally always has a
            // matching increment. This holds whether the body parses, fails while backtracking or
            // goes through error recovery. A nested BEGIN...END among the statements raises it
            // again.
            EnterRule_body();
            EnterRule("body", 695);
            ParserRuleReturnScope<IToken> label_name79 = default(ParserRuleReturnScope<IToken>);
            try
            {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:670:5: ( begin_key seq_of_statements ( exception_clause )? end_key ( label_name )? )
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:670:7: begin_key seq_of_statements ( exception_clause )? end_key ( label_name )?
                {
                    // begin_key is the first thing parsed, so a body always opens with BEGIN.
                    PushFollow(Follow._begin_key_in_body34410);
                    begin_key();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
                    }
                    PushFollow(Follow._seq_of_statements_in_body34421);
                    seq_of_statements();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
                    }
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:670:35: ( exception_clause )?
                int alt8 = 2;
                try
                {
                    // The exception section is optional and is entered only when the next token is
                    // the EXCEPTION keyword.
                    int LA8_1_0 = input.LA(1);

                    if ((LA8_1_0 == SQL92_RESERVED_EXCEPTION))
                    {
                        alt8 = 1;
                    }
                }
                finally
                {
                }
                    switch (alt8)
                    {
                        case 1:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:0:0: exception_clause
                        {
                            PushFollow(Follow._exception_clause_in_body34431);
                            exception_clause();
                            PopFollow();
                            if (state.failed)
                            {
                                return;
                            }
                        }
                        break;
                    
                    }
                    // END is required after the statements and any handlers. The optional label is
                    // considered only after END has been consumed.
                    PushFollow(Follow._end_key_in_body34442);
                    end_key();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
                    }
                    // src\Antlr\plsql\ALL\PLSQLALLV1.g:671:7: ( label_name )?
                    int alt9 = 2;
                    try
                    {
                        // After END, the next token is read as a block label only when the tokens
                        // around it show it belongs to this END. The checks below look up to four
                        // tokens ahead.
                        int LA9_1_0 = input.LA(1);

                        if ((LA9_1_0 == REGULAR_ID))
                        {
                            int LA9_2_0 = input.LA(2);

                            // A regular identifier directly followed by end of input, a
                            // preprocessor end, a semicolon or a slash is always taken as the
                            // label, as in END my_block; .
                            if ((LA9_2_0 == EOF || LA9_2_0 == Preprocessor_END || LA9_2_0 == SEMICOLON || LA9_2_0 == SOLIDUS))
                            {
                                alt9 = 1;
                            }
                            else if ((LA9_2_0 == REGULAR_ID))
                            {
                                // Two identifiers in a row need more context. If anything other
                                // than a third identifier follows them, the label is left
                                // unparsed.
                                int LA9_4_0 = input.LA(3);

                                if ((LA9_4_0 == REGULAR_ID))
                                {
                                    int LA9_6_0 = input.LA(4);

                                    if ((LA9_6_0 == SEMICOLON))
                                    {
                                        int LA9_7_0 = input.LA(5);

                                        // Three identifiers followed by a semicolon make the first
                                        // one a label, unless its text is after or before in any
                                        // letter case. Four identifiers in a row always make the
                                        // first one a label.
                                        if ((!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"after") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"before"))))
                                        {
                                            alt9 = 1;
                                        }
                                    }
                                    else if ((LA9_6_0 == REGULAR_ID))
                                    {
                                        alt9 = 1;
                                    }
                                }
                            }
                        }
                        else if ((LA9_1_0 == DELIMITED_ID || (LA9_1_0 >= PLSQL_NON_RESERVED_PIVOT && LA9_1_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA9_1_0 == PLSQL_RESERVED_LOCK || (LA9_1_0 >= SQL92_RESERVED_CURRENT && LA9_1_0 <= SQL92_RESERVED_CURSOR) || LA9_1_0 == SQL92_RESERVED_DELETE || (LA9_1_0 >= SQL92_RESERVED_EXCEPTION && LA9_1_0 <= SQL92_RESERVED_FETCH) || LA9_1_0 == SQL92_RESERVED_PRIOR || LA9_1_0 == SQL92_RESERVED_TRUE))
                        {
                            // Delimited identifiers and the listed keyword token types are taken
                            // as a label on the first token alone, with no further lookahead.
                            alt9 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt9)
                    {
                        case 1:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:0:0: label_name
                        {
                            PushFollow(Follow._label_name_in_body34458);
                            label_name79 = label_name();
                            PopFollow();
                            if (state.failed)
                            {
                                return;
                            }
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
                // Exit runs in the reverse order of entry: LeaveRule first, then the BlockCounter
                // decrement.
                LeaveRule("body", 695);
                LeaveRule_body();
            }
            return;
        }
        // $ANTLR end "body"
        // $ANTLR start "exception_clause"
        [GrammarRule("exception_clause")]
        private void exception_clause()
        {
            EnterRule("exception_clause", 696);
            try
            {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:677:2: ( exception_key ( exception_handler )+ )
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:677:4: exception_key ( exception_handler )+
                {
                    PushFollow(Follow._exception_key_in_exception_clause34493);
                    exception_key();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
                    }
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:678:2: ( exception_handler )+
                int cnt10 = 0;
                try
                {
                    bool loop10 = true;
                    while (loop10)
                    {
                        int alt10 = 2;
                        try
                        {
                            int LA10_1_0 = input.LA(1);

                            // Each handler must begin with WHEN, and the first other token ends
                            // the list.
                            if ((LA10_1_0 == SQL92_RESERVED_WHEN))
                            {
                                alt10 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt10)
                        {
                            case 1:
                            // src\Antlr\plsql\ALL\PLSQLALLV1.g:0:0: exception_handler
                            {
                                PushFollow(Follow._exception_handler_in_exception_clause34495);
                                exception_handler();
                                PopFollow();
                                if (state.failed)
                                {
                                    return;
                                }
                            }
                            break;

                            default:
                                // At least one handler is required: the loop may stop only after
                                // cnt10 has reached one.
                                if (cnt10 >= 1)
                                {
                                    loop10 = false;
                                    break;
                                }
                                // If no handler is found while backtracking, the rule reports
                                // failure through state.failed so the speculative alternative is
                                // dropped. Otherwise an EarlyExitException for decision 1508 is
                                // thrown and caught by the RecognitionException handler below.
                                if (state.backtracking > 0)
                                {
                                    state.failed = true;
                                    return;
                                }

                                EarlyExitException eee =
                                    new EarlyExitException(1508, input);
                                throw eee;
                        }
                        // cnt10 grows after each pass, so the check above knows whether a handler
                        // has already been read.
                        cnt10++;
                    }
                }
                finally
                {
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
                LeaveRule("exception_clause", 696);
            }
            return;
        }
        // $ANTLR end "exception_clause"
        // $ANTLR start "exception_handler"
        [GrammarRule("exception_handler")]
        private void exception_handler()
        {
            EnterRule("exception_handler", 697);
        	ParserRuleReturnScope<IToken> exception_name80 = default(ParserRuleReturnScope<IToken>);
        	ParserRuleReturnScope<IToken> exception_name81 = default(ParserRuleReturnScope<IToken>);
            try
            {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:684:2: ( when_key exception_name {...}? ( or_key exception_name {...}? )* then_key seq_of_statements )
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:685:3: when_key exception_name {...}? ( or_key exception_name {...}? )* then_key seq_of_statements
                {
                    PushFollow(Follow._when_key_in_exception_handler34516);
                    when_key();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
                    }
                    PushFollow(Follow._exception_name_in_exception_handler34522);
                    exception_name80 = exception_name();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
                    }
                    if (state.backtracking == 0)
                    {
                        // Each exception name after WHEN, and each one after OR below, is passed
                        // to CreateLinksForExceptionName. So WHEN a OR b THEN records links for
                        // both a and b before the handler's statements are parsed.
                        CreateLinksForExceptionName(exception_name80);
                    }
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:685:83: ( or_key exception_name {...}? )*
                try
                {
                    bool loop11 = true;
                    while (loop11)
                    {
                        int alt11 = 2;
                        try
                        {
                            int LA11_1_0 = input.LA(1);

                            // OR continues the name list; as soon as any other token appears, THEN
                            // is expected.
                            if ((LA11_1_0 == SQL92_RESERVED_OR))
                            {
                                alt11 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt11)
                        {
                            case 1:
                            // src\Antlr\plsql\ALL\PLSQLALLV1.g:685:84: or_key exception_name {...}?
                            {
                                PushFollow(Follow._or_key_in_exception_handler34533);
                                or_key();
                                PopFollow();
                                if (state.failed)
                                {
                                    return;
                                }
                                PushFollow(Follow._exception_name_in_exception_handler34539);
                                exception_name81 = exception_name();
                                PopFollow();
                                if (state.failed)
                                {
                                    return;
                                }
                                if (state.backtracking == 0)
                                {
                                    CreateLinksForExceptionName(exception_name81);
                                }
                            }
                            break;

                            default:
                                loop11 = false;
                                break;
                        }
                    }
                }
                finally
                {
                }
                    PushFollow(Follow._then_key_in_exception_handler34551);
                    then_key();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
                    }
                    PushFollow(Follow._seq_of_statements_in_exception_handler34561);
                    seq_of_statements();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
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
                LeaveRule("exception_handler", 697);
            }
            return;
        }
        // $ANTLR end "exception_handler"
        // $ANTLR start "trigger_block"
        [GrammarRule("trigger_block")]
        private void trigger_block()
        {
            EnterRule("trigger_block", 698);
            try
            {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:690:2: ( ( declare_key )? ( declare_spec )* body )
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:691:3: ( declare_key )? ( declare_spec )* body
                {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:691:3: ( declare_key )?
                int alt12 = 2;
                try
                {
                    int LA12_1_0 = input.LA(1);

                    // DECLARE is optional; without it, any declarations start right away.
                    if ((LA12_1_0 == SQL92_RESERVED_DECLARE))
                    {
                        alt12 = 1;
                    }
                }
                finally
                {
                }
                    switch (alt12)
                    {
                        case 1:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:0:0: declare_key
                        {
                            PushFollow(Follow._declare_key_in_trigger_block34584);
                            declare_key();
                            PopFollow();
                            if (state.failed)
                            {
                                return;
                            }
                        }
                        break;
                    
                    }
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:691:17: ( declare_spec )*
                try
                {
                    bool loop13 = true;
                    while (loop13)
                    {
                        int alt13 = 2;
                        try
                        {
                            int LA13_1_0 = input.LA(1);

                            // declare_spec repeats while the next token is one of the types that
                            // can start a declaration. The first token outside the set hands over
                            // to body, which must then open with BEGIN.
                            if ((LA13_1_0 == 12 || LA13_1_0 == 20 || LA13_1_0 == 24 || LA13_1_0 == 45 || (LA13_1_0 >= PLSQL_NON_RESERVED_PIVOT && LA13_1_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA13_1_0 == 81 || LA13_1_0 == 117 || (LA13_1_0 >= SQL92_RESERVED_CREATE && LA13_1_0 <= SQL92_RESERVED_CURSOR) || LA13_1_0 == SQL92_RESERVED_DELETE || (LA13_1_0 >= SQL92_RESERVED_EXCEPTION && LA13_1_0 <= SQL92_RESERVED_FETCH) || (LA13_1_0 >= SQL92_RESERVED_PRIOR && LA13_1_0 <= SQL92_RESERVED_PROCEDURE) || LA13_1_0 == SQL92_RESERVED_SUBTYPE || LA13_1_0 == SQL92_RESERVED_TRUE))
                            {
                                alt13 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt13)
                        {
                            case 1:
                            // src\Antlr\plsql\ALL\PLSQLALLV1.g:0:0: declare_spec
                            {
                                PushFollow(Follow._declare_spec_in_trigger_block34587);
                                declare_spec();
                                PopFollow();
                                if (state.failed)
                                {
                                    return;
                                }
                            }
                            break;

                            default:
                                loop13 = false;
                                break;
                        }
                    }
                }
                finally
                {
                }
                    // The body is always parsed last. This rule adds no link scope, block item or
                    // hash around it, unlike block.
                    PushFollow(Follow._body_in_trigger_block34599);
                    body();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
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
                LeaveRule("trigger_block", 698);
            }
            return;
        }
        // $ANTLR end "trigger_block"
        // $ANTLR start "block"
        [GrammarRule("block")]
        private void block()
        {
            EnterRule("block", 699);
        	bool scopePushed = false;
        	// The block item is created only on a real parse. It stays null while backtracking,
        	// when none of the actions below run.
        	VESqlServerItem bodyItem = null;
        	IToken declareStartKeyUnit = null;
        	IToken beginEndKeyUnit = null;
            if (state.backtracking == 0)
            {
                // The block's first token (DECLARE, the first declaration, or BEGIN) is captured
                // before anything is consumed, so the later hash covers the whole block including
                // its declarations.
                declareStartKeyUnit = input.LT(1);
            }
            try
            {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:706:2: ( ( declare_key )? ( declare_spec )* body )
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:707:2: ( declare_key )? ( declare_spec )* body
                {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:707:2: ( declare_key )?
                int alt14 = 2;
                try
                {
                    int LA14_1_0 = input.LA(1);

                    if ((LA14_1_0 == SQL92_RESERVED_DECLARE))
                    {
                        alt14 = 1;
                    }
                }
                finally
                {
                }
                    switch (alt14)
                    {
                        case 1:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:0:0: declare_key
                        {
                            PushFollow(Follow._declare_key_in_block34627);
                            declare_key();
                            PopFollow();
                            if (state.failed)
                            {
                                return;
                            }
                        }
                        break;
                    
                    }
                    if (state.backtracking == 0)
                    {
                        // The link scope is opened after the optional DECLARE but before any
                        // declaration, so links from both the declarations and the body fall
                        // inside this block's scope. CreateBlockItem reports through scopePushed
                        // whether it pushed a scope. That same flag goes to CloseLabelScope now
                        // and to CloseScope after the body, which keeps pushes and pops matched.
                        OpenLinkScope();
                                    bodyItem = CreateBlockItem(out scopePushed);
                                    CloseLabelScope(scopePushed);
                    }
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:710:2: ( declare_spec )*
                try
                {
                    bool loop15 = true;
                    while (loop15)
                    {
                        int alt15 = 2;
                        try
                        {
                            int LA15_1_0 = input.LA(1);

                            // Same declaration start set as in trigger_block; the first token
                            // outside it ends the declarations.
                            if ((LA15_1_0 == 12 || LA15_1_0 == 20 || LA15_1_0 == 24 || LA15_1_0 == 45 || (LA15_1_0 >= PLSQL_NON_RESERVED_PIVOT && LA15_1_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA15_1_0 == 81 || LA15_1_0 == 117 || (LA15_1_0 >= SQL92_RESERVED_CREATE && LA15_1_0 <= SQL92_RESERVED_CURSOR) || LA15_1_0 == SQL92_RESERVED_DELETE || (LA15_1_0 >= SQL92_RESERVED_EXCEPTION && LA15_1_0 <= SQL92_RESERVED_FETCH) || (LA15_1_0 >= SQL92_RESERVED_PRIOR && LA15_1_0 <= SQL92_RESERVED_PROCEDURE) || LA15_1_0 == SQL92_RESERVED_SUBTYPE || LA15_1_0 == SQL92_RESERVED_TRUE))
                            {
                                alt15 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt15)
                        {
                            case 1:
                            // src\Antlr\plsql\ALL\PLSQLALLV1.g:0:0: declare_spec
                            {
                                PushFollow(Follow._declare_spec_in_block34638);
                                declare_spec();
                                PopFollow();
                                if (state.failed)
                                {
                                    return;
                                }
                            }
                            break;

                            default:
                                loop15 = false;
                                break;
                        }
                    }
                }
                finally
                {
                }
                    // body raises BlockCounter while it runs. The declarations above are therefore
                    // parsed at the outer count, and the block's statements at one higher.
                    PushFollow(Follow._body_in_block34649);
                    body();
                    PopFollow();
                    if (state.failed)
                    {
                        return;
                    }
                    if (state.backtracking == 0)
                    {
                        // LT(-1) is the last token consumed, END or the label after it, so the
                        // item hash spans from the captured first token up to there. The hash is
                        // made before CloseLinkScope receives the item, and CloseScope gets the
                        // flag saved when the item was created.
                        beginEndKeyUnit = input.LT(-1);
                        CreateItemHash(bodyItem, declareStartKeyUnit, beginEndKeyUnit);
                                                CloseLinkScope(bodyItem);
                                                CloseScope(scopePushed);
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
                LeaveRule("block", 699);
            }
            return;
        }
        // $ANTLR end "block"
        // $ANTLR start "unit_statement_block"
        [GrammarRule("unit_statement_block")]
        private void unit_statement_block()
        {
            EnterRule("unit_statement_block", 700);
        	bool scopePushed = false;
        	VESqlServerItem bodyItem = null;
        	IToken declareStartKeyUnit = null;
        	IToken beginEndKeyUnit = null;

            if (state.backtracking == 0)
            {
                // Captured before the choice below, so this is always the DECLARE or BEGIN keyword
                // that starts the unit.
                declareStartKeyUnit = input.LT(1);
            }
            try
            {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:723:2: ( ( declare_key ( declare_spec )* body | body ) )
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:724:7: ( declare_key ( declare_spec )* body | body )
                {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:724:7: ( declare_key ( declare_spec )* body | body )
                int alt18 = 2;
                try
                {
                    int LA18_1_0 = input.LA(1);

                    // The unit must start with DECLARE or BEGIN. Any other token fails the rule
                    // while backtracking; otherwise it raises a NoViableAltException for decision
                    // 1515, which the handler below reports.
                    if ((LA18_1_0 == SQL92_RESERVED_DECLARE))
                    {
                        alt18 = 1;
                    }
                    else if ((LA18_1_0 == SQL92_RESERVED_BEGIN))
                    {
                        alt18 = 2;
                    }
                    else
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }

                        NoViableAltException nvae =
                            new NoViableAltException("", 1515, 0, input);

                        throw nvae;
                    }
                }
                finally
                {
                }
                switch (alt18)
                {
                    case 1:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:725:4: declare_key ( declare_spec )* body
                        {
                            PushFollow(Follow._declare_key_in_unit_statement_block34681);
                            declare_key();
                            PopFollow();
                            if (state.failed)
                            {
                                return;
                            }
                            if (state.backtracking == 0)
                            {
                                // With DECLARE, the link scope and block item are set up after the
                                // keyword is consumed and before the declarations, as in block.
                                OpenLinkScope();
                                                    bodyItem = CreateBlockItem(out scopePushed);
                                                    CloseLabelScope(scopePushed);
                            }
                            // src\Antlr\plsql\ALL\PLSQLALLV1.g:730:7: ( declare_spec )*
                            try
                            {
                                bool loop16 = true;
                                while (loop16)
                                {
                                    int alt16 = 2;
                                    try
                                    {
                                        int LA16_1_0 = input.LA(1);

                                        if ((LA16_1_0 == 12 || LA16_1_0 == 20 || LA16_1_0 == 24 || LA16_1_0 == 45 || (LA16_1_0 >= PLSQL_NON_RESERVED_PIVOT && LA16_1_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA16_1_0 == 81 || LA16_1_0 == 117 || (LA16_1_0 >= SQL92_RESERVED_CREATE && LA16_1_0 <= SQL92_RESERVED_CURSOR) || LA16_1_0 == SQL92_RESERVED_DELETE || (LA16_1_0 >= SQL92_RESERVED_EXCEPTION && LA16_1_0 <= SQL92_RESERVED_FETCH) || (LA16_1_0 >= SQL92_RESERVED_PRIOR && LA16_1_0 <= SQL92_RESERVED_PROCEDURE) || LA16_1_0 == SQL92_RESERVED_SUBTYPE || LA16_1_0 == SQL92_RESERVED_TRUE))
                                        {
                                            alt16 = 1;
                                        }
                                    }
                                    finally
                                    {
                                    }
                                    switch (alt16)
                                    {
                                        case 1:
                                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:0:0: declare_spec
                                        {
                                            PushFollow(Follow._declare_spec_in_unit_statement_block34686);
                                            declare_spec();
                                            PopFollow();
                                            if (state.failed)
                                            {
                                                return;
                                            }
                                        }
                                        break;

                                        default:
                                            loop16 = false;
                                            break;
                                    }
                                }
                            }
                            finally
                            {
                            }
                            PushFollow(Follow._body_in_unit_statement_block34690);
                            body();
                            PopFollow();
                            if (state.failed)
                            {
                                return;
                            }
                            if (state.backtracking == 0)
                            {
                                // Each alternative closes its link scope and pops its scope inside
                                // its own branch, pairing them with the opens made in that same
                                // branch.
                                CloseLinkScope(bodyItem);
                                                                CloseScope(scopePushed);
                            }
                        }
                        break;
                    case 2:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:732:4: body
                        {
                            if (state.backtracking == 0)
                            {
                                // Without DECLARE, the scope and item are set up immediately
                                // before BEGIN, since there are no declarations to cover.
                                OpenLinkScope();
                                                    bodyItem = CreateBlockItem(out scopePushed);
                                                    CloseLabelScope(scopePushed);
                            }
                            PushFollow(Follow._body_in_unit_statement_block34703);
                            body();
                            PopFollow();
                            if (state.failed)
                            {
                                return;
                            }
                            if (state.backtracking == 0)
                            {
                                CloseLinkScope(bodyItem);
                                                                CloseScope(scopePushed);
                            }
                        }
                        break;
                    }
                    if (state.backtracking == 0)
                    {
                        // After either alternative, the hash and the item index are both computed
                        // from the same start and end tokens. For BEGIN x := 1; END; that range
                        // runs from BEGIN to END, because the final semicolon is not consumed by
                        // body. Unlike block, this rule also records the index, and does so after
                        // the link scope has been closed.
                        beginEndKeyUnit = input.LT(-1);
                        CreateItemHash(bodyItem, declareStartKeyUnit, beginEndKeyUnit);
                                                SetItemIndex(bodyItem, declareStartKeyUnit, beginEndKeyUnit);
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
                LeaveRule("unit_statement_block", 700);
            }
            return;
        }
        // $ANTLR end "unit_statement_block"
        // $ANTLR start "sql_statement"
        [GrammarRule("sql_statement")]
        private void sql_statement()
        {
            EnterRule("sql_statement", 701);
            try
            {
                // src\Antlr\plsql\ALL\PLSQLALLV1.g:350:2: ( cursor_manipulation_statements | execute_immediate_statement | transaction_control_statements | data_manipulation_language_statements )
                int alt19 = 4;
                try
                {
                    // The statement kind is chosen from the first token. Most token types settle
                    // it at once, but type 117 also needs the token's text and speculative parses
                    // to decide.
                    switch (input.LA(1))
                    {
                        case 117:
                        {
                            int LA19_1 = input.LA(2);

                            // The alternatives for this token are tried in order, and the first
                            // that holds wins. Open or close with a successful synpred269 parse
                            // selects a cursor statement; execute with synpred270 selects EXECUTE
                            // IMMEDIATE; commit, rollback, savepoint or set with synpred271
                            // selects transaction control. Text comparisons ignore letter case.
                            if ((EvaluatePredicate(synpred269_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred269_PLSQLALLV1_fragment)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"open") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"close"))))
                            {
                                alt19 = 1;
                            }
                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"execute")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"execute")) && (EvaluatePredicate(synpred270_PLSQLALLV1_fragment)))
                            {
                                alt19 = 2;
                            }
                            else if ((EvaluatePredicate(synpred271_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred271_PLSQLALLV1_fragment)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"commit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rollback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"savepoint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"set"))))
                            {
                                alt19 = 3;
                            }
                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"commit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"call") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"explain") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"merge")))
                            {
                                // Reached only when the earlier checks fail. A commit token whose
                                // synpred271 parse fails is routed here to data manipulation,
                                // while one whose parse succeeds never gets this far.
                                alt19 = 4;
                            }
                            else
                            {
                                // When nothing matches this token, the rule fails while
                                // backtracking; otherwise it throws a NoViableAltException for
                                // decision 1516, state 1.
                                if (state.backtracking > 0)
                                {
                                    state.failed = true;
                                    return;
                                }

                                NoViableAltException nvae =
                                    new NoViableAltException("", 1516, 1, input);

                                throw nvae;
                            }
                        }
                        break;
                        case 162:
                        {
                            // Token type 162 always selects the cursor-statement alternative, with
                            // no further checks.
                            alt19 = 1;
                        }
                        break;
                        case 51:
                        case 81:
                        case 124:
                        case 153:
                        case 170:
                        case 189:
                        case 199:
                        case 204:
                        case 214:
                        {
                            // These token types go straight to the data manipulation alternative.
                            alt19 = 4;
                        }
                        break;
                        default:
                        {
                            // Any first token not handled above fails the decision in state 0:
                            // through state.failed while backtracking, or by exception otherwise.
                            if (state.backtracking > 0)
                            {
                                state.failed = true;
                                return;
                            }

                            NoViableAltException nvae =
                                new NoViableAltException("", 1516, 0, input);

                            throw nvae;
                        }
                    }
                }
                finally
                {
                }
                // Each value of alt19 maps to exactly one of the four sub-rules below. Each
                // sub-rule is called with its own follow set and ends this rule early on a
                // speculative failure.
                switch (alt19)
                {
                    case 1:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:350:4: cursor_manipulation_statements
                    {
                        PushFollow(Follow._cursor_manipulation_statements_in_sql_statement34743);
                        cursor_manipulation_statements();
                        PopFollow();
                        if (state.failed)
                        {
                            return;
                        }
                    }
                    break;
                    case 2:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:351:4: execute_immediate_statement
                    {
                        PushFollow(Follow._execute_immediate_statement_in_sql_statement34753);
                        execute_immediate_statement();
                        PopFollow();
                        if (state.failed)
                        {
                            return;
                        }
                    }
                    break;
                    case 3:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:352:4: transaction_control_statements
                    {
                        PushFollow(Follow._transaction_control_statements_in_sql_statement34764);
                        transaction_control_statements();
                        PopFollow();
                        if (state.failed)
                        {
                            return;
                        }
                    }
                    break;
                    case 4:
                        // src\Antlr\plsql\ALL\PLSQLALLV1.g:353:4: data_manipulation_language_statements
                    {
                        PushFollow(Follow._data_manipulation_language_statements_in_sql_statement34775);
                        data_manipulation_language_statements();
                        PopFollow();
                        if (state.failed)
                        {
                            return;
                        }
                    }
                    break;
                }
            }
            catch (RecognitionException re)
            {
                // An error in the chosen sub-rule is reported and recovered here, so sql_statement
                // itself returns normally to its caller.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("sql_statement", 701);
            }
            return;
        }
    }
}
