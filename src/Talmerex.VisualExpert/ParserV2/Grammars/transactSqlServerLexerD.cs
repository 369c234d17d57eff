/*
 * Reads numeric, character-string, character-set and bit-string text for the Transact-SQL lexer,
 * one character at a time from the ANTLR character stream. Each rule decides its path by peeking
 * at the next character with input.LA(1), consumes what fits, and throws an ANTLR recognition
 * exception when a required part is missing. mNumber is the only rule here that stores a result:
 * it writes its chosen token type and channel into the shared lexer state once a branch completes.
 * The string and bit-string rules share one shape, in which mQuote calls bracket a character run
 * and further quoted runs may follow directly.
 */
using System.Text.RegularExpressions;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
	public partial class transactSqlServerLexer : BaseLexer {

		// $ANTLR start "Number"
		[GrammarRule("Number")]
		private void mNumber()
		{
			// Nothing is consumed before the first character has picked one of four forms, so a
			// NoViableAltException leaves the stream where it was.
			try
			{
				// Number is only a starting value, because every branch of the switch below
				// overwrites _type before the state is set.
				int _type = Number;
				int _channel = TokenChannels.Default;
				// The first character chooses the form: '0' gives 1, a '+' or '-' sign gives 2,
				// '1' to '9' gives 3, and Concatenation_Operator gives 4; anything else is
				// rejected.
				int alt29 = 4;
				int LA29_1 = input.LA(1);
				if ((LA29_1 == '0'))
				{
					alt29 = 1;
				}
				else if ((LA29_1 == '+' || LA29_1 == '-'))
				{
					alt29 = 2;
				}
				else if (((LA29_1 >= '1' && LA29_1 <= '9')))
				{
					alt29 = 3;
				}
				else if ((LA29_1 == Concatenation_Operator))
				{
					alt29 = 4;
				}
				else
				{
					NoViableAltException nvae = new NoViableAltException("", DATETIME2, 0, input);
					throw nvae;
				}

				switch (alt29)
				{
					case 1:
						{
							// Inside the '0' form, the character after DATA_COMPRESSION picks a
							// sub-form: 'X' or 'x' gives hex, Concatenation_Operator gives a
							// fraction, '8' or '9' gives decimal digits, and any other character,
							// including end of input, falls to the default loop.
							Match(DATA_COMPRESSION);
							int alt17 = 4;
							switch (input.LA(1))
							{
								case 'X':
								case 'x':
									{
										alt17 = 1;
									}
									break;
								case Concatenation_Operator:
									{
										alt17 = 3;
									}
									break;
								case '8':
								case '9':
									{
										alt17 = 4;
									}
									break;
								default:
									{
										alt17 = 2;
									}
									break;
							}

							switch (alt17)
							{
								case 1:
									{
										// Consumes the 'X' marker and then one required HexPair.
										// The optional steps nest, so a second HexPair, a HexQuad
										// and then two more HexQuads are each tried only when the
										// step before matched and the next character is in one of
										// the three tested ranges.
										input.Consume();
										mHexPair();
										int alt5 = 2;
										int LA5_1 = input.LA(1);
										if ((LA5_1 >= DATA_COMPRESSION && LA5_1 <= DESC) || (LA5_1 >= Dollar_Sign && LA5_1 <= ESCAPE) || (LA5_1 >= H && LA5_1 <= HOLDLOCK))
										{
											alt5 = 1;
										}

										switch (alt5)
										{
											case 1:
												{
													mHexPair();
													int alt4 = 2;
													int LA4_1 = input.LA(1);
													if ((LA4_1 >= DATA_COMPRESSION && LA4_1 <= DESC) || (LA4_1 >= Dollar_Sign && LA4_1 <= ESCAPE) || (LA4_1 >= H && LA4_1 <= HOLDLOCK))
													{
														alt4 = 1;
													}

													switch (alt4)
													{
														case 1:
															{
																mHexQuad();
																int alt3 = 2;
																int LA3_1 = input.LA(1);
																if ((LA3_1 >= DATA_COMPRESSION && LA3_1 <= DESC) || (LA3_1 >= Dollar_Sign && LA3_1 <= ESCAPE) || (LA3_1 >= H && LA3_1 <= HOLDLOCK))
																{
																	alt3 = 1;
																}

																switch (alt3)
																{
																	case 1:
																		{
																			mHexQuad();
																			mHexQuad();
																		}
																		break;
																}
															}
															break;
													}
												}
												break;
										}

										// A trailing 'G', 'K' or 'M' is consumed and makes the
										// token Unsigned_Large_Integer. Without it the token is
										// Unsigned_Integer, and every integer branch below follows
										// this same rule.
										int alt13 = 2;
										int LA13_1 = input.LA(1);
										if ((LA13_1 == 'G' || LA13_1 == 'K' || LA13_1 == 'M'))
										{
											alt13 = 1;
										}
										else
										{
											alt13 = 2;
										}

										switch (alt13)
										{
											case 1:
												{
													input.Consume();
													_type = Unsigned_Large_Integer;
												}
												break;
											case 2:
												{
													_type = Unsigned_Integer;
												}
												break;
										}
									}
									break;
								case 2:
									{
										// This loop allows zero characters, so the leading
										// character alone still ends as an integer token.
										while (true)
										{
											int alt15 = 2;
											int LA15_1 = input.LA(1);
											if ((LA15_1 >= DATA_COMPRESSION && LA15_1 <= DELETE))
											{
												alt15 = 1;
											}

											if (alt15 != 1)
												break;

											input.Consume();
										}

										int alt25 = 2;
										int LA25_1 = input.LA(1);
										if ((LA25_1 == 'G' || LA25_1 == 'K' || LA25_1 == 'M'))
										{
											alt25 = 1;
										}
										else
										{
											alt25 = 2;
										}

										switch (alt25)
										{
											case 1:
												{
													input.Consume();
													_type = Unsigned_Large_Integer;
												}
												break;
											case 2:
												{
													_type = Unsigned_Integer;
												}
												break;
										}
									}
									break;
								case 3:
									{
										// A fraction needs at least one character in
										// DATA_COMPRESSION..DESC after the period. With none,
										// cnt18 is still 0 and EarlyExitException is thrown.
										mPeriod();
										int cnt18 = 0;
										while (true)
										{
											int alt18 = 2;
											int LA18_1 = input.LA(1);
											if ((LA18_1 >= DATA_COMPRESSION && LA18_1 <= DESC))
											{
												alt18 = 1;
											}

											if (alt18 != 1)
											{
												if (cnt18 >= 1)
													break;

												EarlyExitException eee = new EarlyExitException(Basic_Latin, input);
												throw eee;
											}

											input.Consume();
											cnt18++;
										}

										// The exponent is optional; once its marker is consumed,
										// an optional Circumflex or Comma may follow, and then at
										// least one more character is required.
										int alt19 = 2;
										int LA19_1 = input.LA(1);
										if (((LA19_1 >= E && LA19_1 <= ESCAPE) || (LA19_1 >= HEX_DIGIT && LA19_1 <= HOLDLOCK)))
										{
											alt19 = 1;
										}

										switch (alt19)
										{
											case 1:
												{
													input.Consume();
													int alt20 = 2;
													int LA20_1 = input.LA(1);
													if ((LA20_1 == Circumflex || LA20_1 == Comma))
													{
														alt20 = 1;
													}

													switch (alt20)
													{
														case 1:
															{
																input.Consume();
															}
															break;
													}

													int cnt21 = 0;
													while (true)
													{
														int alt21 = 2;
														int LA21_1 = input.LA(1);
														if ((LA21_1 >= DATA_COMPRESSION && LA21_1 <= DESC))
														{
															alt21 = 1;
														}

														if (alt21 != 1)
														{
															if (cnt21 >= 1)
																break;

															EarlyExitException eee = new EarlyExitException(28, input);
															throw eee;
														}

														input.Consume();
														cnt21++;
													}
												}
												break;
										}

										// The type is Unsigned_Float whether or not an exponent
										// was read.
										_type = Unsigned_Float;
									}
									break;
								case 4:
									{
										// The first digit must be '8' or '9', and any run of
										// decimal digits may follow it.
										MatchRange('8', '9');
										while (true)
										{
											int alt16 = 2;
											int LA16_1 = input.LA(1);
											if ((LA16_1 >= '0' && LA16_1 <= '9'))
											{
												alt16 = 1;
											}

											if (alt16 != 1)
												break;

											input.Consume();
										}

										int alt14 = 2;
										int LA14_1 = input.LA(1);
										if ((LA14_1 == 'G' || LA14_1 == 'K' || LA14_1 == 'M'))
										{
											alt14 = 1;
										}
										else
										{
											alt14 = 2;
										}

										switch (alt14)
										{
											case 1:
												{
													input.Consume();
													_type = Unsigned_Large_Integer;
												}
												break;
											case 2:
												{
													_type = Unsigned_Integer;
												}
												break;
										}
									}
									break;
							}
						}
						break;
					case 2:
						{
							// Consumes the sign. The digit loop below can match nothing, so a lone
							// sign followed by a character outside DATA_COMPRESSION..DESC, with no
							// '.' and no suffix, ends as Signed_Integer.
							input.Consume();
							while (true)
							{
								int alt22 = 2;
								int LA22_1 = input.LA(1);
								if ((LA22_1 >= DATA_COMPRESSION && LA22_1 <= DESC))
								{
									alt22 = 1;
								}

								if (alt22 != 1)
									break;

								input.Consume();
							}

							int alt23 = 2;
							int LA23_1 = input.LA(1);
							// A '.' directly after the integer digits makes the token a float;
							// otherwise only the G/K/M suffix is checked.
							if ((LA23_1 == '.'))
							{
								alt23 = 1;
							}
							else
							{
								alt23 = 2;
							}

							switch (alt23)
							{
								case 1:
									{
										mPeriod();
										// At least one '0'-'9' must follow the period, so input
										// such as "-1." throws EarlyExitException(34) on the
										// character after the period.
										int cnt30 = 0;
										while (true)
										{
											int alt30 = 2;
											int LA30_1 = input.LA(1);
											if ((LA30_1 >= '0' && LA30_1 <= '9'))
											{
												alt30 = 1;
											}

											if (alt30 != 1)
											{
												if (cnt30 >= 1)
													break;

												EarlyExitException eee = new EarlyExitException(34, input);
												throw eee;
											}

											input.Consume();
											cnt30++;
										}

										int alt31 = 2;
										int LA31_1 = input.LA(1);
										// The exponent letter may be 'D', 'E' or 'F' in either
										// case, followed by an optional sign and at least one
										// digit.
										if (((LA31_1 >= 'D' && LA31_1 <= 'F') || (LA31_1 >= 'd' && LA31_1 <= 'f')))
										{
											alt31 = 1;
										}

										switch (alt31)
										{
											case 1:
												{
													input.Consume();
													int alt32 = 2;
													int LA32_1 = input.LA(1);
													if ((LA32_1 == '+' || LA32_1 == '-'))
													{
														alt32 = 1;
													}

													switch (alt32)
													{
														case 1:
															{
																input.Consume();
															}
															break;
													}

													int cnt33 = 0;
													while (true)
													{
														int alt33 = 2;
														int LA33_1 = input.LA(1);
														if ((LA33_1 >= '0' && LA33_1 <= '9'))
														{
															alt33 = 1;
														}

														if (alt33 != 1)
														{
															if (cnt33 >= 1)
																break;

															EarlyExitException eee = new EarlyExitException(36, input);
															throw eee;
														}

														input.Consume();
														cnt33++;
													}
												}
												break;
										}

										// A signed value with a period is always Signed_Float,
										// with or without an exponent; Print receives a short tag
										// naming the chosen type.
										_type = Signed_Float;
										Print("SF");
									}
									break;
								case 2:
									{
										int alt24 = 2;
										int LA24_1 = input.LA(1);
										// Example: "-12K" consumes '-', '1', '2', sees no '.',
										// consumes 'K' and ends as Signed_Large_Integer; "-12"
										// ends as Signed_Integer.
										if ((LA24_1 == 'G' || LA24_1 == 'K' || LA24_1 == 'M'))
										{
											alt24 = 1;
										}
										else
										{
											alt24 = 2;
										}

										switch (alt24)
										{
											case 1:
												{
													input.Consume();
													_type = Signed_Large_Integer;
													Print("SLI");
												}
												break;
											case 2:
												{
													_type = Signed_Integer;
													Print("SI");
												}
												break;
										}
									}
									break;
							}
						}
						break;
					case 3:
						{
							// Example: "123.45E+6" consumes '1', then '2' and '3' in the loop,
							// then the period and "45" (cnt34 = 2), then 'E', '+' and '6' (cnt37 =
							// 1), and ends as Unsigned_Float.
							input.Consume();
							while (true)
							{
								int alt26 = 2;
								int LA26_1 = input.LA(1);
								if ((LA26_1 >= '0' && LA26_1 <= '9'))
								{
									alt26 = 1;
								}

								if (alt26 != 1)
									break;

								input.Consume();
							}

							int alt27 = 2;
							int LA27_1 = input.LA(1);
							if ((LA27_1 == '.'))
							{
								alt27 = 1;
							}
							else
							{
								alt27 = 2;
							}

							switch (alt27)
							{
								case 1:
									{
										mPeriod();
										int cnt34 = 0;
										while (true)
										{
											int alt34 = 2;
											int LA34_1 = input.LA(1);
											if ((LA34_1 >= '0' && LA34_1 <= '9'))
											{
												alt34 = 1;
											}

											if (alt34 != 1)
											{
												if (cnt34 >= 1)
													break;

												EarlyExitException eee = new EarlyExitException(41, input);
												throw eee;
											}

											input.Consume();
											cnt34++;
										}

										int alt35 = 2;
										int LA35_1 = input.LA(1);
										if (((LA35_1 >= 'D' && LA35_1 <= 'F') || (LA35_1 >= 'd' && LA35_1 <= 'f')))
										{
											alt35 = 1;
										}

										switch (alt35)
										{
											case 1:
												{
													input.Consume();
													int alt36 = 2;
													int LA36_1 = input.LA(1);
													if ((LA36_1 == '+' || LA36_1 == '-'))
													{
														alt36 = 1;
													}

													switch (alt36)
													{
														case 1:
															{
																input.Consume();
															}
															break;
													}

													int cnt37 = 0;
													while (true)
													{
														int alt37 = 2;
														int LA37_1 = input.LA(1);
														if ((LA37_1 >= '0' && LA37_1 <= '9'))
														{
															alt37 = 1;
														}

														if (alt37 != 1)
														{
															if (cnt37 >= 1)
																break;

															EarlyExitException eee = new EarlyExitException(43, input);
															throw eee;
														}

														input.Consume();
														cnt37++;
													}
												}
												break;
										}

										_type = Unsigned_Float;
										Print("UF");
									}
									break;
								case 2:
									{
										int alt38 = 2;
										int LA38_1 = input.LA(1);
										// Example: "42K" consumes '4' and '2', finds no '.',
										// consumes 'K' and ends as Unsigned_Large_Integer; "42"
										// ends as Unsigned_Integer.
										if ((LA38_1 == 'G' || LA38_1 == 'K' || LA38_1 == 'M'))
										{
											alt38 = 1;
										}
										else
										{
											alt38 = 2;
										}

										switch (alt38)
										{
											case 1:
												{
													input.Consume();
													_type = Unsigned_Large_Integer;
													Print("ULI");
												}
												break;
											case 2:
												{
													_type = Unsigned_Integer;
													Print("UI");
												}
												break;
										}
									}
									break;
							}
						}
						break;
					case 4:
						{
							// This form starts at the period itself, so there is no integer part;
							// one or more characters in DATA_COMPRESSION..DESC must follow it.
							mPeriod();
							int cnt39 = 0;
							while (true)
							{
								int alt39 = 2;
								int LA39_1 = input.LA(1);
								if ((LA39_1 >= DATA_COMPRESSION && LA39_1 <= DESC))
								{
									alt39 = 1;
								}

								if (alt39 != 1)
								{
									if (cnt39 >= 1)
										break;

									EarlyExitException eee = new EarlyExitException(47, input);
									throw eee;
								}

								input.Consume();
								cnt39++;
							}

							// The optional exponent here uses the same ranges as the fraction
							// sub-form of the '0' branch.
							int alt40 = 2;
							int LA40_1 = input.LA(1);
							if (((LA40_1 >= E && LA40_1 <= ESCAPE) || (LA40_1 >= HEX_DIGIT && LA40_1 <= HOLDLOCK)))
							{
								alt40 = 1;
							}

							switch (alt40)
							{
								case 1:
									{
										input.Consume();
										int alt41 = 2;
										int LA41_1 = input.LA(1);
										if ((LA41_1 == Circumflex || LA41_1 == Comma))
										{
											alt41 = 1;
										}

										switch (alt41)
										{
											case 1:
												{
													input.Consume();
												}
												break;
										}

										int cnt42 = 0;
										while (true)
										{
											int alt42 = 2;
											int LA42_1 = input.LA(1);
											if ((LA42_1 >= DATA_COMPRESSION && LA42_1 <= DESC))
											{
												alt42 = 1;
											}

											if (alt42 != 1)
											{
												if (cnt42 >= 1)
													break;

												EarlyExitException eee = new EarlyExitException(49, input);
												throw eee;
											}

											input.Consume();
											cnt42++;
										}
									}
									break;
							}

							_type = Unsigned_Float;
							Print("UF");
						}
						break;
				}
				// This runs only when no exception was thrown, so a failed match never leaves a
				// partial type in the lexer state.
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "Number"

		// $ANTLR start "Character_Set_Name"
		[GrammarRule("Character_Set_Name")]
		private void mCharacter_Set_Name()
		{
			// dfa53 predicts whether any qualifier comes before the final name, and dfa52 predicts
			// whether there are two. The result is one, two or three Regular_Identifier parts
			// separated by Period. Prediction failures pass through unchanged, and this rule sets
			// no token type or channel.
			try
			{
				int alt53 = 2;
				try
				{
					alt53 = dfa53.Predict(input);
				}
				catch (NoViableAltException)
				{
					throw;
				}
				switch (alt53)
				{
					case 1:
						{
							int alt52 = 2;
							try
							{
								alt52 = dfa52.Predict(input);
							}
							catch (NoViableAltException)
							{
								throw;
							}
							switch (alt52)
							{
								case 1:
									{
										mRegular_Identifier();
										mPeriod();
									}
									break;
							}

							mRegular_Identifier();
							mPeriod();
						}
						break;
				}

				mRegular_Identifier();
			}
			finally
			{
			}
		}
		// $ANTLR end "Character_Set_Name"

		// $ANTLR start "Character_Set"
		[GrammarRule("Character_Set")]
		private void mCharacter_Set()
		{
			try
			{
				{
					// The underscore must come first; the whole remaining text is then read as the
					// possibly qualified name.
					mUnderscore();
					mCharacter_Set_Name();

				}

			}
			finally
			{
			}
		}
		// $ANTLR end "Character_Set"

		// $ANTLR start "Character_String_Literal"
		[GrammarRule("Character_String_Literal")]
		private void mCharacter_String_Literal()
		{
			try
			{
				mQuote();
				while (true)
				{
					int alt33 = 2;
					int LA33_1 = input.LA(1);

					if (((LA33_1 >= '\u0001' && LA33_1 <= '!') || (LA33_1 >= '#' && LA33_1 <= '&') || (LA33_1 >= '(' && LA33_1 <= '\u00FF')))
					{
						alt33 = 1;
					}

					if (alt33 != 1)
						break;

					input.Consume();
				}

				mQuote();
				// A quote directly after the closing quote starts another run. For example,
				// 'it''s' reads "it", closes, then reopens at the second quote, reads "s" and
				// closes again.
				while (true)
				{
					int alt36 = 2;
					int LA36_1 = input.LA(1);
					if ((LA36_1 == '\''))
					{
						alt36 = 1;
					}

					if (alt36 != 1)
						break;

					mQuote();
					while (true)
					{
						int alt35 = 2;
						int LA35_1 = input.LA(1);

						if (((LA35_1 >= '\u0001' && LA35_1 <= '!') || (LA35_1 >= '#' && LA35_1 <= '&') || (LA35_1 >= '(' && LA35_1 <= '\u00FF')))
						{
							alt35 = 1;
						}

						if (alt35 != 1)
							break;

						input.Consume();
					}

					mQuote();
				}
			}
			finally
			{
			}
		}
		// $ANTLR end "Character_String_Literal"

		// $ANTLR start "National_Character_String_Literal"
		[GrammarRule("National_Character_String_Literal")]
		private void mNational_Character_String_Literal()
		{
			try
			{
				// The string must start with the Extended_Latin_Without_Quotes character; after
				// that, the body is read exactly as in mCharacter_String_Literal.
				Match(Extended_Latin_Without_Quotes);
				mQuote();
				while (true)
				{
					int alt37 = 2;
					int LA37_1 = input.LA(1);

					if (((LA37_1 >= '\u0001' && LA37_1 <= '!') || (LA37_1 >= '#' && LA37_1 <= '&') || (LA37_1 >= '(' && LA37_1 <= '\u00FF')))
					{
						alt37 = 1;
					}

					if (alt37 != 1)
						break;

					input.Consume();
				}

				mQuote();
				while (true)
				{
					int alt40 = 2;
					int LA40_1 = input.LA(1);
					if ((LA40_1 == '\''))
					{
						alt40 = 1;
					}

					if (alt40 != 1)
						break;

					mQuote();
					while (true)
					{
						int alt39 = 2;
						int LA39_1 = input.LA(1);

						if (((LA39_1 >= '\u0001' && LA39_1 <= '!') || (LA39_1 >= '#' && LA39_1 <= '&') || (LA39_1 >= '(' && LA39_1 <= '\u00FF')))
						{
							alt39 = 1;
						}

						if (alt39 != 1)
							break;

						input.Consume();
					}

					mQuote();
				}
			}
			finally
			{
			}
		}
		// $ANTLR end "National_Character_String_Literal"

		// $ANTLR start "Bit"
		[GrammarRule("Bit")]
		private void mBit()
		{
			try
			{
				{
					// Exactly one character in DATA_COMPRESSION..DATE is accepted; otherwise
					// Recover is called on the MismatchedSetException before it is rethrown, so
					// the caller still sees the failure.
					if ((input.LA(1) >= DATA_COMPRESSION && input.LA(1) <= DATE))
					{
					input.Consume();

					}
					else 
					{
					    MismatchedSetException mse = new MismatchedSetException(null, input);
					    Recover(mse);
					    throw mse;
					}


				}

			}
			finally
			{
			}
		}
		// $ANTLR end "Bit"

		// $ANTLR start "Bit_String_Literal"
		[GrammarRule("Bit_String_Literal")]
		private void mBit_String_Literal()
		{
			try
			{
				// Reads Double_Colon and a quote, then bit groups, then a closing quote, with
				// optional extra quoted segments after it.
				Match(Double_Colon);
				mQuote();
				while (true)
				{
					int alt38 = 2;
					int LA38_1 = input.LA(1);

					// Only the first character of a group is checked before mBit is called eight
					// times. A group shorter than eight therefore throws inside mBit, unless the
					// characters that follow also fall in DATA_COMPRESSION..DATE.
					if ((LA38_1 >= DATA_COMPRESSION && LA38_1 <= DATE))
					{
						alt38 = 1;
					}

					if (alt38 != 1)
						break;

					mBit();
					mBit();
					mBit();
					mBit();
					mBit();
					mBit();
					mBit();
					mBit();
				}

				mQuote();
				while (true)
				{
					// Each extra segment repeats the same quote, eight-bit groups, quote pattern,
					// and the loop stops at the first character after a closing quote that is not
					// '\''.
					int alt41 = 2;
					int LA41_1 = input.LA(1);
					if ((LA41_1 == '\''))
					{
						alt41 = 1;
					}

					if (alt41 != 1)
						break;

					mQuote();
					while (true)
					{
						int alt40 = 2;
						int LA40_1 = input.LA(1);

						if ((LA40_1 >= DATA_COMPRESSION && LA40_1 <= DATE))
						{
							alt40 = 1;
						}

						if (alt40 != 1)
							break;

						mBit();
						mBit();
						mBit();
						mBit();
						mBit();
						mBit();
						mBit();
						mBit();
					}

					mQuote();
				}
			}
			finally
			{
			}
		}
		// $ANTLR end "Bit_String_Literal"
	}
}
