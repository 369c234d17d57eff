/*
 * Recognises the field-definition clause of external-table access parameters by recursive descent
 * over the shared token stream input. field_definitions reads FIELDS, then optional delimiter,
 * trim, missing-value and reject-row clauses in that fixed order, and finally an optional
 * parenthesised field_list. field_list repeats field_detail, which reads a field name and then
 * optional position, type and initialisation clauses through pos_spec, type_spec and init_spec.
 * Each optional part is chosen by peeking with input.LA and input.LT, and the peek often checks a
 * REGULAR_ID's text, because these keywords arrive as REGULAR_ID tokens. All rules share the
 * parser's state: a set state.failed makes every caller return at once, while a
 * RecognitionException is reported and recovered from inside the rule that raised it, so the
 * caller carries on.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
using System.Collections.Generic;
using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	using TreeForm 		= System.Collections.Generic.Stack<System.Collections.Generic.IDictionary<string, string>>;
	using ITokenStream 	= Antlr.Runtime.ITokenStream;
	using DictionaryEntry = System.Collections.DictionaryEntry;
    using Talmerex.VisualExpert.ParserV2.Grammars;
    using Antlr.Runtime.Tree;
    using   BaseParser              = Talmerex.VisualExpert.ParserV2.Grammars.BaseParser;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "field_definitions"
		// PLSQLALLV1.g:12854:1: field_definitions : fields_key ( delim_spec )? ( trim_spec )? ( missing_key field_key values_key are_key null_key )? ( reject_key rows_key with_key all_key null_key fields_key )? ( field_list )? ;
		[GrammarRule("field_definitions")]
		private void field_definitions()
		{
		// Parses FIELDS followed by up to five optional clauses. Each clause is tested exactly
		// once and in grammar order, so the input must follow that order. With NOTRIM TERMINATED
		// BY ',' the delimiter test fails on NOTRIM and trim_spec takes NOTRIM. No later test
		// matches TERMINATED, so the rule returns and leaves TERMINATED BY ',' for the caller.
		EnterRule("field_definitions", 309);
		TraceIn("field_definitions", 309);
		try { DebugEnterRule(GrammarFileName, "field_definitions");
		DebugLocation(12854, 1);
		try 
		{
			// PLSQLALLV1.g:12855:2: ( fields_key ( delim_spec )? ( trim_spec )? ( missing_key field_key values_key are_key null_key )? ( reject_key rows_key with_key all_key null_key fields_key )? ( field_list )? )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:12855:4: fields_key ( delim_spec )? ( trim_spec )? ( missing_key field_key values_key are_key null_key )? ( reject_key rows_key with_key all_key null_key fields_key )? ( field_list )?
			{
			DebugLocation(12855, 4);
			// Each sub-rule call pushes its follow set so that Recover can resynchronise on tokens
			// that may legally come next. PopFollow runs before the failed check, so the stack
			// stays balanced even on an early return.
			PushFollow(Follow._fields_key_in_field_definitions13097);
			fields_key();
			PopFollow();
			// In the shown code state.failed is set to true only when state.backtracking is above
			// zero. Returning here unwinds without an exception, and the finally blocks still run
			// TraceOut, LeaveRule and DebugExitRule.
			if (state.failed) return;
			DebugLocation(12856, 4);
			// PLSQLALLV1.g:12856:4: ( delim_spec )?
			int alt2 = 2;
			try { DebugEnterSubRule(2);
			try
			{
				// alt2 starts at 2, which means skip. It becomes 1 only when the first token is a
				// REGULAR_ID spelled enclosed or terminated and the second is SQL92_RESERVED_BY,
				// as in TERMINATED BY ','. Because BY is required too, a lone enclosed or
				// terminated word does not start delim_spec.
				int LA2_0 = input.LA(1);
				if ((LA2_0 == REGULAR_ID))
				{
					int LA2_1 = input.LA(2);
					if ((LA2_1 == SQL92_RESERVED_BY) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enclosed") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "terminated"))))
					{
						alt2 = 1;
					}
				}
			}
			finally { DebugExitSubRule(2); }

			// Only case 1 exists, so alt2 == 2 passes through the switch without consuming any
			// input.
			switch (alt2) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: delim_spec
				{
				DebugLocation(12856, 4);
				PushFollow(Follow._delim_spec_in_field_definitions13100);
				delim_spec();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(2); }

			DebugLocation(12857, 4);
			// PLSQLALLV1.g:12857:4: ( trim_spec )?
			int alt3 = 2;
			try { DebugEnterSubRule(3);
			try
			{
				int LA3_0 = input.LA(1);
				if ((LA3_0 == REGULAR_ID))
				{
					int LA3_1 = input.LA(2);
					// The same five words that trim_spec tests are checked here. Entering
					// trim_spec from this point therefore always finds a matching alternative.
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lrtrim") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "notrim") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ltrim") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rtrim") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ldrtrim")))
					{
						alt3 = 1;
					}
				}
			}
			finally { DebugExitSubRule(3); }

			switch (alt3) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: trim_spec
				{
				DebugLocation(12857, 4);
				PushFollow(Follow._trim_spec_in_field_definitions13104);
				trim_spec();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(3); }

			DebugLocation(12858, 4);
			// PLSQLALLV1.g:12858:4: ( missing_key field_key values_key are_key null_key )?
			int alt4 = 2;
			try { DebugEnterSubRule(4);
			try
			{
				// Needs three tokens, REGULAR_ID, REGULAR_ID and SQL92_RESERVED_VALUES, with the
				// first spelled missing, as in MISSING FIELD VALUES ARE NULL. Only the first
				// word's text is checked here; FIELD, ARE and NULL are left for field_key, are_key
				// and null_key to verify.
				int LA4_0 = input.LA(1);
				if ((LA4_0 == REGULAR_ID))
				{
					int LA4_1 = input.LA(2);
					if ((LA4_1 == REGULAR_ID))
					{
						int LA4_2 = input.LA(3);
						if ((LA4_2 == SQL92_RESERVED_VALUES) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "missing")))
						{
							alt4 = 1;
						}
					}
				}
			}
			finally { DebugExitSubRule(4); }

			switch (alt4) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:12859:6: missing_key field_key values_key are_key null_key
				{
				// The five keywords are matched in sequence. If any of them fails, the whole rule
				// stops and the clauses that follow are not attempted.
				DebugLocation(12859, 6);
				PushFollow(Follow._missing_key_in_field_definitions13110);
				missing_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(12859, 18);
				PushFollow(Follow._field_key_in_field_definitions13112);
				field_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(12859, 28);
				PushFollow(Follow._values_key_in_field_definitions13114);
				values_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(12859, 40);
				PushFollow(Follow._are_key_in_field_definitions13116);
				are_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(12859, 48);
				PushFollow(Follow._null_key_in_field_definitions13118);
				null_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(4); }

			DebugLocation(12860, 4);
			// PLSQLALLV1.g:12860:4: ( reject_key rows_key with_key all_key null_key fields_key )?
			int alt5 = 2;
			try { DebugEnterSubRule(5);
			try
			{
				// REJECT ROWS WITH ALL NULL FIELDS is recognised from REGULAR_ID, REGULAR_ID and
				// SQL92_RESERVED_WITH, with the first word spelled reject. The text of ROWS is not
				// examined here.
				int LA5_0 = input.LA(1);
				if ((LA5_0 == REGULAR_ID))
				{
					int LA5_1 = input.LA(2);
					if ((LA5_1 == REGULAR_ID))
					{
						int LA5_2 = input.LA(3);
						if ((LA5_2 == SQL92_RESERVED_WITH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject")))
						{
							alt5 = 1;
						}
					}
				}
			}
			finally { DebugExitSubRule(5); }

			switch (alt5) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:12861:6: reject_key rows_key with_key all_key null_key fields_key
				{
				DebugLocation(12861, 6);
				PushFollow(Follow._reject_key_in_field_definitions13124);
				reject_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(12861, 18);
				PushFollow(Follow._rows_key_in_field_definitions13126);
				rows_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(12861, 28);
				PushFollow(Follow._with_key_in_field_definitions13128);
				with_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(12861, 38);
				PushFollow(Follow._all_key_in_field_definitions13130);
				all_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(12861, 48);
				PushFollow(Follow._null_key_in_field_definitions13132);
				null_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(12861, 57);
				// fields_key is called again for the FIELDS word that ends REJECT ROWS WITH ALL
				// NULL FIELDS, using the same rule that read the opening FIELDS.
				PushFollow(Follow._fields_key_in_field_definitions13134);
				fields_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(5); }

			DebugLocation(12862, 4);
			// PLSQLALLV1.g:12862:4: ( field_list )?
			int alt6 = 2;
			try { DebugEnterSubRule(6);
			try
			{
				// A LEFT_PAREN alone selects field_list. Any other token ends field_definitions
				// without error and leaves that token for the caller.
				int LA6_0 = input.LA(1);
				if ((LA6_0 == LEFT_PAREN))
				{
					alt6 = 1;
				}
			}
			finally { DebugExitSubRule(6); }

			switch (alt6) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: field_list
				{
				DebugLocation(12862, 4);
				PushFollow(Follow._field_list_in_field_definitions13139);
				field_list();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(6); }


			}

		}
		catch (RecognitionException re)
		{
			// An error escaping any step above is reported first. Recover then consumes tokens
			// until it reaches one in the pushed follow sets, so the rule returns normally and the
			// enclosing rule continues. No step after the failing one in this rule is attempted.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			TraceOut("field_definitions", 309);
			LeaveRule("field_definitions", 309);
		}
		DebugLocation(12863, 1);
		} finally { DebugExitRule(GrammarFileName, "field_definitions"); }
		return;

	}
	// $ANTLR end "field_definitions"



	// $ANTLR start "field_list"
	// PLSQLALLV1.g:12865:1: field_list : LEFT_PAREN field_detail ( COMMA field_detail )* RIGHT_PAREN ;
	[GrammarRule("field_list")]
	private void field_list()
	{
		// Parses a parenthesised, comma-separated list with at least one field_detail. Input ( a ,
		// b ) calls field_detail twice. Input () sends RIGHT_PAREN straight into field_detail, and
		// a trailing comma, as in ( a , ), does the same after the comma.
		EnterRule("field_list", 310);
		TraceIn("field_list", 310);
		try { DebugEnterRule(GrammarFileName, "field_list");
		DebugLocation(12865, 1);
		try 
		{
			// PLSQLALLV1.g:12866:2: ( LEFT_PAREN field_detail ( COMMA field_detail )* RIGHT_PAREN )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:12866:4: LEFT_PAREN field_detail ( COMMA field_detail )* RIGHT_PAREN
			{
			DebugLocation(12866, 4);
			// field_definitions calls this rule only after seeing LEFT_PAREN as the next token, so
			// on that path this match meets the expected token.
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_field_list13150); if (state.failed) return;
			DebugLocation(12867, 4);
			PushFollow(Follow._field_detail_in_field_list13153);
			field_detail();
			PopFollow();
			if (state.failed) return;
			DebugLocation(12868, 4);
			// PLSQLALLV1.g:12868:4: ( COMMA field_detail )*
			try { DebugEnterSubRule(7);
			// Each pass peeks one token. A COMMA is consumed and another field_detail is parsed;
			// any other token sets done7 and ends the loop, after which RIGHT_PAREN must match.
			bool done7 = false;
			while (!done7)
			{
				int alt7 = 2;
				try { DebugEnterDecision(7, decisionCanBacktrack[7]);
				int LA7_0 = input.LA(1);
				if ((LA7_0 == COMMA))
				{
					alt7 = 1;
				}
				} finally { DebugExitDecision(7); }
				switch ( alt7 ) 
				{
				case 1:
					DebugEnterAlt(1);
					// PLSQLALLV1.g:12868:6: COMMA field_detail
					{
					DebugLocation(12868, 6);
					Match(input,COMMA,Follow._COMMA_in_field_list13156); if (state.failed) return;
					DebugLocation(12869, 6);
					PushFollow(Follow._field_detail_in_field_list13158);
					field_detail();
					PopFollow();
					if (state.failed) return;

					}
					break;

				default:
					done7 = true;
					break;
				}
			}

			} finally { DebugExitSubRule(7); }

			DebugLocation(12871, 4);
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_field_list13163); if (state.failed) return;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			TraceOut("field_list", 310);
			LeaveRule("field_list", 310);
		}
		DebugLocation(12872, 1);
		} finally { DebugExitRule(GrammarFileName, "field_list"); }
		return;

	}
	// $ANTLR end "field_list"



	// $ANTLR start "field_detail"
	// PLSQLALLV1.g:12874:1: field_detail : field_name ( pos_spec )? ( type_spec )? ( init_spec )? ;
	[GrammarRule("field_detail")]
	private void field_detail()
	{
		// A field is its name followed by optional position, type and initialisation clauses. Each
		// clause is tested once, in that order, and only by peeking, so a clause that has been
		// passed is never revisited for this field.
		EnterRule("field_detail", 311);
		TraceIn("field_detail", 311);
		try { DebugEnterRule(GrammarFileName, "field_detail");
		DebugLocation(12874, 1);
		try 
		{
			// PLSQLALLV1.g:12875:2: ( field_name ( pos_spec )? ( type_spec )? ( init_spec )? )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:12875:4: field_name ( pos_spec )? ( type_spec )? ( init_spec )?
			{
			DebugLocation(12875, 4);
			PushFollow(Follow._field_name_in_field_detail13174);
			field_name();
			PopFollow();
			if (state.failed) return;
			DebugLocation(12876, 4);
			// PLSQLALLV1.g:12876:4: ( pos_spec )?
			int alt11 = 2;
			try { DebugEnterSubRule(11);
			try
			{
				// A leading LEFT_PAREN always means a position written without the POSITION word.
				// A leading REGULAR_ID can also begin type_spec, so the tokens inside the
				// following parenthesis are examined before pos_spec is chosen.
				switch (input.LA(1)) 
				{
				// For a REGULAR_ID followed by (10), the tokens are REGULAR_ID, LEFT_PAREN,
				// UNSIGNED_INTEGER and RIGHT_PAREN. The fourth token is neither MINUS_SIGN nor
				// COLON, so alt11 stays 2 and the tokens are left for type_spec.
				case REGULAR_ID:
					{
					int LA11_1 = input.LA(2);
					if ((LA11_1 == LEFT_PAREN))
					{
						switch (input.LA(3))
						{
						// The first value is a numeric token (types 6, 33 or UNSIGNED_INTEGER). If
						// a COLON follows, as in POSITION(1:10), pos_spec is selected from token
						// shapes alone, without checking the word's text. If a MINUS_SIGN follows,
						// pos_spec is chosen only after a numeric, a RIGHT_PAREN and the word
						// spelled position, as in POSITION(1-10).
						case 6:
						case 33:
						case UNSIGNED_INTEGER:
							{
							int LA11_3 = input.LA(4);
							if ((LA11_3 == MINUS_SIGN))
							{
								int LA11_7 = input.LA(5);
								if ((LA11_7 == 6 || LA11_7 == 33 || LA11_7 == UNSIGNED_INTEGER))
								{
									int LA11_10 = input.LA(6);
									if ((LA11_10 == RIGHT_PAREN))
									{
										int LA11_13 = input.LA(7);
										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "position")))
										{
											alt11 = 1;
										}
									}
								}
							}
							else if ((LA11_3 == COLON))
							{
								alt11 = 1;
							}
							}
							break;
						// When the third token has type 8, a following COLON or MINUS_SIGN is
						// enough to select pos_spec, again without looking at the word's text.
						case 8:
							{
							int LA11_4 = input.LA(4);
							if ((LA11_4 == COLON || LA11_4 == MINUS_SIGN))
							{
								alt11 = 1;
							}
							}
							break;
						// A signed start, as in POSITION(+2:5) or POSITION(-2-5), moves every
						// check one token to the right. Sign, numeric and COLON select pos_spec at
						// once. Sign, numeric and MINUS_SIGN also need a numeric, a RIGHT_PAREN
						// and the word position.
						case MINUS_SIGN:
						case PLUS_SIGN:
							{
							int LA11_5 = input.LA(4);
							if ((LA11_5 == 6 || LA11_5 == 33 || LA11_5 == UNSIGNED_INTEGER))
							{
								int LA11_8 = input.LA(5);
								if ((LA11_8 == MINUS_SIGN))
								{
									int LA11_11 = input.LA(6);
									if ((LA11_11 == 6 || LA11_11 == 33 || LA11_11 == UNSIGNED_INTEGER))
									{
										int LA11_14 = input.LA(7);
										if ((LA11_14 == RIGHT_PAREN))
										{
											int LA11_16 = input.LA(8);
											if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "position")))
											{
												alt11 = 1;
											}
										}
									}
								}
								else if ((LA11_8 == COLON))
								{
									alt11 = 1;
								}
							}
							}
							break;
						}

					}

					}
					break;
				case LEFT_PAREN:
					{
					alt11 = 1;
					}
					break;
				}

			}
			finally { DebugExitSubRule(11); }

			switch (alt11) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:12877:6: pos_spec
				{
				DebugLocation(12877, 6);
				PushFollow(Follow._pos_spec_in_field_detail13176);
				pos_spec();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(11); }

			DebugLocation(12879, 4);
			// PLSQLALLV1.g:12879:4: ( type_spec )?
			int alt12 = 2;
			try { DebugEnterSubRule(12);
			try
			{
				// A fixed set of token types selects type_spec outright. A REGULAR_ID selects it
				// unless its text is nullif or defaultif, which are left for init_spec. Any other
				// token skips the type.
				switch (input.LA(1)) 
				{
				case DELIMITED_ID:
				case PLSQL_NON_RESERVED_PIVOT:
				case PLSQL_NON_RESERVED_UNPIVOT:
				case PLSQL_RESERVED_LOCK:
				case SQL92_RESERVED_CURRENT:
				case 149:
				case SQL92_RESERVED_DATE:
				case SQL92_RESERVED_DELETE:
				case SQL92_RESERVED_EXCEPTION:
				case 160:
				case 161:
				case SQL92_RESERVED_FETCH:
				case 183:
				case 196:
				case TRIPPLE_PERIOD:
					{
					alt12 = 1;
					}
					break;
				case REGULAR_ID:
					{
					int LA12_14 = input.LA(2);
					if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nullif") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "defaultif")))
					{
						alt12 = 1;
					}
					}
					break;
				}

			}
			finally { DebugExitSubRule(12); }

			switch (alt12) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: type_spec
				{
				DebugLocation(12879, 4);
				PushFollow(Follow._type_spec_in_field_detail13179);
				type_spec();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(12); }

			DebugLocation(12880, 4);
			// PLSQLALLV1.g:12880:4: ( init_spec )?
			int alt13 = 2;
			try { DebugEnterSubRule(13);
			try
			{
				// Any REGULAR_ID now enters init_spec. init_spec throws NoViableAltException when
				// the word is neither defaultif nor nullif, and it reports and recovers from that
				// error itself, so field_detail still returns normally.
				int LA13_0 = input.LA(1);
				if ((LA13_0 == REGULAR_ID))
				{
					alt13 = 1;
				}
			}
			finally { DebugExitSubRule(13); }

			switch (alt13) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: init_spec
				{
				DebugLocation(12880, 4);
				PushFollow(Follow._init_spec_in_field_detail13182);
				init_spec();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(13); }


			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			TraceOut("field_detail", 311);
			LeaveRule("field_detail", 311);
		}
		DebugLocation(12881, 1);
		} finally { DebugExitRule(GrammarFileName, "field_detail"); }
		return;

	}
	// $ANTLR end "field_detail"



	// $ANTLR start "pos_spec"
	// PLSQLALLV1.g:12883:1: pos_spec : ( position_key )? LEFT_PAREN ( numeric | ASTERISK | ( MINUS_SIGN | PLUS_SIGN ) numeric ) ( COLON | MINUS_SIGN ) numeric RIGHT_PAREN ;
	[GrammarRule("pos_spec")]
	private void pos_spec()
	{
		// Parses an optional POSITION word, then a parenthesised start, separator and end. The
		// start is a numeric, an ASTERISK or a signed numeric, chosen from the first token after
		// the parenthesis. The separator is COLON or MINUS_SIGN, and the end must be a numeric.
		EnterRule("pos_spec", 312);
		TraceIn("pos_spec", 312);
		try { DebugEnterRule(GrammarFileName, "pos_spec");
		DebugLocation(12883, 1);
		try 
		{
			// PLSQLALLV1.g:12884:2: ( ( position_key )? LEFT_PAREN ( numeric | ASTERISK | ( MINUS_SIGN | PLUS_SIGN ) numeric ) ( COLON | MINUS_SIGN ) numeric RIGHT_PAREN )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:12884:4: ( position_key )? LEFT_PAREN ( numeric | ASTERISK | ( MINUS_SIGN | PLUS_SIGN ) numeric ) ( COLON | MINUS_SIGN ) numeric RIGHT_PAREN
			{
			DebugLocation(12884, 4);
			// PLSQLALLV1.g:12884:4: ( position_key )?
			int alt14 = 2;
			try { DebugEnterSubRule(14);
			try
			{
				// Any REGULAR_ID is handed to position_key without a text check here, so whether a
				// word other than position is accepted depends on position_key.
				int LA14_0 = input.LA(1);
				if ((LA14_0 == REGULAR_ID))
				{
					alt14 = 1;
				}
			}
			finally { DebugExitSubRule(14); }

			switch (alt14) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:0:0: position_key
				{
				DebugLocation(12884, 4);
				PushFollow(Follow._position_key_in_pos_spec13193);
				position_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(14); }

			DebugLocation(12885, 4);
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pos_spec13197); if (state.failed) return;
			DebugLocation(12886, 4);
			// PLSQLALLV1.g:12886:4: ( numeric | ASTERISK | ( MINUS_SIGN | PLUS_SIGN ) numeric )
			int alt16 = 3;
			try { DebugEnterSubRule(16);
			try
			{
				switch (input.LA(1)) 
				{
				case 6:
				case UNSIGNED_INTEGER:
				case 33:
					{
					alt16 = 1;
					}
					break;
				case 8:
					{
					alt16 = 2;
					}
					break;
				case MINUS_SIGN:
				case PLUS_SIGN:
					{
					alt16 = 3;
					}
					break;
				// When no start form matches, the failure is signalled through state.failed while
				// backtracking. Otherwise a NoViableAltException is thrown and handled by this
				// rule's catch.
				default:
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d16s0 =
						new NoViableAltException("", 747, 0, input);

					DebugRecognitionException(nvae_d16s0);
					throw nvae_d16s0;
				}

			}
			finally { DebugExitSubRule(16); }

			switch (alt16) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:12886:6: numeric
				{
				DebugLocation(12886, 6);
				PushFollow(Follow._numeric_in_pos_spec13204);
				numeric();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:12887:6: ASTERISK
				{
				DebugLocation(12887, 6);
				Match(input,ASTERISK,Follow._ASTERISK_in_pos_spec13210); if (state.failed) return;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1.g:12888:6: ( MINUS_SIGN | PLUS_SIGN ) numeric
				{
				DebugLocation(12888, 6);
				// The sign is consumed directly instead of through Match. errorRecovery and failed
				// are cleared here as a successful match clears them, which lets later errors be
				// reported again.
				if (input.LA(1) == MINUS_SIGN || input.LA(1) == PLUS_SIGN)
				{
					input.Consume();
					state.errorRecovery = false;
					state.failed = false;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					MismatchedSetException mse = new MismatchedSetException(null, input);
					DebugRecognitionException(mse);
					throw mse;
				}

				DebugLocation(12888, 30);
				PushFollow(Follow._numeric_in_pos_spec13224);
				numeric();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(16); }

			DebugLocation(12890, 4);
			// COLON and MINUS_SIGN are the only two separators. In (-3-8) the first MINUS_SIGN was
			// already consumed as the sign of 3, so the second one is taken here as the separator
			// before 8.
			if (input.LA(1) == COLON || input.LA(1) == MINUS_SIGN)
			{
				input.Consume();
				state.errorRecovery = false;
				state.failed = false;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return;}
				MismatchedSetException mse = new MismatchedSetException(null, input);
				DebugRecognitionException(mse);
				throw mse;
			}

			DebugLocation(12892, 4);
			PushFollow(Follow._numeric_in_pos_spec13239);
			numeric();
			PopFollow();
			if (state.failed) return;
			DebugLocation(12892, 12);
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pos_spec13242); if (state.failed) return;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			TraceOut("pos_spec", 312);
			LeaveRule("pos_spec", 312);
		}
		DebugLocation(12893, 1);
		} finally { DebugExitRule(GrammarFileName, "pos_spec"); }
		return;

	}
	// $ANTLR end "pos_spec"



	// $ANTLR start "init_spec"
	// PLSQLALLV1.g:12895:1: init_spec : ( defaultif_key | nullif_key ) condition ;
	[GrammarRule("init_spec")]
	private void init_spec()
	{
		// Reads DEFAULTIF or NULLIF and then a condition. Both alternatives lead to the same
		// condition call, so the keyword affects only which key rule is invoked.
		EnterRule("init_spec", 313);
		TraceIn("init_spec", 313);
		try { DebugEnterRule(GrammarFileName, "init_spec");
		DebugLocation(12895, 1);
		try 
		{
			// PLSQLALLV1.g:12896:2: ( ( defaultif_key | nullif_key ) condition )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:12896:4: ( defaultif_key | nullif_key ) condition
			{
			DebugLocation(12896, 4);
			// PLSQLALLV1.g:12896:4: ( defaultif_key | nullif_key )
			int alt17 = 2;
			try { DebugEnterSubRule(17);
			try
			{
				int LA17_0 = input.LA(1);
				if ((LA17_0 == REGULAR_ID))
				{
					int LA17_1 = input.LA(2);
					// Only the first token's text tells the two keywords apart. A REGULAR_ID with
					// any other spelling, or any other token type, raises NoViableAltException.
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "defaultif")))
					{
						alt17 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nullif")))
					{
						alt17 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d17s1 =
							new NoViableAltException("", 748, 1, input);

						DebugRecognitionException(nvae_d17s1);
						throw nvae_d17s1;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d17s0 =
						new NoViableAltException("", 748, 0, input);

					DebugRecognitionException(nvae_d17s0);
					throw nvae_d17s0;
				}
			}
			finally { DebugExitSubRule(17); }

			switch (alt17) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:12896:6: defaultif_key
				{
				DebugLocation(12896, 6);
				PushFollow(Follow._defaultif_key_in_init_spec13253);
				defaultif_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:12897:6: nullif_key
				{
				DebugLocation(12897, 6);
				PushFollow(Follow._nullif_key_in_init_spec13257);
				nullif_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(17); }

			DebugLocation(12898, 4);
			PushFollow(Follow._condition_in_init_spec13261);
			condition();
			PopFollow();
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
			TraceOut("init_spec", 313);
			LeaveRule("init_spec", 313);
		}
		DebugLocation(12899, 1);
		} finally { DebugExitRule(GrammarFileName, "init_spec"); }
		return;

	}
	// $ANTLR end "init_spec"



	// $ANTLR start "field_name"
	// PLSQLALLV1.g:12901:1: field_name : column_name ;
	[GrammarRule("field_name")]
	private void field_name()
	{
		// A field name is parsed exactly as a column_name, with no extra checks.
		EnterRule("field_name", 314);
		TraceIn("field_name", 314);
		try { DebugEnterRule(GrammarFileName, "field_name");
		DebugLocation(12901, 1);
		try 
		{
			// PLSQLALLV1.g:12902:2: ( column_name )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:12902:4: column_name
			{
			DebugLocation(12902, 4);
			PushFollow(Follow._column_name_in_field_name13272);
			column_name();
			PopFollow();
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
			TraceOut("field_name", 314);
			LeaveRule("field_name", 314);
		}
		DebugLocation(12903, 1);
		} finally { DebugExitRule(GrammarFileName, "field_name"); }
		return;

	}
	// $ANTLR end "field_name"



	// $ANTLR start "trim_spec"
	// PLSQLALLV1.g:12905:1: trim_spec : ( lrtrim_key | notrim_key | ltrim_key | rtrim_key | ldrtrim_key ) ;
	[GrammarRule("trim_spec")]
	private void trim_spec()
	{
		// Maps one REGULAR_ID, by its text, to one of five keyword rules; the words are tested in
		// order and the first match wins. Any other word or token type throws
		// NoViableAltException, which is reported and recovered from in the catch below.
		EnterRule("trim_spec", 315);
		TraceIn("trim_spec", 315);
		try { DebugEnterRule(GrammarFileName, "trim_spec");
		DebugLocation(12905, 1);
		try 
		{
			// PLSQLALLV1.g:12906:2: ( ( lrtrim_key | notrim_key | ltrim_key | rtrim_key | ldrtrim_key ) )
			DebugEnterAlt(1);
			// PLSQLALLV1.g:12906:4: ( lrtrim_key | notrim_key | ltrim_key | rtrim_key | ldrtrim_key )
			{
			DebugLocation(12906, 4);
			// PLSQLALLV1.g:12906:4: ( lrtrim_key | notrim_key | ltrim_key | rtrim_key | ldrtrim_key )
			int alt18 = 5;
			try { DebugEnterSubRule(18);
			try
			{
				int LA18_0 = input.LA(1);
				if ((LA18_0 == REGULAR_ID))
				{
					int LA18_1 = input.LA(2);
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lrtrim")))
					{
						alt18 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "notrim")))
					{
						alt18 = 2;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ltrim")))
					{
						alt18 = 3;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rtrim")))
					{
						alt18 = 4;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ldrtrim")))
					{
						alt18 = 5;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d18s1 =
							new NoViableAltException("", 749, 1, input);

						DebugRecognitionException(nvae_d18s1);
						throw nvae_d18s1;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d18s0 =
						new NoViableAltException("", 749, 0, input);

					DebugRecognitionException(nvae_d18s0);
					throw nvae_d18s0;
				}
			}
			finally { DebugExitSubRule(18); }

			switch (alt18) 
			{
			case 1:
				DebugEnterAlt(1);
				// PLSQLALLV1.g:12906:6: lrtrim_key
				{
				DebugLocation(12906, 6);
				PushFollow(Follow._lrtrim_key_in_trim_spec13282);
				lrtrim_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PLSQLALLV1.g:12907:6: notrim_key
				{
				DebugLocation(12907, 6);
				PushFollow(Follow._notrim_key_in_trim_spec13287);
				notrim_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PLSQLALLV1.g:12908:6: ltrim_key
				{
				DebugLocation(12908, 6);
				PushFollow(Follow._ltrim_key_in_trim_spec13292);
				ltrim_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// PLSQLALLV1.g:12909:6: rtrim_key
				{
				DebugLocation(12909, 6);
				PushFollow(Follow._rtrim_key_in_trim_spec13297);
				rtrim_key();
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 5:
				DebugEnterAlt(5);
				// PLSQLALLV1.g:12910:6: ldrtrim_key
				{
				DebugLocation(12910, 6);
				PushFollow(Follow._ldrtrim_key_in_trim_spec13302);
				ldrtrim_key();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}
			} finally { DebugExitSubRule(18); }


			}

		}
		catch (RecognitionException re)
		{
			// Recovery consumes tokens until it finds one in the follow sets pushed by the
			// callers. An example is the set field_definitions pushes before calling trim_spec.
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			TraceOut("trim_spec", 315);
			LeaveRule("trim_spec", 315);
		}
		DebugLocation(12911, 1);
		} finally { DebugExitRule(GrammarFileName, "trim_spec"); }
		return;

	}
	// $ANTLR end "trim_spec"
}
}
