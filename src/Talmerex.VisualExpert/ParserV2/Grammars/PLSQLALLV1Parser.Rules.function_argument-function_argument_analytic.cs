/*
 * Recognizes the parenthesized argument list that follows a PL/SQL function name, in two variants:
 * a plain list whose arguments may carry an 'as' type cast and an at-prefixed at_timezone_quoted
 * qualifier, and an analytic list whose arguments may carry from_first_or_last and
 * respect_or_ignore_nulls modifiers. Both methods follow the same path: match '(', optionally
 * parse a first argument, loop over comma-separated arguments, match ')', then let a prediction
 * DFA decide whether a keep_clause follows. Each argument's expLinks is handed to
 * AddFunctionArgumentToExpressionDetails and the keep clause's links to
 * MergePlSqlExpressionDetails, both targeting one PlSqlExpressionDetails owned by the return
 * object, so the caller receives a single combined set. These actions run only when
 * state.backtracking is 0, and recognition errors are reported and recovered inside each method,
 * so the caller always gets a return object back.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Antlr.Runtime.Debug;

    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    using Talmerex.VisualExpert;
    using System.CodeDom.Compiler;
    using Talmerex.VisualExpert.ParserManagerV2;

    public partial class PLSQLALLV1Parser : BaseParser {

        // $ANTLR start "function_argument"
        // PLSQLALLV1.g:2894:3: protected function_argument returns [PlSqlExpressionDetails expLinks] : '(' ( argument ( 'as' type_spec )? )? ( at_timezone_quoted )? ( ',' argument ( 'as' type_spec )? )* ( at_timezone_quoted )? ')' ( keep_clause )? ;
        [GrammarRule("function_argument")]
        private PLSQLALLV1Parser.function_argument_return function_argument()
        {
            // EnterRule here and LeaveRule in the finally block bracket the whole rule, so every
            // exit path closes what this call opened, including the early returns on state.failed.
            EnterRule("function_argument", 961);
            PLSQLALLV1Parser.function_argument_return retval = new PLSQLALLV1Parser.function_argument_return(this);
            // Start is captured before anything is consumed, so on success it is the '(' token and
            // the return object spans exactly the tokens this rule covered.
            retval.Start = input.LT(1);
            // Each sub-result is kept in its own variable so its expLinks can be read right after
            // the call. argument251 holds the first argument, and argument253 is overwritten by
            // each comma-separated argument in turn.
            PLSQLALLV1Parser.argument_return argument251 = default(PLSQLALLV1Parser.argument_return);

            PLSQLALLV1Parser.argument_return argument253 = default(PLSQLALLV1Parser.argument_return);

            PLSQLALLV1Parser.keep_clause_return keep_clause254 = default(PLSQLALLV1Parser.keep_clause_return);
             // The details object is created before any token is matched. Even when the method
             // returns early on failure or after error recovery, the caller gets a non-null
             // expLinks, possibly only partly filled, rather than null.
             retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try
            {
                // PLSQLALLV1.g:2896:3: ( '(' ( argument ( 'as' type_spec )? )? ( at_timezone_quoted )? ( ',' argument ( 'as' type_spec )? )* ( at_timezone_quoted )? ')' ( keep_clause )? )
                // PLSQLALLV1.g:2897:3: '(' ( argument ( 'as' type_spec )? )? ( at_timezone_quoted )? ( ',' argument ( 'as' type_spec )? )* ( at_timezone_quoted )? ')' ( keep_clause )?
                {
                    // While backtracking, a mismatch here only sets state.failed and the method
                    // returns at once. Outside backtracking it surfaces as a RecognitionException,
                    // which the catch at the end of the method handles.
                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_function_argument59964); if (state.failed) return retval;
                    // PLSQLALLV1.g:2897:7: ( argument ( 'as' type_spec )? )?
                    int alt365 = 2;
                    try
                    {
                        // Decides from the next token whether a first argument is present. Most
                        // tokens that can start an expression select it at once, but an identifier
                        // needs more lookahead, because an at-prefixed qualifier also starts with
                        // one. Any other token, such as ')' in an empty list "()", leaves alt365
                        // at 2, so no argument is parsed and expLinks stays empty.
                        switch (input.LA(1))
                        {
                            case 6:
                            case BINDVAR_QUESTION_MARK:
                            case CHAR_STRING:
                            case CHAR_STRING_PERL:
                            case COLON:
                            case 24:
                            case EXACT_NUM_LIT:
                            case INTRODUCER:
                            case LEFT_PAREN:
                            case 55:
                            case NATIONAL_CHAR_STRING_LIT:
                            case PLSQL_NON_RESERVED_CONNECT_BY_ROOT:
                            case PLSQL_NON_RESERVED_PIVOT:
                            case PLSQL_NON_RESERVED_UNPIVOT:
                            case 79:
                            case 81:
                            case 93:
                            case 104:
                            case 135:
                            case 138:
                            case 144:
                            case SQL92_RESERVED_CURRENT:
                            case 149:
                            case SQL92_RESERVED_DATE:
                            case SQL92_RESERVED_DEFAULT:
                            case SQL92_RESERVED_DELETE:
                            case SQL92_RESERVED_DISTINCT:
                            case SQL92_RESERVED_END:
                            case 159:
                            case 160:
                            case 161:
                            case SQL92_RESERVED_FETCH:
                            case SQL92_RESERVED_NOT:
                            case SQL92_RESERVED_NULL:
                            case SQL92_RESERVED_PRIOR:
                            case SQL92_RESERVED_PROCEDURE:
                            case SQL92_RESERVED_SUBTYPE:
                            case 196:
                            case SQL92_RESERVED_UNIQUE:
                            case UNSIGNED_INTEGER:
                                {
                                    alt365 = 1;
                                }
                                break;
                            // An identifier is ambiguous here. It can begin an argument, or it can
                            // be the "at" of an at_timezone_quoted qualifier that appears with no
                            // argument before it, so the nested tests below look up to four tokens
                            // ahead to tell the two apart.
                            case REGULAR_ID:
                                {
                                    int LA365_19 = input.LA(2);

                                    // If the token after the identifier is an operator, literal,
                                    // comma, ')' or another token listed here, the identifier must
                                    // start an expression, so the argument alternative is chosen.
                                    // Example: in "(a, b)" LA(2) is COMMA, which lies in the
                                    // COLON..COMMA range, so a is parsed as an argument.
                                    if ((LA365_19 == 6 || (LA365_19 >= 8 && LA365_19 <= 9) || LA365_19 == BINDVAR_QUESTION_MARK || (LA365_19 >= CARRET_OPERATOR_PART && LA365_19 <= CHAR_STRING) || LA365_19 == CHAR_STRING_PERL || (LA365_19 >= COLON && LA365_19 <= COMMA) || LA365_19 == 24 || LA365_19 == 27 || (LA365_19 >= EQUALS_OP && LA365_19 <= EXACT_NUM_LIT) || LA365_19 == EXCLAMATION_OPERATOR_PART || (LA365_19 >= GREATER_THAN_OP && LA365_19 <= GREATER_THAN_OR_EQUALS_OP) || LA365_19 == INTRODUCER || (LA365_19 >= LEFT_BRACKET && LA365_19 <= LESS_THAN_OR_EQUALS_OP) || LA365_19 == 55 || LA365_19 == NATIONAL_CHAR_STRING_LIT || LA365_19 == 62 || (LA365_19 >= PERCENT && LA365_19 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT) || (LA365_19 >= PLSQL_NON_RESERVED_PIVOT && LA365_19 <= PLSQL_NON_RESERVED_USING) || LA365_19 == 79 || LA365_19 == 81 || LA365_19 == 93 || LA365_19 == 104 || LA365_19 == RIGHT_PAREN || LA365_19 == 133 || LA365_19 == 135 || (LA365_19 >= SQL92_RESERVED_AND && LA365_19 <= SQL92_RESERVED_AS) || LA365_19 == 142 || LA365_19 == 144 || (LA365_19 >= SQL92_RESERVED_CURRENT && LA365_19 <= SQL92_RESERVED_DATE) || (LA365_19 >= SQL92_RESERVED_DEFAULT && LA365_19 <= SQL92_RESERVED_DELETE) || LA365_19 == SQL92_RESERVED_DISTINCT || (LA365_19 >= SQL92_RESERVED_END && LA365_19 <= SQL92_RESERVED_FETCH) || LA365_19 == SQL92_RESERVED_IN || (LA365_19 >= SQL92_RESERVED_IS && LA365_19 <= SQL92_RESERVED_NULL) || LA365_19 == SQL92_RESERVED_OR || (LA365_19 >= SQL92_RESERVED_OVERLAPS && LA365_19 <= SQL92_RESERVED_PROCEDURE) || LA365_19 == SQL92_RESERVED_SUBTYPE || LA365_19 == 196 || LA365_19 == SQL92_RESERVED_UNIQUE || LA365_19 == UNSIGNED_INTEGER || LA365_19 == VERTICAL_BAR))
                                    {
                                        alt365 = 1;
                                    }
                                    else if ((LA365_19 == REGULAR_ID))
                                    {
                                        // Two identifiers in a row still fit both readings, so a
                                        // third token is tested against a similar set, which here
                                        // also admits 171 and the range from SQL92_RESERVED_TO.
                                        int LA365_20 = input.LA(3);

                                        if ((LA365_20 == 6 || (LA365_20 >= 8 && LA365_20 <= 9) || LA365_20 == BINDVAR_QUESTION_MARK || (LA365_20 >= CARRET_OPERATOR_PART && LA365_20 <= CHAR_STRING) || LA365_20 == CHAR_STRING_PERL || (LA365_20 >= COLON && LA365_20 <= COMMA) || LA365_20 == 24 || LA365_20 == 27 || (LA365_20 >= EQUALS_OP && LA365_20 <= EXACT_NUM_LIT) || LA365_20 == EXCLAMATION_OPERATOR_PART || (LA365_20 >= GREATER_THAN_OP && LA365_20 <= GREATER_THAN_OR_EQUALS_OP) || LA365_20 == INTRODUCER || (LA365_20 >= LEFT_BRACKET && LA365_20 <= LESS_THAN_OR_EQUALS_OP) || LA365_20 == 55 || LA365_20 == NATIONAL_CHAR_STRING_LIT || LA365_20 == 62 || (LA365_20 >= PERCENT && LA365_20 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT) || (LA365_20 >= PLSQL_NON_RESERVED_PIVOT && LA365_20 <= PLSQL_NON_RESERVED_USING) || LA365_20 == 79 || LA365_20 == 81 || LA365_20 == 93 || LA365_20 == 104 || LA365_20 == RIGHT_PAREN || LA365_20 == 133 || LA365_20 == 135 || (LA365_20 >= SQL92_RESERVED_AND && LA365_20 <= SQL92_RESERVED_AS) || LA365_20 == 142 || LA365_20 == 144 || (LA365_20 >= SQL92_RESERVED_CURRENT && LA365_20 <= SQL92_RESERVED_DATE) || (LA365_20 >= SQL92_RESERVED_DEFAULT && LA365_20 <= SQL92_RESERVED_DELETE) || LA365_20 == SQL92_RESERVED_DISTINCT || (LA365_20 >= SQL92_RESERVED_END && LA365_20 <= SQL92_RESERVED_FETCH) || LA365_20 == SQL92_RESERVED_IN || LA365_20 == 171 || (LA365_20 >= SQL92_RESERVED_IS && LA365_20 <= SQL92_RESERVED_OF) || LA365_20 == SQL92_RESERVED_OR || (LA365_20 >= SQL92_RESERVED_OVERLAPS && LA365_20 <= SQL92_RESERVED_PROCEDURE) || LA365_20 == SQL92_RESERVED_SUBTYPE || (LA365_20 >= SQL92_RESERVED_TO && LA365_20 <= SQL92_RESERVED_UNIQUE) || LA365_20 == UNSIGNED_INTEGER || LA365_20 == VERTICAL_BAR))
                                        {
                                            alt365 = 1;
                                        }
                                        else if ((LA365_20 == REGULAR_ID))
                                        {
                                            // With three identifiers in a row, a fourth token from
                                            // this set still means an argument. This set now
                                            // includes REGULAR_ID itself.
                                            int LA365_21 = input.LA(4);

                                            if ((LA365_21 == 6 || (LA365_21 >= 8 && LA365_21 <= 9) || LA365_21 == BINDVAR_QUESTION_MARK || LA365_21 == CARRET_OPERATOR_PART || (LA365_21 >= COLON && LA365_21 <= COMMA) || LA365_21 == 24 || LA365_21 == 27 || (LA365_21 >= EQUALS_OP && LA365_21 <= EXACT_NUM_LIT) || LA365_21 == EXCLAMATION_OPERATOR_PART || (LA365_21 >= GREATER_THAN_OP && LA365_21 <= GREATER_THAN_OR_EQUALS_OP) || LA365_21 == INTRODUCER || (LA365_21 >= LEFT_BRACKET && LA365_21 <= LESS_THAN_OR_EQUALS_OP) || LA365_21 == 55 || LA365_21 == 62 || (LA365_21 >= PERCENT && LA365_21 <= PLSQL_NON_RESERVED_CONNECT_BY_ROOT) || (LA365_21 >= PLSQL_NON_RESERVED_PIVOT && LA365_21 <= PLSQL_NON_RESERVED_USING) || LA365_21 == 79 || LA365_21 == 81 || LA365_21 == 93 || LA365_21 == 104 || LA365_21 == REGULAR_ID || LA365_21 == RIGHT_PAREN || LA365_21 == 133 || LA365_21 == 135 || (LA365_21 >= SQL92_RESERVED_AND && LA365_21 <= SQL92_RESERVED_AS) || LA365_21 == 142 || LA365_21 == 144 || (LA365_21 >= SQL92_RESERVED_CURRENT && LA365_21 <= SQL92_RESERVED_DATE) || (LA365_21 >= SQL92_RESERVED_DEFAULT && LA365_21 <= SQL92_RESERVED_DELETE) || LA365_21 == SQL92_RESERVED_DISTINCT || (LA365_21 >= SQL92_RESERVED_END && LA365_21 <= SQL92_RESERVED_FETCH) || LA365_21 == SQL92_RESERVED_IN || LA365_21 == 171 || (LA365_21 >= SQL92_RESERVED_IS && LA365_21 <= SQL92_RESERVED_OF) || LA365_21 == SQL92_RESERVED_OR || (LA365_21 >= SQL92_RESERVED_OVERLAPS && LA365_21 <= SQL92_RESERVED_PROCEDURE) || LA365_21 == SQL92_RESERVED_SUBTYPE || (LA365_21 >= SQL92_RESERVED_TO && LA365_21 <= SQL92_RESERVED_UNIQUE) || LA365_21 == UNSIGNED_INTEGER || LA365_21 == VERTICAL_BAR))
                                            {
                                                alt365 = 1;
                                            }
                                            else if ((LA365_21 == CHAR_STRING || LA365_21 == CHAR_STRING_PERL || LA365_21 == NATIONAL_CHAR_STRING_LIT))
                                            {
                                                int LA365_22 = input.LA(5);

                                                // Three identifiers followed by a string literal
                                                // match the shape tested for at_timezone_quoted
                                                // below, so the choice now rests on the spelling of
                                                // the first token, compared case-insensitively.
                                                // Example: for the tokens at, x, y, 'z' this test is
                                                // false, alt365 stays 2, no argument is parsed, and
                                                // the qualifier check is reached with "at" still
                                                // next.
                                                if ((!input.LT(1).getText().equalsIgnoreCase("at")))
                                                {
                                                    alt365 = 1;
                                                }
                                            }
                                        }
                                    }
                                }
                                // When none of the nested tests succeeds, the identifier is not
                                // parsed as an argument here. It is left for the qualifier check
                                // or, failing that, for the ')' match, which then reports the
                                // error.
                                break;
                        }

                    }
                    finally
                    {
                    }
                    switch (alt365)
                    {
                        case 1:
                            // PLSQLALLV1.g:2898:5: argument ( 'as' type_spec )?
                            {
                                // PushFollow records which tokens may follow argument, so error
                                // recovery inside it can resynchronise. state._fsp-- pops that
                                // entry as soon as the call returns, and every PushFollow in this
                                // file is paired with such a decrement.
                                PushFollow(Follow._argument_in_function_argument59984);
                                argument251 = argument();
                                state._fsp--;
                                // If argument fails during backtracking, the whole rule is
                                // abandoned immediately, leaving whatever expLinks has gathered so
                                // far.
                                if (state.failed) return retval;
                                // Argument details are recorded only when not backtracking.
                                // Speculative parses are rewound and later repeated for real, so
                                // recording them during a trial would add the same argument a
                                // second time. A null sub-result is passed on as null, not
                                // skipped.
                                if (state.backtracking == 0) AddFunctionArgumentToExpressionDetails(ref retval.expLinks, argument251 != null ? argument251.expLinks : null);
                                // PLSQLALLV1.g:2900:7: ( 'as' type_spec )?
                                int alt363 = 2;
                                try
                                {
                                    int LA363_1 = input.LA(1);

                                    // A cast is tried only when the very next token is the
                                    // reserved AS; after that, as_key and type_spec are both
                                    // required.
                                    if ((LA363_1 == SQL92_RESERVED_AS))
                                    {
                                        alt363 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt363)
                                {
                                    case 1:
                                        // PLSQLALLV1.g:2901:9: 'as' type_spec
                                        {
                                            // Neither the 'as' keyword nor the parsed type is
                                            // recorded in expLinks; only the argument itself was
                                            // recorded above.
                                            PushFollow(Follow._as_key_in_function_argument59994);
                                            as_key();
                                            state._fsp--;
                                            if (state.failed) return retval;
                                            PushFollow(Follow._type_spec_in_function_argument59996);
                                            type_spec();
                                            state._fsp--;
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }


                            }
                            break;

                    }

                    // PLSQLALLV1.g:2907:7: ( at_timezone_quoted )?
                    int alt364 = 2;
                    try
                    {
                        int LA364_1 = input.LA(1);

                        // The first optional qualifier is taken only when all of these hold: the
                        // next three tokens are identifiers, the fourth is a string literal, the
                        // first token is spelled "at", and the syntactic predicate synpred427
                        // succeeds. Any of them failing leaves alt364 at 2 and the qualifier is
                        // skipped.
                        if ((LA364_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("at"))))
                        {
                            int LA364_2 = input.LA(2);

                            if ((LA364_2 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("at"))))
                            {
                                int LA364_3 = input.LA(3);

                                if ((LA364_3 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("at"))))
                                {
                                    int LA364_4 = input.LA(4);

                                    // The fourth token may be any of the three string literal
                                    // kinds: a plain, Perl-style or national character string.
                                    if (((LA364_4 == CHAR_STRING || LA364_4 == CHAR_STRING_PERL || LA364_4 == NATIONAL_CHAR_STRING_LIT) && (input.LT(1).getText().equalsIgnoreCase("at"))))
                                    {
                                        int LA364_5 = input.LA(5);

                                        // EvaluatePredicate runs the synpred427 fragment
                                        // speculatively and rewinds the input, so this test
                                        // consumes nothing. It runs only after the cheaper token
                                        // checks above have already matched.
                                        if ((EvaluatePredicate(synpred427_PLSQLALLV1_fragment) && (EvaluatePredicate(synpred427_PLSQLALLV1_fragment)) && (input.LT(1).getText().equalsIgnoreCase("at"))))
                                        {
                                            alt364 = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                    }
                    switch (alt364)
                    {
                        case 1:
                            // PLSQLALLV1.g:0:0: at_timezone_quoted
                            {
                                // This qualifier may follow the first argument or stand in place
                                // of one, as in the case chosen at the "at" spelling test above.
                                // Nothing it matches is recorded in expLinks.
                                PushFollow(Follow._at_timezone_quoted_in_function_argument60008);
                                at_timezone_quoted();
                                state._fsp--;
                                if (state.failed) return retval;

                            }
                            break;

                    }

                    // PLSQLALLV1.g:2909:7: ( ',' argument ( 'as' type_spec )? )*
                    try
                    {
                        // Each pass consumes one comma, one argument and its optional cast. The
                        // loop ends as soon as the next token is not a comma, which in a
                        // well-formed list is ')' or an at-prefixed qualifier.
                        while (true)
                        {
                            int alt367 = 2;
                            try
                            {
                                int LA367_1 = input.LA(1);

                                if ((LA367_1 == COMMA))
                                {
                                    alt367 = 1;
                                }


                            }
                            finally
                            {
                            }
                            switch (alt367)
                            {
                                case 1:
                                    // PLSQLALLV1.g:2910:9: ',' argument ( 'as' type_spec )?
                                    {
                                        // Once the comma is consumed, an argument is required,
                                        // with no lookahead check before the call.
                                        Match(input, COMMA, Follow._COMMA_in_function_argument60025); if (state.failed) return retval;
                                        PushFollow(Follow._argument_in_function_argument60031);
                                        argument253 = argument();
                                        state._fsp--;
                                        if (state.failed) return retval;
                                        // Later arguments are recorded in the same way as the
                                        // first, one call per pass in source order. Example: "(a,
                                        // b, c)" records a at the first-argument step, then b and
                                        // c on two loop passes.
                                        if (state.backtracking == 0) AddFunctionArgumentToExpressionDetails(ref retval.expLinks, argument253 != null ? argument253.expLinks : null);
                                        // PLSQLALLV1.g:2912:11: ( 'as' type_spec )?
                                        int alt366 = 2;
                                        try
                                        {
                                            int LA366_1 = input.LA(1);

                                            // Each later argument may carry its own cast, tried
                                            // under the same AS test as the first.
                                            if ((LA366_1 == SQL92_RESERVED_AS))
                                            {
                                                alt366 = 1;
                                            }
                                        }
                                        finally
                                        {
                                        }
                                        switch (alt366)
                                        {
                                            case 1:
                                                // PLSQLALLV1.g:2913:13: 'as' type_spec
                                                {
                                                    PushFollow(Follow._as_key_in_function_argument60041);
                                                    as_key();
                                                    state._fsp--;
                                                    if (state.failed) return retval;
                                                    PushFollow(Follow._type_spec_in_function_argument60043);
                                                    type_spec();
                                                    state._fsp--;
                                                    if (state.failed) return retval;

                                                }
                                                break;

                                        }


                                    }
                                    break;

                                default:
                                    // goto leaves both the switch and the endless while loop; a
                                    // plain break would only leave the switch.
                                    goto loop367;
                            }
                        }

                    loop367:
                        ;
                    }
                    finally
                    {
                    }

                    // PLSQLALLV1.g:2919:7: ( at_timezone_quoted )?
                    int alt368 = 2;
                    try
                    {
                        int LA368_1 = input.LA(1);

                        // The trailing qualifier needs only a next token that is an identifier
                        // spelled "at" and a successful synpred429 predicate. The token shape
                        // after it is not tested here; the predicate's speculative parse covers
                        // it.
                        if ((LA368_1 == REGULAR_ID && (EvaluatePredicate(synpred429_PLSQLALLV1_fragment) && (EvaluatePredicate(synpred429_PLSQLALLV1_fragment)) && (input.LT(1).getText().equalsIgnoreCase("at")))))
                        {
                            alt368 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt368)
                    {
                        case 1:
                            // PLSQLALLV1.g:0:0: at_timezone_quoted
                            {
                                PushFollow(Follow._at_timezone_quoted_in_function_argument60055);
                                at_timezone_quoted();
                                state._fsp--;
                                if (state.failed) return retval;

                            }
                            break;

                    }

                    // The closing parenthesis is required. If a qualifier or stray token was not
                    // consumed above, this match fails and the error is reported through the catch
                    // at the end of the method.
                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_function_argument60067); if (state.failed) return retval;
                    // PLSQLALLV1.g:2926:7: ( keep_clause )?
                    int alt369 = 2;
                    try
                    {
                        // The prediction DFA looks at the tokens after ')' to decide whether a
                        // keep_clause follows. A NoViableAltException from it is rethrown
                        // unchanged and, since it is a RecognitionException, ends up in the outer
                        // catch.
                        alt369 = dfa2091.Predict(input);
                    }
                    catch (NoViableAltException nvae)
                    {
                        throw;
                    }
                    finally
                    {
                    }
                    switch (alt369)
                    {
                        case 1:
                            // PLSQLALLV1.g:2927:9: keep_clause
                            {
                                PushFollow(Follow._keep_clause_in_function_argument60082);
                                keep_clause254 = keep_clause();
                                state._fsp--;
                                if (state.failed) return retval;
                                // The keep clause contributes its keepClauseLinks through
                                // MergePlSqlExpressionDetails, not through the argument helper,
                                // and again only outside backtracking.
                                if (state.backtracking == 0) MergePlSqlExpressionDetails(ref retval.expLinks, keep_clause254 != null ? keep_clause254.keepClauseLinks : null);

                            }
                            break;

                    }


                }

                // Stop is set only on the path with no early return and no exception. After a
                // state.failed return or a recovered error it keeps its default.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException e)
            {
                // ReportError and Recover let parsing continue after a malformed list. The method
                // then returns retval with whatever expLinks gathered before the error.
                ReportError(e);
                Recover(input, e);
            }
            finally
            {
                // Runs on every exit, so this rule is always left exactly once for each entry.
                LeaveRule("function_argument", 961);
            }
            // Both the normal path and the early state.failed returns hand back this same retval
            // object.
            return retval;
        }
        // $ANTLR end "function_argument"

        // $ANTLR start "function_argument_analytic"
        // PLSQLALLV1.g:2930:3: protected function_argument_analytic returns [PlSqlExpressionDetails expLinks] : '(' (argument ( from_first_or_last )? ( respect_or_ignore_nulls )? )? ( ',' argument ( from_first_or_last )? ( respect_or_ignore_nulls )? )* ')' ( keep_clause )? ;
        [GrammarRule("function_argument_analytic")]
        private PLSQLALLV1Parser.function_argument_analytic_return function_argument_analytic()
        {
            // Bracketed the same way as function_argument: LeaveRule in the finally closes this
            // entry on every exit path.
            EnterRule("function_argument_analytic", 962);
            PLSQLALLV1Parser.function_argument_analytic_return retval = new PLSQLALLV1Parser.function_argument_analytic_return(this);
            retval.Start = input.LT(1);
            PLSQLALLV1Parser.argument_return argument255 = default(PLSQLALLV1Parser.argument_return);

            PLSQLALLV1Parser.argument_return argument258 = default(PLSQLALLV1Parser.argument_return);

            PLSQLALLV1Parser.keep_clause_return keep_clause262 = default(PLSQLALLV1Parser.keep_clause_return);
             // Created up front for the same reason as in function_argument, so callers always get
             // a non-null expLinks, even after a failure.
             retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try
            {
                // PLSQLALLV1.g:2932:3: ( '(' (argument ( from_first_or_last )? ( respect_or_ignore_nulls )? )? ( ',' argument ( from_first_or_last )? ( respect_or_ignore_nulls )? )* ')' ( keep_clause )? )
                // PLSQLALLV1.g:2933:3: '(' (argument ( from_first_or_last )? ( respect_or_ignore_nulls )? )? ( ',' argument ( from_first_or_last )? ( respect_or_ignore_nulls )? )* ')' ( keep_clause )?
                {
                    // The same failure handling applies as for the '(' in function_argument: early
                    // return while backtracking, RecognitionException otherwise.
                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_function_argument_analytic60118); if (state.failed) return retval;
                    // PLSQLALLV1.g:2934:5: (argument ( from_first_or_last )? ( respect_or_ignore_nulls )? )?
                    int alt372 = 2;
                    try
                    {
                        // One token of lookahead is enough here. This list has no at-prefixed
                        // qualifier that could also start with an identifier, so REGULAR_ID
                        // selects an argument outright. Any token outside this set, such as ')' in
                        // "()", leaves alt372 at 2 and the list has no first argument.
                        switch (input.LA(1))
                        {
                            case 6:
                            case BINDVAR_QUESTION_MARK:
                            case CHAR_STRING:
                            case CHAR_STRING_PERL:
                            case COLON:
                            case 24:
                            case EXACT_NUM_LIT:
                            case INTRODUCER:
                            case LEFT_PAREN:
                            case 55:
                            case NATIONAL_CHAR_STRING_LIT:
                            case PLSQL_NON_RESERVED_CONNECT_BY_ROOT:
                            case PLSQL_NON_RESERVED_PIVOT:
                            case PLSQL_NON_RESERVED_UNPIVOT:
                            case 79:
                            case 81:
                            case 93:
                            case 104:
                            case REGULAR_ID:
                            case 135:
                            case 138:
                            case 144:
                            case SQL92_RESERVED_CURRENT:
                            case 149:
                            case SQL92_RESERVED_DATE:
                            case SQL92_RESERVED_DEFAULT:
                            case SQL92_RESERVED_DELETE:
                            case SQL92_RESERVED_DISTINCT:
                            case SQL92_RESERVED_END:
                            case 159:
                            case 160:
                            case 161:
                            case SQL92_RESERVED_FETCH:
                            case SQL92_RESERVED_NOT:
                            case SQL92_RESERVED_NULL:
                            case SQL92_RESERVED_PRIOR:
                            case SQL92_RESERVED_PROCEDURE:
                            case SQL92_RESERVED_SUBTYPE:
                            case 196:
                            case SQL92_RESERVED_UNIQUE:
                            case UNSIGNED_INTEGER:
                                {
                                    alt372 = 1;
                                }
                                break;
                        }

                    }
                    finally
                    {
                    }
                    switch (alt372)
                    {
                        case 1:
                            // PLSQLALLV1.g:2935:7: argument ( from_first_or_last )? ( respect_or_ignore_nulls )?
                            {
                                PushFollow(Follow._argument_in_function_argument_analytic60137);
                                argument255 = argument();
                                state._fsp--;
                                if (state.failed) return retval;
                                // Only the argument's own expLinks is recorded, and only outside
                                // backtracking. The two optional modifiers that follow add nothing
                                // to expLinks.
                                if (state.backtracking == 0) AddFunctionArgumentToExpressionDetails(ref retval.expLinks, argument255 != null ? argument255.expLinks : null);
                                // PLSQLALLV1.g:2937:9: ( from_first_or_last )?
                                int alt370 = 2;
                                try
                                {
                                    int LA370_1 = input.LA(1);

                                    // from_first_or_last is tried only when the next token is the
                                    // reserved FROM.
                                    if ((LA370_1 == SQL92_RESERVED_FROM))
                                    {
                                        alt370 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt370)
                                {
                                    case 1:
                                        // PLSQLALLV1.g:2938:11: from_first_or_last
                                        {
                                            PushFollow(Follow._from_first_or_last_in_function_argument_analytic60154);
                                            from_first_or_last();
                                            state._fsp--;
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }

                                // PLSQLALLV1.g:2939:13: ( respect_or_ignore_nulls )?
                                int alt369 = 2;
                                try
                                {
                                    int LA369_1 = input.LA(1);

                                    // respect_or_ignore_nulls is recognised by the spelling of an
                                    // identifier, "respect" or "ignore" in any letter case,
                                    // because these words arrive as plain REGULAR_ID tokens. The
                                    // nulls modifier is tested after the FROM check, so the
                                    // modifiers are accepted only in that order. A FROM after the
                                    // nulls modifier is not consumed, and the ')' match then
                                    // fails.
                                    if ((LA369_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("respect") || input.LT(1).getText().equalsIgnoreCase("ignore"))))
                                    {
                                        alt369 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt369)
                                {
                                    case 1:
                                        // PLSQLALLV1.g:2940:15: respect_or_ignore_nulls
                                        {
                                            PushFollow(Follow._respect_or_ignore_nulls_in_function_argument_analytic60157);
                                            respect_or_ignore_nulls();
                                            state._fsp--;
                                            if (state.failed) return retval;

                                        }
                                        break;

                                }


                            }
                            break;

                    }

                    // PLSQLALLV1.g:2948:5: ( ',' argument ( from_first_or_last )? ( respect_or_ignore_nulls )? )*
                    try
                    {
                        // Each pass consumes one comma and one argument, with the same two
                        // optional modifiers in the same order. The loop stops at the first token
                        // that is not a comma.
                        while (true)
                        {
                            int alt375 = 2;
                            try
                            {
                                int LA375_1 = input.LA(1);

                                if ((LA375_1 == COMMA))
                                {
                                    alt375 = 1;
                                }


                            }
                            finally
                            {
                            }
                            switch (alt375)
                            {
                                case 1:
                                    // PLSQLALLV1.g:2949:7: ',' argument ( from_first_or_last )? ( respect_or_ignore_nulls )?
                                    {
                                        // After the comma, an argument is required without any
                                        // lookahead test.
                                        Match(input, COMMA, Follow._COMMA_in_function_argument_analytic60175); if (state.failed) return retval;
                                        PushFollow(Follow._argument_in_function_argument_analytic60181);
                                        argument258 = argument();
                                        state._fsp--;
                                        if (state.failed) return retval;
                                        // Later arguments are recorded one per pass in source
                                        // order, under the same backtracking guard as the first.
                                        if (state.backtracking == 0) AddFunctionArgumentToExpressionDetails(ref retval.expLinks, argument258 != null ? argument258.expLinks : null);
                                        // PLSQLALLV1.g:2951:9: ( from_first_or_last )?
                                        int alt373 = 2;
                                        try
                                        {
                                            int LA373_1 = input.LA(1);

                                            if ((LA373_1 == SQL92_RESERVED_FROM))
                                            {
                                                alt373 = 1;
                                            }
                                        }
                                        finally
                                        {
                                        }
                                        switch (alt373)
                                        {
                                            case 1:
                                                // PLSQLALLV1.g:2952:11: from_first_or_last
                                                {
                                                    PushFollow(Follow._from_first_or_last_in_function_argument_analytic60198);
                                                    from_first_or_last();
                                                    state._fsp--;
                                                    if (state.failed) return retval;

                                                }
                                                break;

                                        }

                                        // PLSQLALLV1.g:2953:13: ( respect_or_ignore_nulls )?
                                        int alt374 = 2;
                                        try
                                        {
                                            int LA374_1 = input.LA(1);

                                            // The same case-insensitive spelling test applies to
                                            // every later argument's nulls modifier.
                                            if ((LA374_1 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("respect") || input.LT(1).getText().equalsIgnoreCase("ignore"))))
                                            {
                                                alt374 = 1;
                                            }
                                        }
                                        finally
                                        {
                                        }
                                        switch (alt374)
                                        {
                                            case 1:
                                                // PLSQLALLV1.g:2954:15: respect_or_ignore_nulls
                                                {
                                                    PushFollow(Follow._respect_or_ignore_nulls_in_function_argument_analytic60201);
                                                    respect_or_ignore_nulls();
                                                    state._fsp--;
                                                    if (state.failed) return retval;

                                                }
                                                break;

                                        }


                                    }
                                    break;

                                default:
                                    // goto exits the while loop; break here would only end the
                                    // switch.
                                    goto loop375;
                            }
                        }

                    loop375:
                        ;
                    }
                    finally
                    {
                    }

                    // Required closing parenthesis. A modifier in an unexpected position, or any
                    // other leftover token, makes this match fail.
                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_function_argument_analytic60216); if (state.failed) return retval;
                    // PLSQLALLV1.g:2961:5: ( keep_clause )?
                    int alt376 = 2;
                    try
                    {
                        // A separate prediction DFA, dfa2098, decides whether a keep_clause
                        // follows this list. Any NoViableAltException is rethrown to the outer
                        // catch, just as in function_argument.
                        alt376 = dfa2098.Predict(input);
                    }
                    catch (NoViableAltException nvae)
                    {
                        throw;
                    }
                    finally
                    {
                    }
                    switch (alt376)
                    {
                        case 1:
                            // PLSQLALLV1.g:2962:7: keep_clause
                            {
                                PushFollow(Follow._keep_clause_in_function_argument_analytic60232);
                                keep_clause262 = keep_clause();
                                state._fsp--;
                                if (state.failed) return retval;
                                // KEEP clause details are merged into the same expLinks as the
                                // arguments, so the caller sees both together.
                                if (state.backtracking == 0) MergePlSqlExpressionDetails(ref retval.expLinks, keep_clause262 != null ? keep_clause262.keepClauseLinks : null);

                            }
                            break;

                    }


                }

                // Reached only when the list and any keep clause parsed fully with no early
                // return.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException e)
            {
                // The error is reported and the input recovered, so the caller continues with the
                // partial expLinks gathered before the failure.
                ReportError(e);
                Recover(input, e);
            }
            finally
            {
                // Pairs with the EnterRule at the top on every path out of the method.
                LeaveRule("function_argument_analytic", 962);
            }
            return retval;
        }
        // $ANTLR end "function_argument_analytic"
    }
}
