/*
 * Recognizes four small pieces of the token stream for a partial ANTLR 3 parser: the head of a
 * sub, function or event call, an assignment operator, a declaration data type with optional
 * CHILDREF and brace suffixes, and a declaration name. Each method brackets its work with
 * EnterRule and LeaveRule and chooses between alternatives by peeking with input.LA. It consumes
 * tokens through Match, Consume or calls to sibling rules, pushing a follow set before each call
 * and popping it after. While state.backtracking is above zero, a mismatch sets state.failed and
 * returns instead of throwing, and each method checks state.failed right after every step. Outside
 * backtracking, a mismatch throws a RecognitionException that the same method reports and recovers
 * from.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PBTypesGrammarV3ExtParser : BaseParser
    {
        /// <summary>
        /// Checks the tokens after a leading name for one of three call-like shapes: the name, DOT
        /// and one of DYNAMIC, EVENT or STATIC; the name followed by LPAREN or LSQUARE; or the
        /// name, DOT, an identifier_name_ex and LPAREN. It returns nothing, so its outcome shows
        /// only through state.failed and how far the input moved, and under backtracking it never
        /// throws.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("statement_sub_function_event_call_predicate")]
        private void statement_sub_function_event_call_predicate()
        {
            // EnterRule and the LeaveRule in the finally block below run as a pair on every exit,
            // including each early return on failure, because every return sits inside the try
            // that owns that finally.
            EnterRule("statement_sub_function_event_call_predicate", FORWARD);
            try
            {
                try
                {
                    // The follow set is pushed so error recovery inside identifier_name knows what
                    // may come next; the decrement of state._fsp right after the call pops it
                    // whether or not the call failed.
                    this.PushFollow(Follow._identifier_name_in_statement_sub_function_event_call_predicate6426);
                    this.identifier_name();
                    --state._fsp;
                    if (state.failed)
                        return ;
                    // Defaults to 2, but every path of the decision below either assigns it or
                    // leaves the method, so the default never drives the switch on its own.
                    int alt279 = 2;
                    try
                    {
                        try
                        {
                            // One token is not enough here: the DOT EVENT form and the DOT name
                            // LPAREN form both start with DOT, so LA(2) settles it. Example: for
                            // x.event, identifier_name takes x, LA(1) is DOT and LA(2) is EVENT,
                            // giving alternative 1.
                            int LA279_0 = input.LA(1);
                            if (LA279_0 == DOT)
                            {
                                int LA279_13 = input.LA(2);
                                if (LA279_13 == DYNAMIC || LA279_13 == EVENT || LA279_13 == STATIC)
                                {
                                    alt279 = 1;
                                }
                                else if (LA279_13 == 5 || LA279_13 == 8 || (LA279_13 >= BLOB && LA279_13 <= BYTE) || LA279_13 == CASE || (LA279_13 >= CHAR && LA279_13 <= CHARACTER) || LA279_13 == 23 || LA279_13 == 28 || (LA279_13 >= CREATE && LA279_13 <= CURSOR) || (LA279_13 >= DATETIME && LA279_13 <= DECIMAL) || (LA279_13 >= DELETE && LA279_13 <= DESCRIBE) || LA279_13 == 43 || LA279_13 == DOUBLE || LA279_13 == 55 || LA279_13 == 59 || LA279_13 == 64 || LA279_13 == 67 || (LA279_13 >= FORWARD && LA279_13 <= FROM) || LA279_13 == 83 || LA279_13 == 94 || LA279_13 == 98 || (LA279_13 >= INPUT && LA279_13 <= INTEGER) || (LA279_13 >= LOCAL && LA279_13 <= LONGPTR) || LA279_13 == 124 || LA279_13 == 139 || LA279_13 == 144 || (LA279_13 >= OUT && LA279_13 <= OUTPUT) || LA279_13 == 149 || LA279_13 == 158 || LA279_13 == 163 || (LA279_13 >= READONLY && LA279_13 <= RELEASE) || LA279_13 == SELECT || (LA279_13 >= STEP && LA279_13 <= STRING) || (LA279_13 >= TIMETYPE && LA279_13 <= TO) || LA279_13 == TYPE || (LA279_13 >= UINT && LA279_13 <= UNSIGNEDLONG) || LA279_13 == UPDATE || LA279_13 == WINDOW)
                                {
                                    // A token from the long list after the dot selects alternative
                                    // 2, whose DOT path then passes that token to
                                    // identifier_name_ex.
                                    alt279 = 2;
                                }
                                else
                                {
                                    // Under backtracking the failure is signalled through
                                    // state.failed and the method returns quietly; only a parse
                                    // outside backtracking raises NoViableAltException, which the
                                    // catch below reports and recovers from.
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae = new NoViableAltException("", 280, 1, input);

                                    throw nvae;
                                }
                            }
                            else if (LA279_0 >= LPAREN && LA279_0 <= LSQUARE)
                            {
                                // This is a range test, so any token type numbered between LPAREN
                                // and LSQUARE also lands here; the inner switch then accepts only
                                // LPAREN and LSQUARE themselves.
                                alt279 = 2;
                            }
                            else
                            {
                                // Neither DOT nor the LPAREN to LSQUARE range follows the name, so
                                // no call continuation can be recognized.
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae = new NoViableAltException("", 280, 0, input);

                                throw nvae;
                            }
                        }
                        finally
                        {
                        }
                        // Only the branch chosen above consumes tokens; the lookahead itself
                        // consumed nothing.
                        switch (alt279)
                        {
                            case 1 :
                                {
                                    // Alternative 1 consumes DOT and then exactly one of DYNAMIC,
                                    // EVENT or STATIC; nothing further is read, so anything after
                                    // that keyword is left to the caller.
                                    this.Match(input, DOT, Follow._DOT_in_statement_sub_function_event_call_predicate6431);
                                    if (state.failed)
                                        return ;
                                    // A token set is matched by hand: test LA(1) against the set,
                                    // consume it, and clear errorRecovery and failed just as a
                                    // successful Match does.
                                    if (input.LA(1) == DYNAMIC || input.LA(1) == EVENT || input.LA(1) == STATIC)
                                    {
                                        input.Consume();
                                        state.errorRecovery = false;
                                        state.failed = false;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        MismatchedSetException mse = new MismatchedSetException(null, input);
                                        throw mse;
                                    }
                                    
                                }
                                break;
                            case 2 :
                                {
                                    // Alternative 2 looks at LA(1) again to choose between a
                                    // bracket opener and a dotted call.
                                    int alt278 = 2;
                                    try
                                    {
                                        switch (input.LA(1))
                                        {
                                            case LPAREN:
                                                {
                                                    alt278 = 1;
                                                }
                                                break;
                                            case LSQUARE:
                                                {
                                                    alt278 = 1;
                                                }
                                                break;
                                            case DOT:
                                                {
                                                    alt278 = 2;
                                                }
                                                break;
                                            default:
                                                // Only reached when the outer range test admitted a
                                                // token that is neither LPAREN nor LSQUARE, since
                                                // DOT has its own case.
                                                if (state.backtracking > 0) {state.failed = true; return ;}
                                                NoViableAltException nvae = new NoViableAltException("", 279, 0, input);

                                                throw nvae;
                                        }
                                    }
                                    finally
                                    {
                                    }
                                    switch (alt278)
                                    {
                                        case 1 :
                                            {
                                                // Consumes only the single LPAREN or LSQUARE; the
                                                // contents are not examined. Example: for x(1),
                                                // identifier_name takes x, this consumes the opening
                                                // parenthesis and the method returns with 1 still
                                                // next.
                                                if ((input.LA(1) >= LPAREN && input.LA(1) <= LSQUARE))
                                                {
                                                    input.Consume();
                                                    state.errorRecovery = false;
                                                    state.failed = false;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                                    MismatchedSetException mse = new MismatchedSetException(null, input);
                                                    throw mse;
                                                }
                                                
                                            }
                                            break;
                                        case 2 :
                                            {
                                                // The dotted form needs three steps in order: DOT, a
                                                // name through identifier_name_ex, then LPAREN. If
                                                // any step fails the method returns at once, so a
                                                // dotted name with no following parenthesis does not
                                                // satisfy this path.
                                                this.Match(input, DOT, Follow._DOT_in_statement_sub_function_event_call_predicate6458);
                                                if (state.failed)
                                                    return ;
                                                this.PushFollow(Follow._identifier_name_ex_in_statement_sub_function_event_call_predicate6460);
                                                this.identifier_name_ex();
                                                --state._fsp;
                                                if (state.failed)
                                                    return ;
                                                this.Match(input, LPAREN, Follow._LPAREN_in_statement_sub_function_event_call_predicate6462);
                                                if (state.failed)
                                                    return ;
                                                
                                            }
                                            break;

                                    }

                                }
                                break;

                        }
                    }
                    finally
                    {
                    }
                }
                catch (RecognitionException re)
                {
                    // Outside backtracking, ReportError and Recover let parsing go on after a
                    // mismatch; the method then returns normally, so a caller sees no exception,
                    // only the reported error and the input moved on by Recover.
                    ReportError(re);
                    Recover(input, re);
                }
                finally
                {
                    LeaveRule("statement_sub_function_event_call_predicate", FORWARD);
                }

            }
            finally
            {
            }
            return ;
        }

        /// <summary>
        /// Recognizes exactly one assignment operator token: DIVEQUAL, EQUAL, MINUSEQUAL, MULEQUAL
        /// or PLUSEQUAL. On success, Start and Stop of the returned scope both refer to that one
        /// token.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("assignment_ops")]
        private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> assignment_ops()
        {
            EnterRule("assignment_ops", FROM);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
            // Start records the token about to be read; Stop is assigned only after a full match,
            // so on a failed or recovered parse Stop is left unassigned.
            retval.Start = input.LT(1);
            try
            {
                try
                {
                    {
                        // Any other token either sets state.failed under backtracking or throws
                        // MismatchedSetException, which the catch below reports and recovers from.
                        if (input.LA(1) == DIVEQUAL || input.LA(1) == EQUAL || input.LA(1) == MINUSEQUAL || input.LA(1) == MULEQUAL || input.LA(1) == PLUSEQUAL)
                        {
                            input.Consume();
                            state.errorRecovery = false;
                            state.failed = false;
                        }
                        else
                        {
                            if (state.backtracking > 0) {state.failed = true; return retval;}
                            MismatchedSetException mse = new MismatchedSetException(null, input);
                            throw mse;
                        }
                        
                        // LT(-1) is the token just consumed, here the operator itself.
                        retval.Stop = input.LT(-1);
                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                finally
                {
                    LeaveRule("assignment_ops", FROM);
                }

            }
            finally
            {
            }
            // The scope is returned even after recovery, so a returned object alone does not mean
            // an operator was matched.
            return retval;
        }

        /// <summary>
        /// Parses a declared data type in fixed order: a base type, then an optional CHILDREF
        /// followed by data_type_name, then an optional LCURLY NUMBER RCURLY suffix. Example: for
        /// STRING LCURLY NUMBER RCURLY the base goes to data_type_sub, the CHILDREF part is
        /// skipped, and the brace part consumes the last three tokens.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("variableDeclartionDatatype")]
        private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> variableDeclartionDatatype()
        {
            EnterRule("variableDeclartionDatatype", FUNCTION);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
            retval.Start = input.LT(1);
            try
            {
                try
                {
                    {
                        int alt281 = 2;
                        try
                        {
                            // The first token alone chooses how the base is read: tokens in the
                            // first list go to data_type_sub, those in the second list go to
                            // identifier_name, and any other token cannot start a data type here.
                            switch (input.LA(1))
                            {
                                case 8:
                                case BLOB:
                                case 13:
                                case BYTE:
                                case CHAR:
                                case CHARACTER:
                                case DATETIME:
                                case 36:
                                case 37:
                                case DECIMAL:
                                case DOUBLE:
                                case INT:
                                case INTEGER:
                                case LONG:
                                case 118:
                                case LONGPTR:
                                case 174:
                                case STRING:
                                case TIMETYPE:
                                case UINT:
                                case 212:
                                case 213:
                                case UNSIGNEDLONG:
                                case WINDOW:
                                    {
                                        alt281 = 1;
                                    }
                                    break;
                                case 5:
                                case DESCRIBE:
                                case 55:
                                case 94:
                                case 98:
                                case INPUT:
                                case LOCAL:
                                case 124:
                                case 139:
                                case OUT:
                                case OUTPUT:
                                case 149:
                                case 163:
                                case RELEASE:
                                case STEP:
                                    {
                                        alt281 = 2;
                                    }
                                    break;
                                default:
                                    // As elsewhere, no exception is raised under backtracking; the
                                    // caller must inspect state.failed.
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae = new NoViableAltException("", 281, 0, input);

                                    throw nvae;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt281)
                        {
                            case 1 :
                                {
                                    // The follow set pushed here is popped right after the call,
                                    // before the failure check, so the stack stays balanced even
                                    // on failure.
                                    this.PushFollow(Follow._data_type_sub_in_variableDeclartionDatatype6518);
                                    this.data_type_sub();
                                    --state._fsp;
                                    if (state.failed)
                                        return retval;
                                    
                                }
                                break;
                            case 2 :
                                {
                                    this.PushFollow(Follow._identifier_name_in_variableDeclartionDatatype6522);
                                    this.identifier_name();
                                    --state._fsp;
                                    if (state.failed)
                                        return retval;
                                    
                                }
                                break;

                        }

                        // Optional part: only a CHILDREF as the very next token enters it. Once it
                        // is entered, data_type_name must succeed, because there is no fallback.
                        int alt282 = 2;
                        try
                        {
                            int LA282_0 = input.LA(1);
                            if (LA282_0 == CHILDREF)
                            {
                                alt282 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt282)
                        {
                            case 1 :
                                {
                                    this.Match(input, CHILDREF, Follow._CHILDREF_in_variableDeclartionDatatype6527);
                                    if (state.failed)
                                        return retval;
                                    this.PushFollow(Follow._data_type_name_in_variableDeclartionDatatype6529);
                                    this.data_type_name();
                                    --state._fsp;
                                    if (state.failed)
                                        return retval;

                                }
                                break;

                        }

                        // Optional size suffix, chosen by LCURLY alone. After LCURLY the exact
                        // sequence NUMBER then RCURLY is required, so empty braces or a non-number
                        // inside them fail.
                        int alt283 = 2;
                        try
                        {
                            int LA283_0 = input.LA(1);
                            if (LA283_0 == LCURLY)
                            {
                                alt283 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt283)
                        {
                            case 1 :
                                {
                                    {
                                        this.Match(input, LCURLY, Follow._LCURLY_in_variableDeclartionDatatype6535);
                                        if (state.failed)
                                            return retval;
                                        this.Match(input, NUMBER, Follow._NUMBER_in_variableDeclartionDatatype6537);
                                        if (state.failed)
                                            return retval;
                                        this.Match(input, RCURLY, Follow._RCURLY_in_variableDeclartionDatatype6539);
                                        if (state.failed)
                                            return retval;

                                    }
                                }
                                break;

                        }

                        // Stop becomes the last token consumed: RCURLY, the end of data_type_name,
                        // or the end of the base type, depending on which optional parts were
                        // present.
                        retval.Stop = input.LT(-1);
                    }
                }
                catch (RecognitionException re)
                {
                    ReportError(re);
                    Recover(input, re);
                }
                finally
                {
                    // Runs on every exit, pairing with the EnterRule at the top.
                    LeaveRule("variableDeclartionDatatype", FUNCTION);
                }

            }
            finally
            {
            }
            return retval;
        }

        /// <summary>
        /// Reads the same one-token base as variableDeclartionDatatype, with identical case lists
        /// and the same split between data_type_sub and identifier_name, but with no CHILDREF or
        /// brace suffix. For STRING LCURLY NUMBER RCURLY it therefore stops after whatever
        /// data_type_sub consumes and leaves the braces unread.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("variableDeclarationName")]
        private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> variableDeclarationName()
        {
            EnterRule("variableDeclarationName", G);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
            retval.Start = input.LT(1);
            try
            {
                try
                {
                    {
                        int alt284 = 2;
                        try
                        {
                            // Keywords such as DESCRIBE, INPUT, LOCAL, OUT, OUTPUT, RELEASE and
                            // STEP are routed to identifier_name rather than data_type_sub, so
                            // they are parsed as names.
                            switch (input.LA(1))
                            {
                                case 8:
                                case BLOB:
                                case 13:
                                case BYTE:
                                case CHAR:
                                case CHARACTER:
                                case DATETIME:
                                case 36:
                                case 37:
                                case DECIMAL:
                                case DOUBLE:
                                case INT:
                                case INTEGER:
                                case LONG:
                                case 118:
                                case LONGPTR:
                                case 174:
                                case STRING:
                                case TIMETYPE:
                                case UINT:
                                case 212:
                                case 213:
                                case UNSIGNEDLONG:
                                case WINDOW:
                                    {
                                        alt284 = 1;
                                    }
                                    break;
                                case 5:
                                case DESCRIBE:
                                case 55:
                                case 94:
                                case 98:
                                case INPUT:
                                case LOCAL:
                                case 124:
                                case 139:
                                case OUT:
                                case OUTPUT:
                                case 149:
                                case 163:
                                case RELEASE:
                                case STEP:
                                    {
                                        alt284 = 2;
                                    }
                                    break;
                                default:
                                    // Under backtracking a token outside both lists only sets
                                    // state.failed; otherwise NoViableAltException goes to the
                                    // catch below.
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae = new NoViableAltException("", 284, 0, input);

                                    throw nvae;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt284)
                        {
                            case 1 :
                                {
                                    this.PushFollow(Follow._data_type_sub_in_variableDeclarationName6556);
                                    this.data_type_sub();
                                    --state._fsp;
                                    if (state.failed)
                                        return retval;
                                    
                                }
                                break;
                            case 2 :
                                {
                                    this.PushFollow(Follow._identifier_name_in_variableDeclarationName6560);
                                    this.identifier_name();
                                    --state._fsp;
                                    if (state.failed)
                                        return retval;

                                }
                                break;

                        }

                        // Stop is the last token taken by data_type_sub or identifier_name,
                        // whichever ran.
                        retval.Stop = input.LT(-1);
                    }
                }
                catch (RecognitionException re)
                {
                    // After reporting, Recover moves the input on and the method still returns its
                    // scope, with Stop left unassigned.
                    ReportError(re);
                    Recover(input, re);
                }
                finally
                {
                    LeaveRule("variableDeclarationName", G);
                }

            }
            finally
            {
            }
            // As with the other rules, a returned scope does not by itself show success; a caller
            // under backtracking must check state.failed.
            return retval;
        }
    }
}
