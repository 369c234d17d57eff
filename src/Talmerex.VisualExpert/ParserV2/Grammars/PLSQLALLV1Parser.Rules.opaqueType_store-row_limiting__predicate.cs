/*
 * Parses several PL/SQL clause shapes by recursive descent: the STORE AS clause of an opaque type,
 * an AT TIME ZONE suffix, a name-or-string operand and the OFFSET/FETCH lead-in of row limiting.
 * Each rule peeks at tokens through input.LA and input.LT and picks an alternative by token type,
 * and for soft keywords lexed as REGULAR_ID also by case-insensitive text. It then calls sub-rules
 * in grammar order, checking state.failed after each call. While state.backtracking is above zero,
 * a dead end sets state.failed instead of throwing, so EvaluatePredicate can reuse these methods
 * for trial parses.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList = System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable		= System.Collections.Hashtable;


	public partial class PLSQLALLV1Parser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser 
	{

		// $ANTLR start "opaqueType_store"
		// Grammar/PLSQLALLV1.g:6591:1: opaqueType_store : store_key ( as_key ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( lob_key | clob_key | binary_key xml_key ) ( ( lob_options )=> lob_options )? ) ) | all_key varrays_key as_key ( lobs_key | tables_key ) ) ;
		[GrammarRule("opaqueType_store")]
		private void opaqueType_store()
		{
			// EnterRule and the LeaveRule in the finally block use the same name and number. Every
			// exit passes through the finally, including early returns on state.failed and caught
			// errors, so each EnterRule gets its LeaveRule.
			EnterRule("opaqueType_store", 302);
			try
			{
				// Grammar/PLSQLALLV1.g:6593:2: store_key ( as_key ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( lob_key | clob_key | binary_key xml_key ) ( ( lob_options )=> lob_options )? ) ) | all_key varrays_key as_key ( lobs_key | tables_key ) )
				{
				// The pushed follow set says what may come after store_key and is used for error
				// recovery inside the callee. PopFollow must run after each call so the follow
				// stack stays balanced across the whole rule.
				PushFollow(Follow._store_key_in_opaqueType_store12342);
				store_key();
				PopFollow();
				// In backtracking mode a failed sub-rule does not throw; it leaves state.failed
				// set. Returning at once keeps the rest of the rule from consuming tokens on a
				// path already known to be wrong.
				if (state.failed) return;
				// Grammar/PLSQLALLV1.g:6594:2: ( as_key ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( lob_key | clob_key | binary_key xml_key ) ( ( lob_options )=> lob_options )? ) ) | all_key varrays_key as_key ( lobs_key | tables_key ) )
				int alt161 = 2;
				// One token settles the outer choice. AS selects the single storage form, ALL
				// selects STORE ALL VARRAYS AS, and any other token is a syntax error for decision
				// 715.
				int LA161_0 = input.LA(1);
				if ((LA161_0 == SQL92_RESERVED_AS))
				{
					alt161 = 1;
				}
				else if ((LA161_0 == SQL92_RESERVED_ALL))
				{
					alt161 = 2;
				}
				else
				{
					// While speculating, failure is reported through the flag so the enclosing
					// trial parse can reject this path. Outside speculation the exception is
					// thrown and handled by the catch block at the end of the rule.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 715, 0, input);
					throw nvae;
				}
				switch (alt161)
				{
				case 1:
					// Grammar/PLSQLALLV1.g:6595:3: as_key ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( lob_key | clob_key | binary_key xml_key ) ( ( lob_options )=> lob_options )? ) )
				{
				PushFollow(Follow._as_key_in_opaqueType_store12354);
				as_key();
				PopFollow();
				if (state.failed) return;
				// Grammar/PLSQLALLV1.g:6597:3: ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( lob_key | clob_key | binary_key xml_key ) ( ( lob_options )=> lob_options )? ) )
				int alt157 = 2;
				// OBJECT, SECUREFILE, BASICFILE, LOB, CLOB and BINARY arrive as REGULAR_ID, so the
				// test compares the token text case-insensitively. An identifier with any other
				// text after AS is rejected with decision 713, state 0.
				int LA157_0 = input.LA(1);
				if ((LA157_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile"))))
				{
					// When the second token is also a REGULAR_ID, the text of the first token
					// alone settles the branch. For STORE AS SECUREFILE LOB, the first text
					// "securefile" is not "object", so alt157 becomes 2. A first text of "object"
					// gives alternative 1.
					int LA157_1 = input.LA(2);
					if ((LA157_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile"))))
					{
						int LA157_3 = input.LA(3);
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object")))
						{
							alt157 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile")))
						{
							alt157 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae = new NoViableAltException("", 713, 2, input);
							throw nvae;
						}
					}
					else if (((LA157_1 == EOF || LA157_1 == DELIMITED_ID || LA157_1 == INTRODUCER || LA157_1 == LEFT_PAREN || LA157_1 == PLSQL_RESERVED_LOCK || (LA157_1 >= SQL92_RESERVED_CURRENT && LA157_1 <= SQL92_RESERVED_CURSOR) || LA157_1 == SQL92_RESERVED_DELETE || (LA157_1 >= SQL92_RESERVED_EXISTS && LA157_1 <= SQL92_RESERVED_FALSE) || LA157_1 == SQL92_RESERVED_PRIOR || LA157_1 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")))))
					{
						// When the token after the first word is not a REGULAR_ID, only a bare LOB
						// or CLOB is accepted, and only before one of the listed token types. For
						// example, CLOB followed by LEFT_PAREN takes alternative 2 with no storage
						// prefix.
						alt157 = 2;
					}
					else
					{
						// Reached for OBJECT, BINARY, SECUREFILE or BASICFILE followed by a token
						// that is not a REGULAR_ID. Each of these forms needs another keyword
						// after it.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 713, 1, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 713, 0, input);
					throw nvae;
				}
				switch (alt157)
				{
				case 1:
					// Grammar/PLSQLALLV1.g:6598:4: ( object_key relational_key )
				{
					// Grammar/PLSQLALLV1.g:6599:5: object_key relational_key
					{
					// OBJECT RELATIONAL form: both keywords are required, and nothing optional
					// follows in this branch.
					PushFollow(Follow._object_key_in_opaqueType_store12365);
					object_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._relational_key_in_opaqueType_store12367);
					relational_key();
					PopFollow();
					if (state.failed) return;

					}
				}
				break;
				case 2:
					// Grammar/PLSQLALLV1.g:6605:3: ( ( securefile_key | basicfile_key )? ( lob_key | clob_key | binary_key xml_key ) ( ( lob_options )=> lob_options )? )
				{
					// Grammar/PLSQLALLV1.g:6606:4: ( securefile_key | basicfile_key )?
					int alt152 = 3;
					// Optional SECUREFILE or BASICFILE prefix. alt152 starts at 3, meaning no
					// prefix, and changes only when the first token's text names one of the two.
					// So LOB, CLOB or BINARY here leaves it at 3, and the switch below consumes
					// nothing.
					int LA152_0 = input.LA(1);
					if ((LA152_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile"))))
					{
						int LA152_1 = input.LA(2);
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile")))
						{
							alt152 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile")))
						{
							alt152 = 2;
						}
					}
					switch (alt152)
					{
					case 1:
						// Grammar/PLSQLALLV1.g:6607:5: securefile_key
					{
						PushFollow(Follow._securefile_key_in_opaqueType_store12376);
						securefile_key();
						PopFollow();
						if (state.failed) return;

					}
					break;
					case 2:
						// Grammar/PLSQLALLV1.g:6612:5: basicfile_key
					{
						PushFollow(Follow._basicfile_key_in_opaqueType_store12380);
						basicfile_key();
						PopFollow();
						if (state.failed) return;

					}
					break;

					}

					// Grammar/PLSQLALLV1.g:6618:4: ( lob_key | clob_key | binary_key xml_key )
					int alt153 = 3;
					// Exactly one of LOB, CLOB or BINARY XML must follow the optional prefix. Any
					// other token fails with decision 711, state 0.
					int LA153_0 = input.LA(1);
					if ((LA153_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob"))))
					{
						int LA153_1 = input.LA(2);
						// BINARY is chosen only when another REGULAR_ID follows it, since xml_key
						// must come next. BINARY before any other token type matches none of the
						// branches and fails with decision 711, state 1.
						if ((LA153_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary")))
						{
							alt153 = 3;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")))
						{
							alt153 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob")))
						{
							alt153 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae = new NoViableAltException("", 711, 1, input);
							throw nvae;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 711, 0, input);
						throw nvae;
					}
					switch (alt153)
					{
					case 1:
						// Grammar/PLSQLALLV1.g:6619:5: lob_key
					{
						PushFollow(Follow._lob_key_in_opaqueType_store12391);
						lob_key();
						PopFollow();
						if (state.failed) return;

					}
					break;
					case 2:
						// Grammar/PLSQLALLV1.g:6624:5: clob_key
					{
						PushFollow(Follow._clob_key_in_opaqueType_store12395);
						clob_key();
						PopFollow();
						if (state.failed) return;

					}
					break;
					case 3:
						// Grammar/PLSQLALLV1.g:6629:5: binary_key xml_key
					{
						PushFollow(Follow._binary_key_in_opaqueType_store12399);
						binary_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._xml_key_in_opaqueType_store12401);
						xml_key();
						PopFollow();
						if (state.failed) return;

					}
					break;

					}

					// Grammar/PLSQLALLV1.g:6632:4: ( ( lob_options )=> lob_options )?
					int alt154 = 2;
					// Optional LOB options are taken only when the next token has one of the
					// listed types and a trial parse of lob_options through synpred93 succeeds.
					// The cheap type test comes first, so the trial parse runs only for those
					// types. Otherwise alt154 stays 2, and the clause ends after the LOB keyword.
					int LA154_0 = input.LA(1);
					if ((LA154_0 == INTRODUCER) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == REGULAR_ID) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == DELIMITED_ID) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == SQL92_RESERVED_EXISTS) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == SQL92_RESERVED_DELETE) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == SQL92_RESERVED_CURSOR) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == SQL92_RESERVED_PRIOR) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == PLSQL_RESERVED_LOCK) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == SQL92_RESERVED_CURRENT) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == SQL92_RESERVED_TRUE) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == SQL92_RESERVED_FALSE) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					else if ((LA154_0 == LEFT_PAREN) && (EvaluatePredicate(synpred93_PLSQLALLV1_fragment_lob_options)))
					{
						alt154 = 1;
					}
					switch (alt154)
					{
					case 1:
						// Grammar/PLSQLALLV1.g:6632:5: ( lob_options )=> lob_options
					{
						PushFollow(Follow._lob_options_in_opaqueType_store12422);
						lob_options();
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
				case 2:
					// Grammar/PLSQLALLV1.g:6640:3: all_key varrays_key as_key ( lobs_key | tables_key )
				{
					// STORE ALL VARRAYS AS requires these three keywords in this order before the
					// final LOBS or TABLES choice.
					PushFollow(Follow._all_key_in_opaqueType_store12453);
					all_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._varrays_key_in_opaqueType_store12455);
					varrays_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._as_key_in_opaqueType_store12457);
					as_key();
					PopFollow();
					if (state.failed) return;
					// Grammar/PLSQLALLV1.g:6643:3: ( lobs_key | tables_key )
					int alt160 = 2;
					// LOBS and TABLES arrive as REGULAR_ID and are told apart by case-insensitive
					// text. Any other token fails with decision 714.
					int LA160_0 = input.LA(1);
					if ((LA160_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lobs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tables"))))
					{
						int LA160_1 = input.LA(2);
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lobs")))
						{
							alt160 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tables")))
						{
							alt160 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae = new NoViableAltException("", 714, 1, input);
							throw nvae;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 714, 0, input);
						throw nvae;
					}
					switch (alt160)
					{
					case 1:
						// Grammar/PLSQLALLV1.g:6644:5: lobs_key
					{
						PushFollow(Follow._lobs_key_in_opaqueType_store12460);
						lobs_key();
						PopFollow();
						if (state.failed) return;

					}
					break;
					case 2:
						// Grammar/PLSQLALLV1.g:6649:5: tables_key
					{
						PushFollow(Follow._tables_key_in_opaqueType_store12464);
						tables_key();
						PopFollow();
						if (state.failed) return;

					}
					break;

					}

				}
				break;

				}

				}

			}
			catch (RecognitionException re)
			{
				// Outside backtracking, a syntax error inside this rule is reported, and Recover
				// resynchronises the token stream using the follow sets pushed above. The method
				// then returns normally, so the caller sees no exception.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
				LeaveRule("opaqueType_store", 302);
			}
		}
		// $ANTLR end "opaqueType_store"

		// $ANTLR start "synpred93_PLSQLALLV1_fragment_lob_options"
		public void synpred93_PLSQLALLV1_fragment_lob_options()
		{
			// Trial-parse body for the lob_options predicate. It only runs lob_options and has no
			// catch block, so the EvaluatePredicate calls in opaqueType_store read the result from
			// state.failed.
			EnterRule("synpred93_PLSQLALLV1_fragment_lob_options", 2016);
			try
			{
				// Grammar/PLSQLALLV1.g:6632:34: lob_options
				{
					PushFollow(Follow._lob_options_in_synpred93_PLSQLALLV112418);
					lob_options();
					PopFollow();
					if (state.failed) return;

				}
			}
			finally
			{
				LeaveRule("synpred93_PLSQLALLV1_fragment_lob_options", 2016);
			}
		}
		// $ANTLR end "synpred93_PLSQLALLV1_fragment_lob_options";

		// $ANTLR start "at_timezone_quoted"
		// Grammar/PLSQLALLV1.g:8514:1: at_timezone_quoted : at_key time_key zone_key ( quoted_string | object_name | bind_variable_identifier_part | LEFT_PAREN object_name RIGHT_PAREN ) ;
		[GrammarRule("at_timezone_quoted")]
		private void at_timezone_quoted()
		{
			// AT, TIME and ZONE must appear in that order. After them, a single token chooses how
			// the zone is written.
			EnterRule("at_timezone_quoted", 900);
			try
			{
				// Grammar/PLSQLALLV1.g:8516:2: at_key time_key zone_key ( quoted_string | object_name | bind_variable_identifier_part | LEFT_PAREN object_name RIGHT_PAREN )
				{
				PushFollow(Follow._at_key_in_at_timezone_quoted51374);
				at_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._time_key_in_at_timezone_quoted51376);
				time_key();
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._zone_key_in_at_timezone_quoted51378);
				zone_key();
				PopFollow();
				if (state.failed) return;
				// Grammar/PLSQLALLV1.g:8517:2: ( quoted_string | object_name | bind_variable_identifier_part | LEFT_PAREN object_name RIGHT_PAREN )
				int alt744 = 4;
				// The choice rests on token type alone. Types 16, 18 and NATIONAL_CHAR_STRING_LIT
				// pick quoted_string, and the listed identifier and reserved-word types pick
				// object_name. A question mark or colon picks a bind variable, and a left
				// parenthesis picks a parenthesised name. For example, AT TIME ZONE :tz starts
				// with COLON and takes alternative 3.
				switch (input.LA(1))
				{
				case 16:
				case 18:
				case NATIONAL_CHAR_STRING_LIT:
					{
						alt744 = 1;
					}
					break;
				case DELIMITED_ID:
				case INTRODUCER:
				case REGULAR_ID:
				case SQL92_RESERVED_CURRENT:
				case SQL92_RESERVED_CURSOR:
				case SQL92_RESERVED_DELETE:
				case SQL92_RESERVED_EXISTS:
				case SQL92_RESERVED_FALSE:
				case SQL92_RESERVED_PRIOR:
				case SQL92_RESERVED_TRUE:
				case PLSQL_RESERVED_LOCK:
					{
						alt744 = 2;
					}
					break;
				case BINDVAR_QUESTION_MARK:
				case COLON:
					{
						alt744 = 3;
					}
					break;
				case LEFT_PAREN:
					{
						alt744 = 4;
					}
					break;
				default:
					{
						// Any other first token after ZONE fails with decision 1832, or sets
						// state.failed while backtracking.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 1832, 0, input);
						throw nvae;
					}
				};
				switch (alt744)
				{
				case 1:
					// Grammar/PLSQLALLV1.g:8518:3: quoted_string
				{
					PushFollow(Follow._quoted_string_in_at_timezone_quoted51380);
					quoted_string();
					PopFollow();
					if (state.failed) return;

				}
				break;
				case 2:
					// Grammar/PLSQLALLV1.g:8519:5: object_name
				{
					PushFollow(Follow._object_name_in_at_timezone_quoted49534);
					object_name();
					PopFollow();
					if (state.failed) return;

				}
				break;
				case 3:
					// Grammar/PLSQLALLV1.g:8521:3: bind_variable_identifier_part
				{
					bind_variable_identifier_part();
					if (state.failed) return;

				}
				break;
				case 4:
					// Grammar/PLSQLALLV1.g:8522:7: LEFT_PAREN object_name RIGHT_PAREN
				{
					// Parenthesised form: the name must sit between LEFT_PAREN and RIGHT_PAREN.
					// Each Match is followed by a state.failed check, so a missing parenthesis
					// stops the rule while backtracking.
					Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_add_binding_clause16956); if (state.failed) return;
					PushFollow(Follow._object_name_in_at_timezone_quoted49534);
					object_name();
					PopFollow();
					if (state.failed) return;
					Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_add_binding_clause16960); if (state.failed) return;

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
				LeaveRule("at_timezone_quoted", 900);
			}
		}
		// $ANTLR end "at_timezone_quoted"

		// $ANTLR start "object_name_dummy_predicate"
		[GrammarRule("object_name_dummy_predicate")]
		private void object_name_dummy_predicate()
		{
			EnterRule("object_name_dummy_predicate", 902);
			try
			{
				{
				// For the listed identifier and reserved-word types, object_name is chosen only if
				// the synpred320 trial parse succeeds. Types 16, 18 and NATIONAL_CHAR_STRING_LIT
				// choose quoted_string without any trial.
				int alt746 = 2;
				int LA746_0 = input.LA(1);
				if ((LA746_0 == INTRODUCER) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == REGULAR_ID) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == DELIMITED_ID) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == SQL92_RESERVED_EXISTS) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == SQL92_RESERVED_DELETE) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == SQL92_RESERVED_CURSOR) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == SQL92_RESERVED_PRIOR) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == PLSQL_RESERVED_LOCK) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == SQL92_RESERVED_CURRENT) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == SQL92_RESERVED_TRUE) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == SQL92_RESERVED_FALSE) && (EvaluatePredicate(synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate)))
				{
					alt746 = 1;
				}
				else if ((LA746_0 == 16 || LA746_0 == 18 || LA746_0 == NATIONAL_CHAR_STRING_LIT))
				{
					// No predicate is needed for these types, because object_name is never tried
					// for them in this rule.
					alt746 = 2;
				}
				else
				{
					// A token of one of the identifier types whose trial parse fails also lands
					// here, because the quoted_string branch does not accept it. It fails with
					// decision 1835.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 1835, 0, input);
					throw nvae;
				}
				switch (alt746)
				{
				case 1:
					// Grammar/PLSQLALLV1.g:8528:3: object_name
				{
					PushFollow(Follow._object_name_in_object_name_dummy_predicate49712);
					object_name();
					PopFollow();
					if (state.failed) return;

				}
				break;
				case 2:
					// Grammar/PLSQLALLV1.g:8530:3: quoted_string
				{
					PushFollow(Follow._quoted_string_in_object_name_dummy_predicate49717);
					quoted_string();
					PopFollow();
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
				LeaveRule("object_name_dummy_predicate", 902);
			}
		}
		// $ANTLR end "object_name_dummy_predicate"

		// $ANTLR start "row_limiting__predicate"
		public void row_limiting__predicate()
		{
			// ( offset_key | fetch_key )
			int alt2145 = 2;
			// Decides between OFFSET and FETCH from one token and consumes only that keyword.
			// OFFSET is matched as a REGULAR_ID whose text is "offset", while FETCH has its own
			// token type, SQL92_RESERVED_FETCH.
			int LA2145_0 = input.LA(1);
			if ((LA2145_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offset")))
			{
				alt2145 = 1;
			}
			else if ((LA2145_0 == SQL92_RESERVED_FETCH))
			{
				alt2145 = 2;
			}
			else
			{
				// No EnterRule, LeaveRule or catch block surrounds this method. Outside
				// backtracking, the NoViableAltException for decision 2145 therefore goes straight
				// to the caller. A failure inside offset_key or fetch_key shows up only through
				// state.failed.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae = new NoViableAltException("", 2145, 0, input);
				throw nvae;
			}
			// For OFFSET 10 ROWS, the first token is a REGULAR_ID with text "offset", so alt2145
			// is 1 and only offset_key runs. The remaining tokens are left for the caller.
			switch (alt2145)
			{
			case 1:
			{
				PushFollow(Follow._offset_key_in_synpred293_PLSQLALLV141134);
				offset_key();
				PopFollow();
				if (state.failed) return;

			}
			break;
			case 2:
			{
				PushFollow(Follow._fetch_key_in_synpred293_PLSQLALLV141138);
				fetch_key();
				PopFollow();
				if (state.failed) return;

			}
			break;

			}
		}
		// $ANTLR end "row_limiting__predicate"
	}
}
