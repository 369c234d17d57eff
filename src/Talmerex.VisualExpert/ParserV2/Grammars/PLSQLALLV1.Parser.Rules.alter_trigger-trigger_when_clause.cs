/*
 * Recognises PL/SQL ALTER TRIGGER and CREATE TRIGGER statements using fixed-depth token lookahead
 * and calls to keyword and clause rules. Each call is wrapped in PushFollow/PopFollow so that
 * error recovery knows what may follow. Every rule reports failure in one of two ways: while
 * backtracking it sets state.failed and returns at once, and otherwise it throws
 * NoViableAltException, which the rule's own catch reports and recovers from. create_trigger
 * drives the model work: it opens a link scope, creates the trigger item right after the name and
 * passes it to the chosen trigger-kind rule. After the body it attaches the spans returned by
 * trigger_follows_clause and trigger_when_clause. Model side effects run only when
 * state.backtracking is zero, so speculative parses leave the model untouched.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using IToken = Antlr.Runtime.IToken;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserV2;
    using Talmerex.VisualExpert.ParserV2.Model;


    public partial class PLSQLALLV1Parser : BaseParser {

        /// <summary>
        /// Parses ALTER TRIGGER name followed by exactly one action: ENABLE or DISABLE, RENAME TO a
        /// new name, COMPILE with its options, or an editionable option. Unlike create_trigger,
        /// this rule makes no model calls.
        /// </summary>
        [GrammarRule("alter_trigger")]
        private void alter_trigger()
        {
            // EnterRule here and LeaveRule in the finally block bracket the rule with its name and
            // index, so the pair stays balanced on every exit path, including the early returns on
            // state.failed.
            EnterRule("alter_trigger", 571);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> oldName = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> newName = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            try
            {
                // Each sub-rule call pushes the follow set for what may come after it, and Recover
                // uses that set to resynchronise. PopFollow must run before the next call so that
                // the stack matches the rule nesting.
                PushFollow(Follow._alter_key_in_alter_trigger24741);
                alter_key();
                PopFollow();

                // The failed flag is checked after every sub-rule. It is set only during
                // backtracking, where returning at once lets the caller try another alternative
                // without exceptions.
                if (state.failed) return ;
                PushFollow(Follow._trigger_key_in_alter_trigger24743);
                trigger_key();
                PopFollow();

                if (state.failed) return ;
                PushFollow(Follow._trigger_name_in_alter_trigger24747);
                oldName = trigger_name();
                PopFollow();

                if (state.failed) return ;

                // The action is chosen from the first token after the name, which must be a
                // REGULAR_ID; its text, compared case-insensitively, picks the branch. For ALTER
                // TRIGGER t RENAME TO t2, LA(1) is rename and LA(2) is the TO token, giving 2.
                // ENABLE or DISABLE gives 1, COMPILE gives 3, and EDITIONABLE, NONEDITIONABLE or
                // EDITIONING gives 4. Every branch either sets the value or leaves the rule.
                int alt1250 = 4;
                if (input.LA(1) == REGULAR_ID)
                {
                    int LA1250_1 = input.LA(2);
                    string nextText = Extensions.getText(input.LT(1));
                    // RENAME needs TO right after it. RENAME followed by anything else matches
                    // none of the later word tests and ends in the error branch.
                    if (LA1250_1 == SQL92_RESERVED_TO && Extensions.equalsIgnoreCase(nextText, "rename"))
                    {
                        alt1250 = 2;
                    }
                    else if (Extensions.equalsIgnoreCase(nextText, "disable") || Extensions.equalsIgnoreCase(nextText, "enable"))
                    {
                        alt1250 = 1;
                    }
                    else if (Extensions.equalsIgnoreCase(nextText, "compile"))
                    {
                        alt1250 = 3;
                    }
                    else if (Extensions.equalsIgnoreCase(nextText, "editionable") || Extensions.equalsIgnoreCase(nextText, "noneditionable") || Extensions.equalsIgnoreCase(nextText, "editioning"))
                    {
                        alt1250 = 4;
                    }
                    else
                    {
                        // For an unrecognised action word, the rule only flags failure while
                        // backtracking. In a real parse the exception carries decision 1250 and
                        // state 1 to the catch below.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae = new NoViableAltException("", 1250, 1, input);
                        throw nvae;
                    }
                }
                else
                {
                    // A token after the trigger name that is not a REGULAR_ID, including end of
                    // input, is also rejected, this time with state 0.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae = new NoViableAltException("", 1250, 0, input);
                    throw nvae;
                }

                switch (alt1250)
                {
                    case 1 :
                        {
                        // Repeats the outer text test to choose between ENABLE (1) and DISABLE
                        // (2). Case 1 is entered only for those two words, so one of them always
                        // matches here.
                        int alt1245 = 2;
                        if (input.LA(1) == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
                        {
                            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))
                            {
                                alt1245 = 1;
                            }
                            else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable"))
                            {
                                alt1245 = 2;
                            }
                            else
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae = new NoViableAltException("", 1245, 1, input);
                                throw nvae;
                            }
                        }
                        else
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae = new NoViableAltException("", 1245, 0, input);
                            throw nvae;
                        }

                        switch (alt1245)
                        {
                            case 1 :
                                PushFollow(Follow._enable_key_in_alter_trigger24759);
                                enable_key();
                                PopFollow();

                                if (state.failed) return ;
                                break;
                            case 2 :
                                PushFollow(Follow._disable_key_in_alter_trigger24761);
                                disable_key();
                                PopFollow();

                                if (state.failed) return ;
                                break;
                        }
                        }
                        break;
                    case 2 :
                        {
                        PushFollow(Follow._rename_key_in_alter_trigger24773);
                        rename_key();
                        PopFollow();

                        if (state.failed) return ;
                        PushFollow(Follow._to_key_in_alter_trigger24775);
                        to_key();
                        PopFollow();

                        if (state.failed) return ;
                        PushFollow(Follow._trigger_name_in_alter_trigger24779);
                        newName = trigger_name();
                        PopFollow();

                        if (state.failed) return ;
                        }
                        break;
                    case 3 :
                        {
                        PushFollow(Follow._compile_key_in_alter_trigger24790);
                        compile_key();
                        PopFollow();

                        if (state.failed) return ;

                        // DEBUG is optional and is detected by token shape, not by its text. The
                        // leading REGULAR_ID counts as DEBUG when what follows looks like the end
                        // of the statement, a parameter or REUSE SETTINGS. For COMPILE DEBUG REUSE
                        // SETTINGS; the tokens are three REGULAR_IDs and then SEMICOLON, so LA(4)
                        // matches and DEBUG is parsed. For COMPILE REUSE SETTINGS; LA(3) is
                        // SEMICOLON, which is neither EQUALS_OP nor REGULAR_ID, so no DEBUG is
                        // consumed.
                        int altDebug = 2;
                        if (input.LA(1) == REGULAR_ID)
                        {
                            int LA2 = input.LA(2);
                            // A second token that ends the statement (end of input as -1, a
                            // semicolon or a slash) or that can start a parameter name means LA(1)
                            // stands alone as DEBUG.
                            if (LA2 == -1 || LA2 == DELIMITED_ID || LA2 == INTRODUCER
                                || (LA2 >= PLSQL_NON_RESERVED_PIVOT && LA2 <= PLSQL_NON_RESERVED_UNPIVOT)
                                || LA2 == PLSQL_RESERVED_LOCK || LA2 == SEMICOLON || LA2 == SOLIDUS
                                || (LA2 >= SQL92_RESERVED_CURRENT && LA2 <= SQL92_RESERVED_CURSOR)
                                || LA2 == SQL92_RESERVED_DELETE
                                || (LA2 >= SQL92_RESERVED_EXCEPTION && LA2 <= SQL92_RESERVED_FETCH)
                                || LA2 == SQL92_RESERVED_PRIOR || LA2 == SQL92_RESERVED_TRUE)
                            {
                                altDebug = 1;
                            }
                            else if (LA2 == REGULAR_ID)
                            {
                                // Two identifiers in a row are ambiguous. COMPILE DEBUG opt = v
                                // has EQUALS_OP at LA(3), so the first identifier is DEBUG.
                                // COMPILE opt = v has EQUALS_OP at LA(2) instead, so no DEBUG is
                                // parsed.
                                int LA3 = input.LA(3);
                                if (LA3 == EQUALS_OP)
                                {
                                    altDebug = 1;
                                }
                                else if (LA3 == REGULAR_ID)
                                {
                                    int LA4 = input.LA(4);
                                    if (LA4 == -1 || LA4 == REGULAR_ID || LA4 == SEMICOLON || LA4 == SOLIDUS)
                                    {
                                        altDebug = 1;
                                    }
                                }
                            }
                        }
                        if (altDebug == 1)
                        {
                            PushFollow(Follow._debug_key_in_alter_trigger24792);
                            debug_key();
                            PopFollow();

                            if (state.failed) return ;
                        }

                        // Reads zero or more compiler parameter clauses. A REGULAR_ID starts a
                        // parameter only when EQUALS_OP follows it, so a REUSE after the
                        // parameters ends the loop. The other identifier-like token types start a
                        // parameter without that check.
                        for (;;)
                        {
                            int altParameters = 2;
                            int LA1 = input.LA(1);
                            if (LA1 == REGULAR_ID)
                            {
                                if (input.LA(2) == EQUALS_OP)
                                {
                                    altParameters = 1;
                                }
                            }
                            else if (LA1 == DELIMITED_ID || LA1 == INTRODUCER
                                || (LA1 >= PLSQL_NON_RESERVED_PIVOT && LA1 <= PLSQL_NON_RESERVED_UNPIVOT)
                                || LA1 == PLSQL_RESERVED_LOCK
                                || (LA1 >= SQL92_RESERVED_CURRENT && LA1 <= SQL92_RESERVED_CURSOR)
                                || LA1 == SQL92_RESERVED_DELETE
                                || (LA1 >= SQL92_RESERVED_EXCEPTION && LA1 <= SQL92_RESERVED_FETCH)
                                || LA1 == SQL92_RESERVED_PRIOR || LA1 == SQL92_RESERVED_TRUE)
                            {
                                altParameters = 1;
                            }

                            if (altParameters != 1) break;

                            PushFollow(Follow._compiler_parameters_clause_in_alter_trigger24795);
                            compiler_parameters_clause();
                            PopFollow();

                            if (state.failed) return ;
                        }

                        // REUSE SETTINGS is entered whenever any REGULAR_ID remains after the
                        // parameters. The decision looks only at the token type and leaves
                        // reuse_key and settings_key to match the words.
                        int altReuse = 2;
                        if (input.LA(1) == REGULAR_ID)
                        {
                            altReuse = 1;
                        }
                        if (altReuse == 1)
                        {
                            PushFollow(Follow._reuse_key_in_alter_trigger24799);
                            reuse_key();
                            PopFollow();

                            if (state.failed) return ;
                            PushFollow(Follow._settings_key_in_alter_trigger24801);
                            settings_key();
                            PopFollow();

                            if (state.failed) return ;

                            // In the same way, an optional TIMESTAMP followed by a quoted string
                            // is entered on any REGULAR_ID that comes after SETTINGS.
                            int altTimestamp = 2;
                            if (input.LA(1) == REGULAR_ID)
                            {
                                altTimestamp = 1;
                            }
                            if (altTimestamp == 1)
                            {
                                PushFollow(Follow._timestamp_key_in_alter_trigger24804);
                                timestamp_key();
                                PopFollow();

                                if (state.failed) return ;
                                PushFollow(Follow._quoted_string_in_alter_trigger24806);
                                quoted_string();
                                PopFollow();

                                if (state.failed) return ;
                            }
                        }
                        }
                        break;
                    case 4 :
                        {
                        // EDITIONABLE, NONEDITIONABLE and EDITIONING go to editionable_options,
                        // the same rule that create_trigger calls.
                        PushFollow(Follow._editionable_options_in_alter_trigger24819);
                        editionable_options();
                        PopFollow();

                        if (state.failed) return ;
                        }
                        break;
                }
            }
            catch (RecognitionException e)
            {
                // Outside backtracking, a syntax error is reported and Recover skips tokens using
                // the follow stack. The rule then returns normally, so later statements can still
                // be parsed.
                ReportError(e);
                Recover(input, e);
            }
            finally
            {
                LeaveRule("alter_trigger", 571);
            }
        }

        /// <summary>
        /// Parses CREATE, optional OR REPLACE and an optional editionable option, then TRIGGER, the
        /// name and an optional SHARING clause. A simple DML, compound DML or non-DML trigger
        /// follows, then optional FOLLOWS, ENABLE or DISABLE and WHEN clauses, and finally the
        /// body. One model item is built for the trigger along the way.
        /// </summary>
        [GrammarRule("create_trigger")]
        private void create_trigger()
        {
            EnterRule("create_trigger", 572);
            // These return scopes keep their default value when their optional clause is absent,
            // and they reach AddTriggerAttributes in that state.
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> name = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> trigger_follows_clause_ret = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> enable_key_ret = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> disable_key_ret = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> trigger_when_clause_ret = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            // Created once the name is parsed and handed to whichever trigger-kind rule runs.
            // While backtracking it keeps its default value.
            Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem plsqlTriggerItem = default(Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem);
            // Set by CreateTriggerItem and used only by the final CloseScope call.
            bool isTriggerDefinitionUnique = default(bool);
            IToken creation_position = null;

            // In a real parse, the link scope is opened before any token is consumed, and LT(1),
            // the CREATE token, is kept as the start of the trigger's text span. CloseLinkScope at
            // the end receives the finished item.
            if ( (state.backtracking==0) )
            {
                OpenLinkScope();
                creation_position = input.LT(1);
            }
            try
            {
                PushFollow(Follow._create_key_in_create_trigger24855);
                create_key();
                PopFollow();

                if (state.failed) return ;

                // OR REPLACE is present exactly when the next token is the OR keyword.
                int altOrReplace = 2;
                if (input.LA(1) == SQL92_RESERVED_OR)
                {
                    altOrReplace = 1;
                }
                if (altOrReplace == 1)
                {
                    PushFollow(Follow._or_key_in_create_trigger24859);
                    or_key();
                    PopFollow();

                    if (state.failed) return ;
                    PushFollow(Follow._replace_key_in_create_trigger24861);
                    replace_key();
                    PopFollow();

                    if (state.failed) return ;
                }

                // An editionable option is recognised because the name appears one token later
                // than usual. The option is taken only if LA(1) and LA(2) are both REGULAR_ID, so
                // that the tokens run option, TRIGGER, name. For EDITIONABLE TRIGGER "T1" BEFORE,
                // LA(3) is DELIMITED_ID, giving 1. For TRIGGER "T1" BEFORE, LA(2) is DELIMITED_ID,
                // the first test fails and the option is skipped.
                int altEditionable = 2;
                if (input.LA(1) == REGULAR_ID && input.LA(2) == REGULAR_ID)
                {
                    int LA3 = input.LA(3);
                    // When the third token is also a plain REGULAR_ID, it could be either the name
                    // or the word after the name, so the decision reads on to LA(4) and LA(5).
                    if (LA3 == REGULAR_ID)
                    {
                        int LA4 = input.LA(4);
                        if (LA4 == DELIMITED_ID || LA4 == INTRODUCER || LA4 == 66
                            || (LA4 >= PLSQL_NON_RESERVED_PIVOT && LA4 <= PLSQL_NON_RESERVED_UNPIVOT)
                            || LA4 == PLSQL_RESERVED_LOCK
                            || (LA4 >= SQL92_RESERVED_CURRENT && LA4 <= SQL92_RESERVED_CURSOR)
                            || (LA4 >= SQL92_RESERVED_EXCEPTION && LA4 <= SQL92_RESERVED_FOR)
                            || LA4 == SQL92_RESERVED_PRIOR || LA4 == SQL92_RESERVED_TRUE)
                        {
                            altEditionable = 1;
                        }
                        else if (LA4 == REGULAR_ID)
                        {
                            int LA5 = input.LA(5);
                            if (LA5 == EQUALS_OP || LA5 == 66 || LA5 == 136 || LA5 == 147
                                || LA5 == SQL92_RESERVED_DELETE || LA5 == 156 || LA5 == SQL92_RESERVED_FOR
                                || LA5 == 166 || LA5 == 170 || LA5 == SQL92_RESERVED_OF
                                || LA5 == SQL92_RESERVED_REVOKE || LA5 == SQL92_RESERVED_UPDATE)
                            {
                                altEditionable = 1;
                            }
                            else if (LA5 == REGULAR_ID)
                            {
                                // Only when five REGULAR_IDs in a row leave the shape undecided is
                                // the text of LT(1) compared, case-insensitively, with the three
                                // option words.
                                string nextText = Extensions.getText(input.LT(1));
                                if (Extensions.equalsIgnoreCase(nextText, "editionable") || Extensions.equalsIgnoreCase(nextText, "noneditionable") || Extensions.equalsIgnoreCase(nextText, "editioning"))
                                {
                                    altEditionable = 1;
                                }
                            }
                        }
                        else if (LA4 == SQL92_RESERVED_DELETE)
                        {
                            // A DELETE keyword at LA(4) selects the option form only when LA(5) is
                            // one of the three listed token types. Otherwise the option is
                            // skipped.
                            int LA5 = input.LA(5);
                            if (LA5 == 66 || LA5 == REGULAR_ID || LA5 == SQL92_RESERVED_FOR)
                            {
                                altEditionable = 1;
                            }
                        }
                    }
                    else if (LA3 == DELIMITED_ID || LA3 == INTRODUCER
                        || (LA3 >= PLSQL_NON_RESERVED_PIVOT && LA3 <= PLSQL_NON_RESERVED_UNPIVOT)
                        || LA3 == PLSQL_RESERVED_LOCK
                        || (LA3 >= SQL92_RESERVED_CURRENT && LA3 <= SQL92_RESERVED_CURSOR)
                        || LA3 == SQL92_RESERVED_DELETE
                        || (LA3 >= SQL92_RESERVED_EXCEPTION && LA3 <= SQL92_RESERVED_FETCH)
                        || LA3 == SQL92_RESERVED_PRIOR || LA3 == SQL92_RESERVED_TRUE)
                    {
                        // An identifier-like token other than REGULAR_ID at LA(3), such as a
                        // quoted name, settles the option form at once.
                        altEditionable = 1;
                    }
                }
                if (altEditionable == 1)
                {
                    PushFollow(Follow._editionable_options_in_create_trigger24866);
                    editionable_options();
                    PopFollow();

                    if (state.failed) return ;
                }

                PushFollow(Follow._trigger_key_in_create_trigger24869);
                trigger_key();
                PopFollow();

                if (state.failed) return ;
                PushFollow(Follow._trigger_name_in_create_trigger24881);
                name = trigger_name();
                PopFollow();

                if (state.failed) return ;
                // The item is created right after the name and before any other clause, so the
                // trigger-kind rules below can receive it. The out flag holds whatever uniqueness
                // result CreateTriggerItem reports.
                if ( (state.backtracking==0) )
                {
                   plsqlTriggerItem = CreateTriggerItem(name, out isTriggerDefinitionUnique);
                }

                // A SHARING clause is recognised by a REGULAR_ID followed by EQUALS_OP.
                int altSharing = 2;
                if (input.LA(1) == REGULAR_ID && input.LA(2) == EQUALS_OP)
                {
                    altSharing = 1;
                }
                if (altSharing == 1)
                {
                    PushFollow(Follow._sharing_clause_in_create_trigger24884);
                    sharing_clause();
                    PopFollow();

                    if (state.failed) return ;
                }

                // Picks the trigger kind: 1 is simple DML, 2 is compound DML and 3 is non-DML. A
                // leading FOR gives 2. Otherwise LA(1) must be a REGULAR_ID timing word and LA(2)
                // decides: in BEFORE DELETE ON t, DELETE is at LA(2), which gives 1. A REGULAR_ID
                // or one of the listed token types at LA(2) gives 3. Any other first token is an
                // error.
                int alt1254 = 3;
                int LA1254_0 = input.LA(1);
                if (LA1254_0 == REGULAR_ID)
                {
                    int LA1254_1 = input.LA(2);
                    if (LA1254_1 == SQL92_RESERVED_DELETE || LA1254_1 == 170 || LA1254_1 == SQL92_RESERVED_UPDATE)
                    {
                        alt1254 = 1;
                    }
                    else if (LA1254_1 == SQL92_RESERVED_OF && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instead"))
                    {
                        // For INSTEAD OF, the kind is read one token further on. INSTEAD OF DELETE
                        // or UPDATE gives 1, an identifier or one of the listed token types gives
                        // 3, and anything else is an error with state 4.
                        int LA1254_2 = input.LA(3);
                        bool isInstead = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instead");
                        if ((LA1254_2 == SQL92_RESERVED_DELETE || LA1254_2 == 170 || LA1254_2 == SQL92_RESERVED_UPDATE) && isInstead)
                        {
                            alt1254 = 1;
                        }
                        else if ((LA1254_2 == REGULAR_ID || LA1254_2 == 136 || LA1254_2 == 147 || LA1254_2 == 156 || LA1254_2 == 166 || LA1254_2 == SQL92_RESERVED_REVOKE) && isInstead)
                        {
                            alt1254 = 3;
                        }
                        else
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae = new NoViableAltException("", 1254, 4, input);
                            throw nvae;
                        }
                    }
                    else if (LA1254_1 == REGULAR_ID || LA1254_1 == 136 || LA1254_1 == 147 || LA1254_1 == 156 || LA1254_1 == 166 || LA1254_1 == SQL92_RESERVED_REVOKE)
                    {
                        alt1254 = 3;
                    }
                    else
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae = new NoViableAltException("", 1254, 1, input);
                        throw nvae;
                    }
                }
                else if (LA1254_0 == SQL92_RESERVED_FOR)
                {
                    alt1254 = 2;
                }
                else
                {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae = new NoViableAltException("", 1254, 0, input);
                    throw nvae;
                }

                // Only one of the three kind rules runs, and it receives the same trigger item
                // created above.
                switch (alt1254)
                {
                    case 1 :
                        PushFollow(Follow._simple_dml_trigger_in_create_trigger24899);
                        simple_dml_trigger(plsqlTriggerItem);
                        PopFollow();

                        if (state.failed) return ;
                        break;
                    case 2 :
                        PushFollow(Follow._compound_dml_trigger_in_create_trigger24911);
                        compound_dml_trigger(plsqlTriggerItem);
                        PopFollow();

                        if (state.failed) return ;
                        break;
                    case 3 :
                        PushFollow(Follow._non_dml_trigger_in_create_trigger24923);
                        non_dml_trigger(plsqlTriggerItem);
                        PopFollow();

                        if (state.failed) return ;
                        break;
                }

                // FOLLOWS is a REGULAR_ID matched by its text. Its returned span is kept for
                // AddTriggerAttributes.
                int altFollows = 2;
                if (input.LA(1) == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "follows"))
                {
                    altFollows = 1;
                }
                if (altFollows == 1)
                {
                    PushFollow(Follow._trigger_follows_clause_in_create_trigger24941);
                    trigger_follows_clause_ret = trigger_follows_clause();
                    PopFollow();

                    if (state.failed) return ;
                }

                // ENABLE gives 1 and DISABLE gives 2. Anything else leaves 3, so neither is parsed
                // and both return scopes stay at their default.
                int altEnable = 3;
                if (input.LA(1) == REGULAR_ID)
                {
                    if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))
                    {
                        altEnable = 1;
                    }
                    else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable"))
                    {
                        altEnable = 2;
                    }
                }
                switch (altEnable)
                {
                    case 1 :
                        PushFollow(Follow._enable_key_in_create_trigger24959);
                        enable_key_ret = enable_key();
                        PopFollow();

                        if (state.failed) return ;
                        break;
                    case 2 :
                        PushFollow(Follow._disable_key_in_create_trigger24967);
                        disable_key_ret = disable_key();
                        PopFollow();

                        if (state.failed) return ;
                        break;
                }

                // The WHEN clause is optional and is detected by the WHEN keyword token.
                int altWhen = 2;
                if (input.LA(1) == SQL92_RESERVED_WHEN)
                {
                    altWhen = 1;
                }
                if (altWhen == 1)
                {
                    PushFollow(Follow._trigger_when_clause_in_create_trigger24991);
                    trigger_when_clause_ret = trigger_when_clause();
                    PopFollow();

                    if (state.failed) return ;
                }

                // The body is mandatory, so reaching the next step means the whole statement has
                // parsed.
                PushFollow(Follow._trigger_body_in_create_trigger25001);
                trigger_body();
                PopFollow();

                if (state.failed) return ;
                // Finishing work for a real parse. enable_key_ret ?? disable_key_ret passes
                // whichever of the two was parsed, or the default if neither was. LT(-1) is the
                // last token the body consumed, so the index and hash cover the text from CREATE
                // through the end of the body. CloseLinkScope then gets the completed item, and
                // CloseScope runs last with the uniqueness flag from CreateTriggerItem.
                if ( (state.backtracking==0) )
                {
                   AddTriggerAttributes(plsqlTriggerItem, trigger_follows_clause_ret, enable_key_ret ?? disable_key_ret, trigger_when_clause_ret); IToken trigger_body_position = input.LT(-1); SetItemIndex(plsqlTriggerItem, creation_position, trigger_body_position); CreateItemHash(plsqlTriggerItem, creation_position, trigger_body_position); CloseLinkScope(plsqlTriggerItem); CloseScope(isTriggerDefinitionUnique);
                }
            }
            catch (RecognitionException e)
            {
                // A syntax error anywhere in the statement is reported and recovered here. The
                // rule then returns without running the finishing action above, but the scopes
                // opened by this rule are still closed.
                ReportError(e);
                Recover(input, e);
                if ( (state.backtracking==0) )
                {
                   CloseLinkScope(plsqlTriggerItem);
                   if (plsqlTriggerItem != null) CloseScope(isTriggerDefinitionUnique);
                }
            }
            finally
            {
                LeaveRule("create_trigger", 572);
            }
        }

        /// <summary>
        /// Parses FOLLOWS followed by one or more comma-separated names. It returns the token span
        /// from FOLLOWS to the last name, which create_trigger passes on as an attribute.
        /// </summary>
        [GrammarRule("trigger_follows_clause")]
        private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> trigger_follows_clause()
        {
            EnterRule("trigger_follows_clause", 573);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
            // Start is the FOLLOWS token. Stop is set only after the whole list has been read, so
            // a failed parse returns a scope without a Stop.
            retval.Start = input.LT(1);

            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> name = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> trigger_name10 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            try
            {
                PushFollow(Follow._follows_key_in_trigger_follows_clause25022);
                follows_key();
                PopFollow();

                if (state.failed) return retval;
                PushFollow(Follow._trigger_name_in_trigger_follows_clause25028);
                name = trigger_name();
                PopFollow();

                if (state.failed) return retval;
                // Links are created for each listed trigger name as soon as it is parsed, but only
                // in a real parse. FOLLOWS a, b makes two CreateLinksForTriggerName calls, in
                // source order.
                if ( (state.backtracking==0) )
                {
                   CreateLinksForTriggerName(name);
                }

                // Loops while the next token is a comma. Every comma must be followed by a trigger
                // name, otherwise trigger_name fails.
                for (;;)
                {
                    int alt316 = 2;
                    if (input.LA(1) == COMMA)
                    {
                        alt316 = 1;
                    }

                    if (alt316 != 1) break;

                    Match(input,COMMA,Follow._COMMA_in_trigger_follows_clause25033); if (state.failed) return retval;
                    PushFollow(Follow._trigger_name_in_trigger_follows_clause25039);
                    trigger_name10 = trigger_name();
                    PopFollow();

                    if (state.failed) return retval;
                    if ( (state.backtracking==0) )
                    {
                       CreateLinksForTriggerName(trigger_name10);
                    }
                }

                // LT(-1) is the last consumed token, which is the final name in the list.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException s)
            {
                ReportError(s);
                Recover(input, s);
            }
            finally
            {
                LeaveRule("trigger_follows_clause", 573);
            }

            return retval;
        }

        /// <summary>
        /// Parses WHEN ( condition ) and returns the span from WHEN through the closing parenthesis
        /// for the trigger's attributes.
        /// </summary>
        [GrammarRule("trigger_when_clause")]
        private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> trigger_when_clause()
        {
            EnterRule("trigger_when_clause", 574);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
            retval.Start = input.LT(1);

            PLSQLALLV1Parser.condition_return condition12 = default(PLSQLALLV1Parser.condition_return);

            try
            {
                PushFollow(Follow._when_key_in_trigger_when_clause25063);
                when_key();
                PopFollow();

                if (state.failed) return retval;
                // Both parentheses are matched as literal tokens. A missing one goes through
                // Match's mismatch handling in a real parse, or sets failed while backtracking.
                Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_trigger_when_clause25072); if (state.failed) return retval;
                PushFollow(Follow._condition_in_trigger_when_clause25086);
                condition12 = condition();
                PopFollow();

                if (state.failed) return retval;
                Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_trigger_when_clause25096); if (state.failed) return retval;

                // Stop is the closing parenthesis just matched.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException i)
            {
                // Errors inside the clause are reported and recovered here, and the partly filled
                // scope is still returned to create_trigger.
                ReportError(i);
                Recover(input, i);
            }
            finally
            {
                LeaveRule("trigger_when_clause", 574);
            }

            return retval;
        }

    }
}
