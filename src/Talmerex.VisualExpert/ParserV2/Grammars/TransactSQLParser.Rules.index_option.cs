/*
 * Recognises a single index option of the form name = value from the token stream by recursive
 * descent, as part of the partial TransactSQLParser class. A prediction step first reads up to
 * three tokens, without consuming any, to choose one of eight alternatives: six on/off switches, a
 * fill factor, or data compression. The chosen branch then calls the keyword sub-rule, matches the
 * equals sign and parses the value. Data compression may also take an ON PARTITIONS list of
 * expressions or ranges. Every sub-rule call is wrapped in PushFollow and PopFollow for error
 * recovery and followed by a state.failed check, so a failure under backtracking unwinds at once.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{

	using System.Collections.Generic;

	using XmlReader					= System.Xml.XmlReader;

	using Antlr.Runtime;
	using Hashtable					= System.Collections.Hashtable;
	using IList						= System.Collections.IList;
	using ArrayList					= System.Collections.ArrayList;
	using IDictionary                                   = System.Collections.IDictionary;

	using DataSet					= System.Data.DataSet;
	using DataTable					= System.Data.DataTable;
	using DataColumn				= System.Data.DataColumn;
	using DataRow					= System.Data.DataRow;
	using DataView					= System.Data.DataView;

	using System;
	using Debug						= System.Diagnostics.Debug;

	public partial class TransactSQLParser : BaseParser
	{
		/// <summary>
		/// Parses index_option and returns nothing; its effect is the tokens it consumes from
		/// input. For example, ALLOW_ROW_LOCKS = OFF selects alternative 5 and ends after off_key,
		/// while DATA_COMPRESSION = PAGE ON PARTITIONS (3 TO 5) selects alternative 8 and then
		/// reads the partition list. Failure shows either as state.failed when backtracking or as a
		/// reported and recovered RecognitionException otherwise.
		/// </summary>
		[GrammarRule("index_option")]
		private void index_option()
		{

			// EnterRule is paired with LeaveRule in the finally block, so every exit path stays
			// balanced, including each early return on state.failed.
			EnterRule("index_option", OF);
			try
			{
				// C#\\Grammars\\TransactSQLParser.g:3688:2: ( pad_index_key ASSIGNEQUAL ( on_key | off_key ) | fillfactor_key ASSIGNEQUAL fillfactor | ignore_dup_key_key ASSIGNEQUAL ( on_key | off_key ) | statistics_norecompute_key ASSIGNEQUAL ( on_key | off_key ) | allow_row_locks_key ASSIGNEQUAL ( on_key | off_key ) | allow_page_locks_key ASSIGNEQUAL ( on_key | off_key ) | optimize_for_sequential_key_key ASSIGNEQUAL ( on_key | off_key ) | data_compression_key ASSIGNEQUAL ( none_key | row_key | page_key ) ( on_key partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN )? )
				int alt676 = 8;
				try
				{

					// Every option name except fill factor arrives as a plain identifier, so the
					// token type alone cannot tell them apart, and the text is compared
					// case-insensitively against the seven known names.
					int LA675_0 = input.LA(1);

					// An identifier that is none of the seven names fails this test and falls
					// through to the FILLFACTOR check and then to the last no-viable-alternative
					// branch.
					if ((LA675_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMIZE_FOR_SEQUENTIAL_KEY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),
"ignore_dup_key") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_row_locks") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_page_locks") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data_compression")
 || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pad_index") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "statistics_norecompute"))))
					{
						// The second token must be the equals sign; a known name followed by
						// anything else fails at state 1 without any other alternative being
						// tried.
						int LA675_1 = input.LA(2);

						if ((LA675_1 == ASSIGNEQUAL) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMIZE_FOR_SEQUENTIAL_KEY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_dup_key") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_row_locks") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_page_locks") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data_compression") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pad_index") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "statistics_norecompute"))))
						{
							// The third token, the value, separates the switches from data
							// compression: ON or OFF leads to one of the six switch alternatives,
							// and an identifier leads to data compression.
							int LA675_4 = input.LA(3);

							// This name list leaves out data_compression, so DATA_COMPRESSION = ON
							// skips this branch and the OFF branch, and because ON is not an
							// identifier it ends at state 3.
							if ((LA675_4 == ON) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMIZE_FOR_SEQUENTIAL_KEY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_dup_key") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_row_locks") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_page_locks") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pad_index") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "statistics_norecompute"))))
							{
								int LA675_6 = input.LA(4);

								// Once ON is seen, the option name alone picks the alternative;
								// for example PAD_INDEX = ON gives 1 and
								// OPTIMIZE_FOR_SEQUENTIAL_KEY = ON gives 7.
								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pad_index")))
								{
									alt676 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_dup_key")))
								{
									alt676 = 3;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "statistics_norecompute")))
								{
									alt676 = 4;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_row_locks")))
								{
									alt676 = 5;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_page_locks")))
								{
									alt676 = 6;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMIZE_FOR_SEQUENTIAL_KEY")))
								{
									alt676 = 7;
								}
								else
								{
									// Under backtracking the failure is only flagged and the
									// method returns, and the finally block still calls LeaveRule;
									// otherwise an exception is thrown.
									if (state.backtracking > 0)
									{
										state.failed = true;
										return;
									}
									// The second and third arguments give the decision and the
									// prediction state at which lookahead ran out, so error
									// reports can tell these failure points apart.
									NoViableAltException nvae =
										new NoViableAltException("", 676, 4, input);

									throw nvae;
								}
							}
							else if ((LA675_4 == OFF) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMIZE_FOR_SEQUENTIAL_KEY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_dup_key") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_row_locks") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_page_locks") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),
 "pad_index") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "statistics_norecompute"))))
							{
								// The OFF branch repeats the ON branch's name-to-alternative
								// mapping, so ALLOW_PAGE_LOCKS = OFF also gives 6. The ON or OFF
								// token itself is matched later, by the chosen branch.
								int LA675_7 = input.LA(4);

								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pad_index")))
								{
									alt676 = 1;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_dup_key")))
								{
									alt676 = 3;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "statistics_norecompute")))
								{
									alt676 = 4;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_row_locks")))
								{
									alt676 = 5;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow_page_locks")))
								{
									alt676 = 6;
								}
								else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "OPTIMIZE_FOR_SEQUENTIAL_KEY")))
								{
									alt676 = 7;
								}
								else
								{
									if (state.backtracking > 0)
									{
										state.failed = true;
										return;
									}
									NoViableAltException nvae =
										new NoViableAltException("", 676, 5, input);

									throw nvae;
								}
							}
							else if ((LA675_4 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data_compression")))
							{
								// Data compression is chosen from any identifier value. Whether
								// its text is none, row or page is checked only later, in the
								// alt683 prediction.
								alt676 = 8;
							}
							else
							{
								// Any other third token, such as a number after a switch name as
								// in PAD_INDEX = 1, fails here at state 3.
								if (state.backtracking > 0)
								{
									state.failed = true;
									return;
								}
								NoViableAltException nvae =
									new NoViableAltException("", 676, 3, input);

								throw nvae;
							}
						}
						else
						{
							// A known option name that is not followed by the equals sign fails
							// here at state 1.
							if (state.backtracking > 0)
							{
								state.failed = true;
								return;
							}
							NoViableAltException nvae =
								new NoViableAltException("", 676, 1, input);

							throw nvae;
						}
					}
					else if ((LA675_0 == FILLFACTOR))
					{
						// FILLFACTOR has its own token type, so it is chosen from the first token
						// alone; its equals sign and value are checked only when the branch runs.
						alt676 = 2;
					}
					else
					{
						// A first token that is neither FILLFACTOR nor one of the seven identifier
						// names fails at state 0, before anything has been consumed.
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 676, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}
				// Prediction consumed nothing, so each branch begins with the keyword sub-rule on
				// the first token and then moves on to the equals sign and the value.
				switch (alt676)
				{
				case 1:
					// C#\\Grammars\\TransactSQLParser.g:3689:2: pad_index_key ASSIGNEQUAL ( on_key | off_key )
					PushFollow(Follow._pad_index_key_in_index_option16183);
					pad_index_key();
					PopFollow();

					if (state.failed) return ;
					// The equals sign is matched directly as a token rather than through a
					// sub-rule, so its follow set goes straight to Match.
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_index_option16185); if (state.failed) return ;
					// C#\\Grammars\\TransactSQLParser.g:3689:27: ( on_key | off_key )
					int alt677 = 2;
					// ON or OFF is decided on one token. For this branch the prediction above
					// already required one of the two at this position.
					int LA677_0 = input.LA(1);

					if ((LA677_0 == ON))
					{
						alt677 = 1;
					}
					else if ((LA677_0 == OFF))
					{
						alt677 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 665, 0, input);

						throw nvae;
					}
					switch (alt677)
					{
					case 1:
						// C#\\Grammars\\TransactSQLParser.g:3689:28: on_key
						PushFollow(Follow._on_key_in_index_option16189);
						on_key();
						PopFollow();

						if (state.failed) return ;
						break;
					case 2:
						// C#\\Grammars\\TransactSQLParser.g:3689:37: off_key
						PushFollow(Follow._off_key_in_index_option16193);
						off_key();
						PopFollow();

						if (state.failed) return ;
						break;
					}

					break;
				case 2:
					// C#\\Grammars\\TransactSQLParser.g:3691:4: fillfactor_key ASSIGNEQUAL fillfactor
					PushFollow(Follow._fillfactor_key_in_index_option16201);
					fillfactor_key();
					PopFollow();

					if (state.failed) return ;
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_index_option16203); if (state.failed) return ;
					PushFollow(Follow._fillfactor_in_index_option16205);
					// The prediction never looked past FILLFACTOR, so a missing equals sign is
					// caught by Match and a bad value by fillfactor itself.
					fillfactor();
					PopFollow();

					if (state.failed) return ;
					break;
				// Alternatives 3 to 7 have the same shape as alternative 1 and differ only in the
				// keyword sub-rule and the follow sets they pass.
				case 3:
					// C#\\Grammars\\TransactSQLParser.g:3692:4: ignore_dup_key_key ASSIGNEQUAL ( on_key | off_key )
					PushFollow(Follow._ignore_dup_key_key_in_index_option16212);
					ignore_dup_key_key();
					PopFollow();

					if (state.failed) return ;
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_index_option16214); if (state.failed) return ;
					// C#\\Grammars\\TransactSQLParser.g:3692:31: ( on_key | off_key )
					int alt678 = 2;
					int LA678_0 = input.LA(1);

					if ((LA678_0 == ON))
					{
						alt678 = 1;
					}
					else if ((LA678_0 == OFF))
					{
						alt678 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 666, 0, input);

						throw nvae;
					}
					switch (alt678)
					{
					case 1:
						// C#\\Grammars\\TransactSQLParser.g:3692:32: on_key
						PushFollow(Follow._on_key_in_index_option16218);
						on_key();
						PopFollow();

						if (state.failed) return ;
						break;
					case 2:
						// C#\\Grammars\\TransactSQLParser.g:3692:41: off_key
						PushFollow(Follow._off_key_in_index_option16222);
						off_key();
						PopFollow();

						if (state.failed) return ;
						break;
					}

					break;
				case 4:
					// C#\\Grammars\\TransactSQLParser.g:3694:4: statistics_norecompute_key ASSIGNEQUAL ( on_key | off_key )
					PushFollow(Follow._statistics_norecompute_key_in_index_option16230);
					statistics_norecompute_key();
					PopFollow();

					if (state.failed) return ;
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_index_option16232); if (state.failed) return ;
					// C#\\Grammars\\TransactSQLParser.g:3694:38: ( on_key | off_key )
					int alt679 = 2;
					int LA679_0 = input.LA(1);

					if ((LA679_0 == ON))
					{
						alt679 = 1;
					}
					else if ((LA679_0 == OFF))
					{
						alt679 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 667, 0, input);

						throw nvae;
					}
					switch (alt679)
					{
					case 1:
						// C#\\Grammars\\TransactSQLParser.g:3694:39: on_key
						PushFollow(Follow._on_key_in_index_option16236);
						on_key();
						PopFollow();

						if (state.failed) return ;
						break;
					case 2:
						// C#\\Grammars\\TransactSQLParser.g:3694:48: off_key
						PushFollow(Follow._off_key_in_index_option16240);
						off_key();
						PopFollow();

						if (state.failed) return ;
						break;
					}

					break;
				case 5:
					// C#\\Grammars\\TransactSQLParser.g:3696:4: allow_row_locks_key ASSIGNEQUAL ( on_key | off_key )
					PushFollow(Follow._allow_row_locks_key_in_index_option16248);
					allow_row_locks_key();
					PopFollow();

					if (state.failed) return ;
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_index_option16250); if (state.failed) return ;
					// C#\\Grammars\\TransactSQLParser.g:3696:36: ( on_key | off_key )
					int alt680 = 2;
					int LA680_0 = input.LA(1);

					if ((LA680_0 == ON))
					{
						alt680 = 1;
					}
					else if ((LA680_0 == OFF))
					{
						alt680 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 668, 0, input);

						throw nvae;
					}
					switch (alt680)
					{
					case 1:
						// C#\\Grammars\\TransactSQLParser.g:3696:37: on_key
						PushFollow(Follow._on_key_in_index_option16254);
						on_key();
						PopFollow();

						if (state.failed) return ;
						break;
					case 2:
						// C#\\Grammars\\TransactSQLParser.g:3697:7: off_key
						PushFollow(Follow._off_key_in_index_option16258);
						off_key();
						PopFollow();

						if (state.failed) return ;
						break;
					}

					break;
				case 6:
					// C#\\Grammars\\TransactSQLParser.g:3699:4: allow_page_locks_key ASSIGNEQUAL ( on_key | off_key )
					PushFollow(Follow._allow_page_locks_key_in_index_option16266);
					allow_page_locks_key();
					PopFollow();

					if (state.failed) return ;
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_index_option16268); if (state.failed) return ;
					// C#\\Grammars\\TransactSQLParser.g:3699:38: ( on_key | off_key )
					int alt681 = 2;
					int LA681_0 = input.LA(1);

					if ((LA681_0 == ON))
					{
						alt681 = 1;
					}
					else if ((LA681_0 == OFF))
					{
						alt681 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 669, 0, input);

						throw nvae;
					}
					switch (alt681)
					{
					case 1:
						// C#\\Grammars\\TransactSQLParser.g:3699:39: on_key
						PushFollow(Follow._on_key_in_index_option16272);
						on_key();
						PopFollow();

						if (state.failed) return ;
						break;
					case 2:
						// C#\\Grammars\\TransactSQLParser.g:3700:7: off_key
						PushFollow(Follow._off_key_in_index_option16276);
						off_key();
						PopFollow();

						if (state.failed) return ;
						break;
					}

					break;
				case 7:
					// C#\\Grammars\\TransactSQLParser.g:3702:4: optimize_for_sequential_key_key ASSIGNEQUAL ( on_key | off_key )
					PushFollow(Follow._optimize_for_sequential_key_key_in_index_option16284);
					optimize_for_sequential_key_key();
					PopFollow();

					if (state.failed) return ;
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_index_option16286); if (state.failed) return ;
					// C#\\Grammars\\TransactSQLParser.g:3702:49: ( on_key | off_key )
					int alt682 = 2;
					int LA682_0 = input.LA(1);

					if ((LA682_0 == ON))
					{
						alt682 = 1;
					}
					else if ((LA682_0 == OFF))
					{
						alt682 = 2;
					}
					else
					{
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 670, 0, input);

						throw nvae;
					}
					switch (alt682)
					{
					case 1:
						// C#\\Grammars\\TransactSQLParser.g:3702:50: on_key
						PushFollow(Follow._on_key_in_index_option16290);
						on_key();
						PopFollow();

						if (state.failed) return ;
						break;
					case 2:
						// C#\\Grammars\\TransactSQLParser.g:3703:7: off_key
						PushFollow(Follow._off_key_in_index_option16294);
						off_key();
						PopFollow();

						if (state.failed) return ;
						break;
					}

					break;
				// Data compression is the only alternative that can go on after its value, with an
				// optional partition list.
				case 8:
					// C#\\Grammars\\TransactSQLParser.g:3705:4: data_compression_key ASSIGNEQUAL ( none_key | row_key | page_key ) ( on_key partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN )?
					PushFollow(Follow._data_compression_key_in_index_option16302);
					data_compression_key();
					PopFollow();

					if (state.failed) return ;
					Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_index_option16304); if (state.failed) return ;
					// C#\\Grammars\\TransactSQLParser.g:3705:38: ( none_key | row_key | page_key )
					int alt683 = 3;
					// After the equals sign the compression level must be an identifier whose text
					// is none, row or page, compared case-insensitively.
					int LA683_0 = input.LA(1);

					if ((LA683_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "page") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none"))))
					{
						int LA683_1 = input.LA(2);

						// The text then maps to a level: NONE gives 1, ROW gives 2 and PAGE gives
						// 3.
						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "none")))
						{
							alt683 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row")))
						{
							alt683 = 2;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "page")))
						{
							alt683 = 3;
						}
						else
						{
							if (state.backtracking > 0)
							{
								state.failed = true;
								return;
							}
							NoViableAltException nvae =
								new NoViableAltException("", 671, 1, input);

							throw nvae;
						}
					}
					else
					{
						// An identifier with other text, such as COLUMNSTORE, or a value that is
						// not an identifier at all, fails at state 0 of this decision.
						if (state.backtracking > 0)
						{
							state.failed = true;
							return;
						}
						NoViableAltException nvae =
							new NoViableAltException("", 671, 0, input);

						throw nvae;
					}
					switch (alt683)
					{
					case 1:
						// C#\\Grammars\\TransactSQLParser.g:3705:39: none_key
						PushFollow(Follow._none_key_in_index_option16308);
						none_key();
						PopFollow();

						if (state.failed) return ;
						break;
					case 2:
						// C#\\Grammars\\TransactSQLParser.g:3705:48: row_key
						PushFollow(Follow._row_key_in_index_option16312);
						row_key();
						PopFollow();

						if (state.failed) return ;
						break;
					case 3:
						// C#\\Grammars\\TransactSQLParser.g:3705:58: page_key
						PushFollow(Follow._page_key_in_index_option16316);
						page_key();
						PopFollow();

						if (state.failed) return ;
						break;
					}

					// C#\\Grammars\\TransactSQLParser.g:3706:3: ( on_key partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN )?
					int alt688 = 2;
					// The partition list is optional and is detected by the ON token alone; any
					// other token leaves the option complete after the compression level.
					int LA688_0 = input.LA(1);

					if ((LA688_0 == ON))
					{
						alt688 = 1;
					}
					switch (alt688)
					{
					// Once ON has been consumed, PARTITIONS, an opening parenthesis, at least one
					// item and a closing parenthesis are all required.
					case 1:
						// C#\\Grammars\\TransactSQLParser.g:3707:4: on_key partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN
						PushFollow(Follow._on_key_in_index_option16329);
						on_key();
						PopFollow();

						if (state.failed) return ;
						PushFollow(Follow._partitions_key_in_index_option16331);
						partitions_key();
						PopFollow();

						if (state.failed) return ;
						Match(input,LPAREN,Follow._LPAREN_in_index_option16336); if (state.failed) return ;
						// C#\\Grammars\\TransactSQLParser.g:3708:5: ( expression | range )
						int alt684 = 2;
						// Each item is an expression or a range. Most starting tokens lead
						// straight to expression, and only an Integer needs a second token to
						// decide.
						int LA684_0 = input.LA(1);

						if ((LA684_0 == 12 || LA684_0 == 15 || LA684_0 == 18 || LA684_0 == 20 || LA684_0 == 28 || LA684_0 == 34 || LA684_0 == 38 || LA684_0 == 41 || LA684_0 == 43 || LA684_0 == 46 || (LA684_0 >= CURRENT_TIMESTAMP && LA684_0 <= CURRENT_USER) || LA684_0 == 51 || LA684_0 == 68 || (LA684_0 >= EXISTS && LA684_0 <= EXPLICIT) || (LA684_0 >= FAST && LA684_0 <= FASTFIRSTROW) || LA684_0 == FORCE || (LA684_0 >= F_CONNECTIONS && LA684_0 <= F_VERSION) || LA684_0 == 125 || LA684_0 == 130 || LA684_0 == 133 || (LA684_0 >= IDENTITY && LA684_0 <= IDENTITYCOL) || LA684_0 == IO || (LA684_0 >= KEEP && LA684_0 <= KEEPFIXED) || (LA684_0 >= LCURLY && LA684_0 <= LEFT) || (LA684_0 >= LOOP && LA684_0 <= LPAREN) || (LA684_0 >= MATCHED && LA684_0 <= MINUS) || LA684_0 == 172 || LA684_0 == 174 || LA684_0 == 178 || (LA684_0 >= NULL && LA684_0 <= NonQuotedIdentifier) || LA684_0 == 194 || LA684_0 == 196 || LA684_0 == 200 || LA684_0 == 206 || LA684_0 == 209 || LA684_0 == 213 || LA684_0 == 215 || (LA684_0 >= REFERENCES && LA684_0 <= REPEATABLEREAD) || (LA684_0 >= RIGHT && LA684_0 <= ROBUST) || (LA684_0 >= ROLLUP && LA684_0 <= ROWLOCK) || LA684_0 == Real || (LA684_0 >= SERIALIZABLE && LA684_0 <= SESSION_USER) || LA684_0 == 244 || LA684_0 == 247 || (LA684_0 >= TABLOCK && LA684_0 <= TARGET) || (LA684_0 >= TIES && LA684_0 <= TILDE) || LA684_0 == 268 || LA684_0 == 270 || LA684_0 == 272 || LA684_0 == 274 || (LA684_0 >= VIEW && LA684_0 <= Variable) || (LA684_0 >= XLOCK && LA684_0 <= XMLDATA)))
						{
							alt684 = 1;
						}
						else if ((LA684_0 == Integer))
						{
							// For an Integer, a following TO means a range such as 3 TO 5, one of
							// the listed tokens means an expression, and any other token fails at
							// state 2.
							int LA684_23 = input.LA(2);

							if ((LA684_23 == 5 || (LA684_23 >= 7 && LA684_23 <= 9) || LA684_23 == 13 || LA684_23 == 19 || (LA684_23 >= BITWISEOR && LA684_23 <= BITWISEXOR) || LA684_23 == 32 || LA684_23 == 35 || LA684_23 == 41 || LA684_23 == 61 || (LA684_23 >= ESCAPE && LA684_23 <= EXCEPT) || LA684_23 == 75 || LA684_23 == 87 || LA684_23 == 127 || LA684_23 == 138 || LA684_23 == 144 || LA684_23 == 147 || (LA684_23 >= LESSTHAN && LA684_23 <= LIKE) || LA684_23 == 167 || LA684_23 == 169 || LA684_23 == 178 || LA684_23 == 190 || LA684_23 == 200 || LA684_23 == 230 || LA684_23 == 243 || LA684_23 == 245 || LA684_23 == 256 || LA684_23 == 266 || LA684_23 == T__294))
							{
								alt684 = 1;
							}
							else if ((LA684_23 == TO))
							{
								alt684 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return;
								}
								NoViableAltException nvae =
									new NoViableAltException("", 672, 2, input);

								throw nvae;
							}
						}
						else
						{
							// A token that can start neither an expression nor a range fails here
							// at state 0, straight after the opening parenthesis.
							if (state.backtracking > 0)
							{
								state.failed = true;
								return;
							}
							NoViableAltException nvae =
								new NoViableAltException("", 672, 0, input);

							throw nvae;
						}
						// Only the predicted sub-rule runs. A range that fails is not retried as
						// an expression, and an expression that fails is not retried as a range.
						switch (alt684)
						{
						case 1:
							// C#\\Grammars\\TransactSQLParser.g:3709:6: expression
							PushFollow(Follow._expression_in_index_option16343);
							expression();
							PopFollow();

							if (state.failed) return ;
							break;
						case 2:
							// C#\\Grammars\\TransactSQLParser.g:3710:8: range
							PushFollow(Follow._range_in_index_option16347);
							range();
							PopFollow();

							if (state.failed) return ;
							break;
						}

						// C#\\Grammars\\TransactSQLParser.g:3712:4: ( COMMA ( expression | range ) )*
						try
						{
							// Each pass consumes one comma and one more item, so (1 TO 2, 4 TO 6)
							// makes a single pass.
							bool loop687 = true;
							while (loop687)
							{
								int alt687 = 2;
								int LA687_0 = input.LA(1);

								if ((LA687_0 == COMMA))
								{
									alt687 = 1;
								}


								switch (alt687)
								{
								case 1:
									// C#\\Grammars\\TransactSQLParser.g:3713:6: COMMA ( expression | range )
									Match(input,COMMA,Follow._COMMA_in_index_option16354); if (state.failed) return ;
									// C#\\Grammars\\TransactSQLParser.g:3714:7: ( expression | range )
									int alt686 = 2;
									// Items after a comma use the same tests as the first item,
									// and a change to either copy affects only that position.
									int LA686_0 = input.LA(1);

									if ((LA686_0 == 12 || LA686_0 == 15 || LA686_0 == 18 || LA686_0 == 20 || LA686_0 == 28 || LA686_0 == 34 || LA686_0 == 38 || LA686_0 == 41 || LA686_0 == 43 || LA686_0 == 46 || (LA686_0 >= CURRENT_TIMESTAMP && LA686_0 <= CURRENT_USER) || LA686_0 == 51 || LA686_0 == 68 || (LA686_0 >= EXISTS && LA686_0 <= EXPLICIT) || (LA686_0 >= FAST && LA686_0 <= FASTFIRSTROW) || LA686_0 == FORCE || (LA686_0 >= F_CONNECTIONS && LA686_0 <= F_VERSION) || LA686_0 == 125 || LA686_0 == 130 || LA686_0 == 133 || (LA686_0 >= IDENTITY && LA686_0 <= IDENTITYCOL) || LA686_0 == IO || (LA686_0 >= KEEP && LA686_0 <= KEEPFIXED) || (LA686_0 >= LCURLY && LA686_0 <= LEFT) || (LA686_0 >= LOOP && LA686_0 <= LPAREN) || (LA686_0 >= MATCHED && LA686_0 <= MINUS) || LA686_0 == 172 || LA686_0 == 174 || LA686_0 == 178 || (LA686_0 >= NULL && LA686_0 <= NonQuotedIdentifier) || LA686_0 == 194 || LA686_0 == 196 || LA686_0 == 200 || LA686_0 == 206 || LA686_0 == 209 || LA686_0 == 213 || LA686_0 == 215 || (LA686_0 >= REFERENCES && LA686_0 <= REPEATABLEREAD) || (LA686_0 >= RIGHT && LA686_0 <= ROBUST) || (LA686_0 >= ROLLUP && LA686_0 <= ROWLOCK) || LA686_0 == Real || (LA686_0 >= SERIALIZABLE && LA686_0 <= SESSION_USER) || LA686_0 == 244 || LA686_0 == 247 || (LA686_0 >= TABLOCK && LA686_0 <= TARGET) || (LA686_0 >= TIES && LA686_0 <= TILDE) || LA686_0 == 268 || LA686_0 == 270 || LA686_0 == 272 || LA686_0 == 274 || (LA686_0 >= VIEW && LA686_0 <= Variable) || (LA686_0 >= XLOCK && LA686_0 <= XMLDATA)))
									{
										alt686 = 1;
									}
									else if ((LA686_0 == Integer))
									{
										int LA686_24 = input.LA(2);

										if ((LA686_24 == 5 || (LA686_24 >= 7 && LA686_24 <= 9) || LA686_24 == 13 || LA686_24 == 19 || (LA686_24 >= BITWISEOR && LA686_24 <= BITWISEXOR) || LA686_24 == 32 || LA686_24 == 35 || LA686_24 == 41 || LA686_24 == 61 || (LA686_24 >= ESCAPE && LA686_24 <= EXCEPT) || LA686_24 == 75 || LA686_24 == 87 || LA686_24 == 127 || LA686_24 == 138 || LA686_24 == 144 || LA686_24 == 147 || (LA686_24 >= LESSTHAN && LA686_24 <= LIKE) || LA686_24 == 167 || LA686_24 == 169 || LA686_24 == 178 || LA686_24 == 190 || LA686_24 == 200 || LA686_24 == 230 || LA686_24 == 243 || LA686_24 == 245 || LA686_24 == 256 || LA686_24 == 266 || LA686_24 == T__294))
										{
											alt686 = 1;
										}
										else if ((LA686_24 == TO))
										{
											alt686 = 2;
										}
										else
										{
											if (state.backtracking > 0)
											{
												state.failed = true;
												return;
											}
											NoViableAltException nvae =
												new NoViableAltException("", 673, 2, input);

											throw nvae;
										}
									}
									else
									{
										if (state.backtracking > 0)
										{
											state.failed = true;
											return;
										}
										NoViableAltException nvae =
											new NoViableAltException("", 673, 0, input);

										throw nvae;
									}
									switch (alt686)
									{
									case 1:
										// C#\\Grammars\\TransactSQLParser.g:3715:9: expression
										PushFollow(Follow._expression_in_index_option16358);
										expression();
										PopFollow();

										if (state.failed) return ;
										break;
									case 2:
										// C#\\Grammars\\TransactSQLParser.g:3716:11: range
										PushFollow(Follow._range_in_index_option16362);
										range();
										PopFollow();

										if (state.failed) return ;
										break;
									}


									break;

								// Any token other than a comma ends the loop without being
								// consumed, which leaves it for the closing parenthesis match.
								default:
									loop687 = false;
									break;
								}
							}

						}
						finally
						{
						}
						// The closing parenthesis is required; under backtracking a mismatch only
						// sets state.failed and the method returns.
						Match(input,RPAREN,Follow._RPAREN_in_index_option16372); if (state.failed) return ;
						break;
					}

					break;
				}
			}
			catch (RecognitionException ex)
			{
				// ReportError records the problem, and Recover skips input using the pushed follow
				// sets, so parsing continues after a malformed option instead of stopping.
				ReportError(ex);
				Recover(input, ex);
			}
			finally
			{
				// LeaveRule runs after success, after an early return on state.failed and after
				// recovery, closing the EnterRule call made at the start.
				LeaveRule("index_option", OF);
			}
			return ;
		}

	}
}
