/*
 * Parses trigger REFERENCING clauses and the DROP TYPE and ALTER TYPE statements, including the
 * compile, replace and method-change clauses of ALTER TYPE. Each method consumes tokens from the
 * shared input stream in a fixed order and hands sub-parts to other rule methods. It picks between
 * alternatives by peeking ahead: LA(n) gives a token's type, and LT(n).getText() is compared
 * case-insensitively, because words such as new, body, compile and reset arrive as plain
 * REGULAR_ID tokens. All methods share the parser state: when state.backtracking is above zero, a
 * failure sets state.failed and returns instead of throwing, and every caller checks that flag
 * straight after each child call. referencing_clause loops over referencing_element, while
 * alter_type chooses one action clause, such as compile_type_clause, replace_type_clause or
 * alter_method_spec, and then an optional dependent handling clause.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;

namespace Talmerex.VisualExpert.ParserV2.Grammars{
public partial class PLSQLALLV1Parser : BaseParser {

	// $ANTLR start "referencing_clause"
	// PLSQLALLV1Parser.g:13721:1: referencing_clause : referencing_key ( referencing_element )* ;
	[GrammarRule("referencing_clause")]
	private void referencing_clause()
	{
		// EnterRule and LeaveRule, the latter in the finally block, bracket the rule so that they
		// stay paired even on the early returns taken after a failed child.
		EnterRule("referencing_clause", 587);
		try
		{
			// PLSQLALLV1Parser.g:13722:2: ( referencing_key ( referencing_element )* )
			// PLSQLALLV1Parser.g:13726:2: referencing_key ( referencing_element )*
			{
			// The referencing keyword is mandatory and is parsed first. PushFollow records which
			// tokens may follow for error recovery, and PopFollow removes that entry, so on the
			// normal path every push has exactly one pop.
			PushFollow(Follow._referencing_key_in_referencing_clause26113);
			referencing_key();
			PopFollow();
			// During backtracking a failed child sets state.failed instead of throwing. Returning
			// at once passes the failure to the speculating caller before any more input is
			// consumed.
			if (state.failed) return;
			// PLSQLALLV1Parser.g:13727:2: ( referencing_element )*
			try { DebugEnterSubRule(1279);
			bool done1279 = false;
			// Zero or more elements are read. For example, REFERENCING NEW AS n OLD AS o runs the
			// loop body twice and then stops when the predictor no longer sees an element.
			while (!done1279)
			{
				int alt1279=2;
				try { DebugEnterDecision(1279, decisionCanBacktrack[1279]);
				// The choice to continue is left to dfa1279.Predict, which inspects upcoming
				// tokens without consuming them. Prediction 1 parses one more element, and any
				// other value ends the loop.
				alt1279 = dfa1279.Predict(input);
				} finally { DebugExitDecision(1279); }
				switch ( alt1279 )
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:0:0: referencing_element
					{
					PushFollow(Follow._referencing_element_in_referencing_clause26115);
					referencing_element();
					PopFollow();
					if (state.failed) return;

					}
					break;

				default:
				    done1279 = true;
				    break;
				}
			}

			} finally { DebugExitSubRule(1279); }

			}

		}
		catch (RecognitionException re)
		{
			// The error is reported and the input is resynchronised using the recorded follow
			// sets. The method then returns normally, so its caller goes on after a malformed
			// clause instead of unwinding.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("referencing_clause", 587);

		}
		return ;
	}

	// $ANTLR start "referencing_element"
	// PLSQLALLV1Parser.g:13730:1: referencing_element : ( new_key | old_key | parent_key ) column_alias ;
	[GrammarRule("referencing_element")]
	private void referencing_element()
	{
		EnterRule("referencing_element", 588);
		try
		{
			// PLSQLALLV1Parser.g:13731:2: ( ( new_key | old_key | parent_key ) column_alias )
			// PLSQLALLV1Parser.g:13735:2: ( new_key | old_key | parent_key ) column_alias
			{
			// PLSQLALLV1Parser.g:13735:2: ( new_key | old_key | parent_key )
			int alt1280 = 3;
			try { DebugEnterSubRule(1280);
			try
			{
				DebugEnterDecision(1280, decisionCanBacktrack[1280]);
				// LA(1) only gives the token type. NEW, OLD and PARENT are not distinct token
				// types, so their spelling is compared case-insensitively through LT(1).
				int LA1280_0 = input.LA(1);

				// The outer test accepts only an identifier spelled new, old or parent in any
				// letter case. A first token that is anything else, such as a bare alias, goes to
				// the no-viable-alternative branch at the bottom before any token is consumed.
				if ((LA1280_0 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(input.LT(1).getText(), "new")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "old"))) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "parent"))))
				{
				    int LA1280_1 = input.LA(2);

				    // The spelling picks the branch: NEW gives 1, OLD gives 2 and PARENT gives 3.
				    // For example, "Old AS o" selects old_key.
				    if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "new")))
				    {
				        alt1280 = 1;
				    }
				    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "old")))
				    {
				        alt1280 = 2;
				    }
				    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "parent")))
				    {
				        alt1280 = 3;
				    }
				    else 
				    {
				        // While backtracking, a mismatch marks failure and returns instead of
				        // throwing, which lets the speculating caller try another path.
				        if (state.backtracking > 0) {state.failed = true; return ;}
				        // The exception carries decision 1280 and state 1, which locate where
				        // prediction failed. It is caught by this rule's own handler below and
				        // reported there.
				        NoViableAltException nvae = new NoViableAltException("", 1280, 1, input);

				        throw nvae;
				    }
				}
				else 
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    NoViableAltException nvae = new NoViableAltException("", 1280, 0, input);

				    throw nvae;
				}
			}
			finally { DebugExitDecision(1280); }
			switch (alt1280)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:13735:4: new_key
				{
				PushFollow(Follow._new_key_in_referencing_element26138);
				new_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1Parser.g:13735:12: old_key
				{
				PushFollow(Follow._old_key_in_referencing_element26142);
				old_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1Parser.g:13735:20: parent_key
				{
				PushFollow(Follow._parent_key_in_referencing_element26146);
				parent_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(1280); }

			// The alias follows whichever of the three keywords was matched, and it is required in
			// all three cases.
			PushFollow(Follow._column_alias_in_referencing_element26150);
			column_alias();
			PopFollow();
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("referencing_element", 588);

		}
		return ;
	}

	// $ANTLR start "drop_type"
	// PLSQLALLV1Parser.g:13738:1: drop_type : drop_key type_key ( ( ( body_key )=> body_key )? type_name ( ( force_key )=> force_key | validate_key )? ) ;
	[GrammarRule("drop_type")]
	private void drop_type()
	{
		EnterRule("drop_type", 589);
		try
		{
			// PLSQLALLV1Parser.g:13739:2: ( drop_key type_key ( ( ( body_key )=> body_key )? type_name ( ( force_key )=> force_key | validate_key )? ) )
			// PLSQLALLV1Parser.g:13742:2: drop_key type_key ( ( ( body_key )=> body_key )? type_name ( ( force_key )=> force_key | validate_key )? )
			{
			// DROP and TYPE are matched in a fixed order before any option is examined.
			PushFollow(Follow._drop_key_in_drop_type26175);
			drop_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._type_key_in_drop_type26177);
			type_key();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1Parser.g:13743:4: ( ( ( body_key )=> body_key )? type_name ( ( force_key )=> force_key | validate_key )? )
			// PLSQLALLV1Parser.g:13744:3: ( ( body_key )=> body_key )? type_name ( ( force_key )=> force_key | validate_key )?
			{
			// PLSQLALLV1Parser.g:13744:3: ( ( body_key )=> body_key )?
			int alt1281 = 2;
			try { DebugEnterSubRule(1281);
			try
			{
				DebugEnterDecision(1281, decisionCanBacktrack[1281]);
				// BODY is optional, and like the type name it may be a plain identifier, so this
				// decision looks past the first token before choosing.
				int LA1281_0 = input.LA(1);

				if ((LA1281_0 == REGULAR_ID))
				{
				    int LA1281_1 = input.LA(2);

				    // When two identifiers come in a row, as in DROP TYPE BODY my_type, BODY is
				    // taken only if the first one is spelled body. A single identifier followed by
				    // something else, as in DROP TYPE body;, is left to be parsed as the type
				    // name.
				    if ((LA1281_1 == REGULAR_ID))
				    {
				        int LA1281_3 = input.LA(3);

				        if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "body")))
				        {
				            alt1281 = 1;
				        }
				    }
				    else if ((LA1281_1 == DELIMITED_ID || (LA1281_1 >= PLSQL_NON_RESERVED_PIVOT && LA1281_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1281_1 == PLSQL_RESERVED_LOCK || (LA1281_1 >= SQL92_RESERVED_CURRENT && LA1281_1 <= SQL92_RESERVED_CURSOR) || LA1281_1 == SQL92_RESERVED_DELETE || (LA1281_1 >= SQL92_RESERVED_EXCEPTION && LA1281_1 <= SQL92_RESERVED_FETCH) || LA1281_1 == SQL92_RESERVED_PRIOR || LA1281_1 == SQL92_RESERVED_TRUE))
				    {
				        alt1281 = 1;
				    }
				}
			}
			finally { DebugExitDecision(1281); }
			switch (alt1281)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:0:0: ( body_key )=> body_key
				{
				PushFollow(Follow._body_key_in_drop_type26179);
				body_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(1281); }

			// type_name is always required, and it comes after the optional BODY.
			PushFollow(Follow._type_name_in_drop_type26182);
			type_name();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1Parser.g:13744:31: ( ( force_key )=> force_key | validate_key )?
			int alt1282 = 3;
			try { DebugEnterSubRule(1282);
			try
			{
				DebugEnterDecision(1282, decisionCanBacktrack[1282]);
				int LA1282_0 = input.LA(1);

				// A trailing FORCE or VALIDATE is optional, and at most one of them is taken. Any
				// other identifier is left unconsumed for the caller.
				if ((LA1282_0 == REGULAR_ID))
				{
				    int LA1282_1 = input.LA(2);

				    if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "force")))
				    {
				        alt1282 = 1;
				    }
				    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "validate")))
				    {
				        alt1282 = 2;
				    }
				}
			}
			finally { DebugExitDecision(1282); }
			switch (alt1282)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:13745:8: ( force_key )=> force_key
				{
				PushFollow(Follow._force_key_in_drop_type26185);
				force_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1Parser.g:13746:4: validate_key
				{
				PushFollow(Follow._validate_key_in_drop_type26187);
				validate_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(1282); }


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
			LeaveRule("drop_type", 589);

		}
		return ;
	}

	// $ANTLR start "alter_type"
	// PLSQLALLV1Parser.g:13751:1: alter_type : alter_key type_key type_name ( ( editionable_options )=> editionable_options | ( compile_type_clause )=> compile_type_clause | ( replace_type_clause )=> replace_type_clause | reset_key | ( alter_attribute_definition )=> alter_attribute_definition | ( alter_method_spec )=> alter_method_spec | alter_collection_clauses | modifier_clause ) ( ( dependent_handling_clause )=> dependent_handling_clause )? ;
	[GrammarRule("alter_type")]
	private void alter_type()
	{
		EnterRule("alter_type", 590);
		try
		{
			// PLSQLALLV1Parser.g:13752:2: ( alter_key type_key type_name ( ( editionable_options )=> editionable_options | ( compile_type_clause )=> compile_type_clause | ( replace_type_clause )=> replace_type_clause | reset_key | ( alter_attribute_definition )=> alter_attribute_definition | ( alter_method_spec )=> alter_method_spec | alter_collection_clauses | modifier_clause ) ( ( dependent_handling_clause )=> dependent_handling_clause )? )
			// PLSQLALLV1Parser.g:13756:2: alter_key type_key type_name ( ( editionable_options )=> editionable_options | ( compile_type_clause )=> compile_type_clause | ( replace_type_clause )=> replace_type_clause | reset_key | ( alter_attribute_definition )=> alter_attribute_definition | ( alter_method_spec )=> alter_method_spec | alter_collection_clauses | modifier_clause ) ( ( dependent_handling_clause )=> dependent_handling_clause )?
			{
			// ALTER TYPE followed by the type name is matched first. Exactly one of eight action
			// clauses must follow it.
			PushFollow(Follow._alter_key_in_alter_type26218);
			alter_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._type_key_in_alter_type26220);
			type_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._type_name_in_alter_type26222);
			type_name();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1Parser.g:13757:4: ( ( editionable_options )=> editionable_options | ( compile_type_clause )=> compile_type_clause | ( replace_type_clause )=> replace_type_clause | reset_key | ( alter_attribute_definition )=> alter_attribute_definition | ( alter_method_spec )=> alter_method_spec | alter_collection_clauses | modifier_clause )
			int alt1283 = 8;
			try { DebugEnterSubRule(1283);
			try
			{
				DebugEnterDecision(1283, decisionCanBacktrack[1283]);
				// The action is chosen by the first token's type. An identifier is resolved by its
				// spelling, token type 156 is handled separately, NOT always selects
				// modifier_clause, and any other token is an error.
				switch ( input.LA(1) )
				{
				case REGULAR_ID:
					{
					int LA1283_1 = input.LA(2);

					// The order of these tests matters. The editionable forms, COMPILE, REPLACE
					// and RESET are decided by one word and are tested before ADD and MODIFY,
					// which need the second token to be told apart.
					if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "editionable")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "noneditionable")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "editioning")))
					{
					    alt1283 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "compile")))
					{
					    alt1283 = 2;
					}
					else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "replace")))
					{
					    alt1283 = 3;
					}
					else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "reset")))
					{
					    alt1283 = 4;
					}
					else if ((Extensions.equalsIgnoreCase(input.LT(2).getText(), "attribute")) && (Extensions.equalsIgnoreCase(input.LT(2).getText(), "attribute")) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "modify")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "add"))))
					{
					    alt1283 = 5;
					}
					else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "add")))
					{
					    // Any remaining ADD is treated as a method change and goes to
					    // alter_method_spec.
					    alt1283 = 6;
					}
					else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "modify")))
					{
					    // A MODIFY that is not followed by ATTRIBUTE is sent to
					    // alter_collection_clauses.
					    alt1283 = 7;
					}
					else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "final")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "overriding")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "instantiable")))
					{
					    // FINAL, OVERRIDING and INSTANTIABLE start modifier_clause, as the NOT
					    // token does in the case further down.
					    alt1283 = 8;
					}
					else 
					{
					    if (state.backtracking > 0) {state.failed = true; return ;}
					    NoViableAltException nvae1 = new NoViableAltException("", 1283, 1, input);

					    throw nvae1;
					}
					}
					break;
				// For this token type only the second token's spelling matters. ATTRIBUTE picks
				// the attribute branch and anything else picks the method branch, so this case
				// never raises an error.
				case 156:
					{
					int LA1283_2 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(input.LT(2).getText(), "attribute")))
					{
					    alt1283 = 5;
					}
					else if ((true))
					{
					    alt1283 = 6;
					}
					}
					break;
				case SQL92_RESERVED_NOT:
					{
					alt1283 = 8;
					}
					break;
				// Any other first token means none of the eight actions can start. Outside
				// backtracking this raises NoViableAltException, which the handler below reports.
				default:
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 1283, 0, input);

					throw nvae;
				}

			}
			finally { DebugExitDecision(1283); }
			switch (alt1283)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:13757:6: ( editionable_options )=> editionable_options
				{
				PushFollow(Follow._editionable_options_in_alter_type26233);
				editionable_options();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1Parser.g:13758:6: ( compile_type_clause )=> compile_type_clause
				{
				PushFollow(Follow._compile_type_clause_in_alter_type26245);
				compile_type_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1Parser.g:13759:6: ( replace_type_clause )=> replace_type_clause
				{
				PushFollow(Follow._replace_type_clause_in_alter_type26256);
				replace_type_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// PLSQLALLV1Parser.g:13760:6: reset_key
				{
				PushFollow(Follow._reset_key_in_alter_type26265);
				reset_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 5:
				DebugEnterAlt(5);
				// PLSQLALLV1Parser.g:13761:6: ( alter_attribute_definition )=> alter_attribute_definition
				{
				// The ATTRIBUTE condition is checked again as a guard. If this branch is entered
				// while LT(2) is not attribute, it fails during backtracking and otherwise throws
				// FailedPredicateException, instead of parsing attributes.
				if (!((Extensions.equalsIgnoreCase(input.LT(2).getText(), "attribute"))))
				{
				    if (state.backtracking > 0) {state.failed = true; return ;}
				    throw new FailedPredicateException(input, "alter_type", "input.LT(2).getText().equalsIgnoreCase(\"attribute\")");
				}
				PushFollow(Follow._alter_attribute_definition_in_alter_type26278);
				alter_attribute_definition();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 6:
				DebugEnterAlt(6);
				// PLSQLALLV1Parser.g:13762:6: ( alter_method_spec )=> alter_method_spec
				{
				PushFollow(Follow._alter_method_spec_in_alter_type26289);
				alter_method_spec();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 7:
				DebugEnterAlt(7);
				// PLSQLALLV1Parser.g:13763:6: alter_collection_clauses
				{
				PushFollow(Follow._alter_collection_clauses_in_alter_type26300);
				alter_collection_clauses();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 8:
				DebugEnterAlt(8);
				// PLSQLALLV1Parser.g:13764:6: modifier_clause
				{
				PushFollow(Follow._modifier_clause_in_alter_type26311);
				modifier_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(1283); }

			// PLSQLALLV1Parser.g:13765:4: ( ( dependent_handling_clause )=> dependent_handling_clause )?
			int alt1284 = 2;
			try { DebugEnterSubRule(1284);
			try
			{
				DebugEnterDecision(1284, decisionCanBacktrack[1284]);
				int LA1284_0 = input.LA(1);

				// Any identifier after the action is taken as the start of a dependent handling
				// clause, and its spelling is not checked here. If the next token is not an
				// identifier, the rule ends after the action.
				if ((LA1284_0 == REGULAR_ID))
				{
				    alt1284 = 1;
				}
			}
			finally { DebugExitDecision(1284); }
			switch (alt1284)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:0:0: ( dependent_handling_clause )=> dependent_handling_clause
				{
				PushFollow(Follow._dependent_handling_clause_in_alter_type26327);
				dependent_handling_clause();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(1284); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("alter_type", 590);

		}
		return ;
	}

	// $ANTLR start "compile_type_clause"
	// PLSQLALLV1Parser.g:13768:1: compile_type_clause : compile_key ( ( debug_key )=> debug_key )? ( ( specification_key )=> specification_key | body_key )? ( compiler_parameters_clause )* ( ( reuse_key )=> reuse_key settings_key ( ( timestamp_key )=> timestamp_key quoted_string )? )? ;
	[GrammarRule("compile_type_clause")]
	private void compile_type_clause()
	{
		EnterRule("compile_type_clause", 591);
		try
		{
			// PLSQLALLV1Parser.g:13774:2: compile_key ( ( debug_key )=> debug_key )? ( ( specification_key )=> specification_key | body_key )? ( compiler_parameters_clause )* ( ( reuse_key )=> reuse_key settings_key ( ( timestamp_key )=> timestamp_key quoted_string )? )?
			{
			// COMPILE is required. The optional parts must come in this order: DEBUG, then
			// SPECIFICATION or BODY, then compiler parameters, then REUSE SETTINGS.
			PushFollow(Follow._compile_key_in_compile_type_clause26358);
			compile_key();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1Parser.g:13777:2: ( ( debug_key )=> debug_key )?
			int alt1285 = 2;
			try { DebugEnterSubRule(1285);
			try
			{
				DebugEnterDecision(1285, decisionCanBacktrack[1285]);
				int LA1285_0 = input.LA(1);

				// DEBUG is taken only when the first identifier is spelled debug. Otherwise the
				// token is left for the checks that follow.
				if ((LA1285_0 == REGULAR_ID))
				{
				    int LA1285_1 = input.LA(2);

				    if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "debug")))
				    {
				        alt1285 = 1;
				    }
				}
			}
			finally { DebugExitDecision(1285); }
			switch (alt1285)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:0:0: ( debug_key )=> debug_key
				{
				PushFollow(Follow._debug_key_in_compile_type_clause26360);
				debug_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(1285); }

			// PLSQLALLV1Parser.g:13779:4: ( ( specification_key )=> specification_key | body_key )?
			int alt1286 = 3;
			try { DebugEnterSubRule(1286);
			try
			{
				DebugEnterDecision(1286, decisionCanBacktrack[1286]);
				int LA1286_0 = input.LA(1);

				// At most one of SPECIFICATION or BODY is taken. For example, COMPILE DEBUG BODY
				// consumes debug in the step above and body here.
				if ((LA1286_0 == REGULAR_ID))
				{
				    int LA1286_1 = input.LA(2);

				    if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "specification")))
				    {
				        alt1286 = 1;
				    }
				    else if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "body")))
				    {
				        alt1286 = 2;
				    }
				}
			}
			finally { DebugExitDecision(1286); }
			switch (alt1286)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:13779:8: ( specification_key )=> specification_key
				{
				PushFollow(Follow._specification_key_in_compile_type_clause26364);
				specification_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1Parser.g:13780:7: body_key
				{
				PushFollow(Follow._body_key_in_compile_type_clause26366);
				body_key();
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(1286); }

			// PLSQLALLV1Parser.g:13781:4: ( compiler_parameters_clause )*
			try { DebugEnterSubRule(1287);
			bool done1287 = false;
			// Compiler parameters repeat while the input looks like name = value, for example
			// PLSQL_OPTIMIZE_LEVEL = 2, which is an identifier followed by EQUALS_OP. A lone
			// identifier without = stops the loop and is left for REUSE SETTINGS.
			while (!done1287)
			{
				int alt1287 = 2;
				try { DebugEnterDecision(1287, decisionCanBacktrack[1287]);
				int LA1287_0 = input.LA(1);

				if ((LA1287_0 == REGULAR_ID))
				{
				    int LA1287_2 = input.LA(2);

				    if ((LA1287_2 == EQUALS_OP))
				    {
				        alt1287 = 1;
				    }

				}
				else if ((LA1287_0 == DELIMITED_ID || LA1287_0 == 45 || (LA1287_0 >= PLSQL_NON_RESERVED_PIVOT && LA1287_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1287_0 == PLSQL_RESERVED_LOCK || (LA1287_0 >= SQL92_RESERVED_CURRENT && LA1287_0 <= SQL92_RESERVED_CURSOR) || LA1287_0 == SQL92_RESERVED_DELETE || (LA1287_0 >= SQL92_RESERVED_EXCEPTION && LA1287_0 <= SQL92_RESERVED_FETCH) || LA1287_0 == SQL92_RESERVED_PRIOR || LA1287_0 == SQL92_RESERVED_TRUE))
				{
				    alt1287 = 1;
				}

				} finally { DebugExitDecision(1287); }
				switch ( alt1287 )
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:0:0: compiler_parameters_clause
					{
					PushFollow(Follow._compiler_parameters_clause_in_compile_type_clause26370);
					compiler_parameters_clause();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				default:
				    done1287 = true;
				    break;
				}
			}

			} finally { DebugExitSubRule(1287); }

			// PLSQLALLV1Parser.g:13783:4: ( ( reuse_key )=> reuse_key settings_key ( ( timestamp_key )=> timestamp_key quoted_string )? )?
			int alt1288 = 2;
			try { DebugEnterSubRule(1288);
			try
			{
				DebugEnterDecision(1288, decisionCanBacktrack[1288]);
				int LA1288_0 = input.LA(1);

				// REUSE SETTINGS is recognised by the shape of the tokens, not their spelling. It
				// needs two identifiers followed by end of input (-1), SEMICOLON or SOLIDUS, or
				// three identifiers followed by a string, an identifier, NOT, SEMICOLON, SOLIDUS
				// or end of input. For example, "REUSE SETTINGS;" matches the first shape.
				if ((LA1288_0 == REGULAR_ID))
				{
				    int LA1288_1 = input.LA(2);

				    if ((LA1288_1 == REGULAR_ID))
				    {
				        int LA1288_2 = input.LA(3);

				        if ((LA1288_2 == REGULAR_ID))
				        {
				            int LA1288_3 = input.LA(4);

				            if ((LA1288_3 == -1 || LA1288_3 == CHAR_STRING || LA1288_3 == CHAR_STRING_PERL || LA1288_3 == NATIONAL_CHAR_STRING_LIT || LA1288_3 == REGULAR_ID || LA1288_3 == SEMICOLON || LA1288_3 == SOLIDUS || LA1288_3 == SQL92_RESERVED_NOT))
				            {
				                alt1288 = 1;
				            }
				        }
				        else if ((LA1288_2 == -1 || LA1288_2 == SEMICOLON || LA1288_2 == SOLIDUS))
				        {
				            alt1288 = 1;
				        }
				    }
				}
			}
			finally { DebugExitDecision(1288); }
			switch (alt1288)
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:13784:4: ( reuse_key )=> reuse_key settings_key ( ( timestamp_key )=> timestamp_key quoted_string )?
				{
				PushFollow(Follow._reuse_key_in_compile_type_clause26374);
				reuse_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._settings_key_in_compile_type_clause26376);
				settings_key();
				PopFollow();
				if (state.failed) return ;

				// PLSQLALLV1Parser.g:13785:4: ( ( timestamp_key )=> timestamp_key quoted_string )?
				int alt1289 = 2;
				try { DebugEnterSubRule(1289);
				try
				{
					DebugEnterDecision(1289, decisionCanBacktrack[1289]);
					int LA1289_0 = input.LA(1);

					if ((LA1289_0 == REGULAR_ID))
					{
					    int LA1289_1 = input.LA(2);

					    // TIMESTAMP is taken only when an identifier is directly followed by a
					    // string literal token, so the quoted_string required after it is known to
					    // be next.
					    if ((LA1289_1 == CHAR_STRING || LA1289_1 == CHAR_STRING_PERL || LA1289_1 == NATIONAL_CHAR_STRING_LIT))
					    {
					        alt1289 = 1;
					    }
					}
				}
				finally { DebugExitDecision(1289); }
				switch (alt1289)
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:0:0: ( timestamp_key )=> timestamp_key quoted_string
					{
					PushFollow(Follow._timestamp_key_in_compile_type_clause26379);
					timestamp_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._quoted_string_in_compile_type_clause26381);
					quoted_string();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(1289); }


				}
				break;

			}
			} finally { DebugExitSubRule(1288); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("compile_type_clause", 591);

		}
		return ;
	}

	// $ANTLR start "replace_type_clause"
	// PLSQLALLV1Parser.g:13792:1: replace_type_clause : replace_key ( ( ( invoker_rights_clause )=> invoker_rights_clause | ( accesible_by_clause )=> accesible_by_clause )* as_key object_key LEFT_PAREN object_member_spec ( COMMA object_member_spec )* RIGHT_PAREN ) ;
	[GrammarRule("replace_type_clause")]
	private void replace_type_clause()
	{
		EnterRule("replace_type_clause", 592);
		try
		{
			// PLSQLALLV1Parser.g:13793:2: ( replace_key ( ( ( invoker_rights_clause )=> invoker_rights_clause | ( accesible_by_clause )=> accesible_by_clause )* as_key object_key LEFT_PAREN object_member_spec ( COMMA object_member_spec )* RIGHT_PAREN ) )
			// PLSQLALLV1Parser.g:13797:2: replace_key ( ( ( invoker_rights_clause )=> invoker_rights_clause | ( accesible_by_clause )=> accesible_by_clause )* as_key object_key LEFT_PAREN object_member_spec ( COMMA object_member_spec )* RIGHT_PAREN )
			{
			// REPLACE starts the clause. It is followed by any number of AUTHID and ACCESSIBLE BY
			// clauses in any order, then AS OBJECT, then a parenthesised, comma-separated member
			// list with at least one member.
			PushFollow(Follow._replace_key_in_replace_type_clause26405);
			replace_key();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1Parser.g:13798:2: ( ( ( invoker_rights_clause )=> invoker_rights_clause | ( accesible_by_clause )=> accesible_by_clause )* as_key object_key LEFT_PAREN object_member_spec ( COMMA object_member_spec )* RIGHT_PAREN )
			// PLSQLALLV1Parser.g:13800:4: ( ( invoker_rights_clause )=> invoker_rights_clause | ( accesible_by_clause )=> accesible_by_clause )* as_key object_key LEFT_PAREN object_member_spec ( COMMA object_member_spec )* RIGHT_PAREN
			{
			// PLSQLALLV1Parser.g:13800:4: ( ( invoker_rights_clause )=> invoker_rights_clause | ( accesible_by_clause )=> accesible_by_clause )*
			try { DebugEnterSubRule(1292);
			bool done1292 = false;
			while (!done1292)
			{
				int alt1292=3;
				try { DebugEnterDecision(1292, decisionCanBacktrack[1292]);
				int LA1292_0 = input.LA(1);

				// Each round of the loop peeks at two tokens. AUTHID followed by an identifier is
				// an invoker-rights clause, ACCESSIBLE followed by BY is an accessible-by clause,
				// and anything else ends the loop so that as_key can match.
				if ((LA1292_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "authid")) || (Extensions.equalsIgnoreCase(input.LT(1).getText(), "accessible"))))
				{
				    int LA1292_1 = input.LA(2);

				    if ((LA1292_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "authid")))
				    {
				        alt1292 = 1;
				    }
				    else if ((LA1292_1 == SQL92_RESERVED_BY) && (Extensions.equalsIgnoreCase(input.LT(1).getText(), "accessible")))
				    {
				        alt1292 = 2;
				    }


				}

				} finally { DebugExitDecision(1292); }
				switch ( alt1292 )
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:0:0: ( invoker_rights_clause )=> invoker_rights_clause
					{
					PushFollow(Follow._invoker_rights_clause_in_replace_type_clause26408);
					invoker_rights_clause();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// PLSQLALLV1Parser.g:0:0: ( accesible_by_clause )=> accesible_by_clause
					{
					PushFollow(Follow._accesible_by_clause_in_replace_type_clause26412);
					accesible_by_clause();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				default:
				    done1292 = true;
				    break;
				}
			}

			} finally { DebugExitSubRule(1292); }

			PushFollow(Follow._as_key_in_replace_type_clause26416);
			as_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._object_key_in_replace_type_clause26418);
			object_key();
			PopFollow();
			if (state.failed) return ;
			// The parenthesis is matched directly as a token. Match also sets state.failed while
			// backtracking, so the check after it follows the same pattern used after sub-rules.
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_replace_type_clause26428); if (state.failed) return ;
			PushFollow(Follow._object_member_spec_in_replace_type_clause26430);
			object_member_spec();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1Parser.g:13806:11: ( COMMA object_member_spec )*
			try { DebugEnterSubRule(1293);
			bool done1293 = false;
			// Each COMMA brings in one more member. For (a NUMBER, b NUMBER, c NUMBER), the first
			// member is parsed before the loop and the other two inside it.
			while (!done1293)
			{
				int alt1293 = 2;
				try { DebugEnterDecision(1293, decisionCanBacktrack[1293]);
				int LA1293_0 = input.LA(1);

				if ((LA1293_0 == COMMA))
				{
				    alt1293 = 1;
				}

				} finally { DebugExitDecision(1293); }
				switch ( alt1293 )
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:13806:12: COMMA object_member_spec
					{
					Match(input,COMMA,Follow._COMMA_in_replace_type_clause26433); if (state.failed) return ;
					PushFollow(Follow._object_member_spec_in_replace_type_clause26435);
					object_member_spec();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				default:
				    done1293 = true;
				    break;
				}
			}

			} finally { DebugExitSubRule(1293); }

			// The closing parenthesis is required. If it is missing, the mismatch is either
			// reported by the handler below or fails the backtracking path.
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_replace_type_clause26439); if (state.failed) return ;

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
			LeaveRule("replace_type_clause", 592);

		}
		return ;
	}

	// $ANTLR start "alter_method_spec"
	// PLSQLALLV1Parser.g:13809:1: alter_method_spec : alter_method_element ( COMMA alter_method_element )* ;
	[GrammarRule("alter_method_spec")]
	private void alter_method_spec()
	{
		EnterRule("alter_method_spec", 593);
		try
		{
			// PLSQLALLV1Parser.g:13810:2: ( alter_method_element ( COMMA alter_method_element )* )
			// PLSQLALLV1Parser.g:13812:2: alter_method_element ( COMMA alter_method_element )*
			{
			// At least one method element is required, and further elements follow after commas.
			PushFollow(Follow._alter_method_element_in_alter_method_spec26460);
			alter_method_element();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1Parser.g:13813:3: ( COMMA alter_method_element )*
			try { DebugEnterSubRule(1294);
			bool done1294 = false;
			while (!done1294)
			{
				int alt1294 = 2;
				try { DebugEnterDecision(1294, decisionCanBacktrack[1294]);
				int LA1294_0 = input.LA(1);

				// Only a COMMA continues the list. Once a comma has been consumed another element
				// must follow, so a trailing comma causes an error.
				if ((LA1294_0 == COMMA))
				{
				    alt1294 = 1;
				}

				} finally { DebugExitDecision(1294); }
				switch ( alt1294 )
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:13813:4: COMMA alter_method_element
					{
					Match(input,COMMA,Follow._COMMA_in_alter_method_spec26463); if (state.failed) return ;
					PushFollow(Follow._alter_method_element_in_alter_method_spec26465);
					alter_method_element();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				default:
				    done1294 = true;
				    break;
				}
			}

			} finally { DebugExitSubRule(1294); }


			}

		}
		catch (RecognitionException re)
		{
			// As in the other rules, errors here are reported and recovered inside this method
			// instead of propagating to alter_type.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("alter_method_spec", 593);

		}
		return ;
	}
   }
}
#pragma warning restore 168, 219
#pragma warning restore 162
