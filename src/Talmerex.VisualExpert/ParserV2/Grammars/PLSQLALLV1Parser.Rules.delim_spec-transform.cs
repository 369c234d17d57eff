/*
 * Recognizes three pieces of load-parameter syntax: a delimiter specification that opens with
 * ENCLOSED or TERMINATED, a COLUMN TRANSFORMS list, and each transform inside that list. Each rule
 * method reads tokens from the shared input stream and calls other rule methods of the same
 * partial parser for the subparts. It chooses between alternatives by peeking ahead with input.LA
 * and input.LT. Many keywords arrive as plain REGULAR_ID tokens, so the code compares their text
 * without regard to case. column_transforms calls transform once for each comma-separated entry. A
 * failure is handled in one of two ways: during backtracking, state.failed is set and every caller
 * returns at once; otherwise the rule that catches the RecognitionException reports it and
 * recovers.
 */
using System;
using Antlr;
using Antlr.Runtime;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Resources;

using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{


		/// <summary>
		/// Parses ENCLOSED BY string [AND string], or TERMINATED BY (string | delimited id |
		/// WHITESPACE) followed by an optional [OPTIONALLY] ENCLOSED BY string [AND string].
		/// </summary>
		[GrammarRule("delim_spec")]
		private void delim_spec()
		{
			// The matching LeaveRule sits in the finally block, so the enter/leave pair stays
			// balanced even when the rule returns early on failure or throws.
			EnterRule("delim_spec", 316);
			try
			{
			try
			{
				// The value 2 is only a placeholder, because each path through the test below
				// either sets alt755 or leaves the method.
				int alt755 = 2;
				try
				{
				int LA755_0 = input.LA(1);

				// Both alternatives begin with a REGULAR_ID, so the token text decides the branch.
				// For example, "Terminated" matches because the comparison ignores case, while any
				// other identifier text falls through to the error below.
				if ( (LA755_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("enclosed") || input.LT(1).getText().equalsIgnoreCase("terminated"))) )
				{
					int LA755_1 = input.LA(2);

					if ( (input.LT(1).getText().equalsIgnoreCase("enclosed")) )
					{
						alt755 = 1;
					}
					else if ( (input.LT(1).getText().equalsIgnoreCase("terminated")) )
					{
						alt755 = 2;
					}
					else
					{
						// During speculative parsing, the rule marks the failure and returns
						// instead of throwing, so the caller can try another path without an error
						// being reported.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d755s1 =
							new NoViableAltException("", 755, 1, input);

						throw nvae_d755s1;
					}
				}
				else
				{
					// Reached when the first token is not ENCLOSED or TERMINATED. Outside
					// backtracking, the exception goes to the catch block at the end of this
					// method.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d755s0 =
						new NoViableAltException("", 755, 0, input);

					throw nvae_d755s0;
				}
				}
				finally
				{
				}
				switch (alt755)
				{
				case 1 :
					// ply_legacy/05_DDL/PLSQLALLV1.g:4681:3: enclosed_key by_key quoted_string ( and_key quoted_string )?
					{
					// PushFollow records the tokens that may follow this subrule so that error
					// recovery can resynchronize, and PopFollow removes the entry after the call.
					// The two calls must stay paired around every subrule call.
					PushFollow(Follow._enclosed_key_in_delim_spec13320);
					enclosed_key();

					PopFollow();
					// A subrule that failed while backtracking returns normally with state.failed
					// set, so every caller checks the flag and stops at once.
					if (state.failed) return;
					PushFollow(Follow._by_key_in_delim_spec13322);
					by_key();

					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._quoted_string_in_delim_spec13324);
					quoted_string();

					PopFollow();
					if (state.failed) return;
					// ply_legacy/05_DDL/PLSQLALLV1.g:4681:37: ( and_key quoted_string )?
					int alt754 = 2;
					try
					{
					int LA754_0 = input.LA(1);

					// The optional second string is taken whenever the next token is AND. Anything
					// else ends the ENCLOSED form after a single string.
					if ( (LA754_0 == SQL92_RESERVED_AND) )
					{
						alt754 = 1;
					}
					}
					finally
					{
					}
					switch (alt754)
					{
					case 1 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:4681:39: and_key quoted_string
						{
						PushFollow(Follow._and_key_in_delim_spec13327);
						and_key();

						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._quoted_string_in_delim_spec13329);
						quoted_string();

						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					}
					break;
				case 2 :
					// ply_legacy/05_DDL/PLSQLALLV1.g:4682:5: terminated_key by_key ( quoted_string | DELIMITED_ID | whitespace_key ) ( ( optionally_key )? enclosed_key by_key quoted_string ( and_key quoted_string )? )?
					{
					// TERMINATED branch: after TERMINATED BY comes exactly one terminator form,
					// then an optional enclosure clause.
					PushFollow(Follow._terminated_key_in_delim_spec13336);
					terminated_key();

					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._by_key_in_delim_spec13338);
					by_key();

					PopFollow();
					if (state.failed) return;
					// ply_legacy/05_DDL/PLSQLALLV1.g:4682:27: ( quoted_string | DELIMITED_ID | whitespace_key )
					int alt756 = 3;
					try
					{
					int LA756_0 = input.LA(1);

					// Token types 16 and 18 and NATIONAL_CHAR_STRING_LIT lead to quoted_string,
					// and DELIMITED_ID is matched directly. The WHITESPACE form is a REGULAR_ID
					// whose text is checked. Any other token cannot start a terminator.
					if ( (LA756_0 == 16 || LA756_0 == 18 || LA756_0 == NATIONAL_CHAR_STRING_LIT) )
					{
						alt756 = 1;
					}
					else if ( (LA756_0 == DELIMITED_ID) )
					{
						alt756 = 2;
					}
					else if ( (LA756_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("whitespace"))) )
					{
						alt756 = 3;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d756s0 =
							new NoViableAltException("", 751, 0, input);

						throw nvae_d756s0;
					}
					}
					finally
					{
					}
					switch (alt756)
					{
					case 1 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:4684:5: quoted_string
						{
						PushFollow(Follow._quoted_string_in_delim_spec13341);
						quoted_string();

						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:4685:7: DELIMITED_ID
						{
						Match(input,DELIMITED_ID,Follow._DELIMITED_ID_in_delim_spec13345); if (state.failed) return;

						}
						break;
					case 3 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:4687:7: whitespace_key
						{
						PushFollow(Follow._whitespace_key_in_delim_spec13349);
						whitespace_key();

						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					// ply_legacy/05_DDL/PLSQLALLV1.g:4688:5: ( ( optionally_key )? enclosed_key by_key quoted_string ( and_key quoted_string )? )?
					int alt760 = 2;
					try
					{
					int LA760_0 = input.LA(1);

					// The enclosure clause is entered only when the tokens ahead really start it.
					// It must not swallow a following clause that also begins with identifiers and
					// BY.
					if ( (LA760_0 == REGULAR_ID) )
					{
						int LA760_1 = input.LA(2);

						if ( (LA760_1 == REGULAR_ID) )
						{
							int LA760_3 = input.LA(3);

							// With three tokens identifier, identifier, BY, the first word may be
							// RECORDS, FIELDS or OPTIONALLY. Only OPTIONALLY selects the clause.
							// For example, OPTIONALLY ENCLOSED BY '"' is taken, but FIELDS
							// TERMINATED BY ',' is left for the caller to parse.
							if ( (LA760_3 == SQL92_RESERVED_BY) && ((input.LT(1).getText().equalsIgnoreCase("records") || input.LT(1).getText().equalsIgnoreCase("optionally") || input.LT(1).getText().equalsIgnoreCase("fields"))) )
							{
								int LA760_4 = input.LA(4);

								// A string start must also appear at the fourth token, so
								// OPTIONALLY ENCLOSED BY followed by a delimited id leaves the
								// clause unparsed.
								if ( (LA760_4 == 16 || LA760_4 == 18 || LA760_4 == NATIONAL_CHAR_STRING_LIT) && ((input.LT(1).getText().equalsIgnoreCase("records") || input.LT(1).getText().equalsIgnoreCase("optionally") || input.LT(1).getText().equalsIgnoreCase("fields"))) )
								{
									int LA760_5 = input.LA(5);

									if ( (input.LT(1).getText().equalsIgnoreCase("optionally")) )
									{
										alt760 = 1;
									}
								}
							}
						}
						else if ( (LA760_1 == SQL92_RESERVED_BY) && ((input.LT(1).getText().equalsIgnoreCase("enclosed"))) )
						{
							// The short form: a bare ENCLOSED followed directly by BY, without
							// OPTIONALLY.
							alt760 = 1;
						}
					}
					}
					finally
					{
					}
					switch (alt760)
					{
					case 1 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:4690:7: ( optionally_key )? enclosed_key by_key quoted_string ( and_key quoted_string )?
						{
						// ply_legacy/05_DDL/PLSQLALLV1.g:4690:7: ( optionally_key )?
						int alt757 = 2;
						try
						{
						int LA757_0 = input.LA(1);

						// OPTIONALLY is consumed only when its text matches and another identifier
						// (the ENCLOSED keyword) follows it. A bare ENCLOSED goes straight to
						// enclosed_key.
						if ( (LA757_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("enclosed") || input.LT(1).getText().equalsIgnoreCase("optionally"))) )
						{
							int LA757_1 = input.LA(2);

							if ( (LA757_1 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("optionally"))) )
							{
								alt757 = 1;
							}
						}
						}
						finally
						{
						}
						switch (alt757)
						{
						case 1 :
							// ply_legacy/05_DDL/PLSQLALLV1.g:0:0: optionally_key
							{
							PushFollow(Follow._optionally_key_in_delim_spec13359);
							optionally_key();

							PopFollow();
							if (state.failed) return;

							}
							break;

						}

						PushFollow(Follow._enclosed_key_in_delim_spec13365);
						enclosed_key();

						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._by_key_in_delim_spec13367);
						by_key();

						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._quoted_string_in_delim_spec13369);
						quoted_string();

						PopFollow();
						if (state.failed) return;
						// ply_legacy/05_DDL/PLSQLALLV1.g:4692:7: ( and_key quoted_string )?
						int alt758 = 2;
						try
						{
						int LA758_0 = input.LA(1);

						// As in the ENCLOSED-only branch, a following AND always adds the second
						// enclosure string.
						if ( (LA758_0 == SQL92_RESERVED_AND) )
						{
							alt758 = 1;
						}
						}
						finally
						{
						}
						switch (alt758)
						{
						case 1 :
							// ply_legacy/05_DDL/PLSQLALLV1.g:4693:9: and_key quoted_string
							{
							PushFollow(Follow._and_key_in_delim_spec13375);
							and_key();

							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._quoted_string_in_delim_spec13377);
							quoted_string();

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

				}
			}
			catch (RecognitionException re)
			{
				// Outside backtracking, the error is reported and the input is advanced by
				// Recover. The method then returns normally, so the caller carries on parsing
				// after the bad delim_spec.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("delim_spec", 316);
			}
			}
			finally
			{
			}
			// The rule builds no result; its effect is only the tokens it consumed.
			return;
		}
// $ANTLR end "delim_spec"

		[GrammarRule("column_transforms")]
		private void column_transforms()
		{
			// Parses COLUMN TRANSFORMS ( transform [, transform]... ). The list must hold at least
			// one transform.
			EnterRule("column_transforms", 317);
			try
			{
			try
			{
				// ply_legacy/05_DDL/PLSQLALLV1.g:4700:3: column_key transforms_key LEFT_PAREN transform ( COMMA transform )* RIGHT_PAREN
				{
				PushFollow(Follow._column_key_in_column_transforms13395);
				column_key();

				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._transforms_key_in_column_transforms13397);
				transforms_key();

				PopFollow();
				if (state.failed) return;
				// The parenthesis is matched after both keyword subrules have succeeded, so a
				// failure there never consumes the parenthesis.
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_column_transforms13400); if (state.failed) return;
				PushFollow(Follow._transform_in_column_transforms13403);
				transform();

				PopFollow();
				if (state.failed) return;
				// ply_legacy/05_DDL/PLSQLALLV1.g:4701:22: ( COMMA transform )*
				try
				{
					// Each leading COMMA commits to one more transform. The first token that is
					// not a comma ends the loop, and the closing parenthesis must come next.
					while (true)
					{
						int alt761 = 2;
						int LA761_0 = input.LA(1);

						if ( (LA761_0 == COMMA) )
						{
							alt761 = 1;
						}


						switch ( alt761 )
						{
							case 1:
								// ply_legacy/05_DDL/PLSQLALLV1.g:4701:24: COMMA transform
								{
								Match(input,COMMA,Follow._COMMA_in_column_transforms13406); if (state.failed) return;
								PushFollow(Follow._transform_in_column_transforms13408);
								transform();

								PopFollow();
								if (state.failed) return;

								}
								continue;
						}

						break;
					}

				}
				finally
				{
				}
				// A missing closing parenthesis raises a RecognitionException, which the catch
				// below reports and recovers from.
				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_column_transforms13413); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("column_transforms", 317);
			}
			}
			finally
			{
			}
			return;
		}
// $ANTLR end "column_transforms"

		[GrammarRule("transform")]
		private void transform()
		{
			// Parses column_name FROM and then one of four sources: NULL, CONSTANT string,
			// CONCAT(...) of fields and constants, or LOBFILE(...) with an optional attribute
			// list.
			EnterRule("transform", 318);
			try
			{
			try
			{
				// ply_legacy/05_DDL/PLSQLALLV1.g:4705:3: column_name from_key ( null_key | constant_key quoted_string | concat_key LEFT_PAREN ( field_name | constant_key quoted_string ) ( COMMA ( field_name | constant_key quoted_string ) )* RIGHT_PAREN | lobfile_key LEFT_PAREN ( field_name | constant_key quoted_string COLON ) ( COMMA ( field_name | constant_key quoted_string COLON ) )* RIGHT_PAREN ( lobfile_attr_list )? )
				{
				PushFollow(Follow._column_name_in_transform13423);
				column_name();

				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._from_key_in_transform13425);
				from_key();

				PopFollow();
				if (state.failed) return;
				// ply_legacy/05_DDL/PLSQLALLV1.g:4708:5: ( null_key | constant_key quoted_string | concat_key LEFT_PAREN ( field_name | constant_key quoted_string ) ( COMMA ( field_name | constant_key quoted_string ) )* RIGHT_PAREN | lobfile_key LEFT_PAREN ( field_name | constant_key quoted_string COLON ) ( COMMA ( field_name | constant_key quoted_string COLON ) )* RIGHT_PAREN ( lobfile_attr_list )? )
				int alt766 = 4;
				try
				{
					// The choice among the four sources is handed to dfa764.Predict, which returns
					// the case number used by the switch below.
					alt766 = dfa764.Predict(input);
				}
				catch ( NoViableAltException nvae )
				{
					// Rethrowing lets the exception reach the rule's RecognitionException handler,
					// where it is reported and recovered from.
					throw;
				}
				switch (alt766)
				{
				case 1 :
					// ply_legacy/05_DDL/PLSQLALLV1.g:4709:7: null_key
					{
					PushFollow(Follow._null_key_in_transform13432);
					null_key();

					PopFollow();
					if (state.failed) return;

					}
					break;
				case 2 :
					// ply_legacy/05_DDL/PLSQLALLV1.g:4710:7: constant_key quoted_string
					{
					PushFollow(Follow._constant_key_in_transform13438);
					constant_key();

					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._quoted_string_in_transform13440);
					quoted_string();

					PopFollow();
					if (state.failed) return;

					}
					break;
				case 3 :
					// ply_legacy/05_DDL/PLSQLALLV1.g:4711:7: concat_key LEFT_PAREN ( field_name | constant_key quoted_string ) ( COMMA ( field_name | constant_key quoted_string ) )* RIGHT_PAREN
					{
					PushFollow(Follow._concat_key_in_transform13446);
					concat_key();

					PopFollow();
					if (state.failed) return;
					// CONCAT needs at least one element inside the parentheses. Each element is
					// either a field name or CONSTANT followed by a string.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_transform13451); if (state.failed) return;
					// ply_legacy/05_DDL/PLSQLALLV1.g:4712:9: ( field_name | constant_key quoted_string )
					int alt762 = 2;
					try
					{
					int LA762_0 = input.LA(1);

					// Identifier-like token types that cannot begin CONSTANT lead straight to
					// field_name. A REGULAR_ID is ambiguous and needs a second token to decide.
					if ( (LA762_0 == DELIMITED_ID || LA762_0 == 45 || (LA762_0 >= PLSQL_NON_RESERVED_PIVOT && LA762_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA762_0 == 79 || LA762_0 == 81 || LA762_0 == 144 || (LA762_0 >= SQL92_RESERVED_CURRENT && LA762_0 <= SQL92_RESERVED_CURSOR) || LA762_0 == SQL92_RESERVED_DELETE || (LA762_0 >= SQL92_RESERVED_END && LA762_0 <= SQL92_RESERVED_FETCH) || (LA762_0 >= SQL92_RESERVED_PRIOR && LA762_0 <= SQL92_RESERVED_PROCEDURE) || LA762_0 == SQL92_RESERVED_SUBTYPE || LA762_0 == SQL92_RESERVED_TRUE) )
					{
						alt762 = 1;
					}
					else if ( (LA762_0 == REGULAR_ID) )
					{
						// For a REGULAR_ID, a following COMMA, token type 66 or RIGHT_PAREN means
						// it is a field name. A following string start means CONSTANT 'text'. The
						// first word's text is not checked here, so constant_key is left to accept
						// or reject it.
						int LA762_2 = input.LA(2);

						if ( (LA762_2 == COMMA || LA762_2 == 66 || LA762_2 == RIGHT_PAREN) )
						{
							alt762 = 1;
						}
						else if ( (LA762_2 == 16 || LA762_2 == 18 || LA762_2 == NATIONAL_CHAR_STRING_LIT) )
						{
							alt762 = 2;
						}
						else
						{
							// A REGULAR_ID followed by any other token fits neither element form.
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d762s2 =
								new NoViableAltException("", 757, 2, input);

							throw nvae_d762s2;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d762s0 =
							new NoViableAltException("", 757, 0, input);

						throw nvae_d762s0;
					}
					}
					finally
					{
					}
					switch (alt762)
					{
					case 1 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:4713:11: field_name
						{
						PushFollow(Follow._field_name_in_transform13457);
						field_name();

						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:4714:13: constant_key quoted_string
						{
						PushFollow(Follow._constant_key_in_transform13461);
						constant_key();

						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._quoted_string_in_transform13463);
						quoted_string();

						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					// ply_legacy/05_DDL/PLSQLALLV1.g:4715:7: ( COMMA ( field_name | constant_key quoted_string ) )*
					try
					{
						// Each further element follows a COMMA and goes through the same two-token
						// lookahead as the first one.
						while (true)
						{
							int alt764 = 2;
							int LA764_0 = input.LA(1);

							if ( (LA764_0 == COMMA) )
							{
								alt764 = 1;
							}


							switch ( alt764 )
							{
								case 1:
									// ply_legacy/05_DDL/PLSQLALLV1.g:4715:9: COMMA ( field_name | constant_key quoted_string )
									{
									Match(input,COMMA,Follow._COMMA_in_transform13468); if (state.failed) return;
									// ply_legacy/05_DDL/PLSQLALLV1.g:4716:11: ( field_name | constant_key quoted_string )
									int alt763 = 2;
									try
									{
									int LA763_0 = input.LA(1);

									if ( (LA763_0 == DELIMITED_ID || LA763_0 == 45 || (LA763_0 >= PLSQL_NON_RESERVED_PIVOT && LA763_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA763_0 == 79 || LA763_0 == 81 || LA763_0 == 144 || (LA763_0 >= SQL92_RESERVED_CURRENT && LA763_0 <= SQL92_RESERVED_CURSOR) || LA763_0 == SQL92_RESERVED_DELETE || (LA763_0 >= SQL92_RESERVED_END && LA763_0 <= SQL92_RESERVED_FETCH) || (LA763_0 >= SQL92_RESERVED_PRIOR && LA763_0 <= SQL92_RESERVED_PROCEDURE) || LA763_0 == SQL92_RESERVED_SUBTYPE || LA763_0 == SQL92_RESERVED_TRUE) )
									{
										alt763 = 1;
									}
									else if ( (LA763_0 == REGULAR_ID) )
									{
										int LA763_2 = input.LA(2);

										if ( (LA763_2 == COMMA || LA763_2 == 66 || LA763_2 == RIGHT_PAREN) )
										{
											alt763 = 1;
										}
										else if ( (LA763_2 == 16 || LA763_2 == 18 || LA763_2 == NATIONAL_CHAR_STRING_LIT) )
										{
											alt763 = 2;
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return;}
											NoViableAltException nvae_d763s2 =
												new NoViableAltException("", 758, 2, input);

											throw nvae_d763s2;
										}
									}
									else
									{
										if (state.backtracking > 0) {state.failed = true; return;}
										NoViableAltException nvae_d763s0 =
											new NoViableAltException("", 758, 0, input);

										throw nvae_d763s0;
									}
									}
									finally
									{
									}
									switch (alt763)
									{
									case 1 :
										// ply_legacy/05_DDL/PLSQLALLV1.g:4717:13: field_name
										{
										PushFollow(Follow._field_name_in_transform13471);
										field_name();

										PopFollow();
										if (state.failed) return;

										}
										break;
									case 2 :
										// ply_legacy/05_DDL/PLSQLALLV1.g:4718:15: constant_key quoted_string
										{
										PushFollow(Follow._constant_key_in_transform13475);
										constant_key();

										PopFollow();
										if (state.failed) return;
										PushFollow(Follow._quoted_string_in_transform13477);
										quoted_string();

										PopFollow();
										if (state.failed) return;

										}
										break;

									}


									}
									continue;
							}

							break;
						}

					}
					finally
					{
					}
					// The closing parenthesis ends the CONCAT list. The first token after the last
					// element that is not a comma must be RIGHT_PAREN.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_transform13485); if (state.failed) return;

					}
					break;
				case 4 :
					// ply_legacy/05_DDL/PLSQLALLV1.g:4720:7: lobfile_key LEFT_PAREN ( field_name | constant_key quoted_string COLON ) ( COMMA ( field_name | constant_key quoted_string COLON ) )* RIGHT_PAREN ( lobfile_attr_list )?
					{
					PushFollow(Follow._lobfile_key_in_transform13491);
					lobfile_key();

					PopFollow();
					if (state.failed) return;
					// LOBFILE elements use the same lookahead as CONCAT elements. The difference
					// is that a constant element must end with a COLON, for example CONSTANT
					// 'dir':.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_transform13496); if (state.failed) return;
					// ply_legacy/05_DDL/PLSQLALLV1.g:4721:9: ( field_name | constant_key quoted_string COLON )
					int alt765 = 2;
					try
					{
					int LA765_0 = input.LA(1);

					if ( (LA765_0 == DELIMITED_ID || LA765_0 == 45 || (LA765_0 >= PLSQL_NON_RESERVED_PIVOT && LA765_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA765_0 == 79 || LA765_0 == 81 || LA765_0 == 144 || (LA765_0 >= SQL92_RESERVED_CURRENT && LA765_0 <= SQL92_RESERVED_CURSOR) || LA765_0 == SQL92_RESERVED_DELETE || (LA765_0 >= SQL92_RESERVED_END && LA765_0 <= SQL92_RESERVED_FETCH) || (LA765_0 >= SQL92_RESERVED_PRIOR && LA765_0 <= SQL92_RESERVED_PROCEDURE) || LA765_0 == SQL92_RESERVED_SUBTYPE || LA765_0 == SQL92_RESERVED_TRUE) )
					{
						alt765 = 1;
					}
					else if ( (LA765_0 == REGULAR_ID) )
					{
						int LA765_2 = input.LA(2);

						if ( (LA765_2 == COMMA || LA765_2 == 66 || LA765_2 == RIGHT_PAREN) )
						{
							alt765 = 1;
						}
						else if ( (LA765_2 == 16 || LA765_2 == 18 || LA765_2 == NATIONAL_CHAR_STRING_LIT) )
						{
							alt765 = 2;
						}
						else
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							NoViableAltException nvae_d765s2 =
								new NoViableAltException("", 760, 2, input);

							throw nvae_d765s2;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d765s0 =
							new NoViableAltException("", 760, 0, input);

						throw nvae_d765s0;
					}
					}
					finally
					{
					}
					switch (alt765)
					{
					case 1 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:4722:11: field_name
						{
						PushFollow(Follow._field_name_in_transform13502);
						field_name();

						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:4723:13: constant_key quoted_string COLON
						{
						PushFollow(Follow._constant_key_in_transform13506);
						constant_key();

						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._quoted_string_in_transform13508);
						quoted_string();

						PopFollow();
						if (state.failed) return;
						// The colon is required after each constant in a LOBFILE list and is never
						// accepted after a field name.
						Match(input,COLON,Follow._COLON_in_transform13510); if (state.failed) return;

						}
						break;

					}

					// ply_legacy/05_DDL/PLSQLALLV1.g:4725:7: ( COMMA ( field_name | constant_key quoted_string COLON ) )*
					try
					{
						while (true)
						{
							int alt768 = 2;
							int LA768_0 = input.LA(1);

							if ( (LA768_0 == COMMA) )
							{
								alt768 = 1;
							}


							switch ( alt768 )
							{
								case 1:
									// ply_legacy/05_DDL/PLSQLALLV1.g:4725:9: COMMA ( field_name | constant_key quoted_string COLON )
									{
									Match(input,COMMA,Follow._COMMA_in_transform13515); if (state.failed) return;
									// ply_legacy/05_DDL/PLSQLALLV1.g:4726:11: ( field_name | constant_key quoted_string COLON )
									int alt767 = 2;
									try
									{
									int LA767_0 = input.LA(1);

									if ( (LA767_0 == DELIMITED_ID || LA767_0 == 45 || (LA767_0 >= PLSQL_NON_RESERVED_PIVOT && LA767_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA767_0 == 79 || LA767_0 == 81 || LA767_0 == 144 || (LA767_0 >= SQL92_RESERVED_CURRENT && LA767_0 <= SQL92_RESERVED_CURSOR) || LA767_0 == SQL92_RESERVED_DELETE || (LA767_0 >= SQL92_RESERVED_END && LA767_0 <= SQL92_RESERVED_FETCH) || (LA767_0 >= SQL92_RESERVED_PRIOR && LA767_0 <= SQL92_RESERVED_PROCEDURE) || LA767_0 == SQL92_RESERVED_SUBTYPE || LA767_0 == SQL92_RESERVED_TRUE) )
									{
										alt767 = 1;
									}
									else if ( (LA767_0 == REGULAR_ID) )
									{
										int LA767_2 = input.LA(2);

										if ( (LA767_2 == COMMA || LA767_2 == 66 || LA767_2 == RIGHT_PAREN) )
										{
											alt767 = 1;
										}
										else if ( (LA767_2 == 16 || LA767_2 == 18 || LA767_2 == NATIONAL_CHAR_STRING_LIT) )
										{
											alt767 = 2;
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return;}
											NoViableAltException nvae_d767s2 =
												new NoViableAltException("", 761, 2, input);

											throw nvae_d767s2;
										}
									}
									else
									{
										if (state.backtracking > 0) {state.failed = true; return;}
										NoViableAltException nvae_d767s0 =
											new NoViableAltException("", 761, 0, input);

										throw nvae_d767s0;
									}
									}
									finally
									{
									}
									switch (alt767)
									{
									case 1 :
										// ply_legacy/05_DDL/PLSQLALLV1.g:4727:13: field_name
										{
										PushFollow(Follow._field_name_in_transform13518);
										field_name();

										PopFollow();
										if (state.failed) return;

										}
										break;
									case 2 :
										// ply_legacy/05_DDL/PLSQLALLV1.g:4728:15: constant_key quoted_string COLON
										{
										PushFollow(Follow._constant_key_in_transform13522);
										constant_key();

										PopFollow();
										if (state.failed) return;
										PushFollow(Follow._quoted_string_in_transform13524);
										quoted_string();

										PopFollow();
										if (state.failed) return;
										Match(input,COLON,Follow._COLON_in_transform13526); if (state.failed) return;

										}
										break;

									}

									}
									continue;
							}

							break;
						}

					}
					finally
					{
					}
					// After the LOBFILE list closes, the attribute list is optional.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_transform13534); if (state.failed) return;
					// ply_legacy/05_DDL/PLSQLALLV1.g:4731:7: ( lobfile_attr_list )?
					int alt769 = 2;
					try
					{
					int LA769_0 = input.LA(1);

					// The attribute list is entered when the next token is FROM, or a REGULAR_ID
					// whose text is BLOB, CLOB or CHARACTERSET. Any other token ends the
					// transform.
					if ( (LA769_0 == SQL92_RESERVED_FROM || LA769_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("blob") || input.LT(1).getText().equalsIgnoreCase("clob") || input.LT(1).getText().equalsIgnoreCase("characterset") || LA769_0 == SQL92_RESERVED_FROM)) )
					{
						alt769 = 1;
					}
					}
					finally
					{
					}
					switch (alt769)
					{
					case 1 :
						// ply_legacy/05_DDL/PLSQLALLV1.g:0:0: lobfile_attr_list
						{
						PushFollow(Follow._lobfile_attr_list_in_transform13539);
						lobfile_attr_list();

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
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				// Runs on every exit path, including the early returns that follow a failed
				// subrule.
				LeaveRule("transform", 318);
			}
			}
			finally
			{
			}
			return;
		}
// $ANTLR end "transform"

	}
}
