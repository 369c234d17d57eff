/*
 * Parses one ALTER TABLE statement by recursive descent. Each optional or alternative part is
 * chosen by peeking at upcoming token types, token text or speculative predicates, then matched by
 * calling sub-rules or Match. Side effects sit under state.backtracking == 0 guards, so
 * speculative passes only decide; the real pass creates the alter item, records links for the
 * table named after ALTER TABLE, and closes the item's scope after the optional semicolon. While
 * backtracking, a mismatch sets state.failed and every step returns at once; in the real pass
 * mismatches throw RecognitionException, which the single catch reports and recovers from. All
 * steps share the parser's input stream, state and follow-set stack, and every PushFollow is
 * paired with a PopFollow around each sub-rule call.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Entry point for one ALTER TABLE statement. It expects the current token to begin the
		/// ALTER keyword and returns nothing. Its results are the new stream position and the
		/// effects of the item and link helpers inherited from the base parser. When it runs inside
		/// a caller's speculative predicate, state.backtracking is above zero and the tokens are
		/// rewound afterwards. For that reason, anything with a lasting effect must stay inside a
		/// backtracking == 0 guard, as the item creation, link recording and scope closing below
		/// do.
		/// </summary>
		[GrammarRule("alter_table_statement")]
        private void alter_table_statement()
        {
            // EnterRule is balanced by LeaveRule in the outer finally block, which runs on every
            // exit path: normal completion, each early return on state.failed, and after error
            // recovery in the catch. The rule name and index passed here must stay identical to
            // the ones passed to LeaveRule, or the tracing hooks will see unmatched entries.
            EnterRule("alter_table_statement", 318);

			// ATBBL keeps the token at which the statement starts. It and ATBItem stay null during
			// speculative parsing, because they are assigned only under the backtracking guard
			// just below. Both are handed together to CloseAlterItemScope at the end of a
			// successful real pass.
			IToken ATBBL = null;
			// aTBSFN receives the return scope of the table_name rule for the table being altered.
			// It is the only table_name result kept by this method: the target table named later
			// in a SWITCH clause is parsed, but its result is discarded.
			ParserRuleReturnScope<IToken> aTBSFN = null;
			// ATBItem is the alter item built from the two item kinds passed below. It is created
			// before any clause is parsed and closed only after the optional semicolon, so its
			// lifetime brackets the whole statement in a real pass.
			VEParserItemBase ATBItem = null;

			// The guard keeps item creation out of speculative passes. If a predicate replays this
			// rule with backtracking above zero, the tokens are rewound afterwards and parsed
			// again for real. Any item created during the replay would therefore belong to tokens
			// that the real pass handles a second time.
			if (state.backtracking == 0)
			{
			    // LT(1) returns the next token without consuming it, so ATBBL is the first token
			    // of alter_key, captured before anything is matched or skipped.
			    ATBBL = input.LT(1);
			    // The item is created with the AlterTable kind for the statement and
			    // AlterTableColumn as the second kind. Both are fixed for this rule, whichever of
			    // the eleven clause forms follows the table name.
			    ATBItem = CreateAlterStatementItem(VEItemType.TS_SQL_Alter, VEItemType.TS_Column);
			}

            // A RecognitionException thrown anywhere in the body, including one that a nested
            // sub-rule lets propagate, lands in the catch at the end of the method. Speculative
            // failures never reach that catch, because every throw site below first returns
            // through state.failed when backtracking is above zero.
            try
            {
				// TransactSQL.g:3978:4: ( alter_key table_key aTBSFN= table_name ( ( with_key LPAREN online_key ASSIGNEQUAL ( on_key | off_key ) ) | ( with_key ( check_key | nocheck_key ) ) )? ( ( alter_table_column | ( add_key ( alter_table_column_options ( COMMA alter_table_column_options )* | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) ) | drop_key alter_table_drop_body ( COMMA alter_table_drop_body )* | ( check_key | nocheck_key ) constraint_key ( all_key | constraint_name ( COMMA constraint_name )* ) | ( enable_key | disable_key ) ( ( TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* ) ) | ( change_tracking_key ( with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN )? ) ) | switch_key ( PARTITION partition_number_expression )? TO table_name ( PARTITION partition_number_expression )? ( with_key low_lock_priority_wait )? | alter_table_option | stretch_configuration | set_key LPAREN ( ( system_versioning_key ASSIGNEQUAL ( off_key | on_key ) ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN ) | ( filestream_on_key ASSIGNEQUAL ( filegroup_name | default_key | null_key ) ) ) RPAREN | rebuild_key ( PARTITION ASSIGNEQUAL ( all_key | partition_number_expression ) )? ( with_key rebuild_option COMMA rebuild_option )? | skipforaltertable ) )
				{
					// DebugEnterAlt, DebugLocation, DebugEnterSubRule, DebugEnterDecision and
					// their exit partners only notify a debug listener; they never change which
					// tokens are matched. The two arguments of DebugLocation are a position in the
					// grammar, not a position in the SQL text.
					DebugEnterAlt(4);
					// TransactSQL.g:3978:5: alter_key table_key aTBSFN= table_name ( ( with_key LPAREN online_key ASSIGNEQUAL ( on_key | off_key ) ) | ( with_key ( check_key | nocheck_key ) ) )? ( ( alter_table_column | ( add_key ( alter_table_column_options ( COMMA alter_table_column_options )* | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) ) | drop_key alter_table_drop_body ( COMMA alter_table_drop_body )* | ( check_key | nocheck_key ) constraint_key ( all_key | constraint_name ( COMMA constraint_name )* ) | ( enable_key | disable_key ) ( ( TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* ) ) | ( change_tracking_key ( with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN )? ) ) | switch_key ( PARTITION partition_number_expression )? TO table_name ( PARTITION partition_number_expression )? ( with_key low_lock_priority_wait )? | alter_table_option | stretch_configuration | set_key LPAREN ( ( system_versioning_key ASSIGNEQUAL ( off_key | on_key ) ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN ) | ( filestream_on_key ASSIGNEQUAL ( filegroup_name | default_key | null_key ) ) ) RPAREN | rebuild_key ( PARTITION ASSIGNEQUAL ( all_key | partition_number_expression ) )? ( with_key rebuild_option COMMA rebuild_option )? | skipforaltertable ) )
					{
						DebugLocation(3978, 5);
						// PushFollow records the set of tokens that may follow this call site, and
						// the runtime's recovery uses that stack to resynchronise after an error
						// inside the sub-rule. PopFollow after the call keeps the stack depth
						// equal to the rule-call depth, so every added call needs both.
						PushFollow(Follow._alter_key_in_alter_table_statement28656);
						alter_key();

						PopFollow();
						// state.failed is set only while backtracking, when a sub-rule or Match
						// cannot proceed. Returning at once unwinds the speculative attempt so
						// that the predicate which started it can answer false. In the real pass,
						// errors surface as exceptions instead.
						if (state.failed) return;
						DebugLocation(3978, 16);
						PushFollow(Follow._table_key_in_alter_table_statement28658);
						// table_key is called with no lookahead test of its own. A caller should
						// enter this rule only when ALTER TABLE is next, otherwise the mismatch is
						// reported from inside table_key.
						table_key();

						PopFollow();
						if (state.failed) return;
						DebugLocation(3978, 26);
						PushFollow(Follow._table_name_in_alter_table_statement28662);
						// table_name returns a scope holding its start and stop tokens. The scope
						// is stored in aTBSFN so that the link helpers below can build links from
						// the exact tokens of the altered table's name.
						aTBSFN = table_name();

						PopFollow();
						if (state.failed) return;
						// Links are created immediately after the table name, before any clause is
						// parsed. The table is therefore already linked when a later clause throws
						// and control jumps to the catch.
						if (state.backtracking == 0)
						{
						    // CreateAlterTableLinks builds the links from the table_name result.
						    // The same collection is then passed to two helpers in a fixed order:
						    // first AddLinksToCollection, then AddTableLinkToCurrentScopeLinks.
						    var aTBLinks = CreateAlterTableLinks(aTBSFN);
						    AddLinksToCollection(aTBLinks);
						    AddTableLinkToCurrentScopeLinks(aTBLinks);
						}
						
						// This optional WITH group sits between the table name and the clause and
						// has two forms: WITH (ONLINE = ON or OFF), or WITH CHECK or NOCHECK.
						// alt591 starts at 3, a value no case below handles. When neither form is
						// recognised, the group is skipped and a WITH token, if present, is left
						// for the clause decision.
						DebugLocation(3989, 9);
						// TransactSQL.g:3989:9: ( ( with_key LPAREN online_key ASSIGNEQUAL ( on_key | off_key ) ) | ( with_key ( check_key | nocheck_key ) ) )?
						int alt591 = 3;
						// The try/finally here only brackets the debug sub-rule notifications. It
						// performs no error handling of its own, so exceptions pass straight
						// through to the method's catch.
						try
						{
						    DebugEnterSubRule(591);

						    try
						    {
						        // The decision looks at up to two tokens. WITH followed by LPAREN
						        // picks the ONLINE form, but only if predicate 591 also succeeds.
						        // WITH followed by CHECK or NOCHECK picks the check form with no
						        // predicate at all.
						        DebugEnterDecision(591, decisionCanBacktrack[591]);
						        // LA(1) returns only the token type of the next token; text
						        // comparisons elsewhere in this rule need LT(1) for the token
						        // itself.
						        int LA591_0 = input.LA(1);

						        if ((LA591_0 == WITH))
						        {
						            int LA591_1 = input.LA(2);

						            // EvaluatePredicate runs synpred591_TransactSQL_fragment
						            // speculatively. It raises the backtracking level, marks the
						            // stream, tries the fragment, then rewinds, so no tokens are
						            // consumed whatever the answer. The LPAREN alone does not
						            // commit to the ONLINE form: if the fragment fails, alt591
						            // stays 3 and the group is skipped.
						            if ((LA591_1 == LPAREN) && (EvaluatePredicate(synpred591_TransactSQL_fragment)))
						            {
						                alt591 = 1;
						            }
						            else if ((LA591_1 == CHECK || LA591_1 == NOCHECK))
						            {
						                // Example: in ALTER TABLE t WITH NOCHECK ADD CONSTRAINT
						                // ..., LA(1) is WITH and LA(2) is NOCHECK, so alt591
						                // becomes 2. The group then consumes WITH and NOCHECK, and
						                // the clause decision below starts at ADD.
						                alt591 = 2;
						            }
						        }
						    }
						    finally { DebugExitDecision(591); }
						    // With alt591 still 3, no case runs and nothing is consumed, so the
						    // clause decision sees exactly the token that followed the table name.
						    switch (alt591)
						    {
						        case 1:
						            DebugEnterAlt(1);
						            // TransactSQL.g:3989:10: ( with_key LPAREN online_key ASSIGNEQUAL ( on_key | off_key ) )
						            {
						                DebugLocation(3989, 10);
						                // TransactSQL.g:3989:10: ( with_key LPAREN online_key ASSIGNEQUAL ( on_key | off_key ) )
						                DebugEnterAlt(1);
						                // TransactSQL.g:3989:11: with_key LPAREN online_key ASSIGNEQUAL ( on_key | off_key )
						                {
						                    DebugLocation(3989, 11);
						                    PushFollow(Follow._with_key_in_alter_table_statement28679);
						                    with_key();

						                    PopFollow();
						                    if (state.failed) return;
						                    DebugLocation(3989, 21);
						                    // LPAREN is matched as a literal token type. Match
						                    // consumes it when it is next. Otherwise it sets
						                    // state.failed during backtracking, or in the real
						                    // pass attempts the runtime's single-token recovery or
						                    // throws a mismatch.
						                    Match(input, LPAREN, Follow._LPAREN_in_alter_table_statement28681);
						                    if (state.failed) return;
						                    DebugLocation(3989, 30);
						                    PushFollow(Follow._online_key_in_alter_table_statement28683);
						                    online_key();

						                    PopFollow();
						                    if (state.failed) return;
						                    DebugLocation(3989, 39);
						                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_table_statement28685);
						                    if (state.failed) return;
						                    DebugLocation(3989, 49);
						                    // After ONLINE =, a value is mandatory. ON gives
						                    // alt584 = 1, OFF gives 2, and any other token fails
						                    // the speculative pass or throws, so the initial value
						                    // of 2 is never used as a silent default.
						                    int alt584 = 2;
						                    try
						                    {
						                        DebugEnterSubRule(584);
						                        try
						                        {
						                            DebugEnterDecision(584, decisionCanBacktrack[584]);
						                            int LA584_0 = input.LA(1);

						                            // ON and OFF are separate token types, so this test
						                            // needs no text comparison, unlike the
						                            // identifier-based words such as ADD or SWITCH that
						                            // are compared by text further down.
						                            if ((LA584_0 == ON))
						                            {
						                                alt584 = 1;
						                            }
						                            else if ((LA584_0 == OFF))
						                            {
						                                alt584 = 2;
						                            }
						                            else
						                            {
						                                // Inside a speculative pass, a missing alternative
						                                // is reported through state.failed and an early
						                                // return rather than an exception, which lets the
						                                // enclosing predicate answer false cheaply. Only the
						                                // real pass builds and throws a
						                                // NoViableAltException.
						                                if (state.backtracking > 0) { state.failed = true; return; }
						                                NoViableAltException nvae = new NoViableAltException("", 1184, 0, input);

						                                // DebugRecognitionException notifies the debug
						                                // listener of the error just before it is thrown to
						                                // the catch at the end of the method.
						                                DebugRecognitionException(nvae);
						                                throw nvae;
						                            }
						                        }
						                        finally { DebugExitDecision(584); }
						                        switch (alt584)
						                        {
						                            case 1:
						                                DebugEnterAlt(1);
						                                // TransactSQL.g:3989:50: on_key
						                                {
						                                    DebugLocation(3989, 50);
						                                    PushFollow(Follow._on_key_in_alter_table_statement28688);
						                                    // on_key and off_key are rule calls rather than
						                                    // Match calls, so each gets its own follow-set
						                                    // entry. The chosen value is parsed but not recorded
						                                    // anywhere in this method.
						                                    on_key();

						                                    PopFollow();
						                                    if (state.failed) return;

						                                }
						                                break;
						                            case 2:
						                                DebugEnterAlt(2);
						                                // TransactSQL.g:3989:59: off_key
						                                {
						                                    DebugLocation(3989, 59);
						                                    PushFollow(Follow._off_key_in_alter_table_statement28692);
						                                    off_key();

						                                    PopFollow();
						                                    if (state.failed) return;

						                                }
						                                break;

						                        }
						                    }
						                    finally { DebugExitSubRule(584); }

						                }


						            }
						            break;
						        case 2:
						            DebugEnterAlt(2);
						            // TransactSQL.g:3989:70: ( with_key ( check_key | nocheck_key ) )
						            {
						                DebugLocation(3989, 70);
						                // TransactSQL.g:3989:70: ( with_key ( check_key | nocheck_key ) )
						                DebugEnterAlt(1);
						                // TransactSQL.g:3989:71: with_key ( check_key | nocheck_key )
						                {
						                    DebugLocation(3989, 71);
						                    PushFollow(Follow._with_key_in_alter_table_statement28698);
						                    with_key();

						                    PopFollow();
						                    if (state.failed) return;
						                    DebugLocation(3989, 80);
						                    // alt585 repeats the CHECK or NOCHECK test that
						                    // selected this branch. WITH CHECK gives alt585 = 1
						                    // and calls check_key; WITH NOCHECK gives 2 and calls
						                    // nocheck_key.
						                    int alt585 = 2;
						                    try
						                    {
						                        DebugEnterSubRule(585);
						                        try
						                        {
						                            DebugEnterDecision(585, decisionCanBacktrack[585]);
						                            int LA585_0 = input.LA(1);

						                            if ((LA585_0 == CHECK))
						                            {
						                                alt585 = 1;
						                            }
						                            else if ((LA585_0 == NOCHECK))
						                            {
						                                alt585 = 2;
						                            }
						                            else
						                            {
						                                if (state.backtracking > 0) { state.failed = true; return; }
						                                NoViableAltException nvae = new NoViableAltException("", 1185, 0, input);

						                                DebugRecognitionException(nvae);
						                                throw nvae;
						                            }
						                        }
						                        finally { DebugExitDecision(585); }
						                        switch (alt585)
						                        {
						                            case 1:
						                                DebugEnterAlt(1);
						                                // TransactSQL.g:3989:81: check_key
						                                {
						                                    DebugLocation(3989, 81);
						                                    PushFollow(Follow._check_key_in_alter_table_statement28701);
						                                    check_key();

						                                    PopFollow();
						                                    if (state.failed) return;

						                                }
						                                break;
						                            case 2:
						                                DebugEnterAlt(2);
						                                // TransactSQL.g:3989:93: nocheck_key
						                                {
						                                    DebugLocation(3989, 93);
						                                    PushFollow(Follow._nocheck_key_in_alter_table_statement28705);
						                                    nocheck_key();

						                                    PopFollow();
						                                    if (state.failed) return;

						                                }
						                                break;

						                        }
						                    }
						                    finally { DebugExitSubRule(585); }

						                }


						            }
						            break;

						    }
						}
						finally { DebugExitSubRule(591); }

						// In the main clause decision, exactly one of eleven clause forms follows
						// the table name and the optional WITH group. alt618 defaults to 11. When
						// a case below is entered but its predicates or text checks do not pass,
						// the statement falls through to skipforaltertable rather than failing.
						DebugLocation(3992, 9);
						// TransactSQL.g:3992:9: ( ( alter_table_column | ( add_key ( alter_table_column_options ( COMMA alter_table_column_options )* | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) ) | drop_key alter_table_drop_body ( COMMA alter_table_drop_body )* | ( check_key | nocheck_key ) constraint_key ( all_key | constraint_name ( COMMA constraint_name )* ) | ( enable_key | disable_key ) ( ( TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* ) ) | ( change_tracking_key ( with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN )? ) ) | switch_key ( PARTITION partition_number_expression )? TO table_name ( PARTITION partition_number_expression )? ( with_key low_lock_priority_wait )? | alter_table_option | stretch_configuration | set_key LPAREN ( ( system_versioning_key ASSIGNEQUAL ( off_key | on_key ) ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN ) | ( filestream_on_key ASSIGNEQUAL ( filegroup_name | default_key | null_key ) ) ) RPAREN | rebuild_key ( PARTITION ASSIGNEQUAL ( all_key | partition_number_expression ) )? ( with_key rebuild_option COMMA rebuild_option )? | skipforaltertable )
						int alt618 = 11;
						try
						{
						    DebugEnterSubRule(618);

						    try
						    {
						        DebugEnterDecision(618, decisionCanBacktrack[618]);
						        // The switch tests only the next token type. Several cases then
						        // refine the choice with predicates or the token text. Token types
						        // written as bare numbers are compared by value, so they depend on
						        // the current token vocabulary.
						        switch (input.LA(1))
						        {
						            // For this token type, the column-alteration form is chosen
						            // only if predicate 592 matches. If the predicate fails, the
						            // switch exits with alt618 still 11 and skipforaltertable is
						            // parsed instead of raising an error.
						            case 6:
						                {
						                    int LA618_1 = input.LA(2);

						                    if ((EvaluatePredicate(synpred592_TransactSQL_fragment)))
						                    {
						                        alt618 = 1;
						                    }
						                }
						                break;
						            // Words such as ADD, ENABLE, DISABLE, SWITCH and REBUILD reach
						            // the parser as plain NonQuotedIdentifier tokens, so the
						            // alternative is chosen by comparing the token text without
						            // regard to case. ADD also needs predicate 593 to pass. An
						            // identifier with any other text leaves alt618 at 11.
						            case NonQuotedIdentifier:
						                {
						                    int LA618_2 = input.LA(2);

						                    if ((EvaluatePredicate(synpred593_TransactSQL_fragment) && EvaluatePredicate(synpred593_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD")))
						                    {
						                        alt618 = 2;
						                    }
						                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENABLE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISABLE")))
						                    {
						                        // Example: ALTER TABLE t DISABLE TRIGGER ALL gives
						                        // an identifier with text DISABLE as LA(1). The ADD
						                        // test fails, the ENABLE/DISABLE test passes, and
						                        // alt618 becomes 5.
						                        alt618 = 5;
						                    }
						                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SWITCH")))
						                    {
						                        // SWITCH and REBUILD are tested after ADD and
						                        // ENABLE/DISABLE. Each test compares different text,
						                        // so the order affects only how many checks run
						                        // before a match, not which alternative is chosen.
						                        alt618 = 6;
						                    }
						                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REBUILD")))
						                    {
						                        alt618 = 10;
						                    }
						                }
						                break;
						            // This token type selects the DROP form only when predicate
						            // 594 confirms it. A failing predicate leaves alt618 at 11, so
						            // an unrecognised continuation is skipped rather than
						            // reported.
						            case 65:
						                {
						                    int LA618_3 = input.LA(2);

						                    if ((EvaluatePredicate(synpred594_TransactSQL_fragment)))
						                    {
						                        alt618 = 3;
						                    }
						                }
						                break;
						            // CHECK and NOCHECK are their own token types and choose the
						            // CHECK or NOCHECK CONSTRAINT form without any predicate.
						            // Example: ALTER TABLE t NOCHECK CONSTRAINT ALL arrives here
						            // with LA(1) NOCHECK and takes alt 4 directly.
						            case CHECK:
						            case NOCHECK:
						                alt618 = 4;
						                break;
						            // This single token type can begin three forms, so predicates
						            // 597, 598 and 599 are tried in that order and the first match
						            // wins: alter_table_option, then stretch_configuration, then
						            // SET ( ... ). Reordering them changes which form claims input
						            // that more than one could match. If none matches, alt618
						            // stays 11.
						            case 239:
						                {
						                    int LA618_4 = input.LA(2);

						                    if ((EvaluatePredicate(synpred597_TransactSQL_fragment)))
						                    {
						                        alt618 = 7;
						                    }
						                    else if ((EvaluatePredicate(synpred598_TransactSQL_fragment)))
						                    {
						                        // Each predicate rewinds after it runs, so when the
						                        // first two fail, the same tokens are parsed
						                        // speculatively up to three times before a choice is
						                        // made.
						                        alt618 = 8;
						                    }
						                    else if ((EvaluatePredicate(synpred599_TransactSQL_fragment)))
						                    {
						                        alt618 = 9;
						                    }
						                }
						                break;
						            // EOF and every listed token type choose skipforaltertable
						            // directly. For example, when the input ends right after the
						            // table name, EOF is next and the statement takes alt 11 with
						            // no error.
						            case EOF:
						            case 15:
						            case 18:
						            case 20:
						            case 24:
						            case 34:
						            case 36:
						            case 38:
						            case 43:
						            case 44:
						            case 46:
						            case 54:
						            case 56:
						            case 58:
						            case 68:
						            case 69:
						            case 70:
						            case 73:
						            case 74:
						            case 76:
						            case 77:
						            case 80:
						            case 81:
						            case 82:
						            case 85:
						            case 125:
						            case 126:
						            case 130:
						            case 135:
						            case 136:
						            case 137:
						            case 143:
						            case 146:
						            case 152:
						            case 153:
						            case 160:
						            case 161:
						            case 164:
						            case 165:
						            case 166:
						            case 172:
						            case 174:
						            case 188:
						            case 194:
						            case 196:
						            case 202:
						            case 206:
						            case 208:
						            case 209:
						            case 213:
						            case 214:
						            case 215:
						            case 216:
						            case 217:
						            case 218:
						            case 219:
						            case 222:
						            case 225:
						            case 226:
						            case 227:
						            case 228:
						            case 229:
						            case 233:
						            case 235:
						            case 236:
						            case 237:
						            case 244:
						            case 251:
						            case 252:
						            case 253:
						            case 255:
						            case 262:
						            case 268:
						            case 269:
						            case 270:
						            case 271:
						            case 272:
						            case 278:
						            case 279:
						            case 284:
						            case 285:
						            case 286:
						            case 289:
						            case 290:
						            case 291:
						                alt618 = 11;
						                break;
						            // Any other token type cannot start a clause. During
						            // speculation this fails the attempt; in the real pass a
						            // NoViableAltException reaches the catch, where the error is
						            // reported and tokens are skipped.
						            default:
						                {
						                    if (state.backtracking > 0) { state.failed = true; return; }
						                    NoViableAltException nvae = new NoViableAltException("", 1214, 0, input);

						                    DebugRecognitionException(nvae);
						                    throw nvae;
						                }
						        }
						    }
						    finally { DebugExitDecision(618); }
						    // Dispatch on the chosen alternative. Each case consumes its whole
						    // clause and returns at once on state.failed, and the optional
						    // semicolon test runs only after the switch.
						    switch (alt618)
						    {
						        case 1:
						            DebugEnterAlt(1);
						            // TransactSQL.g:3993:25: alter_table_column
						            {
						                DebugLocation(3993, 25);
						                PushFollow(Follow._alter_table_column_in_alter_table_statement28725);
						                // The whole column-alteration clause is handled by
						                // alter_table_column; this case does nothing else before
						                // or after the call.
						                alter_table_column();

						                PopFollow();
						                // Returning on state.failed matters only while
						                // backtracking. In the real pass, control continues to the
						                // semicolon test once the call comes back.
						                if (state.failed) return;

						            }
						            break;
						        case 2:
						            DebugEnterAlt(2);
						            // TransactSQL.g:3994:25: ( add_key ( alter_table_column_options ( COMMA alter_table_column_options )* | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) )
						            {
						                DebugLocation(3994, 25);
						                // TransactSQL.g:3994:25: ( add_key ( alter_table_column_options ( COMMA alter_table_column_options )* | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) )
						                DebugEnterAlt(1);
						                // TransactSQL.g:3994:26: add_key ( alter_table_column_options ( COMMA alter_table_column_options )* | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN )
						                {
						                    DebugLocation(3994, 26);
						                    PushFollow(Follow._add_key_in_alter_table_statement28734);
						                    // After ADD, decision 614 chooses between a list of
						                    // definitions and the PERIOD FOR SYSTEM_TIME form. It
						                    // needs up to two tokens of lookahead because PERIOD
						                    // is itself a plain identifier and looks like a column
						                    // name at first.
						                    add_key();

						                    PopFollow();
						                    if (state.failed) return;
						                    DebugLocation(3995, 13);
						                    // alt614 starts at 2 but every path of the decision
						                    // either sets it or fails. No input reaches the switch
						                    // with the initial value unexamined.
						                    int alt614 = 2;
						                    try
						                    {
						                        DebugEnterSubRule(614);
						                        try
						                        {
						                            DebugEnterDecision(614, decisionCanBacktrack[614]);
						                            int LA614_0 = input.LA(1);

						                            // When the first token is an identifier, the token
						                            // after it decides. It can be one of the tokens that
						                            // mark a definition, as when a column name is
						                            // followed by its type or option, or it can be FOR
						                            // after the word PERIOD.
						                            if ((LA614_0 == NonQuotedIdentifier))
						                            {
						                                int LA614_1 = input.LA(2);
						                                bool startsOption;

						                                switch (LA614_1)
						                                {
						                                    // The listed token types, together with the ranges
						                                    // in the default branch, form the set of second
						                                    // tokens that mark a definition. Membership sets
						                                    // startsOption; anything outside the set must be FOR
						                                    // after PERIOD, or the decision fails.
						                                    case 10:
						                                    case 15:
						                                    case 18:
						                                    case 20:
						                                    case 34:
						                                    case 38:
						                                    case 43:
						                                    case 46:
						                                    case 50:
						                                    case 63:
						                                    case 68:
						                                    case 85:
						                                    case 125:
						                                    case 130:
						                                    case 136:
						                                    case 146:
						                                    case 172:
						                                    case 174:
						                                    case 181:
						                                    case 194:
						                                    case 196:
						                                    case 206:
						                                    case 209:
						                                    case 213:
						                                    case 215:
						                                    case 237:
						                                    case 244:
						                                    case 255:
						                                    case 270:
						                                    case 272:
						                                        startsOption = true;
						                                        break;
						                                    default:
						                                        // Range tests such as EXPAND..EXPLICIT or
						                                        // TABLOCK..TARGET compare token type numbers, so
						                                        // they rely on those token constants being numbered
						                                        // consecutively. Changing the token vocabulary can
						                                        // silently change which tokens count as starting a
						                                        // definition.
						                                        startsOption = (LA614_1 >= EXPAND && LA614_1 <= EXPLICIT) || (LA614_1 >= FAST && LA614_1 <= FASTFIRSTROW) || (LA614_1 >= KEEP && LA614_1 <= KEEPFIXED) || LA614_1 == LOOP || (LA614_1 >= MATCHED && LA614_1 <= MERGE) || (LA614_1 >= REFERENCES && LA614_1 <= REPEATABLEREAD) || LA614_1 == ROBUST || (LA614_1 >= ROLLUP && LA614_1 <= ROWLOCK) || (LA614_1 >= TABLOCK && LA614_1 <= TARGET) || (LA614_1 >= VIEW && LA614_1 <= VIEWS) || (LA614_1 >= XLOCK && LA614_1 <= XMLDATA);
						                                        break;
						                                }

						                                // The definition set is checked before the PERIOD
						                                // test. If the second token is in that set, the list
						                                // form wins even when the first word is PERIOD.
						                                if (startsOption)
						                                {
						                                    alt614 = 1;
						                                }
						                                else if ((LA614_1 == FOR && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "period")))
						                                {
						                                    // Example: ADD PERIOD FOR SYSTEM_TIME (ValidFrom,
						                                    // ValidTo) has an identifier with text period as
						                                    // LA(1) and FOR as LA(2). FOR is not in the
						                                    // definition set, so alt614 becomes 2. The text test
						                                    // ignores case.
						                                    alt614 = 2;
						                                }
						                                else
						                                {
						                                    if (state.backtracking > 0) { state.failed = true; return; }
						                                    NoViableAltException nvae = new NoViableAltException("", 1188, 1, input);

						                                    DebugRecognitionException(nvae);
						                                    throw nvae;
						                                }
						                            }
						                            else
						                            {
						                                // When the first token after ADD is not an
						                                // identifier, it must itself be in a start set,
						                                // which differs from the identifier branch's set.
						                                // There is no PERIOD alternative on this path.
						                                bool startsOption;

						                                switch (LA614_0)
						                                {
						                                    case 15:
						                                    case 18:
						                                    case 20:
						                                    case 29:
						                                    case 34:
						                                    case 43:
						                                    case 46:
						                                    case 57:
						                                    case 68:
						                                    case 125:
						                                    case 130:
						                                    case 172:
						                                    case 174:
						                                    case 194:
						                                    case 196:
						                                    case 201:
						                                    case 206:
						                                    case 209:
						                                    case 213:
						                                    case 215:
						                                    case 237:
						                                    case 244:
						                                    case 255:
						                                    case 267:
						                                    case 270:
						                                    case 272:
						                                        startsOption = true;
						                                        break;
						                                    default:
						                                        // Example: ADD CONSTRAINT pk PRIMARY KEY (id) starts
						                                        // with CONSTRAINT, which lies in the
						                                        // CONCAT..CONSTRAINT range, so startsOption is true
						                                        // and alt614 becomes 1. ADD FOREIGN ... is caught
						                                        // the same way by the FORCE..FOREIGN range.
						                                        startsOption = (LA614_0 >= CONCAT && LA614_0 <= CONSTRAINT) || (LA614_0 >= EXPAND && LA614_0 <= EXPLICIT) || (LA614_0 >= FAST && LA614_0 <= FASTFIRSTROW) || (LA614_0 >= FORCE && LA614_0 <= FOREIGN) || (LA614_0 >= IDENTITY && LA614_0 <= IDENTITYCOL) || LA614_0 == IO || (LA614_0 >= KEEP && LA614_0 <= KEEPFIXED) || LA614_0 == LOOP || (LA614_0 >= MATCHED && LA614_0 <= MERGE) || (LA614_0 >= REFERENCES && LA614_0 <= REPEATABLEREAD) || LA614_0 == ROBUST || (LA614_0 >= ROLLUP && LA614_0 <= ROWLOCK) || (LA614_0 >= TABLOCK && LA614_0 <= TARGET) || (LA614_0 >= VIEW && LA614_0 <= VIEWS) || (LA614_0 >= XLOCK && LA614_0 <= XMLDATA);
						                                        break;
						                                }

						                                if (startsOption)
						                                {
						                                    alt614 = 1;
						                                }
						                                else
						                                {
						                                    if (state.backtracking > 0) { state.failed = true; return; }
						                                    NoViableAltException nvae = new NoViableAltException("", 1188, 0, input);

						                                    DebugRecognitionException(nvae);
						                                    throw nvae;
						                                }
						                            }
						                        }
						                        finally { DebugExitDecision(614); }
						                        switch (alt614)
						                        {
						                            case 1:
						                                DebugEnterAlt(1);
						                                // TransactSQL.g:3996:17: alter_table_column_options ( COMMA alter_table_column_options )*
						                                {
						                                    DebugLocation(3996, 17);
						                                    PushFollow(Follow._alter_table_column_options_in_alter_table_statement28737);
						                                    // This call parses the first definition. The loop
						                                    // below adds further definitions as long as a comma
						                                    // follows, so the list always has at least one
						                                    // entry.
						                                    alter_table_column_options();

						                                    PopFollow();
						                                    if (state.failed) return;
						                                    DebugLocation(3996, 45);
						                                    // TransactSQL.g:3996:45: ( COMMA alter_table_column_options )*
						                                    try
						                                    {
						                                        DebugEnterSubRule(612);
						                                        // The loop looks at one token only: a COMMA commits
						                                        // to another definition, anything else ends the
						                                        // list. Example: ADD a int, b int parses a int, sees
						                                        // the COMMA, parses b int, then stops at the next
						                                        // token that is not a comma.
						                                        while (true)
						                                        {
						                                            // alt612 is re-created at 2 on every pass, so a
						                                            // decision never carries over from the previous
						                                            // iteration, and without a comma the loop exits at
						                                            // once.
						                                            int alt612 = 2;
						                                            try
						                                            {
						                                                DebugEnterDecision(612, decisionCanBacktrack[612]);
						                                                int LA612_0 = input.LA(1);

						                                                if ((LA612_0 == COMMA))
						                                                {
						                                                    alt612 = 1;
						                                                }

						                                            }
						                                            finally { DebugExitDecision(612); }
						                                            // break leaves only the while loop. The finally
						                                            // still sends the sub-rule exit notification, and
						                                            // nothing is consumed by the failed check.
						                                            if (alt612 != 1)
						                                                break;

						                                            DebugEnterAlt(1);
						                                            // TransactSQL.g:3996:46: COMMA alter_table_column_options
						                                            {
						                                                DebugLocation(3996, 46);
						                                                // A trailing comma with no definition after it still
						                                                // commits the loop. The failure then comes from the
						                                                // next alter_table_column_options call, not from
						                                                // this decision.
						                                                Match(input, COMMA, Follow._COMMA_in_alter_table_statement28740);
						                                                if (state.failed) return;
						                                                DebugLocation(3996, 54);
						                                                PushFollow(Follow._alter_table_column_options_in_alter_table_statement28742);
						                                                alter_table_column_options();

						                                                PopFollow();
						                                                if (state.failed) return;

						                                            }
						                                        }

						                                    }
						                                    finally { DebugExitSubRule(612); }


						                                }
						                                break;
						                            case 2:
						                                DebugEnterAlt(2);
						                                // TransactSQL.g:3997:17: period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN
						                                {
						                                    DebugLocation(3997, 17);
						                                    PushFollow(Follow._period_key_in_alter_table_statement28753);
						                                    // The PERIOD form is a fixed sequence: PERIOD FOR
						                                    // SYSTEM_TIME, then the start column and the end
						                                    // column inside parentheses, separated by a comma.
						                                    // Every element is mandatory, and the two column
						                                    // names are parsed but not stored.
						                                    period_key();

						                                    PopFollow();
						                                    if (state.failed) return;
						                                    DebugLocation(3998, 17);
						                                    PushFollow(Follow._for_key_in_alter_table_statement28755);
						                                    for_key();

						                                    PopFollow();
						                                    if (state.failed) return;
						                                    DebugLocation(3999, 17);
						                                    PushFollow(Follow._system_time_key_in_alter_table_statement28757);
						                                    system_time_key();

						                                    PopFollow();
						                                    if (state.failed) return;
						                                    DebugLocation(4000, 17);
						                                    Match(input, LPAREN, Follow._LPAREN_in_alter_table_statement28759);
						                                    if (state.failed) return;
						                                    DebugLocation(4001, 17);
						                                    PushFollow(Follow._column_name_in_alter_table_statement28761);
						                                    column_name();

						                                    PopFollow();
						                                    if (state.failed) return;
						                                    DebugLocation(4002, 17);
						                                    Match(input, COMMA, Follow._COMMA_in_alter_table_statement28763);
						                                    if (state.failed) return;
						                                    DebugLocation(4003, 17);
						                                    PushFollow(Follow._column_name_in_alter_table_statement28765);
						                                    // The second column_name is matched exactly like the
						                                    // first. Nothing here checks that the two names
						                                    // differ or that the columns exist.
						                                    column_name();

						                                    PopFollow();
						                                    if (state.failed) return;
						                                    DebugLocation(4004, 17);
						                                    Match(input, RPAREN, Follow._RPAREN_in_alter_table_statement28767);
						                                    if (state.failed) return;

						                                }
						                                break;

						                        }
						                    }
						                    finally { DebugExitSubRule(614); }

						                }


						            }
						            break;
						        case 3:
						            DebugEnterAlt(3);
						            // TransactSQL.g:4006:25: drop_key alter_table_drop_body ( COMMA alter_table_drop_body )*
						            {
						                DebugLocation(4006, 25);
						                PushFollow(Follow._drop_key_in_alter_table_statement28779);
						                // DROP takes one or more drop bodies separated by commas.
						                // The details of each body, such as whether it names a
						                // column or a constraint, are left to
						                // alter_table_drop_body.
						                drop_key();

						                PopFollow();
						                if (state.failed) return;
						                DebugLocation(4007, 25);
						                PushFollow(Follow._alter_table_drop_body_in_alter_table_statement28781);
						                // At least one drop body is required right after DROP; the
						                // loop below only adds further bodies.
						                alter_table_drop_body();

						                PopFollow();
						                if (state.failed) return;
						                DebugLocation(4008, 25);
						                // TransactSQL.g:4008:25: ( COMMA alter_table_drop_body )*
						                try
						                {
						                    DebugEnterSubRule(615);
						                    // This is the same comma-driven loop as the ADD list.
						                    // After each body, a COMMA starts another body and any
						                    // other token ends the clause. A trailing comma makes
						                    // the next alter_table_drop_body call fail.
						                    while (true)
						                    {
						                        int alt615 = 2;
						                        try
						                        {
						                            DebugEnterDecision(615, decisionCanBacktrack[615]);
						                            int LA615_0 = input.LA(1);

						                            if ((LA615_0 == COMMA))
						                            {
						                                alt615 = 1;
						                            }

						                        }
						                        finally { DebugExitDecision(615); }
						                        if (alt615 != 1)
						                            break;

						                        DebugEnterAlt(1);
						                        // TransactSQL.g:4009:29: COMMA alter_table_drop_body
						                        {
						                            DebugLocation(4009, 29);
						                            Match(input, COMMA, Follow._COMMA_in_alter_table_statement28784);
						                            if (state.failed) return;
						                            DebugLocation(4010, 29);
						                            PushFollow(Follow._alter_table_drop_body_in_alter_table_statement28786);
						                            alter_table_drop_body();

						                            PopFollow();
						                            if (state.failed) return;

						                        }
						                    }

						                }
						                finally { DebugExitSubRule(615); }

						            }
						            break;
						        case 4:
						            DebugEnterAlt(4);
						            // TransactSQL.g:4014:25: ( check_key | nocheck_key ) constraint_key ( all_key | constraint_name ( COMMA constraint_name )* )
						            {
						                // CHECK or NOCHECK is matched first, then CONSTRAINT, then
						                // either ALL or one or more constraint names. The decision
						                // here repeats the CHECK/NOCHECK test already made by the
						                // clause decision, so its else branch throws only on a
						                // token the clause decision did not route here.
						                DebugLocation(4014, 25);
						                // TransactSQL.g:4014:25: ( check_key | nocheck_key )
						                int alt616 = 2;
						                try
						                {
						                    DebugEnterSubRule(616);

						                    try
						                    {
						                        DebugEnterDecision(616, decisionCanBacktrack[616]);
						                        int LA616_0 = input.LA(1);

						                        if ((LA616_0 == CHECK))
						                        {
						                            alt616 = 1;
						                        }
						                        else if ((LA616_0 == NOCHECK))
						                        {
						                            alt616 = 2;
						                        }
						                        else
						                        {
						                            if (state.backtracking > 0) { state.failed = true; return; }
						                            NoViableAltException nvae = new NoViableAltException("", 1190, 0, input);

						                            DebugRecognitionException(nvae);
						                            throw nvae;
						                        }
						                    }
						                    finally { DebugExitDecision(616); }
						                    switch (alt616)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4014:26: check_key
						                            {
						                                DebugLocation(4014, 26);
						                                PushFollow(Follow._check_key_in_alter_table_statement28793);
						                                check_key();

						                                PopFollow();
						                                if (state.failed) return;

						                            }
						                            break;
						                        case 2:
						                            DebugEnterAlt(2);
						                            // TransactSQL.g:4014:38: nocheck_key
						                            {
						                                DebugLocation(4014, 38);
						                                PushFollow(Follow._nocheck_key_in_alter_table_statement28797);
						                                nocheck_key();

						                                PopFollow();
						                                if (state.failed) return;

						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(616); }
						                DebugLocation(4014, 51);
						                PushFollow(Follow._constraint_key_in_alter_table_statement28800);
						                // CONSTRAINT is mandatory in this clause. The WITH CHECK
						                // and WITH NOCHECK forms without CONSTRAINT are handled
						                // only by the optional group after the table name.
						                constraint_key();

						                PopFollow();
						                if (state.failed) return;
						                DebugLocation(4015, 25);
						                // TransactSQL.g:4015:25: ( all_key | constraint_name ( COMMA constraint_name )* )
						                int alt620 = 2;
						                try
						                {
						                    DebugEnterSubRule(620);

						                    try
						                    {
						                        DebugEnterDecision(620, decisionCanBacktrack[620]);
						                        int LA620_0 = input.LA(1);

						                        // ALL is tested before names. Example: NOCHECK
						                        // CONSTRAINT ALL gives alt620 = 1, consumes ALL, and
						                        // reads no names.
						                        if ((LA620_0 == ALL))
						                        {
						                            alt620 = 1;
						                        }
						                        else if ((LA620_0 == NonQuotedIdentifier || LA620_0 == QuotedIdentifier))
						                        {
						                            // Only NonQuotedIdentifier or QuotedIdentifier can
						                            // start a constraint name here. A name lexed as any
						                            // other token type, such as a keyword, leads to a
						                            // NoViableAltException in the real pass.
						                            alt620 = 2;
						                        }
						                        else
						                        {
						                            if (state.backtracking > 0) { state.failed = true; return; }
						                            NoViableAltException nvae = new NoViableAltException("", 1192, 0, input);

						                            DebugRecognitionException(nvae);
						                            throw nvae;
						                        }
						                    }
						                    finally { DebugExitDecision(620); }
						                    switch (alt620)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4015:26: all_key
						                            {
						                                DebugLocation(4015, 26);
						                                PushFollow(Follow._all_key_in_alter_table_statement28804);
						                                // all_key consumes ALL and ends the clause; no names
						                                // are read after it in this form.
						                                all_key();

						                                PopFollow();
						                                if (state.failed) return;

						                            }
						                            break;
						                        case 2:
						                            DebugEnterAlt(2);
						                            // TransactSQL.g:4015:36: constraint_name ( COMMA constraint_name )*
						                            {
						                                DebugLocation(4015, 36);
						                                PushFollow(Follow._constraint_name_in_alter_table_statement28808);
						                                constraint_name();

						                                PopFollow();
						                                if (state.failed) return;
						                                DebugLocation(4015, 52);
						                                // TransactSQL.g:4015:52: ( COMMA constraint_name )*
						                                try
						                                {
						                                    DebugEnterSubRule(619);
						                                    // Names continue while a comma follows. Example:
						                                    // CHECK CONSTRAINT ck1, ck2 reads ck1, then the
						                                    // COMMA and ck2, then stops at the next token that
						                                    // is not a comma.
						                                    while (true)
						                                    {
						                                        int alt619 = 2;
						                                        try
						                                        {
						                                            DebugEnterDecision(619, decisionCanBacktrack[619]);
						                                            int LA619_0 = input.LA(1);

						                                            if ((LA619_0 == COMMA))
						                                            {
						                                                alt619 = 1;
						                                            }

						                                        }
						                                        finally { DebugExitDecision(619); }
						                                        if (alt619 != 1)
						                                            break;

						                                        DebugEnterAlt(1);
						                                        // TransactSQL.g:4015:53: COMMA constraint_name
						                                        {
						                                            DebugLocation(4015, 53);
						                                            Match(input, COMMA, Follow._COMMA_in_alter_table_statement28811);
						                                            if (state.failed) return;
						                                            DebugLocation(4015, 61);
						                                            PushFollow(Follow._constraint_name_in_alter_table_statement28813);
						                                            constraint_name();

						                                            PopFollow();
						                                            if (state.failed) return;

						                                        }
						                                    }

						                                }
						                                finally { DebugExitSubRule(619); }


						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(620); }

						            }
						            break;
						        case 5:
						            DebugEnterAlt(5);
						            // TransactSQL.g:4019:25: ( enable_key | disable_key ) ( ( TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* ) ) | ( change_tracking_key ( with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN )? ) )
						            {
						                DebugLocation(4019, 25);
						                // TransactSQL.g:4019:25: ( enable_key | disable_key )
						                int alt621 = 2;
						                try
						                {
						                    DebugEnterSubRule(621);

						                    try
						                    {
						                        DebugEnterDecision(621, decisionCanBacktrack[621]);
						                        int LA621_0 = input.LA(1);

						                        // The outer test requires an identifier spelled
						                        // ENABLE or DISABLE in any case. The inner tests
						                        // then pick which of the two keyword rules to call,
						                        // both by case-insensitive text.
						                        if ((LA621_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENABLE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISABLE"))))
						                        {
						                            int LA621_1 = input.LA(2);

						                            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENABLE")))
						                            {
						                                alt621 = 1;
						                            }
						                            else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISABLE")))
						                            {
						                                alt621 = 2;
						                            }
						                            else
						                            {
						                                if (state.backtracking > 0) { state.failed = true; return; }
						                                NoViableAltException nvae = new NoViableAltException("", 1193, 1, input);

						                                DebugRecognitionException(nvae);
						                                throw nvae;
						                            }
						                        }
						                        else
						                        {
						                            if (state.backtracking > 0) { state.failed = true; return; }
						                            NoViableAltException nvae = new NoViableAltException("", 1193, 0, input);

						                            DebugRecognitionException(nvae);
						                            throw nvae;
						                        }
						                    }
						                    finally { DebugExitDecision(621); }
						                    switch (alt621)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4019:26: enable_key
						                            {
						                                DebugLocation(4019, 26);
						                                PushFollow(Follow._enable_key_in_alter_table_statement28823);
						                                enable_key();

						                                PopFollow();
						                                if (state.failed) return;

						                            }
						                            break;
						                        case 2:
						                            DebugEnterAlt(2);
						                            // TransactSQL.g:4019:39: disable_key
						                            {
						                                DebugLocation(4019, 39);
						                                PushFollow(Follow._disable_key_in_alter_table_statement28827);
						                                disable_key();

						                                PopFollow();
						                                if (state.failed) return;

						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(621); }
						                // After ENABLE or DISABLE comes one of two forms: TRIGGER
						                // with ALL or a list of trigger names, or CHANGE_TRACKING
						                // with an optional TRACK_COLUMNS_UPDATED setting.
						                DebugLocation(4020, 25);
						                // TransactSQL.g:4020:25: ( ( TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* ) ) | ( change_tracking_key ( with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN )? ) )
						                int alt629 = 2;
						                try
						                {
						                    DebugEnterSubRule(629);

						                    try
						                    {
						                        DebugEnterDecision(629, decisionCanBacktrack[629]);
						                        int LA629_0 = input.LA(1);

						                        // TRIGGER is a real token type but must still pass
						                        // predicate 595. CHANGE_TRACKING is an identifier
						                        // recognised by its text and predicate 596. There is
						                        // no default alternative here, so if neither holds,
						                        // the real pass throws.
						                        if ((LA629_0 == TRIGGER) && (EvaluatePredicate(synpred595_TransactSQL_fragment)))
						                        {
						                            alt629 = 1;
						                        }
						                        else if ((LA629_0 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CHANGE_TRACKING") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CHANGE_TRACKING") && EvaluatePredicate(synpred596_TransactSQL_fragment))))
						                        {
						                            // Example: ENABLE CHANGE_TRACKING WITH
						                            // (TRACK_COLUMNS_UPDATED = ON) gives an identifier
						                            // with text CHANGE_TRACKING as LA(1). If predicate
						                            // 596 matches, alt629 becomes 2 and the optional
						                            // WITH part is considered next.
						                            alt629 = 2;
						                        }
						                        else
						                        {
						                            if (state.backtracking > 0) { state.failed = true; return; }
						                            NoViableAltException nvae = new NoViableAltException("", 1198, 0, input);

						                            DebugRecognitionException(nvae);
						                            throw nvae;
						                        }
						                    }
						                    finally { DebugExitDecision(629); }
						                    switch (alt629)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4021:33: ( TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* ) )
						                            {
						                                DebugLocation(4021, 33);
						                                // TransactSQL.g:4021:33: ( TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* ) )
						                                DebugEnterAlt(1);
						                                // TransactSQL.g:4021:34: TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* )
						                                {
						                                    DebugLocation(4021, 34);
						                                    // TRIGGER is matched as a token rather than through
						                                    // a keyword rule, unlike most words in this
						                                    // statement.
						                                    Match(input, TRIGGER, Follow._TRIGGER_in_alter_table_statement28838);
						                                    if (state.failed) return;
						                                    DebugLocation(4022, 33);
						                                    // TransactSQL.g:4022:33: ( all_key | trigger_name ( COMMA trigger_name )* )
						                                    int alt624 = 2;
						                                    try
						                                    {
						                                        DebugEnterSubRule(624);

						                                        try
						                                        {
						                                            DebugEnterDecision(624, decisionCanBacktrack[624]);
						                                            int LA624_0 = input.LA(1);

						                                            // ALL wins over names. Otherwise the next token must
						                                            // be one of the listed types or fall in the listed
						                                            // ranges to start a trigger name. This set is wider
						                                            // than the two identifier types accepted for
						                                            // constraint names above.
						                                            if ((LA624_0 == ALL))
						                                            {
						                                                alt624 = 1;
						                                            }
						                                            else
						                                            {
						                                                bool startsName;

						                                                switch (LA624_0)
						                                                {
						                                                    case 15:
						                                                    case 18:
						                                                    case 20:
						                                                    case 34:
						                                                    case 38:
						                                                    case 43:
						                                                    case 46:
						                                                    case 68:
						                                                    case 85:
						                                                    case 125:
						                                                    case 130:
						                                                    case 172:
						                                                    case 174:
						                                                    case 181:
						                                                    case 194:
						                                                    case 196:
						                                                    case 206:
						                                                    case 209:
						                                                    case 213:
						                                                    case 215:
						                                                    case 237:
						                                                    case 244:
						                                                    case 255:
						                                                    case 270:
						                                                    case 272:
						                                                        startsName = true;
						                                                        break;
						                                                    default:
						                                                        // These ranges carry the same consecutive-numbering
						                                                        // dependence as the ADD decision.
						                                                        // IDENTITY..IDENTITYCOL and IO are in this set, but
						                                                        // not in the set used after ADD when an identifier
						                                                        // comes first.
						                                                        startsName = (LA624_0 >= EXPAND && LA624_0 <= EXPLICIT) || (LA624_0 >= FAST && LA624_0 <= FASTFIRSTROW) || (LA624_0 >= IDENTITY && LA624_0 <= IDENTITYCOL) || LA624_0 == IO || (LA624_0 >= KEEP && LA624_0 <= KEEPFIXED) || LA624_0 == LOOP || (LA624_0 >= MATCHED && LA624_0 <= MERGE) || (LA624_0 >= REFERENCES && LA624_0 <= REPEATABLEREAD) || LA624_0 == ROBUST || (LA624_0 >= ROLLUP && LA624_0 <= ROWLOCK) || (LA624_0 >= TABLOCK && LA624_0 <= TARGET) || (LA624_0 >= VIEW && LA624_0 <= VIEWS) || (LA624_0 >= XLOCK && LA624_0 <= XMLDATA);
						                                                        break;
						                                                }

						                                                if (startsName)
						                                                {
						                                                    alt624 = 2;
						                                                }
						                                                else
						                                                {
						                                                    if (state.backtracking > 0) { state.failed = true; return; }
						                                                    NoViableAltException nvae = new NoViableAltException("", 1195, 0, input);

						                                                    DebugRecognitionException(nvae);
						                                                    throw nvae;
						                                                }
						                                            }
						                                        }
						                                        finally { DebugExitDecision(624); }
						                                        switch (alt624)
						                                        {
						                                            case 1:
						                                                DebugEnterAlt(1);
						                                                // TransactSQL.g:4023:41: all_key
						                                                {
						                                                    DebugLocation(4023, 41);
						                                                    PushFollow(Follow._all_key_in_alter_table_statement28845);
						                                                    // ENABLE TRIGGER ALL consumes ALL and stops; no
						                                                    // trigger names are read after it.
						                                                    all_key();

						                                                    PopFollow();
						                                                    if (state.failed) return;

						                                                }
						                                                break;
						                                            case 2:
						                                                DebugEnterAlt(2);
						                                                // TransactSQL.g:4025:41: trigger_name ( COMMA trigger_name )*
						                                                {
						                                                    DebugLocation(4025, 41);
						                                                    PushFollow(Follow._trigger_name_in_alter_table_statement28849);
						                                                    // Trigger names follow the same one-or-more comma
						                                                    // list pattern as constraint names. Example: DISABLE
						                                                    // TRIGGER trg1, trg2 reads both names and stops at
						                                                    // the first token that is not a comma.
						                                                    trigger_name();

						                                                    PopFollow();
						                                                    if (state.failed) return;
						                                                    DebugLocation(4026, 41);
						                                                    // TransactSQL.g:4026:41: ( COMMA trigger_name )*
						                                                    try
						                                                    {
						                                                        DebugEnterSubRule(623);
						                                                        while (true)
						                                                        {
						                                                            int alt623 = 2;
						                                                            try
						                                                            {
						                                                                DebugEnterDecision(623, decisionCanBacktrack[623]);
						                                                                int LA623_0 = input.LA(1);

						                                                                if ((LA623_0 == COMMA))
						                                                                {
						                                                                    alt623 = 1;
						                                                                }

						                                                            }
						                                                            finally { DebugExitDecision(623); }
						                                                            if (alt623 != 1)
						                                                                break;

						                                                            DebugEnterAlt(1);
						                                                            // TransactSQL.g:4027:45: COMMA trigger_name
						                                                            {
						                                                                DebugLocation(4027, 45);
						                                                                Match(input, COMMA, Follow._COMMA_in_alter_table_statement28851);
						                                                                if (state.failed) return;
						                                                                DebugLocation(4028, 45);
						                                                                PushFollow(Follow._trigger_name_in_alter_table_statement28853);
						                                                                trigger_name();

						                                                                PopFollow();
						                                                                if (state.failed) return;

						                                                            }
						                                                        }

						                                                    }
						                                                    finally { DebugExitSubRule(623); }


						                                                }
						                                                break;

						                                        }
						                                    }
						                                    finally { DebugExitSubRule(624); }

						                                }


						                            }
						                            break;
						                        case 2:
						                            DebugEnterAlt(2);
						                            // TransactSQL.g:4033:33: ( change_tracking_key ( with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN )? )
						                            {
						                                DebugLocation(4033, 33);
						                                // TransactSQL.g:4033:33: ( change_tracking_key ( with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN )? )
						                                DebugEnterAlt(1);
						                                // TransactSQL.g:4033:34: change_tracking_key ( with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN )?
						                                {
						                                    DebugLocation(4033, 34);
						                                    PushFollow(Follow._change_tracking_key_in_alter_table_statement28868);
						                                    // change_tracking_key consumes the CHANGE_TRACKING
						                                    // word; the WITH part after it is optional.
						                                    change_tracking_key();

						                                    PopFollow();
						                                    if (state.failed) return;
						                                    DebugLocation(4035, 33);
						                                    // TransactSQL.g:4035:33: ( with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN )?
						                                    int alt628 = 2;
						                                    try
						                                    {
						                                        DebugEnterSubRule(628);

						                                        try
						                                        {
						                                            DebugEnterDecision(628, decisionCanBacktrack[628]);
						                                            int LA628_0 = input.LA(1);

						                                            // The option is taken only when WITH is followed by
						                                            // LPAREN. A WITH followed by anything else is left
						                                            // unconsumed, and alt628 keeps its initial 2, which
						                                            // no case handles.
						                                            if ((LA628_0 == WITH))
						                                            {
						                                                int LA628_1 = input.LA(2);

						                                                if ((LA628_1 == LPAREN))
						                                                {
						                                                    alt628 = 1;
						                                                }
						                                            }
						                                        }
						                                        finally { DebugExitDecision(628); }
						                                        switch (alt628)
						                                        {
						                                            case 1:
						                                                DebugEnterAlt(1);
						                                                // TransactSQL.g:4035:34: with_key LPAREN track_columns_updated_key ASSIGNEQUAL ( on_key | off_key ) RPAREN
						                                                {
						                                                    DebugLocation(4035, 34);
						                                                    PushFollow(Follow._with_key_in_alter_table_statement28874);
						                                                    with_key();

						                                                    PopFollow();
						                                                    if (state.failed) return;
						                                                    DebugLocation(4036, 37);
						                                                    Match(input, LPAREN, Follow._LPAREN_in_alter_table_statement28876);
						                                                    if (state.failed) return;
						                                                    DebugLocation(4037, 37);
						                                                    PushFollow(Follow._track_columns_updated_key_in_alter_table_statement28878);
						                                                    // Inside the parentheses, the sequence is
						                                                    // TRACK_COLUMNS_UPDATED, the equals sign, ON or OFF,
						                                                    // and a closing RPAREN. The value is mandatory.
						                                                    track_columns_updated_key();

						                                                    PopFollow();
						                                                    if (state.failed) return;
						                                                    DebugLocation(4038, 37);
						                                                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_table_statement28880);
						                                                    if (state.failed) return;
						                                                    DebugLocation(4040, 37);
						                                                    int alt627 = 2;
						                                                    try
						                                                    {
						                                                        DebugEnterSubRule(627);
						                                                        try
						                                                        {
						                                                            DebugEnterDecision(627, decisionCanBacktrack[627]);
						                                                            int LA627_0 = input.LA(1);

						                                                            if ((LA627_0 == ON))
						                                                            {
						                                                                alt627 = 1;
						                                                            }
						                                                            else if ((LA627_0 == OFF))
						                                                            {
						                                                                alt627 = 2;
						                                                            }
						                                                            else
						                                                            {
						                                                                if (state.backtracking > 0) { state.failed = true; return; }
						                                                                NoViableAltException nvae = new NoViableAltException("", 1196, 0, input);

						                                                                DebugRecognitionException(nvae);
						                                                                throw nvae;
						                                                            }
						                                                        }
						                                                        finally { DebugExitDecision(627); }
						                                                        switch (alt627)
						                                                        {
						                                                            case 1:
						                                                                DebugEnterAlt(1);
						                                                                // TransactSQL.g:4040:38: on_key
						                                                                {
						                                                                    DebugLocation(4040, 38);
						                                                                    PushFollow(Follow._on_key_in_alter_table_statement28883);
						                                                                    on_key();

						                                                                    PopFollow();
						                                                                    if (state.failed) return;

						                                                                }
						                                                                break;
						                                                            case 2:
						                                                                DebugEnterAlt(2);
						                                                                // TransactSQL.g:4041:38: off_key
						                                                                {
						                                                                    DebugLocation(4041, 38);
						                                                                    PushFollow(Follow._off_key_in_alter_table_statement28887);
						                                                                    off_key();

						                                                                    PopFollow();
						                                                                    if (state.failed) return;

						                                                                }
						                                                                break;

						                                                        }
						                                                    }
						                                                    finally { DebugExitSubRule(627); }
						                                                    DebugLocation(4042, 37);
						                                                    // This RPAREN closes the option group opened after
						                                                    // WITH; a missing parenthesis is reported by Match.
						                                                    Match(input, RPAREN, Follow._RPAREN_in_alter_table_statement28890);
						                                                    if (state.failed) return;

						                                                }
						                                                break;

						                                        }
						                                    }
						                                    finally { DebugExitSubRule(628); }


						                                }


						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(629); }


						            }
						            break;
						        case 6:
						            DebugEnterAlt(6);
						            // TransactSQL.g:4046:25: switch_key ( PARTITION partition_number_expression )? TO table_name ( PARTITION partition_number_expression )? ( with_key low_lock_priority_wait )?
						            {
						                DebugLocation(4046, 25);
						                PushFollow(Follow._switch_key_in_alter_table_statement28898);
						                // The SWITCH clause has the shape SWITCH [PARTITION n] TO
						                // target [PARTITION n] [WITH low-priority wait]. Only TO
						                // and the target table are required.
						                switch_key();

						                PopFollow();
						                if (state.failed) return;
						                DebugLocation(4047, 25);
						                // TransactSQL.g:4047:25: ( PARTITION partition_number_expression )?
						                int alt630 = 2;
						                try
						                {
						                    DebugEnterSubRule(630);

						                    try
						                    {
						                        DebugEnterDecision(630, decisionCanBacktrack[630]);
						                        int LA630_0 = input.LA(1);

						                        // PARTITION is recognised with one token of
						                        // lookahead, and the partition expression after it
						                        // is then mandatory.
						                        if ((LA630_0 == PARTITION))
						                        {
						                            alt630 = 1;
						                        }
						                    }
						                    finally { DebugExitDecision(630); }
						                    switch (alt630)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4047:26: PARTITION partition_number_expression
						                            {
						                                DebugLocation(4047, 26);
						                                Match(input, PARTITION, Follow._PARTITION_in_alter_table_statement28901);
						                                if (state.failed) return;
						                                DebugLocation(4048, 25);
						                                PushFollow(Follow._partition_number_expression_in_alter_table_statement28903);
						                                // partition_number_expression parses the source
						                                // partition; its value is not inspected by this
						                                // method.
						                                partition_number_expression();

						                                PopFollow();
						                                if (state.failed) return;

						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(630); }
						                DebugLocation(4049, 25);
						                // TO is a required token. Example: ALTER TABLE t SWITCH
						                // PARTITION 1 TO t2 PARTITION 1 consumes SWITCH, then
						                // PARTITION 1, then TO, then the target below.
						                Match(input, TO, Follow._TO_in_alter_table_statement28907);
						                if (state.failed) return;
						                DebugLocation(4050, 25);
						                PushFollow(Follow._table_name_in_alter_table_statement28909);
						                // The target table_name result is not kept and no links
						                // are created for it here; only the table after ALTER
						                // TABLE was linked above.
						                table_name();

						                PopFollow();
						                if (state.failed) return;
						                DebugLocation(4051, 25);
						                // TransactSQL.g:4051:25: ( PARTITION partition_number_expression )?
						                int alt631 = 2;
						                try
						                {
						                    DebugEnterSubRule(631);

						                    try
						                    {
						                        DebugEnterDecision(631, decisionCanBacktrack[631]);
						                        int LA631_0 = input.LA(1);

						                        // A second optional PARTITION applies to the target
						                        // table and uses the same one-token test.
						                        if ((LA631_0 == PARTITION))
						                        {
						                            alt631 = 1;
						                        }
						                    }
						                    finally { DebugExitDecision(631); }
						                    switch (alt631)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4051:26: PARTITION partition_number_expression
						                            {
						                                DebugLocation(4051, 26);
						                                Match(input, PARTITION, Follow._PARTITION_in_alter_table_statement28913);
						                                if (state.failed) return;
						                                DebugLocation(4052, 25);
						                                PushFollow(Follow._partition_number_expression_in_alter_table_statement28915);
						                                // The target partition uses the same rule as the
						                                // source. SWITCH TO t2 PARTITION 4 takes this branch
						                                // for the target only, with no source partition.
						                                partition_number_expression();

						                                PopFollow();
						                                if (state.failed) return;

						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(631); }
						                DebugLocation(4053, 25);
						                // TransactSQL.g:4053:25: ( with_key low_lock_priority_wait )?
						                int alt632 = 2;
						                try
						                {
						                    DebugEnterSubRule(632);

						                    try
						                    {
						                        DebugEnterDecision(632, decisionCanBacktrack[632]);
						                        int LA632_0 = input.LA(1);

						                        // Five tokens of lookahead guard this WITH group:
						                        // WITH, an identifier, LPAREN, an identifier and
						                        // ASSIGNEQUAL, in that order. Any shorter match
						                        // leaves alt632 at 2, and the WITH is not consumed
						                        // by this clause.
						                        if ((LA632_0 == WITH))
						                        {
						                            int LA632_1 = input.LA(2);

						                            if ((LA632_1 == NonQuotedIdentifier))
						                            {
						                                int LA632_27 = input.LA(3);

						                                if ((LA632_27 == LPAREN))
						                                {
						                                    int LA632_31 = input.LA(4);

						                                    if ((LA632_31 == NonQuotedIdentifier))
						                                    {
						                                        int LA632_34 = input.LA(5);

						                                        if ((LA632_34 == ASSIGNEQUAL))
						                                        {
						                                            alt632 = 1;
						                                        }
						                                    }
						                                }
						                            }
						                        }
						                    }
						                    finally { DebugExitDecision(632); }
						                    switch (alt632)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4053:26: with_key low_lock_priority_wait
						                            {
						                                DebugLocation(4053, 26);
						                                PushFollow(Follow._with_key_in_alter_table_statement28922);
						                                // Once the five-token check has passed, with_key and
						                                // low_lock_priority_wait are parsed in sequence. The
						                                // check looks no further than the first ASSIGNEQUAL,
						                                // so errors later in the wait options surface inside
						                                // low_lock_priority_wait.
						                                with_key();

						                                PopFollow();
						                                if (state.failed) return;
						                                DebugLocation(4054, 25);
						                                PushFollow(Follow._low_lock_priority_wait_in_alter_table_statement28924);
						                                low_lock_priority_wait();

						                                PopFollow();
						                                if (state.failed) return;

						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(632); }

						            }
						            break;
						        case 7:
						            DebugEnterAlt(7);
						            // TransactSQL.g:4056:25: alter_table_option
						            {
						                DebugLocation(4056, 25);
						                PushFollow(Follow._alter_table_option_in_alter_table_statement28938);
						                // alter_table_option is reached when predicate 597
						                // succeeded on this token; the same tokens are now parsed
						                // for real.
						                alter_table_option();

						                PopFollow();
						                if (state.failed) return;

						            }
						            break;
						        case 8:
						            DebugEnterAlt(8);
						            // TransactSQL.g:4058:25: stretch_configuration
						            {
						                DebugLocation(4058, 25);
						                PushFollow(Follow._stretch_configuration_in_alter_table_statement28950);
						                // stretch_configuration is reached only when predicate 597
						                // failed and 598 succeeded on the same token.
						                stretch_configuration();

						                PopFollow();
						                if (state.failed) return;

						            }
						            break;
						        case 9:
						            DebugEnterAlt(9);
						            // TransactSQL.g:4060:25: set_key LPAREN ( ( system_versioning_key ASSIGNEQUAL ( off_key | on_key ) ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN ) | ( filestream_on_key ASSIGNEQUAL ( filegroup_name | default_key | null_key ) ) ) RPAREN
						            {
						                DebugLocation(4060, 25);
						                PushFollow(Follow._set_key_in_alter_table_statement28960);
						                // The SET form requires SET followed by LPAREN. The inner
						                // content is either SYSTEM_VERSIONING settings or
						                // FILESTREAM_ON, and the clause always ends with the
						                // RPAREN matched after the inner decision.
						                set_key();

						                PopFollow();
						                if (state.failed) return;
						                DebugLocation(4061, 25);
						                Match(input, LPAREN, Follow._LPAREN_in_alter_table_statement28962);
						                if (state.failed) return;
						                DebugLocation(4062, 25);
						                // TransactSQL.g:4062:25: ( ( system_versioning_key ASSIGNEQUAL ( off_key | on_key ) ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN ) | ( filestream_on_key ASSIGNEQUAL ( filegroup_name | default_key | null_key ) ) )
						                int alt638 = 3;
						                try
						                {
						                    DebugEnterSubRule(638);

						                    try
						                    {
						                        DebugEnterDecision(638, decisionCanBacktrack[638]);
						                        int LA638_0 = input.LA(1);

						                        // Both inner forms have the shape name = value, so
						                        // the decision needs three tokens: an identifier,
						                        // ASSIGNEQUAL, then a value. The value's token type
						                        // separates ON and OFF from names, strings, PRIMARY,
						                        // DEFAULT and NULL. The identifier's text and a
						                        // predicate then confirm which form applies.
						                        if ((LA638_0 == NonQuotedIdentifier))
						                        {
						                            int LA638_1 = input.LA(2);

						                            if ((LA638_1 == ASSIGNEQUAL))
						                            {
						                                switch (input.LA(3))
						                                {
						                                    case OFF:
						                                    case ON:
						                                        {
						                                            // Example: SET (SYSTEM_VERSIONING = ON
						                                            // (HISTORY_TABLE = dbo.h)) has an identifier,
						                                            // ASSIGNEQUAL and ON, and the text is
						                                            // system_versioning in any case. With predicate 600
						                                            // passing, alt638 becomes 1.
						                                            if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "system_versioning") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "system_versioning") && EvaluatePredicate(synpred600_TransactSQL_fragment)))
						                                            {
						                                                alt638 = 1;
						                                            }
						                                        }
						                                        break;
						                                    case NonQuotedIdentifier:
						                                    case QuotedIdentifier:
						                                    case ASCIIStringLiteral:
						                                    case UnicodeStringLiteral:
						                                    case PRIMARY:
						                                    case DEFAULT:
						                                    case NULL:
						                                        {
						                                            // Example: SET (FILESTREAM_ON = DEFAULT) has DEFAULT
						                                            // as the third token and text filestream_on. With
						                                            // predicate 601 passing, alt638 becomes 2.
						                                            if ((EvaluatePredicate(synpred601_TransactSQL_fragment) && EvaluatePredicate(synpred601_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")))
						                                            {
						                                                alt638 = 2;
						                                            }
						                                        }
						                                        break;
						                                }

						                            }
						                        }
						                    }
						                    finally { DebugExitDecision(638); }
						                    // alt638 starts at 3, which no case handles. When
						                    // neither form is confirmed, nothing inside the
						                    // parentheses is consumed and the RPAREN match below
						                    // decides. SET ( ) parses, while any other content is
						                    // rejected by that match.
						                    switch (alt638)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4063:29: ( system_versioning_key ASSIGNEQUAL ( off_key | on_key ) ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN )
						                            {
						                                DebugLocation(4063, 29);
						                                // TransactSQL.g:4063:29: ( system_versioning_key ASSIGNEQUAL ( off_key | on_key ) ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN )
						                                DebugEnterAlt(1);
						                                // TransactSQL.g:4063:30: system_versioning_key ASSIGNEQUAL ( off_key | on_key ) ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN
						                                {
						                                    DebugLocation(4063, 30);
						                                    PushFollow(Follow._system_versioning_key_in_alter_table_statement28983);
						                                    // The system-versioning form is SYSTEM_VERSIONING,
						                                    // the equals sign, OFF or ON, then an optional
						                                    // parenthesised list of history settings.
						                                    system_versioning_key();

						                                    PopFollow();
						                                    if (state.failed) return;
						                                    DebugLocation(4064, 29);
						                                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_table_statement28985);
						                                    if (state.failed) return;
						                                    DebugLocation(4065, 29);
						                                    int alt633 = 2;
						                                    try
						                                    {
						                                        DebugEnterSubRule(633);
						                                        try
						                                        {
						                                            DebugEnterDecision(633, decisionCanBacktrack[633]);
						                                            int LA633_0 = input.LA(1);

						                                            // OFF is tested before ON, matching the order of the
						                                            // alternatives. One of the two values is required.
						                                            if ((LA633_0 == OFF))
						                                            {
						                                                alt633 = 1;
						                                            }
						                                            else if ((LA633_0 == ON))
						                                            {
						                                                alt633 = 2;
						                                            }
						                                            else
						                                            {
						                                                if (state.backtracking > 0) { state.failed = true; return; }
						                                                NoViableAltException nvae = new NoViableAltException("", 1202, 0, input);

						                                                DebugRecognitionException(nvae);
						                                                throw nvae;
						                                            }
						                                        }
						                                        finally { DebugExitDecision(633); }
						                                        switch (alt633)
						                                        {
						                                            case 1:
						                                                DebugEnterAlt(1);
						                                                // TransactSQL.g:4065:30: off_key
						                                                {
						                                                    DebugLocation(4065, 30);
						                                                    PushFollow(Follow._off_key_in_alter_table_statement28998);
						                                                    off_key();

						                                                    PopFollow();
						                                                    if (state.failed) return;

						                                                }
						                                                break;
						                                            case 2:
						                                                DebugEnterAlt(2);
						                                                // TransactSQL.g:4066:30: on_key
						                                                {
						                                                    DebugLocation(4066, 30);
						                                                    PushFollow(Follow._on_key_in_alter_table_statement29009);
						                                                    on_key();

						                                                    PopFollow();
						                                                    if (state.failed) return;

						                                                }
						                                                break;

						                                        }
						                                    }
						                                    finally { DebugExitSubRule(633); }
						                                    DebugLocation(4067, 29);
						                                    // TransactSQL.g:4067:29: ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN )?
						                                    int alt644 = 2;
						                                    try
						                                    {
						                                        DebugEnterSubRule(644);

						                                        try
						                                        {
						                                            DebugEnterDecision(644, decisionCanBacktrack[644]);
						                                            int LA644_0 = input.LA(1);

						                                            // An LPAREN right after the ON or OFF value opens
						                                            // the history settings. Without it, the SET group is
						                                            // closed by the outer RPAREN.
						                                            if ((LA644_0 == LPAREN))
						                                            {
						                                                alt644 = 1;
						                                            }
						                                        }
						                                        finally { DebugExitDecision(644); }
						                                        switch (alt644)
						                                        {
						                                            case 1:
						                                                DebugEnterAlt(1);
						                                                // TransactSQL.g:4067:30: LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )? ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )? RPAREN
						                                                {
						                                                    DebugLocation(4067, 30);
						                                                    // Inside, HISTORY_TABLE = object is required and
						                                                    // comes first. The data-consistency and retention
						                                                    // settings are optional and are accepted only in
						                                                    // that order.
						                                                    Match(input, LPAREN, Follow._LPAREN_in_alter_table_statement29014);
						                                                    if (state.failed) return;
						                                                    DebugLocation(4068, 37);
						                                                    PushFollow(Follow._history_table_key_in_alter_table_statement29016);
						                                                    history_table_key();

						                                                    PopFollow();
						                                                    if (state.failed) return;
						                                                    DebugLocation(4069, 37);
						                                                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_table_statement29018);
						                                                    if (state.failed) return;
						                                                    DebugLocation(4070, 37);
						                                                    PushFollow(Follow._dbObject_in_alter_table_statement29020);
						                                                    // dbObject parses the history table name; its result
						                                                    // is not kept and no link is made for it here.
						                                                    dbObject();

						                                                    PopFollow();
						                                                    if (state.failed) return;
						                                                    DebugLocation(4071, 37);
						                                                    // TransactSQL.g:4071:37: ( COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key ) )?
						                                                    int alt635 = 2;
						                                                    try
						                                                    {
						                                                        DebugEnterSubRule(635);
						                                                        try
						                                                        {
						                                                            DebugEnterDecision(635, decisionCanBacktrack[635]);
						                                                            int LA635_0 = input.LA(1);

						                                                            // Four tokens guard the data-consistency setting:
						                                                            // COMMA, an identifier, ASSIGNEQUAL, then COMMA,
						                                                            // OFF, ON or RPAREN. The OFF..ON range test relies
						                                                            // on those two token constants being adjacent.
						                                                            if ((LA635_0 == COMMA))
						                                                            {
						                                                                int LA635_1 = input.LA(2);

						                                                                if ((LA635_1 == NonQuotedIdentifier))
						                                                                {
						                                                                    int LA635_3 = input.LA(3);

						                                                                    if ((LA635_3 == ASSIGNEQUAL))
						                                                                    {
						                                                                        int LA635_5 = input.LA(4);

						                                                                        if ((LA635_5 == COMMA || (LA635_5 >= OFF && LA635_5 <= ON) || LA635_5 == RPAREN))
						                                                                        {
						                                                                            // Example: , HISTORY_RETENTION_PERIOD = 6 MONTHS has
						                                                                            // Integer as the fourth token, so alt635 stays 2 and
						                                                                            // the comma is left for the retention decision
						                                                                            // below. By contrast, , DATA_CONSISTENCY_CHECK = ON
						                                                                            // has ON there and is taken here.
						                                                                            alt635 = 1;
						                                                                        }
						                                                                    }
						                                                                }
						                                                            }
						                                                        }
						                                                        finally { DebugExitDecision(635); }
						                                                        switch (alt635)
						                                                        {
						                                                            case 1:
						                                                                DebugEnterAlt(1);
						                                                                // TransactSQL.g:4072:41: COMMA data_consistency_check_key ASSIGNEQUAL ( on_key | off_key )
						                                                                {
						                                                                    DebugLocation(4072, 41);
						                                                                    Match(input, COMMA, Follow._COMMA_in_alter_table_statement29024);
						                                                                    if (state.failed) return;
						                                                                    DebugLocation(4073, 41);
						                                                                    PushFollow(Follow._data_consistency_check_key_in_alter_table_statement29026);
						                                                                    // data_consistency_check_key is called on the
						                                                                    // identifier that the lookahead checked only by
						                                                                    // token type; the decision never looked at its text.
						                                                                    data_consistency_check_key();

						                                                                    PopFollow();
						                                                                    if (state.failed) return;
						                                                                    DebugLocation(4074, 41);
						                                                                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_table_statement29028);
						                                                                    if (state.failed) return;
						                                                                    DebugLocation(4075, 41);
						                                                                    // alt634 starts at 3, which no case handles. After
						                                                                    // DATA_CONSISTENCY_CHECK =, a COMMA or RPAREN leaves
						                                                                    // the value empty and nothing is consumed, which
						                                                                    // matches the lookahead above that accepts those
						                                                                    // tokens after the equals sign.
						                                                                    int alt634 = 3;
						                                                                    try
						                                                                    {
						                                                                        DebugEnterSubRule(634);
						                                                                        try
						                                                                        {
						                                                                            DebugEnterDecision(634, decisionCanBacktrack[634]);
						                                                                            int LA634_0 = input.LA(1);

						                                                                            if ((LA634_0 == ON))
						                                                                            {
						                                                                                alt634 = 1;
						                                                                            }
						                                                                            else if ((LA634_0 == OFF))
						                                                                            {
						                                                                                alt634 = 2;
						                                                                            }
						                                                                        }
						                                                                        finally { DebugExitDecision(634); }
						                                                                        switch (alt634)
						                                                                        {
						                                                                            case 1:
						                                                                                DebugEnterAlt(1);
						                                                                                // TransactSQL.g:4076:45: on_key
						                                                                                {
						                                                                                    DebugLocation(4076, 45);
						                                                                                    PushFollow(Follow._on_key_in_alter_table_statement29032);
						                                                                                    on_key();

						                                                                                    PopFollow();
						                                                                                    if (state.failed) return;

						                                                                                }
						                                                                                break;
						                                                                            case 2:
						                                                                                DebugEnterAlt(2);
						                                                                                // TransactSQL.g:4077:45: off_key
						                                                                                {
						                                                                                    DebugLocation(4077, 45);
						                                                                                    PushFollow(Follow._off_key_in_alter_table_statement29036);
						                                                                                    off_key();

						                                                                                    PopFollow();
						                                                                                    if (state.failed) return;

						                                                                                }
						                                                                                break;

						                                                                        }
						                                                                    }
						                                                                    finally { DebugExitSubRule(634); }

						                                                                }
						                                                                break;

						                                                        }
						                                                    }
						                                                    finally { DebugExitSubRule(635); }
						                                                    DebugLocation(4081, 37);
						                                                    // TransactSQL.g:4081:37: ( COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) ) )?
						                                                    int alt643 = 2;
						                                                    try
						                                                    {
						                                                        DebugEnterSubRule(643);
						                                                        try
						                                                        {
						                                                            DebugEnterDecision(643, decisionCanBacktrack[643]);
						                                                            int LA643_0 = input.LA(1);

						                                                            // The retention setting is taken on a single COMMA.
						                                                            // The data-consistency decision above did not claim
						                                                            // this comma, so whatever setting follows is parsed
						                                                            // by history_retention_period_key.
						                                                            if ((LA643_0 == COMMA))
						                                                            {
						                                                                alt643 = 1;
						                                                            }
						                                                        }
						                                                        finally { DebugExitDecision(643); }
						                                                        switch (alt643)
						                                                        {
						                                                            case 1:
						                                                                DebugEnterAlt(1);
						                                                                // TransactSQL.g:4082:41: COMMA history_retention_period_key ASSIGNEQUAL ( infinite_key | ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key ) )
						                                                                {
						                                                                    DebugLocation(4082, 41);
						                                                                    Match(input, COMMA, Follow._COMMA_in_alter_table_statement29067);
						                                                                    if (state.failed) return;
						                                                                    DebugLocation(4083, 41);
						                                                                    PushFollow(Follow._history_retention_period_key_in_alter_table_statement29069);
						                                                                    // history_retention_period_key consumes the setting
						                                                                    // name after the comma; the decision above never
						                                                                    // looked at that name's text.
						                                                                    history_retention_period_key();

						                                                                    PopFollow();
						                                                                    if (state.failed) return;
						                                                                    DebugLocation(4084, 41);
						                                                                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_table_statement29071);
						                                                                    if (state.failed) return;
						                                                                    DebugLocation(4085, 41);
						                                                                    int alt642 = 2;
						                                                                    try
						                                                                    {
						                                                                        DebugEnterSubRule(642);
						                                                                        try
						                                                                        {
						                                                                            DebugEnterDecision(642, decisionCanBacktrack[642]);
						                                                                            int LA642_0 = input.LA(1);

						                                                                            // The value is either INFINITE, recognised by
						                                                                            // identifier text, or a number with a unit. An
						                                                                            // Integer or Number token selects the counted form.
						                                                                            if ((LA642_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "INFINITE")))
						                                                                            {
						                                                                                alt642 = 1;
						                                                                            }
						                                                                            else if ((LA642_0 == Integer || LA642_0 == Number))
						                                                                            {
						                                                                                alt642 = 2;
						                                                                            }
						                                                                            else
						                                                                            {
						                                                                                if (state.backtracking > 0) { state.failed = true; return; }
						                                                                                NoViableAltException nvae = new NoViableAltException("", 1206, 0, input);

						                                                                                DebugRecognitionException(nvae);
						                                                                                throw nvae;
						                                                                            }
						                                                                        }
						                                                                        finally { DebugExitDecision(642); }
						                                                                        switch (alt642)
						                                                                        {
						                                                                            case 1:
						                                                                                DebugEnterAlt(1);
						                                                                                // TransactSQL.g:4087:45: infinite_key
						                                                                                {
						                                                                                    DebugLocation(4087, 45);
						                                                                                    PushFollow(Follow._infinite_key_in_alter_table_statement29075);
						                                                                                    // infinite_key consumes INFINITE; no unit follows in
						                                                                                    // this form.
						                                                                                    infinite_key();

						                                                                                    PopFollow();
						                                                                                    if (state.failed) return;

						                                                                                }
						                                                                                break;
						                                                                            case 2:
						                                                                                DebugEnterAlt(2);
						                                                                                // TransactSQL.g:4089:45: ( Integer | Number ) ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key )
						                                                                                {
						                                                                                    DebugLocation(4089, 45);
						                                                                                    // The number is matched inline against a set of two
						                                                                                    // token types. Consume takes it, and errorRecovery
						                                                                                    // and failed are cleared as a successful match would
						                                                                                    // clear them. Anything else fails while backtracking
						                                                                                    // or throws a MismatchedSetException.
						                                                                                    if ((input.LA(1) == Integer || input.LA(1) == Number))
						                                                                                    {
						                                                                                        input.Consume();
						                                                                                        state.errorRecovery = false;
						                                                                                        state.failed = false;
						                                                                                    }
						                                                                                    else
						                                                                                    {
						                                                                                        if (state.backtracking > 0) { state.failed = true; return; }
						                                                                                        MismatchedSetException mse = new MismatchedSetException(null, input);
						                                                                                        DebugRecognitionException(mse);
						                                                                                        throw mse;
						                                                                                    }

						                                                                                    DebugLocation(4090, 45);
						                                                                                    // TransactSQL.g:4090:45: ( day_key | days_key | week_key | weeks_key | month_key | months_key | year_key | years_key )
						                                                                                    int alt641 = 8;
						                                                                                    try
						                                                                                    {
						                                                                                        DebugEnterSubRule(641);

						                                                                                        try
						                                                                                        {
						                                                                                            DebugEnterDecision(641, decisionCanBacktrack[641]);
						                                                                                            int LA641_0 = input.LA(1);

						                                                                                            if ((LA641_0 == NonQuotedIdentifier && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MONTH") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WEEKS") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "YEARS") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DAYS") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WEEK") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "YEAR") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DAY")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MONTHS"))))
						                                                                                            {
						                                                                                                int LA641_1 = input.LA(2);

						                                                                                                // The unit is chosen by comparing the identifier's
						                                                                                                // text, without regard to case, with each singular
						                                                                                                // and plural unit word. Example: for 6 MONTHS, the 6
						                                                                                                // is consumed above, then text MONTHS is found here
						                                                                                                // and alt641 = 6, which calls months_key.
						                                                                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DAY")))
						                                                                                                {
						                                                                                                    alt641 = 1;
						                                                                                                }
						                                                                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DAYS")))
						                                                                                                {
						                                                                                                    alt641 = 2;
						                                                                                                }
						                                                                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WEEK")))
						                                                                                                {
						                                                                                                    alt641 = 3;
						                                                                                                }
						                                                                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WEEKS")))
						                                                                                                {
						                                                                                                    alt641 = 4;
						                                                                                                }
						                                                                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MONTH")))
						                                                                                                {
						                                                                                                    alt641 = 5;
						                                                                                                }
						                                                                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "MONTHS")))
						                                                                                                {
						                                                                                                    alt641 = 6;
						                                                                                                }
						                                                                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "YEAR")))
						                                                                                                {
						                                                                                                    alt641 = 7;
						                                                                                                }
						                                                                                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "YEARS")))
						                                                                                                {
						                                                                                                    alt641 = 8;
						                                                                                                }
						                                                                                                else
						                                                                                                {
						                                                                                                    if (state.backtracking > 0) { state.failed = true; return; }
						                                                                                                    NoViableAltException nvae = new NoViableAltException("", 1205, 1, input);

						                                                                                                    DebugRecognitionException(nvae);
						                                                                                                    throw nvae;
						                                                                                                }
						                                                                                            }
						                                                                                            else
						                                                                                            {
						                                                                                                if (state.backtracking > 0) { state.failed = true; return; }
						                                                                                                NoViableAltException nvae = new NoViableAltException("", 1205, 0, input);

						                                                                                                DebugRecognitionException(nvae);
						                                                                                                throw nvae;
						                                                                                            }
						                                                                                        }
						                                                                                        finally { DebugExitDecision(641); }
						                                                                                        // Each unit has its own keyword rule, and only the
						                                                                                        // rule picked by the text test above is called.
						                                                                                        switch (alt641)
						                                                                                        {
						                                                                                            case 1:
						                                                                                                DebugEnterAlt(1);
						                                                                                                // TransactSQL.g:4091:49: day_key
						                                                                                                {
						                                                                                                    DebugLocation(4091, 49);
						                                                                                                    PushFollow(Follow._day_key_in_alter_table_statement29112);
						                                                                                                    day_key();

						                                                                                                    PopFollow();
						                                                                                                    if (state.failed) return;

						                                                                                                }
						                                                                                                break;
						                                                                                            case 2:
						                                                                                                DebugEnterAlt(2);
						                                                                                                // TransactSQL.g:4091:59: days_key
						                                                                                                {
						                                                                                                    DebugLocation(4091, 59);
						                                                                                                    PushFollow(Follow._days_key_in_alter_table_statement29116);
						                                                                                                    days_key();

						                                                                                                    PopFollow();
						                                                                                                    if (state.failed) return;

						                                                                                                }
						                                                                                                break;
						                                                                                            case 3:
						                                                                                                DebugEnterAlt(3);
						                                                                                                // TransactSQL.g:4091:70: week_key
						                                                                                                {
						                                                                                                    DebugLocation(4091, 70);
						                                                                                                    PushFollow(Follow._week_key_in_alter_table_statement29120);
						                                                                                                    week_key();

						                                                                                                    PopFollow();
						                                                                                                    if (state.failed) return;

						                                                                                                }
						                                                                                                break;
						                                                                                            case 4:
						                                                                                                DebugEnterAlt(4);
						                                                                                                // TransactSQL.g:4091:80: weeks_key
						                                                                                                {
						                                                                                                    DebugLocation(4091, 80);
						                                                                                                    PushFollow(Follow._weeks_key_in_alter_table_statement29124);
						                                                                                                    weeks_key();

						                                                                                                    PopFollow();
						                                                                                                    if (state.failed) return;

						                                                                                                }
						                                                                                                break;
						                                                                                            case 5:
						                                                                                                DebugEnterAlt(5);
						                                                                                                // TransactSQL.g:4091:91: month_key
						                                                                                                {
						                                                                                                    DebugLocation(4091, 91);
						                                                                                                    PushFollow(Follow._month_key_in_alter_table_statement29128);
						                                                                                                    month_key();

						                                                                                                    PopFollow();
						                                                                                                    if (state.failed) return;

						                                                                                                }
						                                                                                                break;
						                                                                                            case 6:
						                                                                                                DebugEnterAlt(6);
						                                                                                                // TransactSQL.g:4091:103: months_key
						                                                                                                {
						                                                                                                    DebugLocation(4091, 103);
						                                                                                                    PushFollow(Follow._months_key_in_alter_table_statement29132);
						                                                                                                    months_key();

						                                                                                                    PopFollow();
						                                                                                                    if (state.failed) return;

						                                                                                                }
						                                                                                                break;
						                                                                                            case 7:
						                                                                                                DebugEnterAlt(7);
						                                                                                                // TransactSQL.g:4091:116: year_key
						                                                                                                {
						                                                                                                    DebugLocation(4091, 116);
						                                                                                                    PushFollow(Follow._year_key_in_alter_table_statement29136);
						                                                                                                    year_key();

						                                                                                                    PopFollow();
						                                                                                                    if (state.failed) return;

						                                                                                                }
						                                                                                                break;
						                                                                                            case 8:
						                                                                                                DebugEnterAlt(8);
						                                                                                                // TransactSQL.g:4091:127: years_key
						                                                                                                {
						                                                                                                    DebugLocation(4091, 127);
						                                                                                                    PushFollow(Follow._years_key_in_alter_table_statement29140);
						                                                                                                    years_key();

						                                                                                                    PopFollow();
						                                                                                                    if (state.failed) return;

						                                                                                                }
						                                                                                                break;

						                                                                                        }
						                                                                                    }
						                                                                                    finally { DebugExitSubRule(641); }

						                                                                                }
						                                                                                break;

						                                                                        }
						                                                                    }
						                                                                    finally { DebugExitSubRule(642); }

						                                                                }
						                                                                break;

						                                                        }
						                                                    }
						                                                    finally { DebugExitSubRule(643); }
						                                                    DebugLocation(4095, 37);
						                                                    // This RPAREN closes the history settings list. The
						                                                    // SET clause's own RPAREN is matched later, after
						                                                    // the inner decision.
						                                                    Match(input, RPAREN, Follow._RPAREN_in_alter_table_statement29146);
						                                                    if (state.failed) return;

						                                                }
						                                                break;

						                                        }
						                                    }
						                                    finally { DebugExitSubRule(644); }

						                                }


						                            }
						                            break;
						                        case 2:
						                            DebugEnterAlt(2);
						                            // TransactSQL.g:4100:29: ( filestream_on_key ASSIGNEQUAL ( filegroup_name | default_key | null_key ) )
						                            {
						                                DebugLocation(4100, 29);
						                                // TransactSQL.g:4100:29: ( filestream_on_key ASSIGNEQUAL ( filegroup_name | default_key | null_key ) )
						                                DebugEnterAlt(1);
						                                // TransactSQL.g:4100:30: filestream_on_key ASSIGNEQUAL ( filegroup_name | default_key | null_key )
						                                {
						                                    DebugLocation(4100, 30);
						                                    PushFollow(Follow._filestream_on_key_in_alter_table_statement29160);
						                                    filestream_on_key();

						                                    PopFollow();
						                                    if (state.failed) return;
						                                    DebugLocation(4101, 29);
						                                    Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_table_statement29162);
						                                    if (state.failed) return;
						                                    DebugLocation(4102, 29);
						                                    // TransactSQL.g:4102:29: ( filegroup_name | default_key | null_key )
						                                    int alt645 = 3;
						                                    try
						                                    {
						                                        DebugEnterSubRule(645);
						                                        try
						                                        {
						                                            DebugEnterDecision(645, decisionCanBacktrack[645]);
						                                            // After FILESTREAM_ON =, the value's token type
						                                            // picks the form. Identifiers, string literals and
						                                            // PRIMARY are filegroup names; DEFAULT and NULL have
						                                            // their own rules; anything else throws in the real
						                                            // pass.
						                                            switch (input.LA(1))
						                                            {
						                                                case NonQuotedIdentifier:
						                                                case UnicodeStringLiteral:
						                                                case QuotedIdentifier:
						                                                case ASCIIStringLiteral:
						                                                // PRIMARY is routed to filegroup_name rather than to
						                                                // a keyword rule, so FILESTREAM_ON = PRIMARY is
						                                                // parsed as a filegroup name.
						                                                case PRIMARY:
						                                                    {
						                                                        alt645 = 1;
						                                                    }
						                                                    break;
						                                                case DEFAULT:
						                                                    {
						                                                        alt645 = 2;
						                                                    }
						                                                    break;
						                                                case NULL:
						                                                    {
						                                                        alt645 = 3;
						                                                    }
						                                                    break;
						                                                default:
						                                                    {
						                                                        if (state.backtracking > 0) { state.failed = true; return; }
						                                                        NoViableAltException nvae = new NoViableAltException("", 1209, 0, input);

						                                                        DebugRecognitionException(nvae);
						                                                        throw nvae;
						                                                    }
						                                            }

						                                        }
						                                        finally { DebugExitDecision(645); }
						                                        switch (alt645)
						                                        {
						                                            case 1:
						                                                DebugEnterAlt(1);
						                                                // TransactSQL.g:4103:33: filegroup_name
						                                                {
						                                                    DebugLocation(4103, 33);
						                                                    PushFollow(Follow._filegroup_name_in_alter_table_statement29181);
						                                                    filegroup_name();

						                                                    PopFollow();
						                                                    if (state.failed) return;

						                                                }
						                                                break;
						                                            case 2:
						                                                DebugEnterAlt(2);
						                                                // TransactSQL.g:4105:33: default_key
						                                                {
						                                                    DebugLocation(4105, 33);
						                                                    PushFollow(Follow._default_key_in_alter_table_statement29190);
						                                                    default_key();

						                                                    PopFollow();
						                                                    if (state.failed) return;

						                                                }
						                                                break;
						                                            case 3:
						                                                DebugEnterAlt(3);
						                                                // TransactSQL.g:4106:33: null_key
						                                                {
						                                                    DebugLocation(4106, 33);
						                                                    PushFollow(Follow._null_key_in_alter_table_statement29200);
						                                                    null_key();

						                                                    PopFollow();
						                                                    if (state.failed) return;

						                                                }
						                                                break;

						                                        }
						                                    }
						                                    finally { DebugExitSubRule(645); }

						                                }


						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(638); }
						                DebugLocation(4108, 25);
						                // This RPAREN closes the SET ( ... ) group, for both inner
						                // forms and for the case where neither was chosen.
						                Match(input, RPAREN, Follow._RPAREN_in_alter_table_statement29211);
						                if (state.failed) return;

						            }
						            break;
						        case 10:
						            DebugEnterAlt(10);
						            // TransactSQL.g:4110:25: rebuild_key ( PARTITION ASSIGNEQUAL ( all_key | partition_number_expression ) )? ( with_key rebuild_option COMMA rebuild_option )?
						            {
						                DebugLocation(4110, 25);
						                PushFollow(Follow._rebuild_key_in_alter_table_statement29215);
						                // The REBUILD clause has the shape REBUILD [PARTITION =
						                // ALL or n] [WITH option, option]. Both parts are optional
						                // and are checked in that order.
						                rebuild_key();

						                PopFollow();
						                if (state.failed) return;
						                DebugLocation(4111, 25);
						                // TransactSQL.g:4111:25: ( PARTITION ASSIGNEQUAL ( all_key | partition_number_expression ) )?
						                int alt646 = 2;
						                try
						                {
						                    DebugEnterSubRule(646);

						                    try
						                    {
						                        DebugEnterDecision(646, decisionCanBacktrack[646]);
						                        int LA646_0 = input.LA(1);

						                        // PARTITION is followed by a mandatory ASSIGNEQUAL
						                        // and a value.
						                        if ((LA646_0 == PARTITION))
						                        {
						                            alt646 = 1;
						                        }
						                    }
						                    finally { DebugExitDecision(646); }
						                    switch (alt646)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4112:26: PARTITION ASSIGNEQUAL ( all_key | partition_number_expression )
						                            {
						                                DebugLocation(4112, 26);
						                                // Here PARTITION is followed by ASSIGNEQUAL. In the
						                                // SWITCH clause, by contrast, PARTITION is followed
						                                // directly by the partition expression.
						                                Match(input, PARTITION, Follow._PARTITION_in_alter_table_statement29222);
						                                if (state.failed) return;
						                                DebugLocation(4113, 25);
						                                Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_alter_table_statement29224);
						                                if (state.failed) return;
						                                DebugLocation(4114, 25);
						                                int alt648 = 2;
						                                try
						                                {
						                                    DebugEnterSubRule(648);
						                                    try
						                                    {
						                                        DebugEnterDecision(648, decisionCanBacktrack[648]);
						                                        int LA648_0 = input.LA(1);

						                                        // ALL selects all_key, and only an Integer token
						                                        // selects partition_number_expression; any other
						                                        // token throws here in the real pass. Example:
						                                        // REBUILD PARTITION = 3 gives alt648 = 2.
						                                        if ((LA648_0 == ALL))
						                                        {
						                                            alt648 = 1;
						                                        }
						                                        else if ((LA648_0 == Integer))
						                                        {
						                                            alt648 = 2;
						                                        }
						                                        else
						                                        {
						                                            if (state.backtracking > 0) { state.failed = true; return; }
						                                            NoViableAltException nvae = new NoViableAltException("", 1211, 0, input);

						                                            DebugRecognitionException(nvae);
						                                            throw nvae;
						                                        }
						                                    }
						                                    finally { DebugExitDecision(648); }
						                                    switch (alt648)
						                                    {
						                                        case 1:
						                                            DebugEnterAlt(1);
						                                            // TransactSQL.g:4114:26: all_key
						                                            {
						                                                DebugLocation(4114, 26);
						                                                PushFollow(Follow._all_key_in_alter_table_statement29227);
						                                                all_key();

						                                                PopFollow();
						                                                if (state.failed) return;

						                                            }
						                                            break;
						                                        case 2:
						                                            DebugEnterAlt(2);
						                                            // TransactSQL.g:4114:36: partition_number_expression
						                                            {
						                                                DebugLocation(4114, 36);
						                                                PushFollow(Follow._partition_number_expression_in_alter_table_statement29231);
						                                                partition_number_expression();

						                                                PopFollow();
						                                                if (state.failed) return;

						                                            }
						                                            break;

						                                    }
						                                }
						                                finally { DebugExitSubRule(648); }

						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(646); }
						                DebugLocation(4117, 25);
						                // TransactSQL.g:4117:25: ( with_key rebuild_option COMMA rebuild_option )?
						                int alt649 = 2;
						                try
						                {
						                    DebugEnterSubRule(649);

						                    try
						                    {
						                        DebugEnterDecision(649, decisionCanBacktrack[649]);
						                        int LA649_0 = input.LA(1);

						                        // WITH is taken only when followed by an identifier
						                        // and ASSIGNEQUAL. Exactly two rebuild_option parses
						                        // separated by one COMMA are then required. With
						                        // only one option the COMMA match fails, and a third
						                        // option is left unconsumed.
						                        if ((LA649_0 == WITH))
						                        {
						                            int LA649_1 = input.LA(2);

						                            if ((LA649_1 == NonQuotedIdentifier))
						                            {
						                                int LA649_2 = input.LA(3);

						                                if ((LA649_2 == ASSIGNEQUAL))
						                                {
						                                    alt649 = 1;
						                                }
						                            }
						                        }
						                    }
						                    finally { DebugExitDecision(649); }
						                    switch (alt649)
						                    {
						                        case 1:
						                            DebugEnterAlt(1);
						                            // TransactSQL.g:4118:26: with_key rebuild_option COMMA rebuild_option
						                            {
						                                DebugLocation(4118, 26);
						                                PushFollow(Follow._with_key_in_alter_table_statement29237);
						                                with_key();

						                                PopFollow();
						                                if (state.failed) return;
						                                DebugLocation(4119, 25);
						                                PushFollow(Follow._rebuild_option_in_alter_table_statement29239);
						                                rebuild_option();

						                                PopFollow();
						                                if (state.failed) return;
						                                DebugLocation(4120, 25);
						                                Match(input, COMMA, Follow._COMMA_in_alter_table_statement29242);
						                                if (state.failed) return;
						                                DebugLocation(4121, 25);
						                                PushFollow(Follow._rebuild_option_in_alter_table_statement29244);
						                                rebuild_option();

						                                PopFollow();
						                                if (state.failed) return;

						                            }
						                            break;

						                    }
						                }
						                finally { DebugExitSubRule(649); }

						            }
						            break;
						        case 11:
						            DebugEnterAlt(11);
						            // TransactSQL.g:4124:25: skipforaltertable
						            {
						                DebugLocation(4124, 25);
						                PushFollow(Follow._skipforaltertable_in_alter_table_statement29259);
						                // skipforaltertable takes every case the other
						                // alternatives did not claim. That includes end of input
						                // right after the table name, and entries whose predicates
						                // or text tests failed in the clause decision.
						                skipforaltertable();

						                PopFollow();
						                if (state.failed) return;

						            }
						            break;

						    }
						}
						finally { DebugExitSubRule(618); }

						DebugLocation(4127, 9);
						// TransactSQL.g:4127:9: ( SEMICOLON )?
						int alt650 = 2;
						try
						{
						    DebugEnterSubRule(650);

						    try
						    {
						        DebugEnterDecision(650, decisionCanBacktrack[650]);
						        int LA650_0 = input.LA(1);

						        // A following SEMICOLON is consumed only when predicate 602 also
						        // matches; otherwise it is left in the stream for the caller.
						        if ((LA650_0 == SEMICOLON))
						        {
						            int LA650_1 = input.LA(2);

						            if ((EvaluatePredicate(synpred602_TransactSQL_fragment)))
						            {
						                alt650 = 1;
						            }
						        }
						    }
						    finally { DebugExitDecision(650); }
						    switch (alt650)
						    {
						        case 1:
						            DebugEnterAlt(1);
						            // TransactSQL.g:4127:10: SEMICOLON
						            {
						                DebugLocation(4127, 10);
						                // The semicolon is consumed before CloseAlterItemScope
						                // runs, so when the scope is closed the stream is already
						                // positioned after it.
						                Match(input, SEMICOLON, Follow._SEMICOLON_in_alter_table_statement29270);
						                if (state.failed) return;

						            }
						            break;

						    }
						}
						finally { DebugExitSubRule(650); }

						// This block runs only in the real pass, and only when the statement
						// parsed to this point without an exception. After an exception, control
						// jumps from the failing step to the catch, so CloseAlterItemScope is not
						// called for that statement.
						if (state.backtracking == 0)
						{
						    // CloseAlterItemScope receives the start token and the item captured
						    // before the first sub-rule, pairing with the CreateAlterStatementItem
						    // call at the top.
						    CloseAlterItemScope(ATBBL, ATBItem);
						}
					}

				}
            }
			catch (RecognitionException e)
			{
			
				// ReportError in the ANTLR 3 runtime stays silent while the parser is already in
				// error recovery, so a burst of errors within one statement yields a single
				// report.
				ReportError(e);
				// Recover skips tokens until one that can follow the current rule, using the
				// follow sets pushed by PushFollow. The method then returns normally, and its
				// caller continues parsing from that token.
				Recover(input,e);

			}

			finally
			{
				// LeaveRule mirrors EnterRule and runs on every exit, including the early returns
				// taken on state.failed and the path through the catch.
				LeaveRule("alter_table_statement", 318);
			}

        }
    }
}
