/*
 * Recognizes an EXEC or EXECUTE statement whose command is a parenthesized string expression, and
 * records what it finds as it parses. execute_command_string_statement matches the keyword and
 * opens an execute item. It then walks the parts joined by PLUS and the arguments after COMMA,
 * collecting a link for each variable in a local list. Next it takes an optional AS LOGIN or AS
 * USER clause and an optional AT clause, whose server name comes from linked_server_name as a
 * token span. At the end it adds the collected links and closes the item scope it opened.
 * execute_data parses each literal or identifier part, and every recording call runs only when the
 * parser is not backtracking.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Enumerable = System.Linq.Enumerable;
    using Array = System.Array;
    using Console = System.Console;
    using Hashtable = System.Collections.Hashtable;

    /// <summary>
    /// ANTLR Grammar TransactSQL, parser part.
    /// </summary>
    public partial class TransactSQLParser : BaseParser
    {
        #region Rules
        // $ANTLR start "execute_command_string_statement"
        // Grammar\\TransactSQL_fragment.g3:340:1: execute_command_string_statement : ( exec_key | execute_key ) LPAREN ( Variable | execute_data ) ( PLUS ( Variable | execute_data ) )* ( COMMA ( Variable outputkey |execute_data ) )* RPAREN ( as_key ( ( 'login' )=> login_key |  user_key ) ASSIGNEQUAL stringLiteral )? ( ( ( ( identifier identifier )=>NonQuotedIdentifier 'AT' )=> at_key linked_server_name )=> ) ( SEMICOLON )? ;
        [Antlr.Runtime.GrammarRule("execute_command_string_statement")]
        private void execute_command_string_statement()
        {
            // Paired with LeaveRule in the finally block below, so every exit from this rule,
            // including the early returns on state.failed, passes the same rule name and index out
            // again.
            EnterRule("execute_command_string_statement", 59);
            // Variable1, Variable2 and Variable3 hold the variable token taken at three positions:
            // the first part inside the parentheses, a part after PLUS, and an argument after
            // COMMA. Each one is handed straight to CreateVariableLink.
            Antlr.Runtime.IToken Variable1 = null;
            Antlr.Runtime.IToken Variable2 = null;
            Antlr.Runtime.IToken Variable3 = null;
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> exec_key1 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> execute_key2 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            // Receives the start and stop tokens of the name after AT. It stays default unless the
            // AT branch runs, and it is read only by CreateServerLink.
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> linked_server_name3 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);


            // Collects the variable links and the server link in the order they appear in the
            // statement, so `EXEC(@a + @b) AT Srv` yields links for @a, then @b, then Srv. The
            // list is local to this call and is handed over once by AddLinksToCollection near the
            // end.
            List<ParserV2.Model.VETSqlServerLink> links = new List<ParserV2.Model.VETSqlServerLink>();
            // Captures the first token, the EXEC or EXECUTE keyword, before anything is consumed.
            // CloseExecuteItemScope receives it at the end, so the item's scope runs from this
            // token to wherever parsing stopped.
            Antlr.Runtime.IToken executeItemOpened = input.LT(1);

            // Any RecognitionException thrown while matching the parts is caught at the bottom of
            // this method. It is reported and recovered from there, and the method returns
            // normally to its caller.
            try
            {
                // Grammar\\TransactSQL_fragment.g3:345:4: ( ( exec_key | execute_key ) LPAREN ( Variable | execute_data ) ( PLUS ( Variable | execute_data ) )* ( COMMA ( Variable outputkey |execute_data ) )* RPAREN ( as_key ( ( 'login' )=> login_key |  user_key ) ASSIGNEQUAL stringLiteral )? ( ( ( ( identifier identifier )=>NonQuotedIdentifier 'AT' )=> at_key linked_server_name )=> ) ( SEMICOLON )? )
                // Grammar\\TransactSQL_fragment.g3:345:5: ( exec_key | execute_key ) LPAREN ( Variable | execute_data ) ( PLUS ( Variable | execute_data ) )* ( COMMA ( Variable outputkey |execute_data ) )* RPAREN ( as_key ( ( 'login' )=> login_key |  user_key ) ASSIGNEQUAL stringLiteral )? ( ( ( ( identifier identifier )=>NonQuotedIdentifier 'AT' )=> at_key linked_server_name )=> ) ( SEMICOLON )?
                {
                    // Grammar\\TransactSQL_fragment.g3:345:5: ( exec_key | execute_key )
                    int alt23 = 2;
                    try
                    {
                        // One token of lookahead decides between the two keyword spellings. Any
                        // other token means this statement cannot start here.
                        int LA23_0 = ((IIntStream)input).LA(1);

                        if ((LA23_0 == EXEC))
                        {
                            alt23 = 1;
                        }
                        else if ((LA23_0 == EXECUTE))
                        {
                            alt23 = 2;
                        }
                        else
                        {
                            // While backtracking, a mismatch only sets state.failed and returns,
                            // so the caller can try another path without an exception. Outside
                            // backtracking the same mismatch throws and reaches the catch block
                            // below.
                            if ((state.backtracking > 0))
                            {
                                state.failed = true;
                                return;
                            }
                            NoViableAltException nvae23 =
                                new NoViableAltException(string.Empty, RAISERROR, 0, input);

                            throw nvae23;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt23)
                    {
                        case 1:
                            // Grammar\\TransactSQL_fragment.g3:345:7: exec_key
                        {
                            PushFollow(Follow._exec_key_in_execute_command_string_statement3907);
                            exec_key1 = exec_key();

                            PopFollow();

                            if (state.failed) return;
                            if ((state.backtracking == 0))
                            {
                                // Both keyword alternatives create the same VE_ExecuteItem type,
                                // so the spelling used does not change what is recorded. The call
                                // is skipped during backtracking so that speculative passes leave
                                // no items behind.
                                CreateExecuteItem(exec_key1, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Execute);
                            }
                        }
                            break;
                        case 2:
                            // Grammar\\TransactSQL_fragment.g3:346:4: execute_key
                        {
                            PushFollow(Follow._execute_key_in_execute_command_string_statement3914);
                            execute_key2 = execute_key();

                            PopFollow();

                            if (state.failed) return;
                            if ((state.backtracking == 0))
                            {
                                CreateExecuteItem(execute_key2, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Execute);
                            }
                        }
                            break;

                    }

                    // After each Match the state.failed check ends the rule early. This happens
                    // only while backtracking; outside backtracking a mismatch is handled inside
                    // Match or surfaces as an exception.
                    Match(input, LPAREN, Follow._LPAREN_in_execute_command_string_statement3919); if (state.failed) return;
                    // Grammar\\TransactSQL_fragment.g3:348:5: ( Variable | execute_data )
                    int alt24 = 2;
                    try
                    {
                        int LA24_0 = ((IIntStream)input).LA(1);

                        // A variable as the first part becomes a link. The wider set on the next
                        // branch also admits tokens such as PLUS and RPAREN, which the optional
                        // execute_data below does not consume.
                        if ((LA24_0 == Variable))
                        {
                            alt24 = 1;
                        }
                        else if ((LA24_0 == 12 || LA24_0 == 35 || LA24_0 == 51 || (LA24_0 >= F_CONNECTIONS && LA24_0 <= F_VERSION) || LA24_0 == 133 || LA24_0 == 148 || LA24_0 == 156 || (LA24_0 >= NULL && LA24_0 <= NonQuotedIdentifier) || LA24_0 == PLUS || LA24_0 == QuotedIdentifier || (LA24_0 >= RPAREN && LA24_0 <= Real) || LA24_0 == UnicodeStringLiteral))
                        {
                            alt24 = 2;
                        }
                        else
                        {
                            if ((state.backtracking > 0))
                            {
                                state.failed = true;
                                return;
                            }
                            NoViableAltException nvae24 =
                                new NoViableAltException(string.Empty, RCURLY, 0, input);

                            throw nvae24;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt24)
                    {
                        case 1:
                            // Grammar\\TransactSQL_fragment.g3:348:7: Variable
                        {
                            Variable1 = (Antlr.Runtime.IToken)Match(input, Variable, Follow._Variable_in_execute_command_string_statement3925); if (state.failed) return;
                            if ((state.backtracking == 0))
                            {
                                // Appends a link for the variable to the local list. Nothing is
                                // written to the shared collection until AddLinksToCollection runs
                                // at the end.
                                CreateVariableLink(links, Variable1);
                            }
                        }
                            break;
                        case 2:
                            // Grammar\\TransactSQL_fragment.g3:349:6: execute_data
                        {
                            // Grammar\\TransactSQL_fragment.g3:349:6: ( execute_data )?
                            int alt20 = 2;
                            try
                            {
                                int LA20_0 = ((IIntStream)input).LA(1);

                                // This set is narrower than the one that chose alternative 2. When
                                // the next token is RPAREN or PLUS, alt20 stays 2 and no part is
                                // consumed, so `EXEC()` and `EXEC(+@x)` both get past this point.
                                if ((LA20_0 == 12 || LA20_0 == 51 || (LA20_0 >= F_CONNECTIONS && LA20_0 <= F_VERSION) || LA20_0 == 133 || LA20_0 == 148 || LA20_0 == 156 || (LA20_0 >= NULL && LA20_0 <= NonQuotedIdentifier) || LA20_0 == QuotedIdentifier || LA20_0 == Real || LA20_0 == UnicodeStringLiteral))
                                {
                                    alt20 = 1;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt20)
                            {
                                case 1:
                                    // Grammar\\TransactSQL_fragment.g3:349:6: execute_data
                                {
                                    PushFollow(Follow._execute_data_in_execute_command_string_statement3930);
                                    execute_data();

                                    PopFollow();

                                    if (state.failed) return;
                                }

                                    break;

                            }


                        }
                            break;

                    }

                    // Grammar\\TransactSQL_fragment.g3:351:5: ( PLUS ( Variable | execute_data ) )*
                    do
                    {
                        // Each pass handles one `+ part`. The loop ends at the first token that is
                        // not PLUS, so `EXEC(@a + @b + @c)` runs three passes of the lookahead and
                        // exits on RPAREN after two matched parts.
                        int alt26 = 2;
                        try
                        {
                            int LA26_0 = ((IIntStream)input).LA(1);

                            if ((LA26_0 == PLUS))
                            {
                                alt26 = 1;
                            }


                        }
                        finally
                        {
                        }
                        switch (alt26)
                        {
                            case 1:
                                // Grammar\\TransactSQL_fragment.g3:351:8: PLUS ( Variable | execute_data )
                            {
                                // The PLUS is consumed before the part is chosen. A PLUS followed
                                // directly by RPAREN therefore still parses, because the
                                // execute_data branch below is optional.
                                Match(input, PLUS, Follow._PLUS_in_execute_command_string_statement3934); if (state.failed) return;
                                // Grammar\\TransactSQL_fragment.g3:352:9: ( Variable | execute_data )
                                int alt25 = 2;
                                try
                                {
                                    int LA25_0 = ((IIntStream)input).LA(1);

                                    if ((LA25_0 == Variable))
                                    {
                                        alt25 = 1;
                                    }
                                    else if ((LA25_0 == 12 || LA25_0 == 35 || LA25_0 == 51 || (LA25_0 >= F_CONNECTIONS && LA25_0 <= F_VERSION) || LA25_0 == 133 || LA25_0 == 148 || LA25_0 == 156 || (LA25_0 >= NULL && LA25_0 <= NonQuotedIdentifier) || LA25_0 == PLUS || LA25_0 == QuotedIdentifier || (LA25_0 >= RPAREN && LA25_0 <= Real) || LA25_0 == UnicodeStringLiteral))
                                    {
                                        alt25 = 2;
                                    }
                                    else
                                    {
                                        if ((state.backtracking > 0))
                                        {
                                            state.failed = true;
                                            return;
                                        }
                                        NoViableAltException nvae25 =
                                            new NoViableAltException(string.Empty, READCOMMITTED, 0, input);

                                        throw nvae25;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt25)
                                {
                                    case 1:
                                        // Grammar\\TransactSQL_fragment.g3:353:16: Variable
                                    {
                                        Variable2 = (Antlr.Runtime.IToken)Match(input, Variable, Follow._Variable_in_execute_command_string_statement3939); if (state.failed) return;
                                        if ((state.backtracking == 0))
                                        {
                                            // Variables found after PLUS are linked in the same
                                            // way as the first part. Their order in the list
                                            // follows their order in the expression.
                                            CreateVariableLink(links, Variable2);
                                        }
                                    }
                                        break;
                                    case 2:
                                        // Grammar\\TransactSQL_fragment.g3:354:16: execute_data
                                    {
                                        // Grammar\\TransactSQL_fragment.g3:354:16: ( execute_data )?
                                        int alt21 = 2;
                                        try
                                        {
                                            int LA21_0 = ((IIntStream)input).LA(1);

                                            if ((LA21_0 == 12 || LA21_0 == 51 || (LA21_0 >= F_CONNECTIONS && LA21_0 <= F_VERSION) || LA21_0 == 133 || LA21_0 == 148 || LA21_0 == 156 || (LA21_0 >= NULL && LA21_0 <= NonQuotedIdentifier) || LA21_0 == QuotedIdentifier || LA21_0 == Real || LA21_0 == UnicodeStringLiteral))
                                            {
                                                alt21 = 1;
                                            }
                                        }
                                        finally
                                        {
                                        }
                                        switch (alt21)
                                        {
                                            case 1:
                                                // Grammar\\TransactSQL_fragment.g3:354:16: execute_data
                                            {
                                                PushFollow(Follow._execute_data_in_execute_command_string_statement3944);
                                                execute_data();

                                                PopFollow();

                                                if (state.failed) return;
                                            }

                                                break;

                                        }


                                    }
                                        break;

                                }


                            }
                                break;

                            default:
                                // Leaves the concatenation loop when the lookahead is not PLUS.
                                // Control moves on to the comma argument list.
                                goto loop26;
                        }
                    } while (true);

                    loop26:
                        ;	// Stops C# compiler whinging that label 'loop26' has no statements

                    // Grammar\\TransactSQL_fragment.g3:358:5: ( COMMA ( Variable outputkey |execute_data ) )*
                    do
                    {
                        // Each pass handles one `, argument`. As with the PLUS loop, a lookahead
                        // other than COMMA ends it.
                        int alt28 = 2;
                        try
                        {
                            int LA28_0 = ((IIntStream)input).LA(1);

                            if ((LA28_0 == COMMA))
                            {
                                alt28 = 1;
                            }


                        }
                        finally
                        {
                        }
                        switch (alt28)
                        {
                            case 1:
                                // Grammar\\TransactSQL_fragment.g3:358:8: COMMA ( Variable outputkey |execute_data )
                            {
                                Match(input, COMMA, Follow._COMMA_in_execute_command_string_statement3959); if (state.failed) return;
                                // Grammar\\TransactSQL_fragment.g3:359:21: ( Variable outputkey |execute_data )
                                int alt27 = 2;
                                try
                                {
                                    int LA27_0 = ((IIntStream)input).LA(1);

                                    // A variable after a comma is taken only when the syntactic
                                    // predicate synpred94 also succeeds. If the token is a
                                    // variable but the predicate fails, it is not in the second
                                    // set either, so this decision reports no viable alternative.
                                    if ((LA27_0 == Variable) && (EvaluatePredicate(synpred94_TransactSQL_fragment)))
                                    {
                                        alt27 = 1;
                                    }
                                    else if ((LA27_0 == 12 || LA27_0 == 51 || (LA27_0 >= F_CONNECTIONS && LA27_0 <= F_VERSION) || LA27_0 == 133 || LA27_0 == 148 || LA27_0 == 156 || (LA27_0 >= NULL && LA27_0 <= NonQuotedIdentifier) || LA27_0 == QuotedIdentifier || LA27_0 == Real || LA27_0 == UnicodeStringLiteral))
                                    {
                                        alt27 = 2;
                                    }
                                    else
                                    {
                                        if ((state.backtracking > 0))
                                        {
                                            state.failed = true;
                                            return;
                                        }
                                        NoViableAltException nvae27 =
                                            new NoViableAltException(string.Empty, READUNCOMMITTED, 0, input);

                                        throw nvae27;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt27)
                                {
                                    case 1:
                                        // Grammar\\TransactSQL_fragment.g3:360:25: Variable outputkey
                                    {
                                        Variable3 = (Antlr.Runtime.IToken)Match(input, Variable, Follow._Variable_in_execute_command_string_statement3969); if (state.failed) return;
                                        if ((state.backtracking == 0))
                                        {
                                            // The variable is linked before any OUTPUT keyword is
                                            // looked at. An output argument and a plain one
                                            // therefore produce the same kind of link.
                                            CreateVariableLink(links, Variable3);
                                        }
                                        // Grammar\\TransactSQL_fragment.g3:360:113: ( outputkey )?
                                        int alt22 = 2;
                                        try
                                        {
                                            int LA22_0 = ((IIntStream)input).LA(1);

                                            // OUTPUT is not a separate token type here. It is
                                            // recognized as a NonQuotedIdentifier whose text
                                            // equals "output", ignoring case, so `@p OUTPUT` and
                                            // `@p output` both match.
                                            if ((LA22_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "output"))))
                                            {
                                                alt22 = 1;
                                            }
                                        }
                                        finally
                                        {
                                        }
                                        switch (alt22)
                                        {
                                            case 1:
                                                // Grammar\\TransactSQL_fragment.g3:360:113: outputkey
                                            {
                                                PushFollow(Follow._output_key_in_execute_command_string_statement3973);
                                                output_key();

                                                PopFollow();

                                                if (state.failed) return;
                                            }

                                                break;

                                        }


                                    }
                                        break;
                                    case 2:
                                        // Grammar\\TransactSQL_fragment.g3:363:21: execute_data
                                    {
                                        // Unlike the PLUS and first-part positions, execute_data
                                        // is required after a comma. Because the set that chose
                                        // this branch matches execute_data's own alternatives, a
                                        // comma followed directly by RPAREN fails at the decision
                                        // above instead.
                                        PushFollow(Follow._execute_data_in_execute_command_string_statement3979);
                                        execute_data();

                                        PopFollow();

                                        if (state.failed) return;
                                    }
                                        break;

                                }


                            }
                                break;

                            default:
                                goto loop28;
                        }
                    } while (true);

                    loop28:
                        ;	// Stops C# compiler whinging that label 'loop28' has no statements

                    // The closing parenthesis ends the command expression. Everything after it is
                    // an optional clause.
                    Match(input, RPAREN, Follow._RPAREN_in_execute_command_string_statement3985); if (state.failed) return;
                    // Grammar\\TransactSQL_fragment.g3:369:5: ( as_key ( ( 'login' )=> login_key |  user_key ) ASSIGNEQUAL stringLiteral )?
                    int alt30 = 2;
                    try
                    {
                        int LA30_0 = ((IIntStream)input).LA(1);

                        // The AS clause is entered only when the next token is AS. Otherwise
                        // execution falls through to the AT check with alt30 left at 2.
                        if ((LA30_0 == AS))
                        {
                            alt30 = 1;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt30)
                    {
                        case 1:
                            // Grammar\\TransactSQL_fragment.g3:369:7: as_key ( ( 'login' )=> login_key |  user_key ) ASSIGNEQUAL stringLiteral
                        {
                            PushFollow(Follow._as_key_in_execute_command_string_statement3988);
                            as_key();

                            PopFollow();

                            if (state.failed) return;
                            // Grammar\\TransactSQL_fragment.g3:370:7: ( ( 'login' )=> login_key |  user_key )
                            int alt29 = 2;
                            try
                            {
                                int LA29_0 = ((IIntStream)input).LA(1);

                                // LOGIN is matched by the text of a NonQuotedIdentifier, ignoring
                                // case, while USER has its own token type. So `AS LOGIN = 'x'`
                                // takes alternative 1 and `AS USER = 'x'` takes alternative 2.
                                if ((LA29_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "login"))))
                                {
                                    alt29 = 1;
                                }
                                else if ((LA29_0 == USER))
                                {
                                    alt29 = 2;
                                }
                                else
                                {
                                    if ((state.backtracking > 0))
                                    {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae29 =
                                        new NoViableAltException(string.Empty, REFERENCES, 0, input);

                                    throw nvae29;
                                }
                            }
                            finally
                            {
                            }
                            switch (alt29)
                            {
                                case 1:
                                    // Grammar\\TransactSQL_fragment.g3:370:7: ( 'login' )=> login_key
                                {
                                    PushFollow(Follow._login_key_in_execute_command_string_statement3991);
                                    login_key();

                                    PopFollow();

                                    if (state.failed) return;
                                }
                                    break;
                                case 2:
                                    // Grammar\\TransactSQL_fragment.g3:370:48: user_key
                                {
                                    PushFollow(Follow._user_key_in_execute_command_string_statement3995);
                                    user_key();

                                    PopFollow();

                                    if (state.failed) return;
                                }
                                    break;

                            }

                            // The equals sign and the string literal are parsed but produce no
                            // item or link. Only the variables and the linked server are recorded
                            // by this rule.
                            Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_execute_command_string_statement3998); if (state.failed) return;
                            PushFollow(Follow._stringLiteral_in_execute_command_string_statement4000);
                            stringLiteral();

                            PopFollow();

                            if (state.failed) return;
                        }
                            break;

                    }

                    // Grammar\\TransactSQL_fragment.g3:375:5: ( ( ( ( identifier identifier )=>NonQuotedIdentifier 'AT' )=> at_key linked_server_name )=> )
                    // Grammar\\TransactSQL_fragment.g3:377:5: 
                    {
                        // Grammar\\TransactSQL_fragment.g3:377:5: ( ( ( ( ( identifier identifier )=>NonQuotedIdentifier 'AT' )=> at_key linked_server_name )=> )
                        // Grammar\\TransactSQL_fragment.g3:378:5: at_key linked_server_name
                        {
                            // The AT clause is detected by looking ahead by hand. The first token
                            // must be a NonQuotedIdentifier whose text is "AT", ignoring case, and
                            // the second must be a NonQuotedIdentifier or QuotedIdentifier, so
                            // both `AT Srv1` and `AT [Srv 1]` qualify.
                            int alt31 = 2;
                            try
                            {
                                int LA31_0 = ((IIntStream)input).LA(1);

                                if ((LA31_0 == NonQuotedIdentifier))
                                {
                                    int LA31_1 = ((IIntStream)input).LA(2);

                                    if ((LA31_1 == NonQuotedIdentifier))
                                    {
                                        int LA31_2 = ((IIntStream)input).LA(3);

                                        // The text test is on the first token, input.LT(1), the
                                        // would-be AT keyword, not the server name. Any other
                                        // identifier pair, such as `GO x`, leaves alt31 at 2 and
                                        // skips the clause.
                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AT")))
                                        {
                                            alt31 = 1;
                                        }
                                    }
                                    else if ((LA31_1 == QuotedIdentifier))
                                    {
                                        int LA31_3 = ((IIntStream)input).LA(3);

                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "AT")))
                                        {
                                            alt31 = 1;
                                        }
                                    }
                                }
                            }
                            finally
                            {
                            }
                            switch (alt31)
                            {
                                case 1:
                                    // Grammar\\TransactSQL_fragment.g3:378:5: 
                                {
                                    // at_key consumes the AT word, and linked_server_name then
                                    // consumes the identifier. It returns the first and last
                                    // tokens it covered.
                                    PushFollow(Follow._at_key_in_execute_command_string_statement4006);
                                    at_key();

                                    PopFollow();

                                    if (state.failed) return;
                                    PushFollow(Follow._linked_server_name_in_execute_command_string_statement4010);
                                    linked_server_name3 = linked_server_name();

                                    PopFollow();

                                    if (state.failed) return;
                                    if ((state.backtracking == 0))
                                    {
                                        // Adds a server link built from the returned span to the
                                        // same local list as the variable links, after them. Like
                                        // the other actions it is skipped while backtracking.
                                        CreateServerLink(links, linked_server_name3);
                                    }
                                }
                                    break;

                            }


                        }


                    }

                    // Grammar\\TransactSQL_fragment.g3:391:5: ( SEMICOLON )?
                    int alt32 = 2;
                    try
                    {
                        int LA32_0 = ((IIntStream)input).LA(1);

                        // A trailing semicolon is consumed only when synpred95 also succeeds. If
                        // it fails, the semicolon is left in the input for whatever parses next.
                        if ((LA32_0 == SEMICOLON))
                        {
                            int LA32_1 = ((IIntStream)input).LA(2);

                            if ((EvaluatePredicate(synpred95_TransactSQL_fragment)))
                            {
                                alt32 = 1;
                            }
                        }
                    }
                    finally
                    {
                    }
                    switch (alt32)
                    {
                        case 1:
                            // Grammar\\TransactSQL_fragment.g3:391:5: SEMICOLON
                        {
                            Match(input, SEMICOLON, Follow._SEMICOLON_in_execute_command_string_statement4019); if (state.failed) return;
                        }
                            break;

                    }



                    // Reached only after every part has matched and the rule has not returned
                    // early. Links are added first, then the item scope opened at the keyword is
                    // closed.
                    if ((state.backtracking == 0))
                    {
                        // Hands over the whole local list at once. For `EXEC(@a) AT Srv` it passes
                        // two links, first @a and then Srv.
                        AddLinksToCollection(links);
                        CloseExecuteItemScope(executeItemOpened);
                    }
                }

            }
            catch (Antlr.Runtime.RecognitionException re)
            {
                // ReportError records the problem, and Recover then skips input using the follow
                // sets pushed by PushFollow. The rule returns normally instead of propagating the
                // exception.
                ReportError(re);
                this.Recover(input, re);
                if ((state.backtracking == 0) && (exec_key1 != null || execute_key2 != null))
                {
                    CloseExecuteItemScope(executeItemOpened);
                }
            }
            finally
            {
                LeaveRule("execute_command_string_statement", 59);
            }
            // The rule returns nothing. Its results are the item and links recorded through the
            // calls above.
            return;
        }
        // $ANTLR end "execute_command_string_statement"
        // $ANTLR start "execute_data"
        // Grammar\\TransactSQL_fragment.g3:430:1: execute_data : ( constant | identifier );
        [Antlr.Runtime.GrammarRule("execute_data")]
        private void execute_data()
        {
            // Parses one literal or name used as a part or argument of the command expression,
            // choosing by one token of lookahead.
            EnterRule("execute_data", 60);

            try
            {
                // Grammar\\TransactSQL_fragment.g3:431:4: ( constant | identifier )
                // Grammar\\TransactSQL_fragment.g3:
                {
                    // Grammar\\TransactSQL_fragment.g3:431:4: ( constant | identifier )
                    int alt33 = 2;
                    try
                    {
                        int LA33_0 = ((IIntStream)input).LA(1);

                        // Literal-like tokens, including NULL, Real, UnicodeStringLiteral and the
                        // F_CONNECTIONS to F_VERSION range, select constant. This set lists NULL
                        // and NonQuotedIdentifier singly, while the callers test the whole range
                        // between them.
                        if ((LA33_0 == 12 || LA33_0 == 51 || (LA33_0 >= F_CONNECTIONS && LA33_0 <= F_VERSION) || LA33_0 == 133 || LA33_0 == 148 || LA33_0 == 156 || LA33_0 == NULL || LA33_0 == Real || LA33_0 == UnicodeStringLiteral))
                        {
                            alt33 = 1;
                        }
                        else if ((LA33_0 == NonQuotedIdentifier || LA33_0 == QuotedIdentifier))
                        {
                            alt33 = 2;
                        }
                        else
                        {
                            // As in the caller, a failed decision while backtracking only sets
                            // state.failed. Outside backtracking it throws and is handled by the
                            // catch at the bottom of this method.
                            if ((state.backtracking > 0))
                            {
                                state.failed = true;
                                return;
                            }
                            NoViableAltException nvae33 =
                                new NoViableAltException(string.Empty, RESEED, 0, input);

                            throw nvae33;
                        }
                    }
                    finally
                    {
                    }
                    switch (alt33)
                    {
                        case 1:
                            // Grammar\\TransactSQL_fragment.g3:431:5: constant
                        {
                            PushFollow(Follow._constant_in_execute_data4030);
                            // The value is parsed and discarded: no item or link is created for a
                            // constant or identifier part, only for variables.
                            constant();

                            PopFollow();

                            if (state.failed) return;
                        }

                            break;
                        case 2:
                            // Grammar\\TransactSQL_fragment.g3:431:14: identifier
                        {
                            PushFollow(Follow._identifier_in_execute_data4034);
                            identifier();

                            PopFollow();

                            if (state.failed) return;
                        }

                            break;

                    }



                }
            }
            catch (Antlr.Runtime.RecognitionException re)
            {
                ReportError(re);
                this.Recover(input, re);
            }
            finally
            {
                LeaveRule("execute_data", 60);
            }
            return;
        }
        // $ANTLR end "execute_data"
        // $ANTLR start "linked_server_name"
        // Grammar\\TransactSQL_fragment.g3:894:1: linked_server_name : identifier ;
        [Antlr.Runtime.GrammarRule("linked_server_name")]
        private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> linked_server_name()
        {
            // Returns the token span of the server name so that the caller can build a server link
            // from it.
            EnterRule("linked_server_name", 61);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
            // Start is set before any token is consumed, so it is available even when identifier
            // fails partway through.
            retval.Start = input.LT(1);
            try
            {
                // Grammar\\TransactSQL_fragment.g3:895:4: ( identifier )
                // Grammar\\TransactSQL_fragment.g3:895:5: identifier
                {
                    PushFollow(Follow._identifier_in_linked_server_name4044);
                    identifier();

                    PopFollow();

                    // On a speculative failure the scope is returned with Start set and Stop still
                    // unset. The caller checks state.failed before using it, so this partial scope
                    // is never passed to CreateServerLink.
                    if (state.failed) return retval;

                }

                // LT(-1) is the last token identifier consumed. For `AT [Srv 1]` that is the
                // quoted name itself, so Start and Stop are the same token.
                retval.Stop = input.LT(-1);

            }
            catch (Antlr.Runtime.RecognitionException re)
            {
                // After reporting and recovering, the method still returns retval. Stop is left
                // unset in that case because the exception skipped the line that sets it.
                ReportError(re);
                this.Recover(input, re);
            }
            finally
            {
                LeaveRule("linked_server_name", 61);
            }
            return retval;
        }
        // $ANTLR end "linked_server_name"
        #endregion Rules
    }
}
